namespace ZallaDor.PostLine.DataEF.Data;

/// <summary>
/// Czech error texts for the BRADATIA validation rule codes.
/// </summary>
public static class BRADATIA_Constraints_Dictionary
{
    /// <summary>
    /// The constructor argument is this table's default text for codes without an entry, such as
    /// BRADATIA005 or BRADATIA007 to BRADATIA009. BRADATIA004 is worded as a warning rather than an error.
    /// </summary>
    public static DefaultDictionary Constraints = new DefaultDictionary("Popis není k dispozici")
    {
        { "BRADATIA001", "Celková fakturovaná částka neodpovídá cenám jednotlivých položek." },
        { "BRADATIA002", "Odstavec 46 (Statistická hodnota) musí být větší než 0." },
        { "BRADATIA003", "Hrubá hmotnost položky nesouhlasí se součtem hrubých hmotností předchozích dokladů." },
        { "BRADATIA004", "Varování: pravděpodobně jste zapomněli vyplnit vedlejší výdaje." },
        { "BRADATIA006", "Při FOB musí být statistická hodnota položky větší nebo rovna celní hodnotě." },
        { "BRADATIA010", "U položek v režimu 40 nebo 61 musí být vyplněno Referenční číslo povolení C506." },
        { "BRADATIA011", "Nevyplnili jste Důvod opravy." },
        { "BRADATIA012", "U položek v režimu 51/00 musí být vyplněna Odpisová/Skladová měrná jednotka." },
        { "BRADATIA013", "U položek s druhem Předchozího dokladu N337, N355, N785 nebo N8XX, musí referenční číslo tohoto dokladu splňovat validaci na hodnotu MRN" },
        { "BRADATIA014", "Zadaná hodnota směnného kurzu neodpovídá hodnotě z číselníku měn." },
    };
}
