/*
 * Static fields for hosting TokenizerControl: its HwndSource, the control itself and a native
 * wrapper pointer.
 */
using System.Windows.Interop;
using System.Windows;
using WPFCommonCtrls.Common;

namespace TokenizerControlWrapper
{
	internal class Globals
	{
		public static HwndSource gHwndSource = null;
		public static TokenizerControl gTokenizerControl = null;
		/// <summary>
		/// Unmanaged pointer; requires unsafe code to use.
		/// </summary>
		public static unsafe CTokenizerControlWrapper* gTokenizerControlWrapper = null;
	}
}
