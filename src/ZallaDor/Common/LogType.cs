namespace ZallaDor.Common
{
    /// <summary>
    /// Typ záznamu v logu aplikačního serveru, který ZprávaZGřc předává Database.ZapišDoLogu číslem jako typ akce:
    /// přijetí zprávy jako ostatní přijaté zprávy číslem 0, chyba při zpracování jako LogTypAkce.Chyba.
    /// </summary>
    public enum LogType
    {
        InformationMessage = 0,
        Error = (int)ZallaDor.Ncts.Klient.LogTypAkce.Chyba
    }
}
