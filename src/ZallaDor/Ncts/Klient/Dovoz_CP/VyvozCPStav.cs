namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// States of an export declaration whose references stay in RefTable (MSSQL.UpdateRefTable), named as the
    /// import states are; they are the export's own states.
    /// </summary>
    public enum VyvozCPStav
    {
        Propusten = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Propusteno,
        Vystaveno = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Uzavreno
    }
}
