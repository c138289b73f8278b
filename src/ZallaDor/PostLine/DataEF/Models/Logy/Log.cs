using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models.Logy
{
    /// <summary>
    /// Záznam tabulky Log, do níž aplikační server zapisuje procedurou InsertLog (Database.ZapišDoLogu)
    /// a z níž čte Cas a Popis. Uzivatel je NULL u záznamů bez uživatele, TypAkce je LogTypAkce nebo
    /// číslo akce dokladu. Třída stojí ve vlastním jmenném prostoru, aby nezastínila ZallaDor.Common.Log;
    /// kontexty ji berou aliasem.
    /// </summary>
    [Table("Log")]
    public class Log
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        public DateTime Cas { get; set; }
        public int? Uzivatel { get; set; }
        public string Popis { get; set; }
        public int TypAkce { get; set; }
    }
}
