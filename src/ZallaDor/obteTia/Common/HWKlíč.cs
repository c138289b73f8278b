using System;
using System.Text;
using System.Security;
using System.IO;
using Microsoft.Win32;

using System.Runtime.InteropServices;

namespace ZallaDor.obteTia.Common
{

    /// <summary>
    /// Popisuje HW klíč, který je možno generovat v závislosti na dostupnosti různých informací o hardware.
    /// </summary>
    public class HWKlíč
    {
        /// <summary>
        /// The allowed key length range is 4..15 bytes; the default length 5 lies inside it.
        /// </summary>
        private static int _minDélkaKlíče = 4;
        private static int _maxDélkaKlíče = 15;
        private static int _délkaKlíče = 5;
        /// <summary>
        /// Only the disk serial number source is implemented below; the MACAdresa flag has no
        /// effect on Generuj.
        /// </summary>
        private static TypInformaceOHardware _informaceOHardware = HWKlíč.TypInformaceOHardware.SériovéČísloDisku;

        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(
            string PathName, StringBuilder VolumeNameBuffer,
            UInt32 VolumeNameSize, ref UInt32 VolumeSerialNumber,
            ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags,
            StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);

        /// <summary>
        /// Délka výsledného HW klíče. Lze pohybovat v rozmezí <see cref="minDélkaKlíče"/>..<see cref="maxDélkaKlíče"/>.
        /// </summary>
        public static int délkaKlíče
        {
            get { return _délkaKlíče; } 
            // The range check uses the non-short-circuit &, which gives the same result here since
            // both sides are plain comparisons.
            set { if ((value >= minDélkaKlíče) & (value <= maxDélkaKlíče)) _délkaKlíče = value; else throw new ArgumentException(value.ToString() + " není platná délka HW klíče. Délka HW klíče musí být v rozsahu " + minDélkaKlíče.ToString() + ".." + maxDélkaKlíče.ToString(), "délkaKlíče"); }
        }

        /// <summary>
        /// Minimální délka HW klíče, kterou je možno nastavit.
        /// </summary>
        public static int minDélkaKlíče
        {
            get { return _minDélkaKlíče; }
        }

        /// <summary>
        /// Maximální délka HW klíče, kterou je možno nastavit.
        /// </summary>
        public static int maxDélkaKlíče
        {
            get { return _maxDélkaKlíče; }
        }

        /// <summary>
        /// Informace o hardware, které se použijí pro generování HW klíče.
        /// </summary>
        public static TypInformaceOHardware informaceOHardware
        {
            get { return _informaceOHardware; }
            set { _informaceOHardware = value; }
        }

        /// <summary>
        /// Informace o hardware, které je možno použít k sestavení HW klíče.
        /// </summary>
        [FlagsAttribute]
        public enum TypInformaceOHardware { SériovéČísloDisku = 1, MACAdresa = 2 };

        private static Byte[] ZjistiSériovéČísloSystémovéhoDisku()
        {
            StringBuilder VolNameBuf = new StringBuilder(256);
            StringBuilder FileSystemNameBuf = new StringBuilder(256);
            UInt32 pdwMaximumComponentLength = 0;
            UInt32 VSerNum = 0, dwSysFlags = 0;
            // Queries the root of the volume holding the system directory, e.g. "C:\"; a zero
            // return means failure and yields null.
            if (GetVolumeInformation(System.IO.Path.GetPathRoot(System.Environment.SystemDirectory),
                VolNameBuf, (UInt32) VolNameBuf.Capacity, ref VSerNum,
                ref pdwMaximumComponentLength, ref dwSysFlags,
                FileSystemNameBuf, (UInt32) FileSystemNameBuf.Capacity) != 0)
            {
                UInt32 dwBites;
                Byte[] SerNumA = new Byte[4];
                // Splits the 32-bit serial into 4 bytes, least significant first; e.g. 0x12345678
                // gives 78 56 34 12.
                for (int i = 0; i < 4; i++)
                {
                    dwBites = VSerNum;
                    dwBites &= 0xFF;
                    SerNumA[i] = (Byte)dwBites;
                    VSerNum >>= 8;
                }
                return SerNumA;
            }
            return null;
        }

        private static void NačtiKódDoKlíče(ref int poziceVKlíči, ref Byte[] dílčíKód, ref Byte[] hwKlíč)
        {
            // Copies until either the source or the key runs out; with length 4 only the serial
            // fits, and poziceVKlíči ends at the next free slot.
            for (int poziceVKódu = 0; (poziceVKódu < dílčíKód.Length) && (poziceVKlíči < hwKlíč.Length); poziceVKódu++)
            {
                hwKlíč[poziceVKlíči] = dílčíKód[poziceVKódu];
                poziceVKlíči++;
            }
        }

        private static void DoplňHWKlíčNaPožadovanouDélku(int poziceVKlíči, ref Byte[] hwKlíč)
        {
            /* poziceVeVstupníPosloupnosti bude vždy menší než délka klíče, protože se pozice inkrementuje vždy
             * o jednu pozici (viz níže) a první pozice (poziceVeVstupníPosloupnosti = 0) je vždy obsazena */
            int poziceVeVstupníPosloupnosti = 0;
            while (poziceVKlíči < hwKlíč.Length)
            {
                // Repeats the bytes from the start of the key; source index always stays behind
                // the write index, so only filled bytes are read. E.g. length 6 from serial ABCD
                // gives ABCDAB.
                hwKlíč[poziceVKlíči] = hwKlíč[poziceVeVstupníPosloupnosti];
                poziceVKlíči++;
                poziceVeVstupníPosloupnosti++;
            }
        }

        /// <summary>
        /// Generuje HW klíč který pak může být použit uživatelem k aktivaci produktu.
        /// </summary>
        /// <returns>HW klíč, alokovanou instanci pole bytů délky <see cref="HWKlíč.délkaKlíče"/>.</returns>
        public static Byte[] Generuj()
        {
            /* alokuju pole HW klíče (chci aby bylo zaručeno, že má délku délkaKlíče */
            Byte[] hwKlíč = new Byte[délkaKlíče];

            /* budu plnit HW klíč od začátku - pozice na které plním HW klíč  */
            int poziceVKlíči = 0;
            Byte[] dílčíKód;

            // The flag test works on the combined enum value, so the serial is used whenever its
            // bit is set, with or without other bits.
            if (((int) informaceOHardware & (int) TypInformaceOHardware.SériovéČísloDisku) > 0)
            {
                dílčíKód = ZjistiSériovéČísloSystémovéhoDisku();
                if (dílčíKód != null)
                    NačtiKódDoKlíče(ref poziceVKlíči, ref dílčíKód, ref hwKlíč);

            }

            /* jestliže se nepodařilo získat žádný kód, použiju pevnou konstantu */
            if (poziceVKlíči == 0)
            {
                dílčíKód = new Byte[8] {(byte)'N', (byte)'Z', (byte)'S', (byte)'e', (byte)'r', (byte)'v', (byte)'i', (byte)'s'};
                NačtiKódDoKlíče(ref poziceVKlíči, ref dílčíKód, ref hwKlíč);
            }

            /* dokud není vrácený HW klíč dlouhý jako je trvalá délka HW klíče, tak plním zbytek klíče 
             * opakováním dat, které jsou ve vstupní posloupnosti vždy zleva doprava */
            DoplňHWKlíčNaPožadovanouDélku(poziceVKlíči, ref hwKlíč);
            
            // The array always has exactly délkaKlíče bytes, since the key length is never below 4
            // and at least one byte is filled before padding.
            return hwKlíč;
        }
        
        /// <summary>
        /// Ověřuje, zda hwKlíč není null a má povolenou délku.
        /// </summary>
        /// <param name="hwKlíč">Ověřovaný HW klíč.</param>
        public static void OvěřHWKlíč(Byte[] hwKlíč)
        {
            // Checks only null and length, not the content of the key.
            if (hwKlíč == null)
                throw new ArgumentNullException("hwKlíč", "HW klíč nesmí být null.");
            if ((hwKlíč.Length < minDélkaKlíče) || (hwKlíč.Length > maxDélkaKlíče))
                throw new ArgumentException(hwKlíč.Length.ToString() + " není platná délka HW klíče. Délka HW klíče musí být v rozsahu " + minDélkaKlíče.ToString() + ".." + maxDélkaKlíče.ToString(), "délkaKlíče");
        }
    }
}
