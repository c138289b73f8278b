namespace ZallaDor.Ncts.Klient.Import
{
	/// <summary>
	/// Document state (Metadata_Stav) that the import gives the documents it creates.
	/// </summary>
	public enum TypStavuDokladu
	{
		NovyDokument = 1
	}
}
