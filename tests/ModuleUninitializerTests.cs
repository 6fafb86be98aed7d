/*
 * Registers two handlers inside a throwaway AppDomain, then checks from the file they append to
 * that unloading it ran each once, newest first.
 */
using System;
using System.IO;
using CrtImplementationDetails;
using Xunit;

namespace Tests
{
	public class ModuleUninitializerTests
	{
		[Fact]
		public void HandlersRunOnceEachNewestFirstWhenTheDomainUnloads()
		{
			string path = Path.GetTempFileName();
			// Handlers run inside the child domain, so the file path reaches Append through
			// SetData and GetData.
			AppDomain domain = AppDomain.CreateDomain("unload", null, AppDomain.CurrentDomain.SetupInformation);
			domain.SetData("path", path);
			domain.DoCallBack(AddHandlers);
			AppDomain.Unload(domain);
			Assert.Equal("second\nfirst\n", File.ReadAllText(path));
			File.Delete(path);
		}

		private static void AddHandlers()
		{
			ModuleUninitializer._ModuleUninitializer.AddHandler(delegate { Append("first"); });
			ModuleUninitializer._ModuleUninitializer.AddHandler(delegate { Append("second"); });
		}

		private static void Append(string line)
		{
			File.AppendAllText((string)AppDomain.CurrentDomain.GetData("path"), line + "\n");
		}
	}
}
