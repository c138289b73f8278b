/*
 * Builds and reads back a scrambled licence key. Licence data, a licence count and a protection
 * code are packed into a byte array of the configured length, then XORed with bytes taken from a
 * product key and a hardware key. Vytvoř checks the input, packs the layout in VytvořLicenčníKlíč,
 * joins the two keys and scrambles the result. The DekryptujLicenčníData overloads rebuild the
 * same key material, undo the XOR, check the protection code and checksum, and unpack the fields,
 * which are stored least significant byte first. The only shared state is the static key length,
 * and it affects only creation.
 */
using System;

namespace ZallaDor.obteTia.Common
{
	public class LicenčníKlíč
	{
        public LicenčníKlíč()
		{
		}

        private static int _minDélkaKlíče = 8;
        private static int _maxDélkaKlíče = 15;
        /// <summary>
        /// The default of 15, minus the 7 fixed header bytes, leaves room for a protection code of
        /// up to 8 characters before Vytvoř rejects it.
        /// </summary>
        private static int _délkaKlíče = 15;

        public static int délkaKlíče
        {
            get { return _délkaKlíče; }
            set 
            {
                // Accepts 8..15 inclusive. A rejected value throws and leaves the previous length
                // in place.
                if ( value >= minDélkaKlíče & value <= maxDélkaKlíče )
                    _délkaKlíče = value;
                else
                    throw new ArgumentException(value + " není platná délka licenčního klíče. Délka licenčního klíče musí být v rozsahu " + minDélkaKlíče + ".." + maxDélkaKlíče, "délkaKlíče");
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

        // Vytoří byte array s licenční data (licenční data, počet licencí, ochranný kód)
        private static byte[] VytvořLicenčníKlíč(uint licenčníData, ushort početLicencí, string ochrannýKód)
        {
            // Layout: bytes 0-3 hold the licence data and bytes 4-5 the licence count, both low
            // byte first. Byte 6 is the XOR of bytes 0-5. The protection code starts at byte 7,
            // and random filler runs up to the configured length.
            byte[] licenčníKlíč = new byte[délkaKlíče];
            // nastav licenční data (byty 0 - 3)
            byte kontrolníSouVLD = 0x00;
            for (int i = 0; i < 4; i++)
            {
                // For example, 0x01020304 is stored as 04 03 02 01. The shift below moves the next
                // byte into the low position.
                licenčníKlíč[i] = (byte)(licenčníData & 0xff);
                kontrolníSouVLD ^= licenčníKlíč[i];
                licenčníData >>= 8;
            }
            // nastav počet licencí (byty 4 - 5)
            for (int i = 0; i < 2; i++)
            {
                licenčníKlíč[i + 4] = (byte)(početLicencí & 0xff);
                kontrolníSouVLD ^= licenčníKlíč[i + 4];
                početLicencí >>= 8;
            }
            // nastav kontrolní součet licenčních dat
            licenčníKlíč[6] = kontrolníSouVLD;
            // nastav ochranný kód (zbytek licenčního klíče)
            for (int i = 0; i < ochrannýKód.Length; i++)
            {
                // Each character is cast to byte, so only the low 8 bits of each UTF-16 code unit
                // are kept. Vytvoř has already made sure the code fits behind the header.
                licenčníKlíč[i + 7] = (byte)ochrannýKód[i];
            }
            // dopln zbytek licenčního klíče náhodnými byty
            if (ochrannýKód.Length + 7 < licenčníKlíč.Length)
            {
                // Filler is needed only when the code is shorter than the space left. With length
                // 15 and a 3-character code, bytes 10-14 are random. Decryption never checks them.
                Random r = new Random();
                for (int i = ochrannýKód.Length + 7; i < licenčníKlíč.Length; i++)
                {
                    licenčníKlíč[i] = (byte)r.Next(256);
                }
            }
            return licenčníKlíč;
        }

        // Vytvoř kryptovací klíč (produktový klíč + HW klíč)
        private static byte[] VytvořKryptovacíKlíč(byte[] produktovýKlíč, byte[] hwKlíč)
        {
            // The result is the product key bytes followed by the hardware key bytes, so its
            // length is the sum of both. Neither input array is changed.
            byte[] kryptovacíKlíč = new byte[produktovýKlíč.Length + hwKlíč.Length];
            // zkopíruj produktový klíč
            for (int i = 0; i < produktovýKlíč.Length; i++)
            {
                kryptovacíKlíč[i] = produktovýKlíč[i];
            }
            // zkopíruj HW klíč
            int j = produktovýKlíč.Length;
            for (int i = 0; i < hwKlíč.Length; i++)
            {
                kryptovacíKlíč[j + i] = hwKlíč[i];
            }
            return kryptovacíKlíč;
        }

        // XOR all bytes in licenkey with all bytes in cryptkey
        private static byte[] ZakryptujLicenčníKlíč(byte[] licenčníKlíč, byte[] kryptovacíKlíč)
        {
            // Changes and returns the passed array itself. Every key byte is XORed into every
            // licence byte, so the net effect is one XOR of each licence byte with the XOR of all
            // key bytes. For example, key bytes 0x0F and 0xF0 give a combined mask of 0xFF.
            // Running the method again with the same key restores the original, which is how
            // decryption works. An empty key leaves the array unchanged.
            for (int i = 0; i < kryptovacíKlíč.Length; i++)
            {
                for (int j = 0; j < licenčníKlíč.Length; j++)
                {
                    licenčníKlíč[j] ^= kryptovacíKlíč[i];
                }
            }
            return licenčníKlíč;
        }

        /// <summary>
        /// Bytes 0-6 are always read, so the array needs at least 7 bytes. The caller's array is
        /// decrypted in place. The code comparison covers only as many characters as both the code
        /// and the key allow.
        /// </summary>
        private static byte[] DekryptujLicenčníKlíč(byte[] licenčníKlíč, byte[] kryptovacíKlíč, string ochrannýKód)
        {
            // rozlušti licenční klíč
            licenčníKlíč = ZakryptujLicenčníKlíč(licenčníKlíč,kryptovacíKlíč);
            // porovnej ochranný kód s tím v licenčním klíči
            for(int i = 0; (i + 7 < licenčníKlíč.Length) && ( i < ochrannýKód.Length) && (i < ochrannýKód.Length); i++ )
                if ( licenčníKlíč[i + 7] != (byte) ochrannýKód[i] )
                    throw new ApplicationException("Neplatný licenční klíč.");
            // Spočítej kontrolní byte a porovnej ho neměnícím se licenčním klíčem
            byte kontrolníSouVLD = 0;
            for(int i = 0; i < 6; i++)
                kontrolníSouVLD ^= licenčníKlíč[i]; 
            // A wrong key gives a different combined mask d. That changes byte 6 by d but leaves
            // the XOR of bytes 0-5 the same, because six copies of d cancel. So a wrong product or
            // hardware key always fails here, if the code check has not already failed.
            if ( licenčníKlíč[6] != kontrolníSouVLD)
                throw new ApplicationException("Neplatný licenční klíč.");
            return licenčníKlíč;
        }

        // Z licenčního klíče vrací původní licenční data
        private static uint PřečtiLicenčníData(byte[] licenčníKlíč)
        {
            uint licenčníData = 0;
            // Rebuilds bytes 0-3 with byte 3 as the most significant, the reverse of the packing.
            // For example, 04 03 02 01 gives 0x01020304.
            for ( int i = 3; i >= 0; i-- )
            {
                licenčníData <<= 8;
                licenčníData += licenčníKlíč[i];
            }
            return licenčníData;
        }

        private static ushort PřečtiPočetLicencí(byte[] licenčníKlíč)
        {
            ushort početLicencí = 0;
            // Same as above for the count in bytes 4-5, with byte 5 high. For example, 0x34 0x12
            // gives 0x1234.
            for ( int i = 5; i >= 4; i-- )
            {
                početLicencí <<= 8;
                početLicencí += licenčníKlíč[i];
            }
            return početLicencí;
        }

        // Vytvoří licenční klíč z produktového klíče, hw klíče a licenčních dat ve formě byte arraye
        [CLSCompliant(false)]
        public static byte[] Vytvoř(uint licenčníData, ushort početLicencí, string ochrannýKód, byte[] produktovýKlíč, byte[] hwKlíč)
        {
            // ověř vstupní data
            if ( ochrannýKód == null )
                throw new ArgumentNullException("ochrannýKód", "Ochranný kód nesmí být null.");
            // Null and empty codes are rejected, so every key carries at least one protection byte
            // to compare on decryption.
            if ( ochrannýKód.Length < 1 )
                throw new ArgumentException("Ochranný kód nesmí být prázdný.", "ochrannýKód");
            // With the default length 15, a 9-character code fails here, because 9 + 7 = 16.
            if ( ochrannýKód.Length + 7 > délkaKlíče )
                throw new ArgumentException("Nemůžu vytvořit licenční klíč. Licenčí data a ochranný kód jsou větší, než požadovaná délka licenčního klíče.");
            // ověř produktový a HW klíč
            ProduktovýKlíč.OvěřProduktovýKlíč(produktovýKlíč);
            // Both keys are checked before anything is built. The product key check throws on
            // null, wrong length, inner zero bytes or a bad check byte.
            HWKlíč.OvěřHWKlíč(hwKlíč);
            // vytvoř licenční klíč
            byte[] licenčníKlíč = VytvořLicenčníKlíč(licenčníData, početLicencí, ochrannýKód);
            // vytvoř kryptovací klíč
            byte[] kryptovacíKlíč = VytvořKryptovacíKlíč(produktovýKlíč, hwKlíč);
            // vrať zakryptovaný licenční klíč
            return ZakryptujLicenčníKlíč(licenčníKlíč, kryptovacíKlíč);
        }

        // rozluští licenční klíč a ze získaného licenčního klíče vrátí licenční data
        [CLSCompliant(false)]
        public static uint DekryptujLicenčníData(byte[] licenčníKlíč, byte[] produktovýKlíč, byte[] hwKlíč, string ochrannýKód)
        {
            // vytvoř kryptovací klíč
            byte[] kryptovacíKlíč = VytvořKryptovacíKlíč(produktovýKlíč, hwKlíč);
            // rozluští licenční klíč
            licenčníKlíč = DekryptujLicenčníKlíč(licenčníKlíč,kryptovacíKlíč, ochrannýKód);
            // vrať původní licenační data
            return PřečtiLicenčníData(licenčníKlíč); 
        }        

        // rozluští licenční klíč a ze získaného licenčního klíče vrátí licenční data
        [CLSCompliant(false)]
        public static uint DekryptujLicenčníData(byte[] licenčníKlíč, byte[] produktovýKlíč, byte[] hwKlíč, string ochrannýKód, out ushort početLicencí)
        {
            // vytvoř kryptovací klíč
            byte[] kryptovacíKlíč = VytvořKryptovacíKlíč(produktovýKlíč, hwKlíč);
            // rozluští licenční klíč
            licenčníKlíč = DekryptujLicenčníKlíč(licenčníKlíč,kryptovacíKlíč, ochrannýKód);
            // Reads the fields from the decrypted array. Convert.ToUInt16 changes nothing, since
            // PřečtiPočetLicencí already returns a ushort.
            uint licenčníData = PřečtiLicenčníData(licenčníKlíč);
            // nastav počet licencí
            početLicencí = Convert.ToUInt16(PřečtiPočetLicencí(licenčníKlíč)); 
            // vrať licenční data
            return licenčníData;
        }    

    }
}
