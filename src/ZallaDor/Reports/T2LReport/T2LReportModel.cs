/*
 * Builds a T2L report model from an XML document. The constructor parses the string once,
 * PrepareHeaderData fills the header and ExportFileName from the root's child elements, and
 * PrepareDetailData then creates one detail row per G element. The header must be built first,
 * because PrepareDetailData writes Par44, Par31VLL and Par32 (and, for a single item, Par31 and
 * Par33) back into the same header object that each detail row references. Numbers go through the
 * ReportUtils parse helpers. Many text fields are assembled from optional parts, and a separator
 * is added only when the part before it is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace ZallaDor.Reports.T2LReport
{
    using ReportUtils = ZallaDor.Reports;
    /// <summary>
    /// PrepareData sets Header and Items together. The parameterless constructor leaves both null
    /// so they can be filled by hand.
    /// </summary>
    public class T2LReportModel
    {
        public T2LReportHeaderModel Header { get; set; }
        public List<T2LReportDetailModel> Items { get; set; }
        /// <summary>
        /// Set as a side effect of PrepareHeaderData from the Id and Nazev elements. Forbidden file
        /// name characters are removed from Nazev.
        /// </summary>
        public string ExportFileName { get; set; }

        public T2LReportModel()
        {
        }

        /// <summary>
        /// An empty or null XML string leaves Header and Items null; callers must check before
        /// binding. The isPriravik flag has no effect on the result.
        /// </summary>
        public T2LReportModel(string xmlData, bool isPriravik = false)
        {
            if (!string.IsNullOrEmpty(xmlData))
            {
                PrepareData(xmlData);
            }
        }

        private void PrepareData(string xmlData)
        {
            // XElement.Parse throws on malformed XML. Nothing here catches it, so the exception
            // propagates out of the constructor.
            XElement rootNode = XElement.Parse(xmlData);

            // Order matters: PrepareDetailData reads this header and writes more fields into it,
            // so the header must exist first.
            this.Header = PrepareHeaderData(rootNode);
            this.Items = new List<T2LReportDetailModel>();
            this.Items.AddRange(PrepareDetailData(rootNode, this.Header));
        }

        /// <summary>
        /// Reads direct children of the root, except G08 weights (taken from any depth) and GPA02
        /// (searched below REP or TDKL). Later sections extend earlier values: Par54 is first read
        /// from H48 and then prefixed with a formatted date.
        /// </summary>
        private T2LReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            T2LReportHeaderModel header = new T2LReportHeaderModel();

            XElement element;

            // id, name
            string id = "";
            // A missing Id leaves id empty, so the name starts with "ID " followed directly by the
            // rest.
            element = rootElement.Element("Id");
            if (element != null)
            {
                id = element.Value;
            }
            element = rootElement.Element("Nazev");
            if (element != null)
            {
                // For Id 12 and Nazev "Zasilka" this yields "ID 12 - Zasilka". Without Nazev it is
                // just "ID 12".
                ExportFileName = string.Format("ID {0} - {1}", id, ReportUtils.ReportUtils.RemoveFileNameForbiddenCharacters(element.Value));
            }
            else
            {
                ExportFileName = string.Format("ID {0}", id);
            }

            // H - hlavicka
            XElement elementH = rootElement.Element("H");

            if (elementH != null)
            {
                // Evidenční číslo
                if ((element = elementH.Element("H03A")) != null)
                {
                    header.Par1B = element.Value;
                }
                // 5 - Referenční číslo
                if ((element = elementH.Element("H43")) != null)
                {
                    header.Par5 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                // 6 - Referenční číslo 2
                if ((element = elementH.Element("H44")) != null)
                {
                    header.Par6 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                // 35 - Hrubá hmotnost Kg
                if ((element = elementH.Element("H45")) != null)
                {
                    header.Par35 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                // 25A - Držba a TypDoprávního prostředku
                if ((element = elementH.Element("H17H")) != null)
                {
                    header.Par25A = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                // 40 - Odkaz
                if ((element = elementH.Element("H40")) != null)
                {
                    header.ZemeVyvozu = element.Value;
                }
                // 15A - Stát vývozu
                if ((element = elementH.Element("H09")) != null)
                {
                    header.Par15A = element.Value;
                }
                // 17A - Země určení
                if ((element = elementH.Element("H04")) != null)
                {
                    header.Par17A = element.Value;
                }
                // 19 - Kontejner
                if ((element = elementH.Element("H25")) != null)
                {
                    header.Par19 = element.Value;
                }
                // 54 - Datum
                if ((element = elementH.Element("H48")) != null)
                {
                    header.Par54 = element.Value;
                }
            }

            // TE - odesilatel
            XElement element_TE = rootElement.Element("TE");
            if (element_TE != null)
            {
                // 2 - TE01
                if ((element = element_TE.Element("TE01")) != null)
                {
                    header.Par2Name = element.Value;
                }
                // 2: Spojeni z TE02 jmeno_ulice;
                if ((element = element_TE.Element("TE02")) != null)
                {
                    header.Par2Street = element.Value;
                }
                // 2: Spojeni z TE03 mesto mezera mezera PSC;
                string par2zip_city = "";
                // TE03 and TE04 are joined with two spaces only when TE03 gave text. For example,
                // "City" and "12345" give "City  12345", and a lone TE04 gives just "12345". If
                // both are absent the result is "", not null.
                if ((element = element_TE.Element("TE03")) != null)
                {
                    par2zip_city = element.Value;
                }
                if ((element = element_TE.Element("TE04")) != null)
                {
                    par2zip_city = string.Format("{0}{1}{2}", par2zip_city, par2zip_city.Length > 0 ? "  " : "", element.Value);
                }
                header.Par2PostCodeCity = par2zip_city;

                // 2: Spojeni z TE05 Mezera Země;
                if ((element = element_TE.Element("TE05")) != null)
                {
                    header.Par2State = element.Value;
                }

                // 2a - EORI zakazniku
                if ((element = element_TE.Element("TE07")) != null)
                {
                    header.Par2EORI = element.Value;
                }
            }

            // TCE - pozadavatel
            XElement element_TCE = rootElement.Element("TCE");
            // Mirrors the TE block field for field, filling the Par8 properties from TCE01 to
            // TCE07 with the same two-space joining rule.
            if (element_TCE != null)
            {
                // 8 - TCE01
                if ((element = element_TCE.Element("TCE01")) != null)
                {
                    header.Par8Name = element.Value;
                }
                // 8: Spojeni z TCE02 jmeno_ulice;
                if ((element = element_TCE.Element("TCE02")) != null)
                {
                    header.Par8Street = element.Value;
                }
                // 8: Spojeni z TCE03 mesto mezera mezera PSC;
                string par8zip_city = "";
                if ((element = element_TCE.Element("TCE03")) != null)
                {
                    par8zip_city = element.Value;
                }
                if ((element = element_TCE.Element("TCE04")) != null)
                {
                    par8zip_city = string.Format("{0}{1}{2}", par8zip_city, par8zip_city.Length > 0 ? "  " : "", element.Value);
                }
                header.Par8PostCodeCity = par8zip_city;

                // 8: Spojeni z TCE05 Mezera Země;
                if ((element = element_TCE.Element("TCE05")) != null)
                {
                    header.Par8State = element.Value;
                }

                // 8a - EORI zakazniku
                if ((element = element_TCE.Element("TCE07")) != null)
                {
                    header.Par8EORI = element.Value;
                }
            }

            // TDKL - dopravce

            XElement elementTDKL = rootElement.Element("TDKL");

            XElement element_REP;
            bool isRep = false;
            element_REP = rootElement.Element("REP");
            // REP is the source of box 14 only when REP01N exists and has text. An empty or
            // missing REP01N falls back to TDKL.
            if (element_REP != null)
            {
                isRep = element_REP.Element("REP01N") != null && !string.IsNullOrEmpty(element_REP.Element("REP01N").Value);
            }
            if (isRep)
            {
                // 14 - REP
                if ((element = element_REP.Element("REP01N")) != null && !string.IsNullOrEmpty(element.Value))
                {
                    header.Par14Row1 = element.Value;
                }
                if ((element = element_REP.Element("REP02N")) != null)
                {
                    header.Par14Row2 = element.Value;
                }
                string par14Row3 = "";
                if ((element = element_REP.Element("REP03N")) != null)
                {
                    par14Row3 = element.Value;
                }
                if ((element = element_REP.Element("REP04N")) != null)
                {
                    // Row3 is built as 03, two spaces, 04, then ", " and 05, each separator added
                    // only when something precedes it. For example, "A", "B", "C" give "A  B, C",
                    // while only REP05N "C" gives "C".
                    par14Row3 = string.Format("{0}{1}{2}", par14Row3, par14Row3.Length > 0 ? "  " : "", element.Value);
                }
                if ((element = element_REP.Element("REP05N")) != null)
                {
                    par14Row3 = string.Format("{0}{1}{2}", par14Row3, par14Row3.Length > 0 ? ", " : "", element.Value);
                }
                header.Par14Row3 = par14Row3;
                // 14A - EORI zakazniku
                if ((element = element_REP.Element("REP07N")) != null)
                {
                    header.Par14EORI = element.Value;
                }

            }
            else
            {
                // When REP is not used and TDKL is absent, all Par14 fields stay null.
                elementTDKL = rootElement.Element("TDKL");
                if (elementTDKL != null)
                {
                    if ((element = elementTDKL.Element("TDKL01")) != null && !string.IsNullOrEmpty(element.Value))
                    {
                        header.Par14Row1 = element.Value;
                    }
                    if ((element = elementTDKL.Element("TDKL02")) != null)
                    {
                        header.Par14Row2 = element.Value;
                    }
                    string par14Row3 = "";
                    if ((element = elementTDKL.Element("TDKL03")) != null)
                    {
                        par14Row3 = element.Value;
                    }
                    if ((element = elementTDKL.Element("TDKL04")) != null)
                    {
                        par14Row3 = string.Format("{0}{1}{2}", par14Row3, par14Row3.Length > 0 ? "  " : "", element.Value);
                    }
                    if ((element = elementTDKL.Element("TDKL05")) != null)
                    {
                        par14Row3 = string.Format("{0}{1}{2}", par14Row3, par14Row3.Length > 0 ? ", " : "", element.Value);
                    }
                    header.Par14Row3 = par14Row3;
                    // 14A - EORI zakazniku
                    if ((element = elementTDKL.Element("TDKL07")) != null)
                    {
                        header.Par14EORI = element.Value;
                    }
                }
            }

            // Sums every G08 at any depth. Sum over nullable decimals skips values that parse to
            // null and returns 0 when no value remains.
            var weightSum = rootElement.Descendants("G08").Sum(weight => ReportUtils.ReportUtils.ParseDecimal(weight.Value));
            decimal weightValue = weightSum ?? 0;
            // Rounds the total up to a whole number: G08 values 12.3 and 4.1 sum to 16.4 and give
            // 17. A total of zero or less leaves Par38 null.
            header.Par38 = weightValue > 0 ? (decimal?)Math.Ceiling(weightValue) : null;

            // GPA02 is looked up under whichever element supplied box 14: REP when isRep is true,
            // otherwise TDKL. Only the first GPA02 found at any depth is used.
            XElement element_GPA = isRep ? element_REP : elementTDKL;
            if (element_GPA != null)
            {
                // 40 - GPA02
                if ((element = element_GPA.Descendants("GPA02").FirstOrDefault()) != null)
                {
                    header.Par40 = element.Value;
                }
            }


            // 50a - adresa dopravce
            elementTDKL = rootElement.Element("TDKL");
            if (elementTDKL != null)
            {
                if ((element = elementTDKL.Element("TDKL01")) != null && !string.IsNullOrEmpty(element.Value))
                {
                    header.Par50Row1 = element.Value;
                }
                if ((element = elementTDKL.Element("TDKL02")) != null)
                {
                    header.Par50Row2 = element.Value;
                }
                string par50Row3 = "";
                if ((element = elementTDKL.Element("TDKL03")) != null)
                {
                    par50Row3 = element.Value;
                }
                if ((element = elementTDKL.Element("TDKL04")) != null)
                {
                    par50Row3 = string.Format("{0}{1}{2}", par50Row3, par50Row3.Length > 0 ? "  " : "", element.Value);
                }
                if ((element = elementTDKL.Element("TDKL05")) != null)
                {
                    par50Row3 = string.Format("{0}{1}{2}", par50Row3, par50Row3.Length > 0 ? ", " : "", element.Value);
                }
                header.Par50Row3 = par50Row3;
                // 50A - EORI dopravce
                if ((element = elementTDKL.Element("TDKL07")) != null)
                {
                    header.Par50EORI = element.Value;
                }
            }

            // 18: 18A lze použít pouze údaj QSPV01 "Pečeť identifikační bez identifikátoru" 
            // "/" Odd‚lova„ : poslednì slovo za lomitkem:
            var qspvs = rootElement.Elements("QSPV");
            // Only the first two QSPV elements count. The first sets Par18A and Par18B, and a
            // second appends its QSPV01 after " / ", so "X" and "Y" give "X / Y". If the first
            // lacks QSPV01, the result is " / Y".
            if (qspvs.Count() > 0)
            {
                elementH = qspvs.First();
                if ((element = elementH.Element("QSPV01")) != null)
                {
                    header.Par18A = element.Value;
                }
                if ((element = elementH.Element("QSPV02")) != null)
                {
                    header.Par18B = element.Value;
                }
                if (qspvs.Count() > 1)
                {
                    elementH = qspvs.Skip(1).First();
                    if ((element = elementH.Element("QSPV01")) != null)
                    {
                        header.Par18A = string.Format("{0} / {1}", header.Par18A, element.Value);
                    }
                }
            }

            // 21: 21A lze použít pouze DOPRH01 "Registra‡ní značka dr?áciho prost?edku" 
            // 21: 21B povinný údaj DOPRH02 "Stát registrace dr?áciho prost?edku, Env. Codelist"
            // 21: vloží se registrační značku silničního nákladního vozidla a silničního přípojného vozidla nebo zařízení pro 
            // dopravu, když může být jedno z více vozidel nebo zařízení pro dopravu označeno první, před udáním zvláštních 
            // poznámek a/nebo doplňujících údajů místo pole 21; registrační značku až do nejvýš 35 znaků dlouhou za jedno 
            // vozidlo nebo zařízení pro dopravu lze oddělit lomítky 
            var dopravky = rootElement.Elements("DOPRH");
            // Same pattern as QSPV. The first DOPRH gives Par21A and Par21B, a second appends its
            // DOPRH01 to Par21A after " / ", and any further ones are ignored.
            if (dopravky.Count() > 0)
            {
                elementH = dopravky.First();
                if (elementH != null)
                {
                    if ((element = elementH.Element("DOPRH01")) != null)
                    {
                        header.Par21A = element.Value;
                    }
                    if ((element = elementH.Element("DOPRH02")) != null)
                    {
                        header.Par21B = element.Value;
                    }
                }
                if (dopravky.Count() > 1)
                {
                    elementH = dopravky.Skip(1).First();
                    if ((element = elementH.Element("DOPRH01")) != null)
                    {
                        header.Par21A = string.Format("{0} / {1}", header.Par21A, element.Value);
                    }
                }
            }


            // 54: datum podpisu, intydetect zadaný v QPOD01, formát pro převod is6:dateTime 
            elementH = rootElement.Element("H");
            if (elementH != null)
            {
                string par54datum = "";
                XElement element_qpod_sub = elementH.Element("QPOD01");
                // Needs a QPOD01 of at least eight characters. Those first eight are parsed as
                // yyyyMMdd and rewritten as dd.MM.yyyy. If that fails, the whole value is parsed
                // with cs-CZ culture, and if that also fails the raw text is used as is.
                if ((element = element_qpod_sub) != null && !string.IsNullOrEmpty(element.Value) && element.Value.Length > 7)
                {
                    try
                    {
                        par54datum = System.DateTime.ParseExact(element.Value.Substring(0, 8), "yyyyMMdd", null).ToString("dd.MM.yyyy");
                    }
                    catch
                    {
                        try
                        {
                            par54datum = Convert.ToDateTime(element.Value, System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ")).ToString("dd.MM.yyyy");
                        }
                        catch
                        {
                            par54datum = element.Value;
                        }
                    }
                }
                // The date is followed by a space and the H48 value when one exists. With no
                // usable QPOD01 and an H48 value, the result is that value with a leading space.
                // With neither, it is "".
                header.Par54 = string.Format("{0}{1}{2}", par54datum, string.IsNullOrEmpty(header.Par54) ? "" : " ", string.IsNullOrEmpty(header.Par54) ? "" : header.Par54);

            }
            else
            {
                // Without H, H48 was never read, so Par54 is still null here and the result is
                // just today's date as dd.MM.yyyy.
                header.Par54 = string.Format("{0}{1}{2}", System.DateTime.Now.ToString("dd.MM.yyyy"), string.IsNullOrEmpty(header.Par54) ? "" : " ", string.IsNullOrEmpty(header.Par54) ? "" : header.Par54);
            }

            // Reached with an empty Par54 only when H exists but neither QPOD01 nor H48 gave text.
            // The separator test then adds nothing, so Par54 becomes today's date.
            if (string.IsNullOrEmpty(header.Par54))
            {
                header.Par54 = string.Format("{0}{1}{2}", header.Par54, string.IsNullOrEmpty(header.Par54) ? "" : ", ", System.DateTime.Now.ToString("dd.MM.yyyy"));
            }

            //53 Deklarant
            element_REP = rootElement.Element("REP");
            // Name and function come from REP01 and REP02. They are read whenever REP exists,
            // independent of the REP01N check used for box 14.
            if (element_REP != null)
            {
                if ((element = element_REP.Element("REP01")) != null)
                {
                    header.Par54Name = element.Value;
                }
                if ((element = element_REP.Element("REP02")) != null)
                {
                    header.Par54Function = element.Value;
                }
            }

            return header;
        }

        /// <summary>
        /// Returns an empty list when the root has no G children. In that case Par44, Par31, Par32,
        /// Par33 and Par31VLL are left unset.
        /// </summary>
        private List<T2LReportDetailModel> PrepareDetailData(XElement rootElement, T2LReportHeaderModel header)
        {
            List<T2LReportDetailModel> detail = new List<T2LReportDetailModel>();
            T2LReportDetailModel detailItem = null;

            var itemGs = rootElement.Elements("G");
            XElement detailNode = null;
            if (itemGs.Count() > 0)
            {
                // 44
                var itemGPDs = itemGs.First().Elements("GPD").Where(item => item.Element("GPD01") != null && item.Element("GPD01").Value == "N380");
                if (itemGPDs.Count() > 0)
                {
                    if ((detailNode = itemGPDs.First().Element("GPD02")) != null)
                    {
                        header.Par44 = string.Format("Faktura č. {0}", detailNode.Value);
                    }
                }

                foreach (XElement item in itemGs)
                {
                    // Every row references the one shared header and copies ZemeVyvozu into Row3
                    // before ProcessDetailItem fills the item's own values. Rows keep document
                    // order.
                    detailItem = new T2LReportDetailModel();
                    detailItem.Header = header;
                    detailItem.Row3 = header.ZemeVyvozu;
                    detail.Add(detailItem);

                    ProcessDetailItem(item, detailItem);
                }

                // With several items the header only carries the loading list note. With exactly
                // one, box 32 is "1" and that item's text and codes are copied into the header.
                if (itemGs.Count() > 1)
                {
                    header.Par31VLL = "VIZ LOŽNÝ LIST";
                }
                else
                {
                    header.Par32 = "1";
                    AddDetailItemToHeader(itemGs.First(), header);
                }
            }

            return detail;
        }

        /// <summary>
        /// Builds Par31 from the description and price, appends the GP package data, then sets
        /// Par33 from the GZB codes. PrepareDetailData calls it only when there is exactly one G
        /// item.
        /// </summary>
        private void AddDetailItemToHeader(XElement detailNode, T2LReportHeaderModel header)
        {
            header.Par31 = "";
            XElement element;
            string g04 = "";
            string g27 = "";
            if ((element = detailNode.Element("G04")) != null)
            {
                // Each newline becomes ", ", so "A\nB" turns into "A, B".
                g04 = element.Value.Replace("\n", ", ");
            }
            if ((element = detailNode.Element("G27")) != null)
            {
                g27 = element.Value;
            }
            // A space always precedes g27, so G04 "A" with G27 "12" gives "A, Cena:  12" (two
            // spaces after the colon). With both empty the result is a single space.
            header.Par31 = string.Format("{0}{1}{2} {3}", g04, string.IsNullOrEmpty(g04) || string.IsNullOrEmpty(g27) ? "" : ", ", string.IsNullOrEmpty(g27) ? "" : "Cena: ", g27);

            // 31
            XElement element_GP = detailNode.Element("GP");
            if (element_GP != null)
            {
                string gp01 = "";
                string gp03 = "";
                decimal? gp04 = null;
                decimal? gp05 = null;
                if ((element = element_GP.Element("GP01")) != null)
                {
                    gp01 = element.Value;
                }
                if ((element = element_GP.Element("GP03")) != null)
                {
                    gp03 = element.Value;
                }
                if ((element = element_GP.Element("GP04")) != null)
                {
                    gp04 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = element_GP.Element("GP05")) != null)
                {
                    gp05 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                string par33dbt = gp03;
                // GP04 and GP05 are concatenated without a separator. Because gp01 is never null,
                // " " plus GP01 is always appended: GP04 "3" with GP01 "X" gives "3 X", and all
                // parts missing give " ".
                string par31NK = string.Format("{0}{1}{2}", gp04.HasValue ? gp04.ToString() : "", gp05.HasValue ? gp05.ToString() : "", gp01 != null ? string.Format(" {0}", gp01) : "");
                // Since Par31 is never empty after the step above, ", " is always inserted before
                // the package text. GP03 is appended after a space when present. Continuing the
                // example with GP03 "K": "A, Cena:  12, 3 X K".
                header.Par31 = string.Format("{0}{1}{2}{3}{4}", header.Par31, string.IsNullOrEmpty(header.Par31) || string.IsNullOrEmpty(par31NK) ? "" : ", ", par31NK, string.IsNullOrEmpty(par31NK) || string.IsNullOrEmpty(par33dbt) ? "" : " ", par33dbt);
            }

            // 33
            var GZB = detailNode.Element("GZB");
            if (GZB != null)
            {
                // Par33 is reset only when GZB exists. It becomes GZB01, then " " and GZB02 are
                // appended, so a lone GZB02 gives a leading space. Without GZB, Par33 stays null.
                header.Par33 = "";
                if ((element = GZB.Element("GZB01")) != null)
                {
                    header.Par33 = element.Value;
                    // 33A
                }
                if ((element = GZB.Element("GZB02")) != null)
                {
                    header.Par33 = string.Format("{0} {1}", header.Par33, element.Value);
                    // 33DB
                }
            }
        }

        /// <summary>
        /// Fills one detail row from its G element. Fields whose elements are missing are left
        /// untouched on the row.
        /// </summary>
        private void ProcessDetailItem(XElement detailNode, T2LReportDetailModel detailItem)
        {
            XElement element;
            if ((element = detailNode.Element("G01")) != null)
            {
                // Row1, Row4 and Row2Cena take whatever the ReportUtils parse helpers return for
                // the element text.
                detailItem.Row1 = ReportUtils.ReportUtils.ParseInt(element.Value);
            }
            if ((element = detailNode.Element("G04")) != null)
            {
                detailItem.Row2Popis = element.Value;
            }
            // 26
            if ((element = detailNode.Element("G06")) != null)
            {
                detailItem.Row4 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detailNode.Element("G27")) != null)
            {
                detailItem.Row2Cena = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }

            XElement element_GP = detailNode.Element("GP");
            if (element_GP != null)
            {
                string gp01 = "";
                string gp03 = "";
                decimal? gp04 = null;
                decimal? gp05 = null;
                if ((element = element_GP.Element("GP01")) != null)
                {
                    gp01 = element.Value;
                }
                if ((element = element_GP.Element("GP03")) != null)
                {
                    gp03 = element.Value;
                }
                if ((element = element_GP.Element("GP04")) != null)
                {
                    gp04 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = element_GP.Element("GP05")) != null)
                {
                    gp05 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                // Row2NK uses the same layout as the header's package text: GP04 "3" and GP01 "X"
                // give "3 X". GP03 is kept separately in Row2DruhNK.
                detailItem.Row2DruhNK = gp03;
                detailItem.Row2NK = string.Format("{0}{1}{2}", gp04.HasValue ? gp04.ToString() : "", gp05.HasValue ? gp05.ToString() : "", gp01 != null ? string.Format(" {0}", gp01) : "");
            }

            var GZB = detailNode.Element("GZB");
            if (GZB != null)
            {
                // Unlike the header, which joins GZB01 and GZB02 into Par33, each row keeps the
                // two codes in separate properties.
                if ((element = GZB.Element("GZB01")) != null)
                {
                    detailItem.Row2ZbozovyKod = element.Value;
                }
                if ((element = GZB.Element("GZB02")) != null)
                {
                    detailItem.Row2TaricKod = element.Value;
                }
            }
        }
    }
}
