namespace ZallaDor.Ncts.Klient.Import
{
	/// <summary>
	/// Import procedures (the codes of the import specifications) that ImportTools selects by name.
	/// </summary>
	public enum TypPostupu
	{
		VVyvozPZSInitialState001,
		VManifest002
	}
}
