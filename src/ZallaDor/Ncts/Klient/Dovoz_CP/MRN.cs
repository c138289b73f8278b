using System.Text.RegularExpressions;

namespace ZallaDor.Ncts.Klient.Dovoz_CP
{
    /// <summary>
    /// Movement reference number check of the import declaration's rules (DovozCPValidate): 18 characters A-Z/0-9 whose
    /// last one is the check digit of the first 17 (value of each character times 2^position, sum modulo 11, 10 counts as 0;
    /// letters take the values 10, 12, ... 38 that skip the multiples of 11).
    /// </summary>
    internal static class MRN
    {
        public static bool Validate(string mrn)
        {
            if (mrn == null || mrn.Length != 18 || Regex.IsMatch(mrn, "[^A-Z0-9]"))
                return false;
            int součet = 0;
            for (int i = 0; i < 17; i++)
                součet += Hodnota(mrn[i]) << i;
            součet %= 11;
            if (součet == 10)
                součet = 0;
            return mrn[17] == (char)('0' + součet);
        }

        private static int Hodnota(char znak)
        {
            if (znak <= '9')
                return znak - '0';
            int hodnota = 10;
            // Letters count on from 10 (A) and skip the multiples of 11: B is 12, L is 23, V is 34.
            for (char c = 'A'; c < znak; c++)
            {
                hodnota++;
                if (hodnota % 11 == 0)
                    hodnota++;
            }
            return hodnota;
        }
    }
}
