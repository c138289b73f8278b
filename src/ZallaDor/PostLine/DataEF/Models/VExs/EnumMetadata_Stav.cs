namespace ZallaDor.PostLine.DataEF.Models.VExs
{
    /// <summary>
    /// The states of VExs.Metadata_Stav that FormVExs sets: they are the exit summary states of VystupEXSStav that
    /// the module's list reads (N a new declaration, E one with errors).
    /// </summary>
    public enum EnumMetadata_Stav
    {
        NoveVytvoreny = (int)ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav.Porizovano,
        Chyby = (int)ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav.E
    }
}
