/*
 * Static state for PhotoListView hosting: an HwndSource, the WPF control and a native wrapper
 * pointer, each null until assigned.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interop;

namespace BatchPhotoListView
{
	internal class Globals
	{
		public static HwndSource gHwndSource = null;

		public static WPFCommonCtrls.Batch.PhotoListView gPhotoListView;
		/// <summary>
		/// The garbage collector does not track what this pointer points to.
		/// </summary>
		public static unsafe CBatchPhotoListViewWrapper* gPhotoListViewWrapper = null;
	}
}
