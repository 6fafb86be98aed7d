namespace BatchPhotoListView
{
	/// <summary>
	/// The native half of the photo list view wrapper; managed code only holds a pointer to it.
	/// </summary>
	internal struct CBatchPhotoListViewWrapper
	{
	}
}
