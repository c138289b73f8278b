using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.PostLine.DataEF.Validations
{
    public static partial class CZ615C_Validation
    {
        /// <summary>
        /// Číselníky pro kontrolu hodnot polí (CheckIsInCodelist), jako u ostatních zpráv.
        /// </summary>
        public static Ciselniky Codelists { get; set; }

        /// <summary>
        /// Pravidla a podmínky z validationInfo.Constraints. Pro zprávu CZ615C strom žádné
        /// pravidlo neprogramuje; jako u ostatních zpráv, kde kód bez svého pravidla projde, se
        /// nic nehlásí a výsledek je null (bez chyb).
        /// </summary>
        public static ValidationResult CheckConstraints(this object value, ParentInfo parent, VExs document, ValidationInfo validationInfo, string parentPath, int? parentIndex = null)
        {
            return null;
        }
    }
}
