/*
 * Static state for hosting ScriptSelectionListBox: the HwndSource, the control and a native
 * wrapper pointer, all initialized null.
 */
using System.Windows.Interop;
using System.Windows;
using WPFCommonCtrls.Batch;

namespace ScriptSelectionListBoxWrapper
{
	internal class Globals
	{
		public static HwndSource gHwndSource = null;
		public static ScriptSelectionListBox gScriptSelectionListBox = null;
		/// <summary>
		/// Raw pointer, read or written only from unsafe code.
		/// </summary>
		public static unsafe CScriptSelectionListBoxWrapper* gScriptSelectionListBoxWrapper = null;
	}
}
