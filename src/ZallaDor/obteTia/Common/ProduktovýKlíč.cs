/*
 * Represents a product key both as a byte array and as a single long, least significant byte
 * first. A valid byte key is 5 to 8 bytes long, has no zero byte except possibly the last, and
 * ends with a check byte equal to the XOR of the bytes before it. Generuj produces such keys from
 * a cryptographic random source, and OvěřProduktovýKlíč tests them. ToLong and ToByteArray convert
 * between the two forms, and ToBase32 renders the byte form as text.
 */
using System;
using System.Security.Cryptography;

namespace ZallaDor.obteTia.Common
{
    public class ProduktovýKlíč
    {
        /// <summary>
        /// The key is stored only as this number; ToByteArray rebuilds the byte form on demand.
        /// </summary>
        private readonly long hodnota;

        public ProduktovýKlíč(byte[] data)
        {
            // ToLong throws on a zero byte anywhere but the last position, so such arrays cannot
            // create a key. The check byte is not verified here.
            hodnota = ToLong(data);
        }

        public ProduktovýKlíč(long data)
        {
            // The result is thrown away. The call only makes the constructor throw when the value
            // has a zero byte below a non-zero higher byte.
            ToByteArray(data);
            hodnota = data;
        }

        private static int _minDélkaKlíče = 5;
        private static int _maxDélkaKlíče = 8;
        /// <summary>
        /// The length used by Generuj. The setter accepts 5..8, the same range that min and max
        /// report.
        /// </summary>
        private static int _délkaKlíče = 5;

        public static int délkaKlíče
        {
            get { return _délkaKlíče; }
            set
            {
                if (value > 4 & value < 9)
                    _délkaKlíče = value;
                else
                    throw new ArgumentException(value + " není platná délka produktového klíče. Délka produktového klíče musí být v rozmezí " + minDélkaKlíče + ".." + maxDélkaKlíče, "délkaKlíče");
            }
        }

        public static int minDélkaKlíče
        {
            get { return _minDélkaKlíče; }
        }

        public static int maxDélkaKlíče
        {
            get { return _maxDélkaKlíče; }
        }

        //vygeneruj náhodný produktový klíč o délce 5 bytů, jehož suma bytů s kontrolním
        //bytem, který je součástí pole, je 0x00
        private static byte[] GenerujProduktovýKlíč()
        {
            byte[] produktovýKlíč = new byte[délkaKlíče];
            byte kontrolníSou = 0;
            using (RNGCryptoServiceProvider r = new RNGCryptoServiceProvider())
            {
                byte[] náhodnýByte = new byte[1];
                for (int i = 0; i < produktovýKlíč.Length - 1; i++)
                {
                    // Zero is redrawn so that no byte before the check byte is zero, as
                    // OvěřProduktovýKlíč and ToLong require. The check byte itself may be zero.
                    do
                        r.GetBytes(náhodnýByte);
                    while (náhodnýByte[0] == 0);
                    produktovýKlíč[i] = náhodnýByte[0];
                    kontrolníSou ^= produktovýKlíč[i];
                }
            }
            // The XOR of all bytes, this one included, is then zero. For example, 0x11, 0x22, 0x44
            // and 0x88 give the check byte 0xFF.
            produktovýKlíč[produktovýKlíč.Length - 1] = kontrolníSou;
            return produktovýKlíč;
        }

        // Převede bytové pole na proměnnou int64
        public static long ToLong(byte[] produktovýKlíčByte)
        {
            long produktovýKlíčLong = 0;
            for (int i = produktovýKlíčByte.Length - 1; i >= 0; i--)
            {
                // For example, {0x12, 0x34, 0x00} is accepted and gives 0x3412, but {0x12, 0x00,
                // 0x34} throws.
                if (produktovýKlíčByte[i] == 0 && i < (produktovýKlíčByte.Length - 1)) // nulové byty se mohou vyskytovat pouze jako nejvyšší byty v produktovém klíči
                    throw new ArgumentException("Parametr není ve správném formátu produktového klíče.", "produktovýKlíčByte");
                produktovýKlíčLong <<= 8;
                produktovýKlíčLong += produktovýKlíčByte[i];
            }
            return produktovýKlíčLong;
        }

        public long ToLong()
        {
            return hodnota;
        }

        // Převede int64 na bytové pole
        public static byte[] ToByteArray(long produktovýKlíčLong)
        {
            byte[] produktovýKlíčByte = new byte[8];
            long mask = 0; // tohle tady musí být
            int i = 0;
            // Takes bytes from the low end and stops at the first zero byte.
            mask = produktovýKlíčLong;
            mask &= 0xff;
            while ( mask > 0 )
            {
                produktovýKlíčLong >>= 8;
                // The mask clears the top byte, so a negative value, whose shift fills with ones,
                // still runs down to zero after eight bytes.
                produktovýKlíčLong &= 0xffffffffffffff;
                produktovýKlíčByte[i] = (byte) mask;
                i++;
                mask = produktovýKlíčLong;
                mask &= 0xff;
            }
            // Anything left means a zero byte sat below a non-zero one. For example, 0x340012
            // stops after 0x12 with 0x3400 left, and throws. Zero gives an empty array.
            if (produktovýKlíčLong > 0) //pokud zbyl nějaký vrchní byte, je klíč větší než 8 bytů a to 
                throw new ArgumentException("Parametr není ve správném formátu produktového klíče.", "produktovýKlíčLong");
            // For example, 0x3412 gives {0x12, 0x34}, only two bytes.
            byte[] tmpArray = new byte[i];
            for(int j = 0; j < i; j++)
                tmpArray[j] = produktovýKlíčByte[j]; // Tady kopíruju do nového arraye kvůli tomu, aby se vrátilo opravdu jen to množství bytů, které to skutečně potřebuje
            return tmpArray;
        }

        public byte[] ToByteArray()
        {
            return ToByteArray(hodnota);
        }

        public string ToBase32()
        {
            // Encodes the trimmed byte form, low byte first, so a key whose top byte is zero gets
            // a shorter array.
            return Base32Transform.ToBase32(ToByteArray(hodnota));
        }

        //ověř jestli se jedná o správný produktový klíč
        //ověří se tím:
        //1. jesli pole nejsou null
        //2. jestli pole mají správnou délku
        //3. nulové byty nejsou na vysších místech než 0
        //4. jestli kontrolní byte s ostatními tvoří vyvážený produktový klíč
        public static void OvěřProduktovýKlíč(byte[] produktovýKlíč)
        {
            // Checks run in order: null, length range, zero bytes, then the check byte.
            if (produktovýKlíč == null)
                throw new ArgumentNullException("produktovýKlíč", "Parametr není ve správném formátu produktového klíče (null).");
            if (produktovýKlíč.Length < minDélkaKlíče | produktovýKlíč.Length > maxDélkaKlíče)
                throw new ArgumentException("Parametr není ve správném formátu produktového klíče (délka musí být v rozsahu " + minDélkaKlíče + ".." + maxDélkaKlíče + ").", "produktovýKlíč");
            byte kontrolníSou = 0;
            // The loop stops before the last byte, so only the check byte may be zero, and it must
            // equal the XOR of all the others.
            for (int i = 0; i < produktovýKlíč.Length - 1; i++)
            {
                if (produktovýKlíč[i] == 0x00)
                    throw new ArgumentException("Parametr není ve správném formátu produktového klíče (klíč obsahuje 0).", "produktovýKlíč");
                kontrolníSou ^= produktovýKlíč[i];
            }
            if (kontrolníSou != produktovýKlíč[produktovýKlíč.Length - 1])
                throw new ArgumentException("Parametr není ve správném formátu produktového klíče (nesouhlasí kontrolní součet).", "produktovýKlíč");
        }

        public static byte[] Generuj()
        {
            // Each call makes a new key using the current délkaKlíče.
            return GenerujProduktovýKlíč();
        }
    }
}
