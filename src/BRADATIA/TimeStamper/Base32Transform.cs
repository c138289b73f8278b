/*
 * Converts bytes to and from text in a 32-character alphabet, five bits per character. Bits are
 * packed from the least significant end: each new byte or character is shifted above the bits
 * still pending, and groups are cut off from the low end. This makes ToBase32 and FromBase32 exact
 * mirrors of each other. AppConfig uses FromBase32 to decode a stored password.
 */
using System;

namespace BRADATIA.TimeStamper
{
    /// <summary>
    /// Statická třída, která umožňuje transformovat data do tvaru odpovídajícího Base32 a obráceně.
    /// 
    /// Použitý transformační řetězec je následující, detaily v RFC 4648 <see href="https://tools.ietf.org/html/rfc4648#section-6"/>.
    ///     "123456789ABCDEFGIJKLMNPQRSTUVXYZ"
    /// </summary>
    public class Base32Transform
    {
        /// <summary>
        /// Obsahuje transformační řetězec
        /// </summary>
        static string transformačníŘetězec = "123456789ABCDEFGIJKLMNPQRSTUVXYZ";

        /// <summary>
        /// Použitý transformační řetězec
        /// </summary>
        public static string TransformačníŘetězec
        {
            get { return Base32Transform.transformačníŘetězec; }
        }


        /// <summary>
        /// n bytes give ceil(8n/5) characters. Example: byte 65 becomes pending value 65 with shift
        /// 8. The loop emits index 65 &amp; 31 = 1 and keeps 65 &gt;&gt; 5 = 2 with shift 3. The
        /// final partial group emits index 2, so the output is the alphabet characters at positions
        /// 1 and 2. Null input throws ArgumentNullException and an empty array throws
        /// ArgumentException.
        /// </summary>
        public static string ToBase32(byte[] byteData)
        {
            if (byteData != null)
            {
                if (byteData.Length > 0)
                {
                    // encodedValue holds the bits not yet emitted and shift counts them; the count
                    // stays at most 12, so the int cannot overflow.
                    int encodedValue = 0;
                    int actualEncodedValue;

                    string result = "";
                    byte shift = 0;

                    for (int actualDataIndex = 0; actualDataIndex < byteData.Length; actualDataIndex++)
                    {
                        actualEncodedValue = byteData[actualDataIndex];

                        actualEncodedValue <<= shift;
                        encodedValue += actualEncodedValue;

                        shift += 8;

                        while (shift > 4)
                        {
                            actualEncodedValue = encodedValue;
                            actualEncodedValue = actualEncodedValue & 0x1F;
                            encodedValue >>= 5;

                            shift -= 5;

                            result += transformačníŘetězec[actualEncodedValue];
                        }
                    }

                    // The 1 to 4 leftover bits give a last index below 16, with zeros in its
                    // unused high bits.
                    if (shift > 0)
                    {
                        result += transformačníŘetězec[encodedValue];
                    }

                    return result;
                }
                else
                {
                    throw new ArgumentException("Vstupní data nesmí být prázdná.", "byteData");
                }
            }
            else
            {
                throw new ArgumentNullException("byteData", "Parametr nesmí být null");
            }
        }

        /// <summary>
        /// Each character adds its alphabet position as five bits, and a byte is written once eight
        /// are pending. Continuing the example: positions 1 and 2 give 1, then 1 + (2 &lt;&lt; 5) =
        /// 65 with ten bits, so byte 65 is written and two zero bits remain unused. The lookup is
        /// case-sensitive, and any character outside the alphabet throws ArgumentException.
        /// </summary>
        public static byte[] FromBase32(string base32Data)
        {
            if (base32Data != null)
            {
                // One character carries five bits, fewer than a byte, so at least two are
                // required.
                if (base32Data.Length >= 2)
                {
                    int encodedValue = 0;
                    int actualEncodedValue;

                    // Length is floor(5 × chars / 8); bits beyond the last full byte are dropped,
                    // so 3 characters (15 bits) give 1 byte.
                    byte[] result = new byte[base32Data.Length * 5 / 8];
                    byte actualDataIndex = 0;
                    byte shift = 0;

                    int transformačníŘetězecIndex = 0;

                    for (int remainingCharLen = 0; remainingCharLen < base32Data.Length; remainingCharLen++)
                    {
                        transformačníŘetězecIndex = transformačníŘetězec.IndexOf(base32Data[remainingCharLen]);

                        if (transformačníŘetězecIndex != -1)
                        {
                            actualEncodedValue = transformačníŘetězecIndex;

                            actualEncodedValue <<= shift;
                            encodedValue += actualEncodedValue;

                            shift += 5;

                            // Five new bits on top of at most seven pending can complete only one
                            // byte per character, so an if is enough here.
                            if (shift > 7)
                            {
                                actualEncodedValue = encodedValue;
                                actualEncodedValue = actualEncodedValue & 0xFF;
                                encodedValue >>= 8;

                                shift -= 8;

                                result[actualDataIndex] = (byte)actualEncodedValue;
                                actualDataIndex += 1;
                            }
                        }
                        else
                        {
                            throw new ArgumentException("Vstupní data nejsou v platném formátu Base32");
                        }
                    }
                    return result;
                }
                else
                {
                    throw new ArgumentException("Vstupní data musí obsahovat minimálně dva znaky.", "base32Data");
                }
            }
            else
            {
                throw new ArgumentNullException("base32Data", "Parametr nesmí být null");
            }
        }

        /// <summary>
        /// Umožňuje na základě vstupního base32 stringu vypočítat velikost bytového pole
        /// </summary>
        /// <param name="base32Data"></param>
        /// <returns></returns>
        public static int VypočítejVelikostBytovéhoPole(string base32Data)
        {
            if (base32Data != null)
            {
                if (base32Data.Length >= 2)
                {
                    return base32Data.Length * 5 / 8;
                }
                else
                {
                    throw new ArgumentException("Vstupní data musí obsahovat minimálně dva znaky.", "base32Data");
                }
            }
            else
            {
                throw new ArgumentNullException("base32Data", "Parametr nesmí být null");
            }
        }
    }
}
