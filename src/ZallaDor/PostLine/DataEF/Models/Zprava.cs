/*
 * Entity classes for messages and related rows. Zprava is a message with a subject, a body, a
 * recipient, a sender and a read flag. It has one integer id column for each kind of document it
 * can belong to, and read-only computed members that EF does not map. The file also holds three
 * attribute-free row classes: ZaznamyTcpP, ZaznamyTcpV and zpzast.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    [Table("Zprava")]
    public class Zprava
    {

        /// <summary>
        /// There is no Key attribute, but the name Id makes this the key by convention. The
        /// database generates its value on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

        public int Typ { get; set; }
        [DisplayName("Předmět")]
        public string Titulek { get; set; }
        public string Obsah { get; set; }
        public int AdresatId { get; set; }
        public int OdesilatelId { get; set; }

        [DisplayName("Přijato")]
        public DateTime? Vytvoreno { get; set; }

        public int TcpVydaneId { get; set; }
        public int TcpPrijateId { get; set; }

        [DisplayName("Přečteno")]
        public bool Precteno { get; set; }
        [DisplayName("MRN nebo LRN ")]
        public string MRN { get; set; }
        public int VystupId { get; set; }
        public int VyvozId { get; set; }
        public int DovozSDId { get; set; }
        public int DovozESDId { get; set; }
        public int DovozCPId { get; set; }
        public int VystupEXSId { get; set; }
        public int DovozSVPId { get; set; }
        public int ETDOId { get; set; }
        public int ETDUId { get; set; }
        public int ManifestId { get; set; }
        public int DovozZNHId { get; set; }
        public int DovozPNId { get; set; }

        public int DovozDUId { get; set; }
        public int DDovozZNHId { get; set; }
        public int DDovozCPId { get; set; }

        /// <summary>
        /// A read-only alias of Id. The empty private setter lets serializers or binders assign it
        /// while discarding the value.
        /// </summary>
        [NotMapped]
        public int ID { get { return Id; } private set { } }
        /// <summary>
        /// Exposes AdresatId widened to Int64. Assignments are ignored in the same way as for ID.
        /// </summary>
        [NotMapped]
        [DisplayName("Uživatel")]
        public Int64 Metadata_VlastnikId { get { return AdresatId; } private set { } }

        /// <summary>
        /// Each document id uses -1 to mean "not linked". The getter tests them in a fixed order
        /// and returns the label of the first id that is not -1. Example: TcpVydaneId = -1 and
        /// TcpPrijateId = 5 gives "Tranzit přijatý". If VyvozId = 3 and DovozCPId = 7, it returns
        /// "Vývoz", because that check comes first. If every id is -1, it returns an empty string.
        /// </summary>
        [NotMapped]
        public string TypDokladu
        {
            get
            {
                // A new Zprava has all ids at 0, not -1, so it reports this first label until the
                // ids are set.
                if (TcpVydaneId != -1) { return "Tranzit vydaný"; }
                if (TcpPrijateId != -1) { return "Tranzit přijatý"; }
                if (VyvozId != -1) { return "Vývoz"; }
                if (VystupId != -1) { return "Výstup"; }
                if (DovozESDId != -1) { return "Dovoz ESD"; }
                if (DovozSDId != -1) { return "Dovoz SD"; }
                if (DovozCPId != -1) { return "Dovoz"; }
                if (DovozSVPId != -1) { return "Dovoz SVP"; }
                if (VystupEXSId != -1) { return "Vystup EXS"; }
                if (ETDOId != -1) { return "ETD odeslání"; }
                if (ETDUId != -1) { return "ETD určení"; }
                if (ManifestId != -1) { return "Manifest"; }
                if (DovozZNHId != -1) { return "Dovoz ZNH"; }
                if (DovozPNId != -1) { return "Dovoz PN"; }
                if (DovozDUId != -1) { return "Dovoz DU"; }
                // DDovozZNHId yields the same label as DovozZNHId, so the text alone cannot tell
                // the two apart.
                if (DDovozZNHId != -1) { return "Dovoz ZNH"; }
                if (DDovozCPId != -1) { return "Dovoz CP"; }
                return "";
            }
            private set { }
        }

    }
    /// <summary>
    /// Row class with nullable decimal and int fields, linked through IdTcpP.
    /// </summary>
    public class ZaznamyTcpP
    {
        public int Id { get; set; }
        public int? IdTcpP { get; set; }
        public string faktura { get; set; }
        public string partNumber { get; set; }
        public decimal? mn { get; set; }
        public decimal? zmn { get; set; }
        public int? pc { get; set; }
        public decimal? hm { get; set; }
        public decimal? zhm { get; set; }
    }

    /// <summary>
    /// Row class that refers to three other ids, all nullable, and carries its own TypDokladu
    /// string.
    /// </summary>
    public class ZaznamyTcpV
    {
        public int Id { get; set; }
        public int? IdTcpV { get; set; }
        public string TypDokladu { get; set; }
        public int? IdZTcpP { get; set; }
        public int? IdTcpP { get; set; }
        public decimal? mn { get; set; }
        public int? pc { get; set; }
        public decimal? hm { get; set; }
    }
    /// <summary>
    /// Code row with three code columns, POPIS text and a nullable OD/DO date pair.
    /// </summary>
    public class zpzast
    {
        public string ZPZAST1 { get; set; }
        public string ZPZAST4 { get; set; }
        public string ZPZAST5 { get; set; }
        public string POPIS { get; set; }
        public DateTime? OD { get; set; }
        public DateTime? DO { get; set; }
    }


}
