using System;
using System.Runtime.InteropServices;
using CrtImplementationDetails;
using nsIPPListView;

namespace Example
{
	/// <summary>
	/// Does what a caller of the wrappers does: hands a native wrapper to a CSCallBack and registers
	/// clean-up handlers, which the process runs newest first when it exits.
	/// </summary>
	internal static class Program
	{
		private static unsafe void Main(string[] args)
		{
			IntPtr native = Marshal.AllocHGlobal(sizeof(CIPPListViewWrapper));
			CSCallBack callBack = new CSCallBack((CIPPListViewWrapper*)native);
			ModuleUninitializer._ModuleUninitializer.AddHandler(delegate
			{
				callBack.Dispose();
				Marshal.FreeHGlobal(native);
				Console.WriteLine("disposed the IPP list view callback and freed its wrapper");
			});
			foreach (string name in args)
			{
				ModuleUninitializer._ModuleUninitializer.AddHandler(delegate { Console.WriteLine("released " + name); });
			}
		}
	}
}
