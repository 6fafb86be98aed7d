using System.Windows.Controls;

namespace WPFCommonCtrls.Batch
{
	/// <summary>
	/// The batch step buttons, hosted by BatchStepButtons.
	/// </summary>
	public class StepButtons : UserControl
	{
	}
}
