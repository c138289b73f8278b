namespace ZallaDor.Ncts.Common
{
    /// <summary>
    /// Obslužné třídy zpráv ETD a CZ917C (ZpravaZGrcETD, ZpravaEXmlNCKCZ917CV2) tento typ importují
    /// pod jménem mpow a žádného jeho člena nevolají.
    /// </summary>
    public static class MessagePostObraduv
    {
    }
}
