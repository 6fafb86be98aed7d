using System.Windows.Controls;

namespace WPFCommonCtrls.Common
{
	/// <summary>
	/// The tokenizer control, hosted by TokenizerControlWrapper.
	/// </summary>
	public class TokenizerControl : UserControl
	{
	}
}
