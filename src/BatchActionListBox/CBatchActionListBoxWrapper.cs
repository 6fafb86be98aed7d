namespace BatchActionListBox
{
	/// <summary>
	/// The native half of the action list box wrapper; managed code only holds a pointer to it.
	/// </summary>
	internal struct CBatchActionListBoxWrapper
	{
	}
}
