using System.Windows.Controls;

namespace WPFCommonCtrls.Batch
{
	/// <summary>
	/// The batch script selection list box, hosted by ScriptSelectionListBoxWrapper.
	/// </summary>
	public class ScriptSelectionListBox : ListBox
	{
	}
}
