namespace BatchStepButtons
{
	/// <summary>
	/// The native half of the step buttons wrapper; managed code only holds a pointer to it.
	/// </summary>
	internal struct CBatchStepButtonsWrapper
	{
	}
}
