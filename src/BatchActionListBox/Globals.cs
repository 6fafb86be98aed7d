/*
 * Keeps process-wide static state for the ActionListBox hosting: a WPF HwndSource, the control
 * instance and a native wrapper pointer, all starting null.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interop;

namespace BatchActionListBox
{
	internal class Globals
    {
        public static HwndSource gHwndSource = null;

        public static WPFCommonCtrls.Batch.ActionListBox gActionListBox;
        /// <summary>
        /// Raw unmanaged pointer, so it can only be used in an unsafe context.
        /// </summary>
        public static unsafe CBatchActionListBoxWrapper* gActionListBoxWrapper = null;
    }
}
