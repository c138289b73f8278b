using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Reports.ReportDokladyV2Seznam
{
    /// <summary>
    /// Seznam dokladů of the v2 modules (transit, export, exit, EXS): the documents of the selected grid rows, read
    /// through the EF layer like ReportDokladySeznam beside it, one row each.
    /// </summary>
    public class ReportSeznam : SeznamReport
    {
        public ReportSeznam(ArrayList filteredId, Form parentForm, TypDokladu typDok)
            : this("Seznam dokladů", filteredId, typDok)
        {
        }

        protected ReportSeznam(string nadpis, ArrayList filteredId, TypDokladu typDok)
            : base(nadpis, true)
        {
            var t = Tabulka("Nazev|Název", "Stav|Stav", "Mrn|MRN", "Lrn|LRN", "Odesilatel|Odesílatel / vývozce", "Prijemce|Příjemce", "Urad|Celní úřad", "Hmotnost|Hrubá hmotnost", "Vytvoreno|Vytvořeno");
            var context = Queries.GetNewDbContext();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                foreach (int id in filteredId)
                {
                    // The EXS v2 and transit v2 lists name their kind by the old module's name (VystupEXS, TcpVydane); the EF
                    // lookup knows it by the v2 name.
                    var uuid = Queries.DocUUIDById(id, typDok == TypDokladu.VystupEXS ? TypDokladu.VExs : typDok == TypDokladu.TcpVydane ? TypDokladu.TcpV : typDok);
                    if (uuid == Guid.Empty)
                    {
                        continue;
                    }

                    switch (typDok)
                    {
                        case TypDokladu.TcpV:
                        case TypDokladu.TcpVydane:
                            var tcp = Queries.TcpVGet(uuid, context);
                            t.Rows.Add(tcp.Metadata_Nazev, Stav<ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav>(tcp.Metadata_Stav), tcp.TransitOperation_MRN, tcp.TransitOperation_LRN, tcp.Consignment_Consignor_name ?? tcp.HolderOfTheTransitProcedure_name, tcp.Consignment_Consignee_name, tcp.CustomsOfficeOfDeparture_referenceNumber, tcp.Consignment_grossMass, Text(tcp.Metadata_Vytvoreno));
                            break;
                        case TypDokladu.VVystup:
                            var vystup = Queries.VVystupGet(uuid, context);
                            t.Rows.Add(vystup.Metadata_Nazev, Stav<ZallaDor.Ncts.Klient.Vyvoz.VystupStav>(vystup.Metadata_Stav), vystup.ExportOperation_MRN, vystup.ExportOperation_LRN, vystup.Exporter_name, vystup.GoodsShipment_Consignment_Consignee_name, vystup.CustomsOfficeOfExitDeclared_referenceNumber, vystup.GoodsShipment_Consignment_grossMass, Text(vystup.Metadata_Vytvoreno));
                            break;
                        case TypDokladu.VExs:
                        case TypDokladu.VystupEXS:
                            var exs = Queries.VExsGet(uuid, context);
                            t.Rows.Add(exs.Metadata_Nazev, Stav<ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav>(exs.Metadata_Stav), exs.ExportOperation_MRN, exs.ExportOperation_LRN, exs.Consignment_Consignor_name, exs.Consignment_Consignee_name, exs.CustomsOfficeOfExitDeclared_referenceNumber, exs.Consignment_grossMass, Text(exs.Metadata_Vytvoreno));
                            break;
                        default:
                            var vyvoz = Queries.VVyvozGet(uuid, context);
                            t.Rows.Add(vyvoz.Metadata_Nazev, Stav<ZallaDor.Ncts.Klient.Vyvoz.VyvozStav>(vyvoz.Metadata_Stav), vyvoz.ExportOperation_MRN, vyvoz.ExportOperation_LRN, vyvoz.Exporter_name, vyvoz.GoodsShipment_Consignment_Consignee_name, vyvoz.CustomsOfficeOfExport_referenceNumber, vyvoz.GoodsShipment_Consignment_grossMass, Text(vyvoz.Metadata_Vytvoreno));
                            break;
                    }
                }
                DataLoaded = true;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Queries.DataContextDispose(context);
            }
            Nastav(t);
        }

        /// <summary>
        /// The state's name (its Description), as the v2 lists show it; the state enums repeat a value under other names
        /// (N = Porizovano), and ExtraAttr.DescriptionAttr takes the name that has the Description.
        /// </summary>
        static string Stav<T>(int? stav)
        {
            return stav == null ? string.Empty : ZallaDor.Common.ExtraAttr.DescriptionAttr((T)Enum.ToObject(typeof(T), stav.Value));
        }
    }

    /// <summary>Seznam vývozů (v2): the selected export declarations.</summary>
    public class ReportVyvozSeznam2 : ReportSeznam
    {
        public ReportVyvozSeznam2(ArrayList filteredId, Form parentForm)
            : base("Seznam vývozních deklarací", filteredId, TypDokladu.VVyvoz)
        {
        }
    }

    /// <summary>Seznam výstupů (v2): the selected exit documents.</summary>
    public class ReportVystupSeznam2 : ReportSeznam
    {
        public ReportVystupSeznam2(ArrayList filteredId, Form parentForm)
            : base("Seznam výstupů", filteredId, TypDokladu.VVystup)
        {
        }
    }

    /// <summary>Seznam EXS (v2): the selected exit summary declarations.</summary>
    public class ReportExsSeznam2 : ReportSeznam
    {
        public ReportExsSeznam2(ArrayList filteredId, Form parentForm)
            : base("Seznam výstupních souhrnných celních prohlášení", filteredId, TypDokladu.VExs)
        {
        }
    }
}
