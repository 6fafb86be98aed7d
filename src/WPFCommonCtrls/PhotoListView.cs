using System.Windows.Controls;

namespace WPFCommonCtrls.Batch
{
	/// <summary>
	/// The batch photo list view, hosted by BatchPhotoListView.
	/// </summary>
	public class PhotoListView : ListView
	{
	}
}
