namespace ZallaDor.Ncts.Klient.Module
{
	/// <summary>
	/// Stored as a byte, and values follow declaration order from 0 to 7. Reordering or inserting
	/// members changes the numbers of existing members.
	/// </summary>
	public enum TypObjektu : byte { TcpVydané, TcpPřijaté, Vyvoz, Vystup, DovozSD, DovozCP, ETDO, ETDU,

    // Names the callers use; a name that means an existing value repeats it.
    TcpP,
    TcpV,
    Tranzit_v_EXS_Přijatý,
    Tranzit_v_EXS_Vydaný,
    Vývoz = Vyvoz
 };
}
