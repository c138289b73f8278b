using System;    

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Fields are serialized by name and type, so renaming or retyping one changes the serialized
    /// form.
    /// </summary>
    [Serializable]
    public class Uživatel
    {
        /// <summary>
        /// -1 is the default before an identifier is assigned.
        /// </summary>
        public int Id = -1;
        public string Login;
        public string Heslo;
        public string Jméno;
        public string Pracoviště;
        public string Code;
        public Oprávnění Oprávnění;
        public string Guid;
        public bool Aktivní = true;
        public string PodpisovýCertifikát;
        public UživatelskéNastavení Nastavení;
        public string Klic2FA;
        public DateTime? Datum2FA;
    }
    
    /// <summary>
    /// Vše is 0, so it is the default value of an uninitialised field. The byte underlying type
    /// allows values only up to 255.
    /// </summary>
    public enum FiltrStav : byte
    {
        Vše = 0,
        Ukončené,
        Neukončené
    }
    public enum FiltrRežim : byte
    {
        Vše = 0,
        NárodníTranzit,
        SpolečnýTranzit
    }
    public enum FiltrVlastník : byte
    {
        Vše = 0,
        Pracoviště,
        Vlastní,
        Nefiltrovat
    }
    
    /// <summary>
    /// Each value must be a distinct power of two so that flags combine with bitwise OR. The values
    /// 1024, 2048 and 4096 are not assigned here.
    /// </summary>
    [Flags]
    public enum Oprávnění : long
    {
        Login = 1,
        
        TvorbaTcpV = 2,
        TvorbaTcpP = 4,
        OdesláníTcpV = 8,
        OdesláníTcpP = 16,
        OdesláníCizíhoTcp = 32,
        ProhlíženíTcpVRámciPracoviště = 64,
        PřevzetíVlastnictvíTcpVRámciPracoviště = 128,
        ProhlíženíTcpVRámciCeléFirmy = 256,
        PřevzetíVlastnictvíTcpVRámciCeléFirmy = 512,
        
        TvorbaVyvoz = 8192,
        TvorbaVyvozVystup = 16384,
        OdesláníVyvoz = 32768,
        OdesláníVyvozVystup = 65536,
        OdesláníCizíhoVyvoz= 131072,
        ProhlíženíVyvozVRámciPracoviště = 262144,
        PřevzetíVlastnictvíVyvozVRámciPracoviště=524288,
        ProhlíženíVyvozVRámciCeléFirmy=1048576,
        PřevzetíVlastnictvíVyvozVRámciCeléFirmy=2097152,
        
        TvorbaDovoz=4194304,
        OdesláníDovoz=8388608,
        OdesláníCizíhoDovoz=16777216,
        ProhlíženíDovozVRámciPracoviště=33554432,
        PřevzetíVlastnictvíDovozVRámciPracoviště=67108864,
        ProhlíženíDovozVRámciCeléFirmy=134217728,
        PřevzetíVlastnictvíDovozVRámciCeléFirmy=268435456,
        
        /// <summary>
        /// 2147483648 is 2^31, one more than int.MaxValue, so the long underlying type is required.
        /// Every flag from here upward needs it.
        /// </summary>
        Admin = 2147483648,
        /// <summary>
        /// This is 2^30. It is declared after Admin but sits below it in bit order.
        /// </summary>
        Expeditors = 1073741824,
        
        
        TvorbaZárukaDotaz=4294967296,
        TvorbaZárukaRegistraceKodu=8589934592,
        OdeslaniZárukaDotaz=17179869184,
        OdeslaniZárukaRegistraceKodu=34359738368,
        ProhlíženíZárukVRámciPracoviště=68719476736,
        PřevzetíVlastnictvíZárukyVRámciPracoviště=137438953472,
        ProhlíženíZárukVRámciCeléFirmy=274877906944,
        PřevzetíVlastnictvíZárukyVRámciCeléFirmy=549755813888,
        
        TvorbaIntrastat=1099511627776,
        OdesláníIntrastat=2199023255552,
        OdesláníCizíhoIntrastat=4398046511104,
        ProhlíženíIntrastatVRámciPracoviště=8796093022208,
        PřevzetíVlastnictvíIntrastatVRámciPracoviště=17592186044416,
        ProhlíženíIntrastatVRámciCeléFirmy=35184372088832,
        PřevzetíVlastnictvíIntrastatVRámciCeléFirmy=70368744177664
    }
}
