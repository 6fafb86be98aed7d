/*
 * Static fields shared by the StepButtons hosting code: the HwndSource, the WPF StepButtons
 * control and a native wrapper pointer.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interop;

namespace BatchStepButtons
{
    internal class Globals
    {
        public static HwndSource gHwndSource = null;
        public static WPFCommonCtrls.Batch.StepButtons gStepButtons;
        /// <summary>
        /// Needs an unsafe context to read or write; it starts null.
        /// </summary>
        public static unsafe CBatchStepButtonsWrapper* gBatchStepButtonsWrapper = null;
    }
}
