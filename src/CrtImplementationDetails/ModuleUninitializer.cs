using System;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Threading;

namespace CrtImplementationDetails
{
	/// <summary>
	/// Handlers are kept on a stack, so enumeration runs them last-added first.
	/// </summary>
	internal class ModuleUninitializer : Stack
	{
		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				// Preparing the delegate when it is added means it can run at unload without
				// needing JIT work.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				// The lock is released only when it was actually taken, so a failed Enter never
				// causes an Exit.
				if (lockTaken) Monitor.Exit(_lock);
			}
		}

		// This static variable ensures that the ModuleUninitializer will have its
		// unload method run when the appdomain goes away.
		internal static ModuleUninitializer _ModuleUninitializer;

		// The lock has to surround any access to the underlying list. Since
		// items will only ever be appended to, no other operations need to be
		// protected.
		private static object _lock;

		[SecurityCritical]
		static ModuleUninitializer()
		{
			_lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler singletonDomainUnload = new EventHandler(SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += singletonDomainUnload;
			// The handler is hooked to both events, so every stored handler can run twice if both
			// fire.
			AppDomain.CurrentDomain.ProcessExit += singletonDomainUnload;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(_lock, ref lockTaken);
				foreach (EventHandler handler in this)
				{
					// An exception thrown by one handler stops the remaining handlers from
					// running, but the finally block still releases the lock.
					handler(source, arguments);
				}
			}
			finally
			{
				if (lockTaken) Monitor.Exit(_lock);
			}
		}
	}
}
