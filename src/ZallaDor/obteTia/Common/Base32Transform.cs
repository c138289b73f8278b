/*
 * Converts bytes to text and back using a 32-character alphabet, five bits per character, least
 * significant bits first. ToBase32 and FromBase32 each keep a running integer accumulator and a
 * count of pending bits. VypočítejVelikostBytovéhoPole gives the byte count that FromBase32
 * returns for a string of a given length. Decoding is case-sensitive and rejects any character not
 * in the alphabet.
 */
using System;

namespace ZallaDor.obteTia.Common
{
    /// <summary>
    /// Transformuje data typu byte[] na řetězec, který lze tisknout
    /// </summary>
    public class Base32Transform
    {
        /// <summary>
        /// A character's position in this string is its 5-bit value, so reordering or changing
        /// characters breaks decoding of text produced earlier.
        /// </summary>
        private static string transformačníŘetězec = "123456789ABCDEFGIJKLMNPQRSTUVXYZ";

        /// <summary>
        /// Transformační řetězec, který je používán metodami ToBase32() a FromBase32()
        /// </summary>
        public static string TransformačníŘetězec
        {
            get { return Base32Transform.transformačníŘetězec; }
        }

        /// <summary>
        /// Metoda transformuje byteArray do Base32
        /// </summary>
        /// <param name="byteData"></param>
        /// <returns></returns>
        public static string ToBase32(byte[] byteData)
        {
            if (byteData == null)
            {
                throw new ArgumentNullException("byteData", "Parametr nesmí být null");
            }

            if (byteData.Length == 0)
            {
                throw new ArgumentException("Vstupní data nesmí být prázdná.", "byteData");
            }

            int osminyBitu = 0;
            int probírané8bitů;
            string výstup = "";
            byte počtyBitůVeZbytku = 0;

            for (int i = 0; i < byteData.Length; i++)
            {
                probírané8bitů = byteData[i];
                // The new byte is placed above the bits still pending, which are at most 4, so the
                // accumulator never exceeds 12 bits.
                probírané8bitů <<= počtyBitůVeZbytku;

                osminyBitu += probírané8bitů;
                počtyBitůVeZbytku += 8;

                // Emits one character per full group of five bits. For the single byte 0xFF, the 8
                // bits give index 31 and leave 3 bits with value 7.
                while (počtyBitůVeZbytku > 4)
                {
                    probírané8bitů = osminyBitu;
                    probírané8bitů &= 0b11111;
                    osminyBitu >>= 5;
                    počtyBitůVeZbytku -= 5;

                    výstup += transformačníŘetězec[probírané8bitů];
                }
            }

            // The remaining 1..4 bits become one more character, so n bytes give ceil(8n/5)
            // characters; 0xFF becomes two characters, the second at index 7.
            if (počtyBitůVeZbytku > 0)
            {
                výstup += transformačníŘetězec[osminyBitu];
            }

            return výstup;
        }

        /// <summary>
        /// Metoda transformuje data typu BASE32 na byteArray
        /// </summary>
        /// <param name="base32Data"></param>
        /// <returns></returns>
        public static byte[] FromBase32(string base32Data)
        {
            if (base32Data == null)
            {
                throw new ArgumentNullException("base32Data", "Parametr nesmí být null");
            }

            if (base32Data.Length < 2)
            {
                throw new ArgumentException("Vstupní data musí obsahovat minimálně dva znaky.", "base32Data");
            }

            int osminyBitu = 0;
            int probírané8bitů;
            // Floor of 5 bits per character divided by 8: 24 characters give 15 bytes, 2
            // characters give 1 byte. Exactly this many bytes are produced, so every slot gets
            // written.
            byte[] výstup = new byte[base32Data.Length * 5 / 8];

            byte počtyŠestnáctkovýchZnakůPřevedenýchNaByteArray = 0;
            byte osminyBituVeZbytku = 0;

            for (int i = 0; i < base32Data.Length; i++)
            {
                int pozice = transformačníŘetězec.IndexOf(base32Data[i]);

                if (pozice == -1)
                {
                    throw new ArgumentException("Vstupní data nejsou v platném formátu Base32");
                }

                probírané8bitů = pozice;
                probírané8bitů <<= osminyBituVeZbytku;

                osminyBitu += probírané8bitů;
                osminyBituVeZbytku += 5;

                // A byte is emitted once 8 bits are pending. Bits still pending after the last
                // character are dropped, such as the 2 leftover bits when two characters decode to
                // one byte.
                if (osminyBituVeZbytku > 7)
                {
                    probírané8bitů = osminyBitu;
                    probírané8bitů &= 0xff;
                    osminyBitu >>= 8;
                    osminyBituVeZbytku -= 8;

                    výstup[počtyŠestnáctkovýchZnakůPřevedenýchNaByteArray] = (byte)probírané8bitů;
                    počtyŠestnáctkovýchZnakůPřevedenýchNaByteArray++;
                }
            }

            return výstup;
        }

        /// <summary>
        /// Metoda pro výpočet velikost byteArraye na základě zadaného stringu
        /// </summary>
        /// <param name="base32Data"></param>
        /// <returns></returns>
        public static int VypočítejVelikostBytovéhoPole(string base32Data)
        {
            if (base32Data == null)
            {
                throw new ArgumentNullException("base32Data", "Parametr nesmí být null");
            }

            if (base32Data.Length < 2)
            {
                throw new ArgumentException("Vstupní data musí obsahovat minimálně dva znaky.", "base32Data");
            }

            // Matches the array length FromBase32 allocates for the same string, after the same
            // null and minimum-length checks.
            return (base32Data.Length * 5 / 8);
        }
    }
}
