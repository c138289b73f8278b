/*
 * Holds the same 26 properties as DovozCPView, with identical names and types, followed by 196
 * string properties whose names all begin with EXC_. Every EXC_ value is a string whatever it
 * holds, so nothing here parses, converts or checks it, and an unset one is null. Like the other
 * types here it has only auto-properties, so the code that fills it decides which fields get
 * values.
 */
using System;
using System.Web;
using ZallaDor.PostLine.DataTypes.Export;
using ZallaDor.PostLine.DataTypes;
using ZallaDor.PostLine.DataTypes.Export.ReferenceTables;
using ZallaDor.PostLine.User;
using ZallaDor.PostLine.Data.SQL;
using ZallaDor.PostLine.Dovoz;
using EventLog = ZallaDor.PostLine.Database.EventLog;
using System.ComponentModel.DataAnnotations;

namespace ZallaDor.PostLine.DataEF.Models
{
    public class DovozCPViewEXC
    {
        /// <summary>
        /// Id through CUInfo match DovozCPView one for one, with only Xml and Nazev in swapped
        /// order, so copying these by property name between the two types needs no type conversion.
        /// </summary>
        public int Id { get; set; }
        public string Vlastnik { get; set; }
        public string Pracoviste { get; set; }
        public int VlastnikId { get; set; }
        public string MRN { get; set; }
        public string LRN { get; set; }
        public Nullable<int> PocetPolozek { get; set; }
        public string Stav { get; set; }
        public int StavId { get; set; }
        public System.DateTime Vytvoreno { get; set; }
        public System.DateTime NaposledyUpraveno { get; set; }
        public Nullable<System.DateTime> DeklaracePodana { get; set; }
        public string Odesilatel { get; set; }
        public string Prijemce { get; set; }
        public string Xml { get; set; }
        public string Nazev { get; set; }
        /// <summary>
        /// Aktivni is plain bool, as in DovozCPView, although DovozCP stores it as bool?.
        /// </summary>
        public bool Aktivni { get; set; }
        public string Poznamka { get; set; }
        /// <summary>
        /// CisloZapisu and DatumZapisu are nullable and have no same-named property in DovozCP.
        /// </summary>
        public Nullable<int> CisloZapisu { get; set; }
        public Nullable<System.DateTime> DatumZapisu { get; set; }
        public string Refc { get; set; }
        public string Info { get; set; }
        public string Info2 { get; set; }
        public Nullable<System.DateTime> Propusteno { get; set; }
        public Nullable<int> PocetPriloh { get; set; }
        public string CUInfo { get; set; }
        /// <summary>
        /// From here to the end every property is an EXC_ string, so a number or date placed in one
        /// is kept as text and formatting or parsing happens in the code on either side.
        /// </summary>
        public string EXC_QH57 { get; set; }
        public string EXC_QH68 { get; set; }
        public string EXC_H02 { get; set; }
        public string EXC_H03A { get; set; }
        /// <summary>
        /// EXC_H03A and EXC_H03B are two separate properties and there is no EXC_H03, so code that
        /// builds names from a base and a suffix must use the exact names; the same holds for
        /// EXC_H16N and EXC_H17H.
        /// </summary>
        public string EXC_H03B { get; set; }
        public string EXC_H04 { get; set; }
        public string EXC_H06 { get; set; }
        public string EXC_H09 { get; set; }
        public string EXC_H16N { get; set; }
        public string EXC_H17 { get; set; }
        public string EXC_H17H { get; set; }
        public string EXC_H25 { get; set; }
        public string EXC_H43 { get; set; }
        public string EXC_H44 { get; set; }
        public string EXC_H45 { get; set; }
        public string EXC_H48 { get; set; }
        public string EXC_H49 { get; set; }
        public string EXC_H62 { get; set; }
        public string EXC_H63 { get; set; }
        public string EXC_H65 { get; set; }
        public string EXC_H78 { get; set; }
        public string EXC_H86 { get; set; }
        public string EXC_DOPRPR01 { get; set; }
        public string EXC_DOPRPR02 { get; set; }
        public string EXC_TDKL07 { get; set; }
        public string EXC_TDKL09 { get; set; }
        public string EXC_REP01 { get; set; }
        public string EXC_REP02 { get; set; }
        public string EXC_REP07N { get; set; }
        public string EXC_COIMP01 { get; set; }
        public string EXC_CCR02 { get; set; }
        public string EXC_COCON01 { get; set; }
        /// <summary>
        /// The TCR numbers run 01 to 05 and then 07, with no EXC_TCR06, and EXC_TCE07 and EXC_TCE08
        /// use a different stem.
        /// </summary>
        public string EXC_TCR01 { get; set; }
        public string EXC_TCR02 { get; set; }
        public string EXC_TCR03 { get; set; }
        public string EXC_TCR04 { get; set; }
        public string EXC_TCR05 { get; set; }
        public string EXC_TCR07 { get; set; }
        public string EXC_TCE07 { get; set; }
        public string EXC_TCE08 { get; set; }
        public string EXC_DODP01 { get; set; }
        public string EXC_DODP02 { get; set; }
        public string EXC_DODP03 { get; set; }
        public string EXC_TRAN01 { get; set; }
        public string EXC_TRAN02 { get; set; }
        public string EXC_TRAN03 { get; set; }
        public string EXC_TRAN04 { get; set; }
        public string EXC_GH01 { get; set; }
        public string EXC_GH02 { get; set; }
        public string EXC_GH03 { get; set; }
        public string EXC_HP01 { get; set; }
        public string EXC_TOP07 { get; set; }
        public string EXC_TMAN07 { get; set; }
        public string EXC_COSUP01 { get; set; }
        public string EXC_QRHU08 { get; set; }
        public string EXC_QRHU09 { get; set; }
        public string EXC_RHU02 { get; set; }
        public string EXC_RHU03 { get; set; }
        public string EXC_RHU04 { get; set; }
        public string EXC_ZJP02 { get; set; }
        public string EXC_GUF01 { get; set; }
        /// <summary>
        /// EXC_GUF01Z and EXC_GUF02VS sit beside EXC_GUF01 and EXC_GUF02 as distinct properties
        /// rather than as variants of one field; the GUF numbers also skip 06 and 07.
        /// </summary>
        public string EXC_GUF01Z { get; set; }
        public string EXC_GUF02 { get; set; }
        public string EXC_GUF02VS { get; set; }
        public string EXC_GUF03 { get; set; }
        public string EXC_GUF04 { get; set; }
        public string EXC_GUF05 { get; set; }
        public string EXC_GUF08 { get; set; }
        public string EXC_GUF09 { get; set; }
        public string EXC_GU01 { get; set; }
        public string EXC_POPL01 { get; set; }
        public string EXC_ODPL01 { get; set; }
        public string EXC_ODPL02 { get; set; }
        public string EXC_ODPL03 { get; set; }
        public string EXC_GZB01 { get; set; }
        public string EXC_GZB02 { get; set; }
        public string EXC_GZB03 { get; set; }
        public string EXC_GZB04 { get; set; }
        public string EXC_GZB05 { get; set; }
        public string EXC_GZB06 { get; set; }
        public string EXC_GZB07 { get; set; }
        public string EXC_GZB08 { get; set; }
        public string EXC_GP01 { get; set; }
        public string EXC_GP03 { get; set; }
        public string EXC_GP04 { get; set; }
        public string EXC_GP05 { get; set; }
        public string EXC_GC01 { get; set; }
        /// <summary>
        /// Names with a leading Q, such as EXC_QGPAP01 and later EXC_QGPA01, are different
        /// properties from EXC_GPAMP01 and EXC_GPA01, so matching by name has to keep the Q.
        /// </summary>
        public string EXC_QGPAP01 { get; set; }
        public string EXC_QGPAP02 { get; set; }
        public string EXC_QGPAP03 { get; set; }
        public string EXC_GPAMP01 { get; set; }
        public string EXC_GVZB01 { get; set; }
        public string EXC_GVZB02 { get; set; }
        public string EXC_GVZB03 { get; set; }
        public string EXC_GVZB04 { get; set; }
        public string EXC_GVZB05 { get; set; }
        public string EXC_GVZB06 { get; set; }
        public string EXC_GVZB07 { get; set; }
        public string EXC_GVZB08 { get; set; }
        public string EXC_GVMJ01 { get; set; }
        public string EXC_GVMJ02 { get; set; }
        public string EXC_GVMJ03 { get; set; }
        public string EXC_GVMJD01 { get; set; }
        public string EXC_GVMJD02 { get; set; }
        public string EXC_GVMJD03 { get; set; }
        public string EXC_GVMJD04 { get; set; }
        public string EXC_GV08 { get; set; }
        public string EXC_GV12 { get; set; }
        public string EXC_GV21 { get; set; }
        public string EXC_GV38 { get; set; }
        public string EXC_GV39 { get; set; }
        public string EXC_GPAGMJ01 { get; set; }
        public string EXC_GPAGMJ02 { get; set; }
        public string EXC_GPAGMJ03 { get; set; }
        public string EXC_GPAGMJD01 { get; set; }
        public string EXC_GPAGMJD02 { get; set; }
        public string EXC_GPAGMJD03 { get; set; }
        public string EXC_GPAGMJD04 { get; set; }
        /// <summary>
        /// The GPA run starts at 00, and the QGPA run goes 01 to 07 and then jumps to 15, so a loop
        /// from 01 to N over these names misses EXC_GPA00 and finds no EXC_QGPA08.
        /// </summary>
        public string EXC_GPA00 { get; set; }
        public string EXC_GPA01 { get; set; }
        public string EXC_GPA02 { get; set; }
        public string EXC_GPA03 { get; set; }
        public string EXC_GPA04 { get; set; }
        public string EXC_QGPA01 { get; set; }
        public string EXC_QGPA02 { get; set; }
        public string EXC_QGPA03 { get; set; }
        public string EXC_QGPA04 { get; set; }
        public string EXC_QGPA05 { get; set; }
        public string EXC_QGPA06 { get; set; }
        public string EXC_QGPA07 { get; set; }
        public string EXC_QGPA15 { get; set; }
        public string EXC_GPDH01 { get; set; }
        public string EXC_GPDH02 { get; set; }
        public string EXC_GPDMJO01 { get; set; }
        public string EXC_GPDMJO02 { get; set; }
        /// <summary>
        /// EXC_GPD runs 00 to 04 and then 10 and 11; there is no property from EXC_GPD05 to
        /// EXC_GPD09.
        /// </summary>
        public string EXC_GPD00 { get; set; }
        public string EXC_GPD01 { get; set; }
        public string EXC_GPD02 { get; set; }
        public string EXC_GPD03 { get; set; }
        public string EXC_GPD04 { get; set; }
        public string EXC_GPD10 { get; set; }
        public string EXC_GPD11 { get; set; }
        public string EXC_GSM01 { get; set; }
        public string EXC_GSM03 { get; set; }
        /// <summary>
        /// EXC_GTCR01 to EXC_GTCE08 repeat the suffixes of EXC_TCR01 to EXC_TCE08 with a G in
        /// front, including the gap at 07; the two sets are separate properties, and filling one
        /// leaves the other unset.
        /// </summary>
        public string EXC_GTCR01 { get; set; }
        public string EXC_GTCR02 { get; set; }
        public string EXC_GTCR03 { get; set; }
        public string EXC_GTCR04 { get; set; }
        public string EXC_GTCR05 { get; set; }
        public string EXC_GTCR07 { get; set; }
        public string EXC_GTCE07 { get; set; }
        public string EXC_GTCE08 { get; set; }
        public string EXC_GCHM01 { get; set; }
        public string EXC_GCHM02 { get; set; }
        public string EXC_GKV01 { get; set; }
        public string EXC_GKV02 { get; set; }
        public string EXC_GKV03 { get; set; }
        public string EXC_GKV04 { get; set; }
        public string EXC_GVOZ01 { get; set; }
        public string EXC_GVOZ02 { get; set; }
        public string EXC_GVOZ03 { get; set; }
        public string EXC_GMP01 { get; set; }
        public string EXC_GMJ01 { get; set; }
        public string EXC_GMJ02 { get; set; }
        public string EXC_GMJ03 { get; set; }
        public string EXC_GMJD01 { get; set; }
        public string EXC_GMJD02 { get; set; }
        public string EXC_GMJD03 { get; set; }
        public string EXC_GMJD04 { get; set; }
        public string EXC_GMJZ01 { get; set; }
        public string EXC_GMJZ02 { get; set; }
        /// <summary>
        /// The single-letter G run has irregular numbers and suffixed forms such as EXC_G09Q and
        /// EXC_G15N to EXC_G17N, and each is its own string with no link to its neighbours.
        /// </summary>
        public string EXC_G01 { get; set; }
        public string EXC_G04 { get; set; }
        public string EXC_G06 { get; set; }
        public string EXC_G08 { get; set; }
        public string EXC_G09 { get; set; }
        public string EXC_G09Q { get; set; }
        public string EXC_G12 { get; set; }
        public string EXC_G13 { get; set; }
        public string EXC_G14 { get; set; }
        public string EXC_G15N { get; set; }
        public string EXC_G16N { get; set; }
        public string EXC_G17N { get; set; }
        public string EXC_G21 { get; set; }
        public string EXC_G23 { get; set; }
        public string EXC_G24 { get; set; }
        public string EXC_G25 { get; set; }
        public string EXC_G27 { get; set; }
        public string EXC_G34 { get; set; }
        public string EXC_G35 { get; set; }
        public string EXC_G36 { get; set; }
        public string EXC_G38 { get; set; }
        public string EXC_G39 { get; set; }
        public string EXC_G43 { get; set; }
        public string EXC_G45 { get; set; }
        /// <summary>
        /// EXC_QPOD01 is the last property and the only name in the class with the POD stem.
        /// </summary>
        public string EXC_QPOD01 { get; set; }
    }
}
