namespace ScriptSelectionListBoxWrapper
{
	/// <summary>
	/// The native half of the script selection list box wrapper; managed code only holds a pointer to it.
	/// </summary>
	internal struct CScriptSelectionListBoxWrapper
	{
	}
}
