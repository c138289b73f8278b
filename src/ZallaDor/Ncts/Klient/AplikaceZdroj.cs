namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// The customs application (domain of the ECR envelope) a message belongs to; the name is what the envelope
    /// carries (ModulVystupEXS_v2Controller: <c>AplikaceZdroj.NCTS.ToString()</c>).
    /// </summary>
    public enum AplikaceZdroj
    {
        NCTS
    }
}
