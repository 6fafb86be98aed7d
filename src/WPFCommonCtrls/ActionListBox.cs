using System.Windows.Controls;

namespace WPFCommonCtrls.Batch
{
	/// <summary>
	/// The batch action list box, hosted by BatchActionListBox.
	/// </summary>
	public class ActionListBox : ListBox
	{
	}
}
