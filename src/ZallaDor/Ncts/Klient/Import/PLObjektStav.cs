namespace ZallaDor.Ncts.Klient.Import
{
	/// <summary>
	/// State of a PostLine document as the import looks it up: the manifest import (ProcessRowManifest002) takes the goods
	/// and transport data of the active exit declaration, the one whose exit is permitted.
	/// </summary>
	public enum PLObjektStav
	{
		Active = (int)ZallaDor.Ncts.Klient.Vyvoz.VystupStav.PovolenVystup
	}
}
