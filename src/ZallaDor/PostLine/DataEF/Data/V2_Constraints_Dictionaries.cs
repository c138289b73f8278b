namespace ZallaDor.PostLine.DataEF.Data
{
    /// <summary>
    /// Vysvětlení pravidel a podmínek (kód pravidla → text), kterými obslužné třídy zamítnutí vývozu v2 doplňují
    /// errorReason (TranslateXMLPath). Texty pravidel nejsou k dispozici: každý kód dává výchozí text, stejně jako
    /// u kódů, které DovozV2_Constraints_Dictionary nezná.
    /// </summary>
    public static class VyvozV2_Constraints_Dictionary
    {
        public static DefaultDictionary Constraints = new DefaultDictionary("Popis není k dispozici");
    }

    /// <summary>
    /// Vysvětlení pravidel a podmínek (kód pravidla → text) pro zamítnutí tranzitu v2; texty nejsou k dispozici,
    /// každý kód dává výchozí text.
    /// </summary>
    public static class TranzitV2_Constraints_Dictionary
    {
        public static DefaultDictionary Constraints = new DefaultDictionary("Popis není k dispozici");
    }
}
