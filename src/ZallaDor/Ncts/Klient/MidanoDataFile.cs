/*
 * Maps an XML message whose root is <clocanmsg> onto classes for XmlSerializer, with the
 * declaration content nested as clocanmsg > data > root. The envelope's elements use lowercase
 * names given by attributes. Everything inside <root> takes its element names straight from the
 * property names, such as <Nazev>, <H> or <TDKL>. The coded group classes shown hold only strings,
 * one per child element, so values stay as raw text and any conversion happens in the code that
 * reads them. Goods items repeat as <G> elements directly under <root>.
 */
namespace ZallaDor.Ncts.Klient
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [XmlRoot("clocanmsg")]
    public class MidanoImportFile
    {
        [XmlElement("type")]
        public string Type { get; set; }
        [XmlElement("filename")]
        public string Filename { get; set; }
        [XmlElement("state")]
        public string State { get; set; }
        /// <summary>
        /// Parsed as an integer, so non-numeric text in &lt;id&gt; makes deserialization fail,
        /// while a missing element leaves 0.
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }
        [XmlElement("data")]
        public Data Data { get; set; }
        [XmlElement("vytvoreno")]
        public DateTime Vytvoreno { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Element matching is case-sensitive, so the envelope needs &lt;naposledyupraveno&gt; in
        /// lowercase. Inside &lt;root&gt;, NaposledyUpraveno needs exactly that capitalisation
        /// instead.
        /// </summary>
        [XmlElement("naposledyupraveno")]
        public DateTime Naposledyupraveno { get; set; } = DateTime.MinValue;
    }

    /// <summary>
    /// XmlRoot only applies when Data or Root is deserialized as the document root. Nested under
    /// the envelope, the XmlElement names on the parent properties decide the element names
    /// instead.
    /// </summary>
    [XmlRoot("data")]
    public class Data
    {
        [XmlElement("root")]
        public Root Root { get; set; }
    }

    [XmlRoot("root")]
    public class Root
    {
        // Root properties
        public string Nazev { get; set; }
        /// <summary>
        /// Kept as text here, unlike the envelope's int Id, so any content in this element is
        /// accepted.
        /// </summary>
        public string Id { get; set; }
        public string VlastnikId { get; set; }
        public string VlastnikPracoviste { get; set; }
        public string IdSubjektu { get; set; }
        public string CisloJednacihoPovoleni { get; set; }
        public string KodoveCislo { get; set; }
        public string ZemeUrceniProZasilku { get; set; }
        public string ZemeOdeslaniProZasilku { get; set; }
        public string ZucastnenyOdesilatelProZasilku { get; set; }
        public string ZucastnenyPrijemceProZasilku { get; set; }
        public string Stav { get; set; }
        public string PredchoziStav { get; set; }
        /// <summary>
        /// Same MinValue default as in MidanoImportFile: it tells a missing element apart from a
        /// real date.
        /// </summary>
        public DateTime Vytvoreno { get; set; } = DateTime.MinValue;
        public DateTime NaposledyUpraveno { get; set; } = DateTime.MinValue;

        // Group H properties
        public H H { get; set; }

        // Group QSPV properties
        public QSPV QSPV { get; set; }

        // Group DOPRH properties
        public DOPRH DOPRH { get; set; }

        // Group TDKL properties
        public TDKL TDKL { get; set; }

        // Group REP properties
        public REP REP { get; set; }

        // Group TE properties
        public TE TE { get; set; }

        // Group TCE properties
        public TCE TCE { get; set; }

        // Group COEXP properties
        public COEXP COEXP { get; set; }

        // Group DODP properties
        public DODP DODP { get; set; }

        // Group TRAN properties
        public TRAN TRAN { get; set; }

        // Group ZJP properties
        public ZJP ZJP { get; set; }

        // Group SI properties
        public SI SI { get; set; }

        // Group G properties
        [XmlElement("G")]
        public List<AG> AG { get; set; }
    }

    public class H
    {
        /// <summary>
        /// Each H field stays null when its element is absent, so readers must expect both null and
        /// empty text.
        /// </summary>
        public string H03A { get; set; }
        public string H03B { get; set; }
        public string H06 { get; set; }
        public string H40 { get; set; }
        public string H43 { get; set; }
        public string H44 { get; set; }
        public string H45 { get; set; }
        public string H09 { get; set; }
        public string H04 { get; set; }
        public string H25 { get; set; }
        public string H17 { get; set; }
        public string H17H { get; set; }
        public string H07 { get; set; }
        public string H15 { get; set; }
        public string H16N { get; set; }
        public string QPOD01 { get; set; }
        public string H65 { get; set; }
    }

    public class DOPRH
    {
        public string DOPRH01 { get; set; }
        public string DOPRH02 { get; set; }
    }

    public class TDKL
    {
        public string TDKL01 { get; set; }
        public string TDKL02 { get; set; }
        public string TDKL03 { get; set; }
        public string TDKL04 { get; set; }
        public string TDKL05 { get; set; }
        public string TDKL07 { get; set; }
    }

    public class REP
    {
        public string REP01N { get; set; }
        public string REP02N { get; set; }
        public string REP03N { get; set; }
        public string REP04N { get; set; }
        public string REP05N { get; set; }
        public string REP07N { get; set; }
    }

    public class TE
    {
        public string TE01 { get; set; }
        public string TE02 { get; set; }
        public string TE03 { get; set; }
        public string TE04 { get; set; }
        public string TE05 { get; set; }
        public string TE07 { get; set; }
    }

    public class TCE
    {
        public string TCE01 { get; set; }
        public string TCE02 { get; set; }
        public string TCE03 { get; set; }
        public string TCE04 { get; set; }
        public string TCE05 { get; set; }
    }

    public class COEXP
    {
        public string COEXP01 { get; set; }
    }

    public class DODP
    {
        public string DODP01 { get; set; }
        public string DODP02 { get; set; }
        public string DODP03 { get; set; }
    }

    public class TRAN
    {
        public string TRAN01 { get; set; }
        public string TRAN02 { get; set; }
        public string TRAN04 { get; set; }
    }

    public class ZJP
    {
        public string ZJP01 { get; set; }
        public string ZJP02 { get; set; }
    }

    public class SI
    {
        public string SI01 { get; set; }
        public SIID SIID { get; set; }
    }

    /// <summary>
    /// XmlSerializer fills the inherited public properties of Dovoz_CP.G from each &lt;G&gt;
    /// element, together with G26 and the nested &lt;GZB&gt;.
    /// </summary>
    public class AG : Dovoz_CP.G
    {
        public string G26 { get; set; }
        public GZB GZB { get; set; }
    }

    public class GZB
    {
        public string GZB01 { get; set; }
        public string GZB01MJ { get; set; }
    }
}
