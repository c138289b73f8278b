/*
 * Turns an import customs XML document into the data for a payment notice report: a header with
 * one chosen party and a notice paragraph, plus items that carry fee rows. For non-empty XML the
 * constructor stores the print flag and parses the document once, building the header before the
 * items. The header step picks declarant, representative or recipient data from the representation
 * code and an app setting. It then composes a marked-up paragraph from the payment elements. Each
 * G element becomes an item whose rows come from the GIMPOPL breakdown when its first base is
 * positive, and from GPOPL when that base is zero. B00 rows lose their rate and amount unless
 * TisknoutVypocet is set.
 */
using ZallaDor.Reports;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.DovozCVReport
{
    public class DovozCVReportModel
    {
        public DovozCVReportHeader Header { get; set; }
        public List<DovozCVReportItem> Items { get; set; }
		/// <summary>
		/// Set only by the data constructor; when false, rows of kind B00 keep their base but have
		/// their rate and amount blanked.
		/// </summary>
		public bool TisknoutVypocet { get; private set; }

		// empty ctor in case of xtrareports designer
		public DovozCVReportModel() { }

		/// <summary>
		/// Null or empty xmlData leaves Header and Items null; otherwise all parsing happens here,
		/// so malformed XML throws from the constructor.
		/// </summary>
		public DovozCVReportModel(string xmlData, bool tisknoutVypocet)
        {
			TisknoutVypocet = tisknoutVypocet;
			if (!string.IsNullOrEmpty(xmlData))
            {
                // парсинг данных из xml
                PrepareReportData(xmlData);
            }
        }

        private void PrepareReportData(string xmlData)
        {
            // XElement.Parse throws XmlException on malformed input; every lookup below is
            // relative to this root.
            var rootElement = XElement.Parse(xmlData);

            Header = PrepareHeaderData(rootElement);
            Items = PrepareItemsData(rootElement, Header);
        }

        /// <summary>
        /// Reads header values from fixed child sections, each of them optional: a missing section
        /// or element leaves the matching field or local at its default. The locals for declaration
        /// date, reference and delivery term only feed the party choice and the text built at the
        /// end.
        /// </summary>
        private DovozCVReportHeader PrepareHeaderData(XElement rootElement)
        {
            var result = new DovozCVReportHeader();

            XElement tempElement;
            // These stay empty strings when absent, which matters below: ParseExact on an empty
            // date fails, and an empty term never equals DDP.
            var celniProhlaseniDatum = "";
            var referenceCislo = "";
            var platebniOperaceTermin = "";

            var headerElement = rootElement.Element("H");
            if (headerElement != null)
            {
                if ((tempElement = headerElement.Element("H01")) != null)
                {
                    result.MRN = tempElement.Value;
                }
                if ((tempElement = headerElement.Element("H16N")) != null)
                {
                    result.KodZastupovani = tempElement.Value;
                }
                if ((tempElement = headerElement.Element("QH68")) != null)
                {
                    celniProhlaseniDatum = tempElement.Value;
                }
                if ((tempElement = headerElement.Element("H06")) != null)
                {
                    referenceCislo = tempElement.Value;
                }
            }

            var dodpElement = rootElement.Element("DODP");
            if (dodpElement != null)
            {
                if ((tempElement = dodpElement.Element("DODP01")) != null)
                {
                    platebniOperaceTermin = tempElement.Value;
                }
            }

            var coImpElement = rootElement.Element("COIMP");
            if (coImpElement != null)
            {
                if ((tempElement = coImpElement.Element("COIMP01")) != null)
                {
                    result.CelniUrad = tempElement.Value;
                }
            }

            // Code 3 is remapped to 2 only when the CVReportPopisZastupovani setting has a value,
            // so the declarant block is printed under that custom heading instead of the
            // representative block. Example: code 3 with the setting present gives the heading
            // "<setting>:" and TDKL data; code 3 without it goes to case 3.
            var zastupovani = result.KodZastupovani;
            var isCVReportPopisZastupovani = false;
            if (zastupovani == "3" && !string.IsNullOrEmpty(ConfigurationSettings.AppSettings["CVReportPopisZastupovani"]))
            {
                zastupovani = "2";
                isCVReportPopisZastupovani = true;
            }

            // Cases 1 and 2 read the declarant section TDKL, case 3 reads the representative
            // section REP, and any other code reads the recipient section TCE.
            switch (zastupovani)
            {
                case "1":
                case "2":
                    // The custom heading is used only when it came from the remap of code 3; plain
                    // codes 1 and 2 always get Deklarant.
                    var cvReportPopisZastupovani = isCVReportPopisZastupovani ? 
                        ConfigurationSettings.AppSettings["CVReportPopisZastupovani"] : "Deklarant";
                    result.NadpisZastupovani = string.Format("{0}:", cvReportPopisZastupovani);
                    var deklarantElement = rootElement.Element("TDKL");
                    if (deklarantElement != null)
                    {
                        if ((tempElement = deklarantElement.Element("TDKL01")) != null)
                        {
                            result.Nazev = tempElement.Value;
                        }
                        if ((tempElement = deklarantElement.Element("TDKL02")) != null)
                        {
                            result.Ulice = tempElement.Value;
                        }
                        if ((tempElement = deklarantElement.Element("TDKL03")) != null)
                        {
                            result.PSC = tempElement.Value;
                        }
                        if ((tempElement = deklarantElement.Element("TDKL04")) != null)
                        {
                            result.Mesto = tempElement.Value;
                        }
                        if ((tempElement = deklarantElement.Element("TDKL05")) != null)
                        {
                            result.Zeme = tempElement.Value;
                        }
                        if ((tempElement = deklarantElement.Element("TDKL07")) != null)
                        {
                            result.EORI = tempElement.Value;
                        }
                        // Merges the postcode into the city line with two spaces, e.g. PSC "P" and
                        // Mesto "M" give "P  M"; a missing part leaves the spaces and the other
                        // part. PSC keeps its own value.
                        result.Mesto = string.Format("{0}  {1}", result.PSC, result.Mesto);
                    }
                    break;
                case "3":
                    // With delivery term DDP, no heading or address is set, so those header fields
                    // stay null. REP01 and REP02 fill the signing person's name and role, separate
                    // from the party address taken from the REP..N elements.
                    if (platebniOperaceTermin != "DDP")
                    {
                        result.NadpisZastupovani = "Zástupce";
                        var zastupceElement = rootElement.Element("REP");
                        if (zastupceElement != null)
                        {
                            if ((tempElement = zastupceElement.Element("REP01")) != null)
                            {
                                result.JmenoPodepisujiciOsoby = tempElement.Value;
                            }
                            if ((tempElement = zastupceElement.Element("REP02")) != null)
                            {
                                result.FunkcePodepisujiciOsoby = tempElement.Value;
                            }
                            if ((tempElement = zastupceElement.Element("REP01N")) != null)
                            {
                                result.Nazev = tempElement.Value;
                            }
                            if ((tempElement = zastupceElement.Element("REP02N")) != null)
                            {
                                result.Ulice = tempElement.Value;
                            }
                            if ((tempElement = zastupceElement.Element("REP03N")) != null)
                            {
                                result.PSC = tempElement.Value;
                            }
                            if ((tempElement = zastupceElement.Element("REP04N")) != null)
                            {
                                result.Mesto = tempElement.Value;
                            }
                            if ((tempElement = zastupceElement.Element("REP05N")) != null)
                            {
                                result.Zeme = tempElement.Value;
                            }
                            if ((tempElement = zastupceElement.Element("REP07N")) != null)
                            {
                                result.EORI = tempElement.Value;
                            }
                            result.Mesto = string.Format("{0}  {1}", result.PSC, result.Mesto);
                        }
                    }
                    break;
                // Reached for codes other than 1, 2 and 3, and also when H16N is absent, since a
                // switch on a null string matches no case.
                default:
                    result.NadpisZastupovani = "Příjemce:";
                    var prijemceElement = rootElement.Element("TCE");
                    if (prijemceElement != null)
                    {
                        if ((tempElement = prijemceElement.Element("TCE01")) != null)
                        {
                            result.Nazev = tempElement.Value;
                        }
                        if ((tempElement = prijemceElement.Element("TCE02")) != null)
                        {
                            result.Ulice = tempElement.Value;
                        }
                        if ((tempElement = prijemceElement.Element("TCE03")) != null)
                        {
                            result.PSC = tempElement.Value;
                        }
                        if ((tempElement = prijemceElement.Element("TCE04")) != null)
                        {
                            result.Mesto = tempElement.Value;
                        }
                        if ((tempElement = prijemceElement.Element("TCE05")) != null)
                        {
                            result.Zeme = tempElement.Value;
                        }
                        if ((tempElement = prijemceElement.Element("TCE07")) != null)
                        {
                            result.EORI = tempElement.Value;
                        }
                        result.Mesto = string.Format("{0}  {1}", result.PSC, result.Mesto);
                    }
                    break;
            }

            // The total starts at zero, so an amount and its words still print when POPL02 is
            // missing; the amount to pay starts null, and string.Format renders null as empty
            // text.
            decimal? poplatekDavkyVCelku = 0;
            decimal? poplatekDavkyCastkaKSplatke = null;
            var poplatekDavkyCisloBankovnihoUctu = "";
            var poplatekDavkyVariabilniSymbol = "";

            var poplElement = rootElement.Element("POPL");
            if (poplElement != null)
            {
                if ((tempElement = poplElement.Element("POPL02")) != null)
                {
                    poplatekDavkyVCelku = ReportUtils.ParseDecimal(tempElement.Value);
                }
                if ((tempElement = poplElement.Element("POPL04")) != null)
                {
                    poplatekDavkyCisloBankovnihoUctu = tempElement.Value;
                }
                if ((tempElement = poplElement.Element("POPL05")) != null)
                {
                    poplatekDavkyCastkaKSplatke = ReportUtils.ParseDecimal(tempElement.Value);
                }
                if ((tempElement = poplElement.Element("POPL06")) != null)
                {
                    poplatekDavkyVariabilniSymbol = tempElement.Value;
                }
            }

            // PV is looked up first and then replaced by its PPV child, so pvpElement is null if
            // either level is missing.
            XElement pvpElement;
            if ((pvpElement = rootElement.Element("PV")) != null)
            {
                pvpElement = pvpElement.Element("PPV");
            }
            var datumSplatnostiPisemnosti = "";
            var specifickySymbol = "";
            if (pvpElement != null)
            {
                if ((tempElement = pvpElement.Element("PPV06")) != null)
                {
                    datumSplatnostiPisemnosti = tempElement.Value;
                }
                if ((tempElement = pvpElement.Element("PPV11")) != null)
                {
                    specifickySymbol = tempElement.Value;
                }
            }

            result.Text = string.Format(
                    @"<font size=""2"" face=""Times New Roman"">" +
                    @"Na základě Vámi podaného celního prohlášení č. <b>{0}</b> ze dne {1} s Vašim ref.č. {2} Vám byl sdělen celní dluh v" + "\u00A0" + @"celkové výši <b>{3}</b> (slovy: ={4}=), " +
                    @"který jste povinni uhradit do {8} " +
                    @"na náš účet č. <b>{5} / {6}</b> vedený u ČNB Praha 1, var. symbol <b>{7}</b>, spec. symbol <b>{9}</b>, konst. symbol 1148.</font>",
                    result.MRN,
                    DateTime.ParseExact(celniProhlaseniDatum, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("dd.MM.yyyy"),
                    referenceCislo,
                    poplatekDavkyVCelku.Value.ToString("# ##0.00 Kč"),
                    ReportUtils.ConvertNumberToText(poplatekDavkyVCelku),
                    poplatekDavkyCisloBankovnihoUctu,
                    poplatekDavkyVariabilniSymbol,
                    poplatekDavkyCastkaKSplatke,
                    datumSplatnostiPisemnosti == "" ? "deseti dnů" : DateTime.ParseExact(datumSplatnostiPisemnosti, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("dd.MM.yyyy"),
                    specifickySymbol);

            return result;
        }

        /// <summary>
        /// Builds one item per G element in document order, and keeps only those items whose
        /// GPOPL02 total was present.
        /// </summary>
        private List<DovozCVReportItem> PrepareItemsData(XElement rootElement, DovozCVReportHeader header)
        {
            var detailyPolozek = rootElement.Elements("G");

            XElement tempElement;
            var result = new List<DovozCVReportItem>();

            foreach (var detailPolozky in detailyPolozek)
            {
                var report = new DovozCVReportItem();

                if ((tempElement = detailPolozky.Element("G01")) != null)
                {
                    // Without G01 the item number stays 0.
                    report.CisloPolozky = ReportUtils.ParseInt(tempElement.Value).Value;
                }

                var gPoplElement = detailPolozky.Element("GPOPL");
                if (gPoplElement != null)
                {
                    if ((tempElement = gPoplElement.Element("GPOPL02")) != null)
                    {
                        // This text also decides whether the item is kept: without GPOPL or
                        // GPOPL02 it stays null, and the item is dropped at the end.
                        report.CelkemZaPolozku = string.Format("Celková částka vybíraných poplatků za položku: {0}",
                            ReportUtils.ParseDecimal(tempElement.Value).Value.ToString("# ##0.00 Kč"));
                    }
                }

                report.ItemDetails = new List<DovozCVReportItemDetail>();

                DovozCVReportItemDetail reportDetail = null;

                // Zero selects the GPOPL rows. Otherwise it takes the base of the first GIMPOPLV
                // entry only, because Element returns the first match.
                decimal poplCelkemPoDavkach = 0;
                XElement gImpoPoplElement;
                if ((gImpoPoplElement = detailPolozky.Element("GIMPOPL")) != null)
                {
                    // poplacky po davkach
                    var vlozkaGImpoPoplElement = gImpoPoplElement.Element("GIMPOPLV");
                    if (vlozkaGImpoPoplElement != null)
                    {
                        var polDavkyPopElement = vlozkaGImpoPoplElement.Element("GIMPOPLV02");
                        if (polDavkyPopElement != null)
                        {
                            var podil = ReportUtils.ParseDecimal(polDavkyPopElement.Value);
                            poplCelkemPoDavkach = podil.Value;
                        }

                        // A positive first base makes the breakdown the source: every GIMPOPLV
                        // entry becomes a row, not just the first. Example: two GIMPOPLV entries
                        // with a first base of 100 give two rows, and GPOPL is skipped.
                        if (poplCelkemPoDavkach > 0)
                        {
                            var vlozkyGImpoPoplElement = gImpoPoplElement.Elements("GIMPOPLV");
                            if (vlozkyGImpoPoplElement.Count() > 0)
                            {
                                foreach (var gVlozkaImpoPopElement in vlozkyGImpoPoplElement)
                                {
                                    reportDetail = new DovozCVReportItemDetail();
                                    // Each value is optional; a missing element leaves that row
                                    // field null.
                                    if ((tempElement = gVlozkaImpoPopElement.Element("GIMPOPLV01")) != null)
                                    {
                                        reportDetail.Druh = tempElement.Value;
                                    }
                                    if ((tempElement = gVlozkaImpoPopElement.Element("GIMPOPLV02")) != null)
                                    {
                                        reportDetail.Zaklad = ReportUtils.ParseDecimal(tempElement.Value);
                                    }
                                    if ((tempElement = gVlozkaImpoPopElement.Element("GIMPOPLV04")) != null)
                                    {
                                        reportDetail.Sazba = tempElement.Value;
                                    }
                                    if ((tempElement = gVlozkaImpoPopElement.Element("GIMPOPLV05")) != null)
                                    {
                                        reportDetail.Castka = ReportUtils.ParseDecimal(tempElement.Value);
                                    }
                                    // B00 rows keep Druh and Zaklad; with TisknoutVypocet false,
                                    // their rate and amount are cleared so the report prints them
                                    // blank.
                                    if (reportDetail.Druh.Trim() == "B00")
									{
										if (!TisknoutVypocet)
										{
											reportDetail.Sazba = null;
											reportDetail.Castka = null;
										}
									}
                                    report.ItemDetails.Add(reportDetail);
                                }
                            }
                            else
                            {
                                reportDetail = new DovozCVReportItemDetail();
                                reportDetail.Druh = "Bez poplatku";
                                report.ItemDetails.Add(reportDetail);
                            }
                        }
                    }
                }

                if (poplCelkemPoDavkach == 0) // nebyl priznak poplatku za davku => bylo vse rozpadnuto na davkach GPOPL
                {
                    // Runs only when the value is exactly zero, so a negative first base adds rows
                    // from neither source.
                    gImpoPoplElement = detailPolozky.Element("GPOPL");
                    if (gImpoPoplElement != null)
                    {
                        var vlozkyGImpoPoplElement = gImpoPoplElement.Elements("GPOPLV");
                        // An empty GPOPL gives a single "Bez poplatku" row with its other fields
                        // null; with no GPOPL at all the item gets no rows.
                        if (vlozkyGImpoPoplElement.Count() > 0)
                        {
                            foreach (var gVlozkaImpoPopElement in vlozkyGImpoPoplElement)
                            {
                                reportDetail = new DovozCVReportItemDetail();
                                if ((tempElement = gVlozkaImpoPopElement.Element("GPOPLV01")) != null)
                                {
                                    reportDetail.Druh = tempElement.Value;
                                }
                                if ((tempElement = gVlozkaImpoPopElement.Element("GPOPLV02")) != null)
                                {
                                    reportDetail.Zaklad = ReportUtils.ParseDecimal(tempElement.Value);
                                }
                                if ((tempElement = gVlozkaImpoPopElement.Element("GPOPLV04")) != null)
                                {
                                    reportDetail.Sazba = tempElement.Value;
                                }
                                if ((tempElement = gVlozkaImpoPopElement.Element("GPOPLV05")) != null)
                                {
                                    reportDetail.Castka = ReportUtils.ParseDecimal(tempElement.Value);
                                }
                                // Applies the same B00 rule as for the breakdown rows.
                                if (reportDetail.Druh.Trim() == "B00")
								{
									if (!TisknoutVypocet)
									{
										reportDetail.Sazba = null;
										reportDetail.Castka = null;
									}
								}
                                report.ItemDetails.Add(reportDetail);
                            }
                        }
                        else
                        {
                            reportDetail = new DovozCVReportItemDetail();
                            reportDetail.Druh = "Bez poplatku";
                            report.ItemDetails.Add(reportDetail);
                        }
                    }
                }

                // Items without the GPOPL02 total are discarded even when fee rows were built for
                // them.
                if (report.CelkemZaPolozku != null)
                {
                    result.Add(report);
                }
            }

            return result;
        }
    }
}
