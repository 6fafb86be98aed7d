/*
 * Checks through reflection that a CSCallBack keeps the wrapper pointer it was built with, still
 * holds it after Dispose(false), and holds zero after the public Dispose.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using nsIPPListView;
using Xunit;

namespace Tests
{
	public class CSCallBackTests
	{
		[Fact]
		public unsafe void HoldsTheWrapperUntilDisposed()
		{
			CIPPListViewWrapper wrapper;
			CSCallBack callBack = new CSCallBack(&wrapper);
			Assert.Equal((IntPtr)(&wrapper), HeldWrapper(callBack));

			// Dispose(bool) is non-public, so it is reached by reflection; passing false must
			// leave the pointer in place.
			typeof(CSCallBack).GetMethod("Dispose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(callBack, new object[] { false });
			Assert.Equal((IntPtr)(&wrapper), HeldWrapper(callBack));

			callBack.Dispose();
			Assert.Equal(IntPtr.Zero, HeldWrapper(callBack));
		}

		// Mono's FieldInfo.GetValue misreads pointer fields, so the field is loaded with ldfld.
		private static IntPtr HeldWrapper(CSCallBack callBack)
		{
			// Giving the method CSCallBack as owner, with visibility checks skipped, lets the
			// emitted IL read the private field.
			DynamicMethod read = new DynamicMethod("HeldWrapper", typeof(IntPtr), new[] { typeof(CSCallBack) }, typeof(CSCallBack), true);
			ILGenerator il = read.GetILGenerator();
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Ldfld, typeof(CSCallBack).GetField("m_IPPListViewWrapper", BindingFlags.NonPublic | BindingFlags.Instance));
			il.Emit(OpCodes.Ret);
			return (IntPtr)read.Invoke(null, new object[] { callBack });
		}
	}
}
