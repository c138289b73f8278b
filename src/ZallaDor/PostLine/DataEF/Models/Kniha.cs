using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZallaDor.PostLine.DataEF.Models
{
    // The registers (knihy): one row per document entered, numbered by Id in the order of entry
    // (read back as PoradoveCislo by the Kniha*View views); MSSQL inserts only the document id
    // and the database fills in DatumZapisu.

    public class KnihaTcpP
    {
        public int Id { get; set; }
        public int TcpId { get; set; }
        public DateTime DatumZapisu { get; set; }
    }

    public class KnihaTcpV
    {
        public int Id { get; set; }
        public int TcpId { get; set; }
        public DateTime DatumZapisu { get; set; }
    }

    public class KnihaVystup
    {
        public int Id { get; set; }
        public int VystupId { get; set; }
        public DateTime DatumZapisu { get; set; }
    }

    public class KnihaVyvoz
    {
        public int Id { get; set; }
        public int VyvozId { get; set; }
        public DateTime DatumZapisu { get; set; }
    }

    public class KnihaDovozCP
    {
        public int Id { get; set; }
        public int DovozCPId { get; set; }
        public DateTime DatumZapisu { get; set; }
    }
}
