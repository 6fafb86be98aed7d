namespace nsIPPListView
{
	/// <summary>
	/// The native half of the IPP list view wrapper; a CSCallBack only holds a pointer to it.
	/// </summary>
	internal struct CIPPListViewWrapper
	{
	}
}
