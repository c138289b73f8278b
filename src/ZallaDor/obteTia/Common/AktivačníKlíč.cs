/*
 * Packs a product key and a hardware key, each 4 to 15 bytes, into a fixed-length byte buffer
 * guarded by an XOR checksum, then turns it into printable text with Base32Transform; Dekóduj
 * reverses this. Vytvoř writes the layout product length, product bytes, hardware length, hardware
 * bytes, checksum, random filler into délkaKlíče bytes. Dekóduj reads the two lengths back from
 * the data itself and never uses délkaKlíče. The length is static and shared by every caller, so
 * changing it changes every key created afterwards.
 */
using System;

namespace ZallaDor.obteTia.Common
{
    /// <summary>
    /// Třída pro vytváření a převádění aktivačních klíčů
    /// </summary>
    public class AktivačníKlíč
    {
        // Délka aktivačního klíče
        private static int _délkaKlíče = 15;

        /// <summary>
        /// Délka aktivačních klíčů. Délka aktivačního klíče musí být v rozsahu 4..255.
        /// </summary>
        public static int délkaKlíče
        {
            get { return _délkaKlíče; }

            set
            {
                // Accepts 4..255; any other value throws and the previous length stays. Vytvoř
                // itself needs at least 11, because both keys are at least 4 bytes and three
                // header bytes are added.
                if ((value > 3) & (value < 256))
                {
                    _délkaKlíče = value;
                }
                else throw new System.ArgumentException(value.ToString() + " není platná délka aktivačního klíče. Délka aktivačního klíče musí být v rozsahu 4..255", "délkaKlíče");
            }
        }

        /// <summary>
        /// Metoda pro vytváření aktivačních klíčů
        /// </summary>
        /// <param name="produktovýKlíč">Délka produktového klíče musí být v rozmezí 4..15.</param>
        /// <param name="hwKlíč"></param>
        /// <returns></returns>
        public static string Vytvoř(byte[] produktovýKlíč, byte[] hwKlíč)
        {
            if (hwKlíč == null)
            {
                throw new ArgumentNullException("hwKlíč", "Hardwareový klíč nesmí být null");
            }

            if (produktovýKlíč == null)
            {
                throw new ArgumentNullException("produktovýKlíč", "Produktový klíč nesmí být null");
            }

            if (hwKlíč.Length < 4 || hwKlíč.Length > 15)
            {
                throw new ArgumentException("Délka hardwareového klíče musí být v rozmezí 4..15.", "hwKlíč");
            }

            if (produktovýKlíč.Length < 4 || produktovýKlíč.Length > 15)
            {
                throw new ArgumentException("Délka produktového klíče musí být v rozmezí 4..15.", "produktovýKlíč");
            }

            // Three bytes of the buffer go to the two length bytes and the checksum. With the
            // default 15, a 4-byte product key fits with a hardware key of up to 8 bytes (4 + 8 =
            // 12 = 15 - 3), while 4 + 9 throws.
            if (hwKlíč.Length + produktovýKlíč.Length > délkaKlíče - 3)
            {
                throw new ArgumentException("Délka vstupních parametrů přesáhla výstupní délku aktivačního klíče");
            }

            byte[] vstupníData = new byte[délkaKlíče];
            int i = 0;
            byte kontrolníSoučet = 0;

            // Příprava dat pro vstupní bufer

            vstupníData[i] = (byte)produktovýKlíč.Length;
            kontrolníSoučet ^= vstupníData[i];
            i++;

            for (int cn = 0; cn < produktovýKlíč.Length; cn++)
            {
                vstupníData[i] = produktovýKlíč[cn];
                kontrolníSoučet ^= vstupníData[i];
                i++;
            }

            vstupníData[i] = (byte)hwKlíč.Length;
            kontrolníSoučet ^= vstupníData[i];
            i++;

            for (int cn = 0; cn < hwKlíč.Length; cn++)
            {
                vstupníData[i] = hwKlíč[cn];
                kontrolníSoučet ^= vstupníData[i];
                i++;
            }

            // The checksum is the XOR of every byte written before it, including both length
            // bytes; Dekóduj recomputes it over exactly the same range.
            vstupníData[i] = kontrolníSoučet;
            i++;

            // těleso pro výplň bufferu
            System.Random randomGenerator = new System.Random();
            while (i < délkaKlíče)
            {
                // Next(255) yields 0..254, so filler bytes are 1..255 and never zero; they make
                // keys for the same inputs differ, and Dekóduj does not check them.
                vstupníData[i] = (byte)(randomGenerator.Next(255) + 1);
                i++;
            }

            return Base32Transform.ToBase32(vstupníData);
        }

        /// <summary>
        /// Metoda pro dekódování aktivačních klíčů
        /// </summary>
        /// <param name="aktivačníKlíč"></param>
        /// <param name="produktovýKlíč"></param>
        /// <param name="hwKlíč"></param>
        public static void Dekóduj(string aktivačníKlíč, out byte[] produktovýKlíč, out byte[] hwKlíč)
        {
            byte[] vstupníKlíč = Base32Transform.FromBase32(aktivačníKlíč);
            int i = 0;
            try
            {
                // The product length byte must be smaller than the decoded length. Any later index
                // outside the array in this block surfaces as IndexOutOfRangeException and is
                // rethrown below as the same format error.
                if (vstupníKlíč[i] >= vstupníKlíč.Length)
                {
                    throw new ArgumentException("Uvedená hodnota není ve správném formátu aktivačního klíče.", "aktivačníKlíč");
                }

                byte kontrolníSoučet = 0;
                // Checksum index = product length + hardware length + 2 for the two length bytes.
                // For a 4-byte product key and an 8-byte hardware key it is 4 + 8 + 2 = 14, after
                // the length at 0, product at 1..4, hardware length at 5 and hardware at 6..13.
                int pozicekontrolníhoSoučtu = vstupníKlíč[0] + vstupníKlíč[vstupníKlíč[0] + 1] + 2;
                if (pozicekontrolníhoSoučtu >= vstupníKlíč.Length)
                {
                    throw new ArgumentException("Uvedená hodnota není ve správném formátu aktivačního klíče.", "aktivačníKlíč");
                }

                for (int j = 0; j < pozicekontrolníhoSoučtu; j++)
                {
                    kontrolníSoučet ^= vstupníKlíč[j];
                }

                if (kontrolníSoučet != vstupníKlíč[pozicekontrolníhoSoučtu])
                {
                    throw new ArgumentException("Uvedená hodnota není ve správném formátu aktivačního klíče.", "aktivačníKlíč");
                }

                // The output arrays are filled only after the checksum matches, reading the same
                // offsets that Vytvoř wrote.
                produktovýKlíč = new byte[vstupníKlíč[i]];
                i++;

                for (int j = 0; j < produktovýKlíč.Length; j++)
                {
                    produktovýKlíč[j] = vstupníKlíč[i];
                    i++;
                }

                hwKlíč = new byte[vstupníKlíč[i]];
                i++;

                for (int j = 0; j < hwKlíč.Length; j++)
                {
                    hwKlíč[j] = vstupníKlíč[i];
                    i++;
                }
            }
            catch (IndexOutOfRangeException)
            {
                throw new ArgumentException("Uvedená hodnota není ve správném formátu aktivačního klíče.", "aktivačníKlíč");
            }
        }
    }
}
