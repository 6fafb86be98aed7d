namespace TokenizerControlWrapper
{
	/// <summary>
	/// The native half of the tokenizer control wrapper; managed code only holds a pointer to it.
	/// </summary>
	internal struct CTokenizerControlWrapper
	{
	}
}
