namespace meltaRex.Base.Enums
{
    /// <summary>
    /// Log action codes (the TypAkce of ZapišDoLogu) the v2 import modules name: the document block's delete and restore
    /// codes that ModulDovozPNController writes as numbers, and LogTypAkce's view of an import document.
    /// </summary>
    public static class meltaRexLogZprava
    {
        public const int SmazatDokumentDovozZNH = 117;
        public const int ObnovitDokumentDovozZNH = 118;
        public const int ProhlednoutDokumentDovozZNH = (int)ZallaDor.Ncts.Klient.LogTypAkce.ProhlédnutíDovoz;
    }
}
