/*
 * Builds TcpV transit documents in two ways. For TcpV006, a DEF XML template supplies the header,
 * and each stored TcpP document found by UUID becomes one house consignment. Its items are merged
 * by commodity code and linked back to the TcpP MRN through previous documents. For TcpV007, an
 * Excel sheet is turned into a document; when a target UUID is given, the target's state is
 * checked and an overwrite confirmed before the file is read, and the result is either merged into
 * it or returned as XML. UpdateT1FromExcel fills a document from a group of Excel rows, rebuilding
 * items, totals and the guarantee amount, while the *ForTest delegates replace database lookups
 * and dialogs when set.
 */
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.Ncts.Klient.Import.ImportReport;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using TcpP = ZallaDor.PostLine.DataEF.Models.TcpP;
using TcpV = ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Kontextová ochrana: pokud je cílový doklad ve stavu, kde nelze mutovat,
        /// ohlásí to uživateli a vrací false - volající pak NEMÁ do dokladu zasahovat
        /// (ani novým dokladem ani aktualizací existujícího).
        /// </summary>
        /// <param name="existing">Načtený existující doklad (může být null).</param>
        private bool ValidateTargetDocumentState(TcpV.TcpV existing)
        {
            // A missing target, or one whose state equals Porizovano, may be written to; a null
            // Metadata_Stav is compared as the default int value through GetValueOrDefault.
            if (existing == null || existing.Metadata_Stav.GetValueOrDefault() == (int)Tcp.TcpVydaneStav.Porizovano)
                return true;

            // The description only feeds the message, and a document with no stored state is shown
            // as "neznámý" instead of calling DescriptionAttr on a missing value.
            string stavPopis = existing.Metadata_Stav.HasValue
                ? ZallaDor.Common.ExtraAttr.DescriptionAttr((Tcp.TcpVydaneStav)existing.Metadata_Stav.Value)
                : "neznámý";

            // ShowForTest takes ValidationReportForTest, so the report can go to a test instead of
            // a dialog; the false returned below is what stops the caller, however the report is
            // shown.
            var report = new ImportErrorReport { ShowForTest = ValidationReportForTest };
            report.Category("Import TcpV007 přerušen")
                .Add($"Vybraný doklad není ve stavu \"Pořizováno\" (aktuální stav: \"{stavPopis}\") - data z Excelu do něj nelze bezpečně zapsat. Import byl přerušen, žádný doklad nebyl založen ani upraven.");
            report.ShowIfAny("Import TcpV007 přerušen", MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Naplní doklad T1 z řádků Excelu (sloupce A-R) - odesílatel, doprava, položky a výše záruky.
        /// </summary>
        private void UpdateT1FromExcel(TcpV.TcpV tcpv, List<DataRow> group)
        {
            // The group must hold at least one row, because row 0 is read without a check; header
            // values come from this row unless later blocks replace them.
            DataRow first = group[0];
            // The DataRow is indexed by column name, so the table needs columns named with these
            // letters; G is read both as the country of dispatch and as the consignor's country.
            string colPoznamka = "A";
            string colUcr = "B";
            string colHodnota = "H";
            string colMena = "I";
            string colHrubaHmotnost = "J";
            string colKodZbozi = "K";
            string colZemeOdeslani = "G";
            string colOdesilatelNazev = "C";
            string colOdesilatelUlice = "D";
            string colOdesilatelMesto = "E";
            string colOdesilatelPsc = "F";
            string colOdesilatelZeme = "G";
            string colDokladTyp = "L";
            string colDokladCislo = "M";
            string colDokladDoplnek = "N";
            string colDopravaCastka = "O";
            string colDopravaMena = "P";
            string colDopravaDestinace = "Q";
            string colDopravaHradi = "R";

            // Header fields from the first row are assigned without condition, so an empty cell
            // replaces the stored value with an empty string.
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            string ucr = first[colUcr]?.ToString()?.Trim() ?? "";
            tcpv.Consignment_referenceNumberUCR = ucr;
            tcpv.Metadata_Poznamka = first[colPoznamka]?.ToString()?.Trim() ?? "";
            string zemeOdeslani = first[colZemeOdeslani]?.ToString()?.Trim() ?? "";
            tcpv.Consignment_countryOfDispatch = zemeOdeslani;

            // Odesílatel z prvního řádku
            string odesilatelNazev = first[colOdesilatelNazev]?.ToString()?.Trim() ?? "";
            string odesilatelUlice = first[colOdesilatelUlice]?.ToString()?.Trim() ?? "";
            string odesilatelMesto = first[colOdesilatelMesto]?.ToString()?.Trim() ?? "";
            string odesilatelPsc = first[colOdesilatelPsc]?.ToString()?.Trim() ?? "";
            string odesilatelZeme = first[colOdesilatelZeme]?.ToString()?.Trim() ?? "";
            tcpv.Consignment_Consignor_name = odesilatelNazev;
            tcpv.Consignment_Consignor_Address_streetAndNumber = odesilatelUlice;
            tcpv.Consignment_Consignor_Address_city = odesilatelMesto;
            tcpv.Consignment_Consignor_Address_postcode = odesilatelPsc;
            tcpv.Consignment_Consignor_Address_country = odesilatelZeme;

            // Jeden HouseConsignment, údaje odesílatele se vedou jen na úrovni Consignment
            if (tcpv.Consignment_HouseConsignment == null || tcpv.Consignment_HouseConsignment.Count == 0)
                tcpv.Consignment_HouseConsignment = new List<TcpV.HouseConsignment> { new TcpV.HouseConsignment() };
            // Only the first house consignment is reused and renumbered to 1, and any further
            // entries already in the list are left as they were. Its copies of UCR, dispatch
            // country and consignor are set to null, not to empty strings.
            var hc = tcpv.Consignment_HouseConsignment[0];
            hc.sequenceNumber = 1;
            hc.referenceNumberUCR = null;
            hc.countryOfDispatch = null;
            hc.Consignor_name = null;
            hc.Consignor_Address_streetAndNumber = null;
            hc.Consignor_Address_city = null;
            hc.Consignor_Address_postcode = null;
            hc.Consignor_Address_country = null;

            // Doprava
            if (TryParseDecimalLoose(first[colDopravaCastka]?.ToString(), out decimal dopravaCastka))
                tcpv.Metadata_DopravaCastka = dopravaCastka;
            string dopravaMena = first[colDopravaMena]?.ToString()?.Trim() ?? "";
            if (!string.IsNullOrEmpty(dopravaMena))
                tcpv.Metadata_DopravaMena = dopravaMena;
            string dopravaDestinace = first[colDopravaDestinace]?.ToString()?.Trim() ?? "";
            if (!string.IsNullOrEmpty(dopravaDestinace))
            {
                tcpv.Metadata_DopravaDestinace = dopravaDestinace;
                // The destination also drives the transport percentage through
                // SetDopravaProcentaFromDestinace, so both change together whenever a destination
                // is present.
                SetDopravaProcentaFromDestinace(tcpv, dopravaDestinace);
            }
            string dopravaHradi = first[colDopravaHradi]?.ToString()?.Trim() ?? "";
            if (!string.IsNullOrEmpty(dopravaHradi))
                tcpv.Metadata_DopravaHradi = DopravaHradiToInt(dopravaHradi);

            // The total is reset to 0 here, so if no row gives a positive gross mass, the fallback
            // below leaves 0 and not an earlier total.
            tcpv.Consignment_grossMass = 0m;

            // Pokud první řádek odesílatele nemá, vezme se první řádek skupiny, kde je vyplněn
            DataRow radekOdesilatel = group.FirstOrDefault(row => !string.IsNullOrEmpty(row[colOdesilatelNazev]?.ToString()?.Trim())) ?? first;
            // This differs from the first row only when the first row's name cell is empty and a
            // later row has a name. In that case all five consignor fields, empty ones included,
            // come from that later row.
            if (!ReferenceEquals(radekOdesilatel, first))
            {
                odesilatelNazev = radekOdesilatel[colOdesilatelNazev]?.ToString()?.Trim() ?? "";
                odesilatelUlice = radekOdesilatel[colOdesilatelUlice]?.ToString()?.Trim() ?? "";
                odesilatelMesto = radekOdesilatel[colOdesilatelMesto]?.ToString()?.Trim() ?? "";
                odesilatelPsc = radekOdesilatel[colOdesilatelPsc]?.ToString()?.Trim() ?? "";
                odesilatelZeme = radekOdesilatel[colOdesilatelZeme]?.ToString()?.Trim() ?? "";
                tcpv.Consignment_Consignor_name = odesilatelNazev;
                tcpv.Consignment_Consignor_Address_streetAndNumber = odesilatelUlice;
                tcpv.Consignment_Consignor_Address_city = odesilatelMesto;
                tcpv.Consignment_Consignor_Address_postcode = odesilatelPsc;
                tcpv.Consignment_Consignor_Address_country = odesilatelZeme;
            }

            // Obdobně pro dopravu
            DataRow radekDoprava = group.FirstOrDefault(row => !string.IsNullOrEmpty(row[colDopravaCastka]?.ToString()?.Trim())) ?? first;
            // The source row is chosen by the amount column alone. If the first row lacks an
            // amount and a later row has one, that row supplies amount, currency, destination and
            // payer, each still applied only when present.
            if (!ReferenceEquals(radekDoprava, first))
            {
                if (TryParseDecimalLoose(radekDoprava[colDopravaCastka]?.ToString(), out dopravaCastka))
                    tcpv.Metadata_DopravaCastka = dopravaCastka;
                dopravaMena = radekDoprava[colDopravaMena]?.ToString()?.Trim() ?? "";
                if (!string.IsNullOrEmpty(dopravaMena))
                    tcpv.Metadata_DopravaMena = dopravaMena;
                dopravaDestinace = radekDoprava[colDopravaDestinace]?.ToString()?.Trim() ?? "";
                if (!string.IsNullOrEmpty(dopravaDestinace))
                {
                    tcpv.Metadata_DopravaDestinace = dopravaDestinace;
                    SetDopravaProcentaFromDestinace(tcpv, dopravaDestinace);
                }
                dopravaHradi = radekDoprava[colDopravaHradi]?.ToString()?.Trim() ?? "";
                if (!string.IsNullOrEmpty(dopravaHradi))
                    tcpv.Metadata_DopravaHradi = DopravaHradiToInt(dopravaHradi);
            }

            // Položky - jeden řádek Excelu = jedna položka
            if (hc.ConsignmentItem == null)
                hc.ConsignmentItem = new List<TcpV.ConsignmentItem>();
            // Clearing makes every import replace all items of the house consignment, and each
            // Excel row yields one item even when its cells are empty.
            hc.ConsignmentItem.Clear();
            var itemTemplate = new TcpV.ConsignmentItem();
            foreach (DataRow row in group)
            {
                var item = itemTemplate.DeepCopyJson();
                item.goodsItemNumber = hc.ConsignmentItem.Count + 1;
                item.declarationGoodsItemNumber = hc.ConsignmentItem.Count + 1;

                string kodZbozi = NormalizeHsCode(row[colKodZbozi]);
                // A normalized code 84713000 gives sub-heading 847130 and suffix 00. A six-digit
                // code gives the whole code and an empty suffix, and a seven-digit code keeps its
                // first six digits and drops the seventh.
                item.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = kodZbozi.Length >= 6 ? kodZbozi.Substring(0, 6) : kodZbozi;
                item.Commodity_CommodityCode_combinedNomenclatureCode = kodZbozi.Length >= 8 ? kodZbozi.Substring(6, 2) : "";
                // The description is looked up with the full normalized code and replaces the
                // item's text only when the lookup returns something.
                string popis = GetDescription(kodZbozi);
                if (!string.IsNullOrEmpty(popis))
                    item.Commodity_descriptionOfGoods = popis;

                if (TryParseDecimalLoose(row[colHrubaHmotnost]?.ToString(), out decimal hrubaHmotnost))
                    item.Commodity_GoodsMeasure_grossMass = hrubaHmotnost;

                // Celní hodnota přepočtená na CZK
                if (TryParseDecimalLoose(row[colHodnota]?.ToString(), out decimal hodnota))
                {
                    string mena = row[colMena]?.ToString()?.Trim() ?? "";
                    if (!string.IsNullOrEmpty(mena) && mena != "CZK")
                        hodnota *= GetExchangeRateOrDefault(mena);
                    item.Metadata_CelniHodnota = hodnota;
                }

                string dokladTyp = row[colDokladTyp]?.ToString()?.Trim() ?? "";
                string dokladCislo = row[colDokladCislo]?.ToString()?.Trim() ?? "";
                string dokladDoplnek = row[colDokladDoplnek]?.ToString()?.Trim() ?? "";
                // Each item ends up with one supporting document numbered 1, and only the
                // non-empty L, M and N cells are written into it.
                if (item.SupportingDocument == null || item.SupportingDocument.Count == 0)
                    item.SupportingDocument = new List<TcpV.SupportingDocument> { new TcpV.SupportingDocument { sequenceNumber = 1 } };
                var doklad = item.SupportingDocument[0];
                if (!string.IsNullOrEmpty(dokladTyp))
                    doklad.type = dokladTyp;
                if (!string.IsNullOrEmpty(dokladCislo))
                    doklad.referenceNumber = dokladCislo;
                if (!string.IsNullOrEmpty(dokladDoplnek))
                    doklad.complementOfInformation = dokladDoplnek;

                hc.ConsignmentItem.Add(item);
            }

            // Přečíslování položek a součty
            decimal hrubaHmotnostCelkem = 0m;
            decimal celniHodnotaCelkem = 0m;
            // This pass numbers items 1 to n in list order and sums gross mass and customs value,
            // skipping nulls, so rows whose cells did not parse add nothing.
            for (int idx = 0; idx < hc.ConsignmentItem.Count; idx++)
            {
                var item = hc.ConsignmentItem[idx];
                item.goodsItemNumber = idx + 1;
                item.declarationGoodsItemNumber = idx + 1;
                if (item.Commodity_GoodsMeasure_grossMass.HasValue)
                    hrubaHmotnostCelkem += item.Commodity_GoodsMeasure_grossMass.Value;
                if (item.Metadata_CelniHodnota.HasValue)
                    celniHodnotaCelkem += item.Metadata_CelniHodnota.Value;
            }

            // Masses 10.5 and 4.5 give 15 on both levels. With no positive total, the house
            // consignment gets null and the consignment keeps the 0 set earlier.
            hc.grossMass = hrubaHmotnostCelkem > 0m ? hrubaHmotnostCelkem : (decimal?)null;
            tcpv.Consignment_grossMass = hrubaHmotnostCelkem > 0m ? hrubaHmotnostCelkem : tcpv.Consignment_grossMass;
            tcpv.Metadata_PocetPolozek = hc.ConsignmentItem.Count;

            // Záruka: sazba a garance z DEF, částka = celní hodnota * sazba / 100 (zaokrouhleno nahoru)
            if (DefTcpV != null && DefTcpV.Metadata_SazbaCelnihoDluhu.HasValue)
                tcpv.Metadata_SazbaCelnihoDluhu = DefTcpV.Metadata_SazbaCelnihoDluhu;
            if (tcpv.Metadata_SazbaCelnihoDluhu.HasValue)
            {
                // A guarantee list from DEF replaces the document's whole list; otherwise the
                // existing guarantee stays, or a single one numbered 1 is created when there is
                // none.
                if (DefTcpV != null && DefTcpV.Guarantee != null && DefTcpV.Guarantee.Count > 0)
                    tcpv.Guarantee = DefTcpV.Guarantee.DeepCopyJson();
                else if (tcpv.Guarantee == null || tcpv.Guarantee.Count == 0)
                    tcpv.Guarantee = new List<TcpV.Guarantee> { new TcpV.Guarantee { sequenceNumber = 1 } };

                var garance = tcpv.Guarantee[0];
                if (garance.GuaranteeReference == null || garance.GuaranteeReference.Count == 0)
                    garance.GuaranteeReference = new List<TcpV.GuaranteeReference> { new TcpV.GuaranteeReference { sequenceNumber = 1 } };
                // Ceiling is applied before dividing by 100, which rounds up to hundredths: a
                // total of 1234.5 at rate 3 gives 3703.5, then 3704, then an amount of 37.04.
                garance.GuaranteeReference[0].amountToBeCovered = decimal.Ceiling(celniHodnotaCelkem * tcpv.Metadata_SazbaCelnihoDluhu.Value) / 100m;
            }
        }

        #region TcpV 006
        /// <summary>
        /// Returns null when none of the UUIDs resolves to a TcpP document; missing documents are
        /// reported but do not stop the build.
        /// </summary>
        public ZallaDor.PostLine.DataEF.Models.TcpV.TcpV BuildTcpV006Document(List<Guid> tcpPUuids, XmlDocument def)
        {
            // Vytvoř TcpV jako základ z DEF
            var def006 = new Def<TcpV.TcpV, TcpV.ConsignmentItem>(_defTypeTcpV006);
            // DEF supplies the header values, and afterwards only the owner fields, house
            // consignments and totals are set.
            var tcpv = def006.CreateDocument(def);

            // Vlastník (z aplikace)
            tcpv.Metadata_VlastnikId = VlastnikId;
            tcpv.Metadata_VlastnikPracoviste = VlastnikPracoviste;

            // Načti HouseConsignment šablonu z DEF souboru (bude sloužit jako struktura pro každý TcpP dokument)
            var hcTemplate = tcpv.Consignment_HouseConsignment.Count > 0
                ? tcpv.Consignment_HouseConsignment[0]
                : new TcpV.HouseConsignment();
            tcpv.Consignment_HouseConsignment.Clear();

            // Fixní sequenceNumber = 1 (nelze určit ze zdrojových dat)
            SetFixedSequenceNumbersTcpV006(tcpv);

            // Pro každý TcpP UUID vytvoř jeden HouseConsignment
            var nenalezeneUuids = new List<Guid>();
            int hcIndex = 0;
            // Distinct drops repeated UUIDs, and hcIndex advances only for found documents, so
            // numbering has no gaps: for A, B, A, C with B missing, A gets 1, C gets 2 and B is
            // reported.
            foreach (var tcpPUuid in tcpPUuids.Distinct())
            {
                var tcpP = FindTcpP(tcpPUuid);
                if (tcpP == null)
                {
                    nenalezeneUuids.Add(tcpPUuid);
                    continue;
                }

                hcIndex++;
                var hc = MapTcpPToHouseConsignment(hcTemplate, tcpP, hcIndex);
                tcpv.Consignment_HouseConsignment.Add(hc);
            }

            if (nenalezeneUuids.Count > 0)
                ReportNenalezeneTcpP(nenalezeneUuids);

            // Vypočti agregáty
            tcpv.Consignment_grossMass = tcpv.Consignment_HouseConsignment.Sum(hc => hc.grossMass ?? 0);
            tcpv.Metadata_PocetPolozek = tcpv.Consignment_HouseConsignment.Sum(hc => hc.ConsignmentItem.Count);

            return tcpv.Consignment_HouseConsignment.Count == 0 ? null : tcpv;
        }

        /// <summary>
        /// Nastaví sequenceNumber = 1 pro první Authorisation, Guarantee a GuaranteeReference v TCP V006 dokumentu.
        /// </summary>
        private static void SetFixedSequenceNumbersTcpV006(TcpV.TcpV tcpv)
        {
            // Only the first entry of each list is renumbered, and the lists are read without null
            // checks, so the DEF document must produce them as lists.
            if (tcpv.Authorisation.Count > 0)
                tcpv.Authorisation[0].sequenceNumber = 1;
            if (tcpv.Guarantee.Count > 0)
            {
                tcpv.Guarantee[0].sequenceNumber = 1;
                if (tcpv.Guarantee[0].GuaranteeReference.Count > 0)
                    tcpv.Guarantee[0].GuaranteeReference[0].sequenceNumber = 1;
            }
        }

        /// <summary>
        /// Vytvoří TcpV.HouseConsignment pro jeden TcpP dokument.
        /// </summary>
        private TcpV.HouseConsignment MapTcpPToHouseConsignment(TcpV.HouseConsignment hcTemplate, TcpP.TcpP tcpP, int sequenceNumber)
        {
            // Each call starts from DeepCopyJson of the template and then sets its own sequence
            // number and party data.
            var hc = hcTemplate.DeepCopyJson();
            hc.sequenceNumber = sequenceNumber;

            // Only the first house consignment of the TcpP is read; without one, the copy keeps
            // the template's parties and no merged items are added.
            var hc_v_tcpP = tcpP.Consignment_HouseConsignment.FirstOrDefault();
            if (hc_v_tcpP != null)
            {
                hc.referenceNumberUCR = hc_v_tcpP.referenceNumberUCR;
                hc.Consignor_identificationNumber = hc_v_tcpP.Consignor_identificationNumber;
                hc.Consignor_name = hc_v_tcpP.Consignor_name;
                hc.Consignor_Address_streetAndNumber = hc_v_tcpP.Consignor_Address_streetAndNumber;
                hc.Consignor_Address_postcode = hc_v_tcpP.Consignor_Address_postcode;
                hc.Consignor_Address_city = hc_v_tcpP.Consignor_Address_city;
                hc.Consignor_Address_country = hc_v_tcpP.Consignor_Address_country;
                hc.Consignee_identificationNumber = hc_v_tcpP.Consignee_identificationNumber;
                hc.Consignee_name = hc_v_tcpP.Consignee_name;
                hc.Consignee_Address_streetAndNumber = hc_v_tcpP.Consignee_Address_streetAndNumber;
                hc.Consignee_Address_postcode = hc_v_tcpP.Consignee_Address_postcode;
                hc.Consignee_Address_city = hc_v_tcpP.Consignee_Address_city;
                hc.Consignee_Address_country = hc_v_tcpP.Consignee_Address_country;
                foreach (var sd in hc_v_tcpP.SupportingDocument)
                {
                    // Supporting documents are appended after any from the template and numbered
                    // from the current count, so one template entry plus two TcpP entries gives 1,
                    // 2 and 3.
                    hc.SupportingDocument.Add(new TcpV.SupportingDocument
                    {
                        sequenceNumber = hc.SupportingDocument.Count + 1,
                        type = sd.type,
                        referenceNumber = sd.referenceNumber,
                        documentLineItemNumber = sd.documentLineItemNumber,
                        complementOfInformation = sd.complementOfInformation
                    });
                }
            }

            // Sloučení řádků TcpP podle základních klíčů:
            //   harmonizedSystemSubHeadingCode + combinedNomenclatureCode
            // Součet: hrubé i netto váhy (grossMass, netMass)
            var itemList = hc_v_tcpP?.ConsignmentItem ?? new List<TcpP.ConsignmentItem>();
            // Items sharing the HS and CN pair become one TcpV item, and GroupBy keeps the order
            // of first appearance: codes 847130/00, 850440/90 and 847130/00 yield two items, the
            // first summing two TcpP items.
            foreach (var group in itemList.GroupBy(i => (i.Commodity_CommodityCode_harmonizedSystemSubHeadingCode, i.Commodity_CommodityCode_combinedNomenclatureCode)))
            {
                var ci = MapGroupToConsignmentItem(group.ToList(), tcpP.TransitOperation_MRN, hc.ConsignmentItem.Count + 1);
                hc.ConsignmentItem.Add(ci);
            }

            // The house consignment's gross mass is the sum of the merged item masses, with null
            // counted as 0.
            hc.grossMass = hc.ConsignmentItem.Sum(ci => ci.Commodity_GoodsMeasure_grossMass ?? 0);
            return hc;
        }

        private TcpV.ConsignmentItem MapGroupToConsignmentItem(List<TcpP.ConsignmentItem> group, string tcpPMrn, int goodsItemNumber)
        {
            // A GroupBy group is never empty, and the codes, declaration type, destination, UCR
            // and previous regime are taken from its first item only.
            var first = group[0];

            // Code + popis komoditního kódu pro doplnění descriptionOfGoods
            string code = first.Commodity_CommodityCode_harmonizedSystemSubHeadingCode +
                          first.Commodity_CommodityCode_combinedNomenclatureCode;
            string descTpp = first.Commodity_descriptionOfGoods;
            string descPoz = GetDescription(code);
            // When both texts exist they are joined with an en dash, otherwise the non-empty one
            // is used, so "Laptops" and "Portable computers" give "Laptops – Portable computers";
            // the result then goes through Functions.TS with 512.
            string newDescArtikl;
            if (string.IsNullOrEmpty(descPoz)) newDescArtikl = descTpp;
            else if (string.IsNullOrEmpty(descTpp)) newDescArtikl = descPoz;
            else newDescArtikl = descTpp + " – " + descPoz;
            newDescArtikl = Functions.TS(newDescArtikl, 512);

            var ci = new TcpV.ConsignmentItem
            {
                goodsItemNumber = goodsItemNumber,
                declarationGoodsItemNumber = goodsItemNumber,
                Commodity_CommodityCode_harmonizedSystemSubHeadingCode = first.Commodity_CommodityCode_harmonizedSystemSubHeadingCode,
                Commodity_CommodityCode_combinedNomenclatureCode = first.Commodity_CommodityCode_combinedNomenclatureCode,
                Commodity_descriptionOfGoods = newDescArtikl,
                // Sloučení hrubé a čisté hmotnosti
                Commodity_GoodsMeasure_grossMass = group.Sum(i => i.Commodity_GoodsMeasure_grossMass ?? 0),
                Commodity_GoodsMeasure_netMass = group.Sum(i => i.Commodity_GoodsMeasure_netMass ?? 0),
                declarationType = first.declarationType,
                countryOfDestination = first.countryOfDestination,
                referenceNumberUCR = first.referenceNumberUCR,
                previousRegime = first.previousRegime
            };

            // Z každé položky TcpP přidej její PreviousDocument(s) do sloučené položky TcpV
            // goodsItemNumber = declarationGoodsItemNumber (poradové číslo v celním prohlášení TcpP)

            foreach (var ci_v_tcpP in group)
            {
                // Each TcpP item adds one previous document carrying the TcpP MRN and its own
                // declarationGoodsItemNumber. Package counts are summed with null as 0, so 3, null
                // and 2 give 5, and the type is the first non-empty one, or null.
                var numberOfPackaging = ci_v_tcpP.Packaging.Sum(p => p.numberOfPackages ?? 0);
                var typeOfPackaging = ci_v_tcpP.Packaging.Select(p => p.typeOfPackages).FirstOrDefault(t => !string.IsNullOrEmpty(t));
                ci.PreviousDocument.Add(new TcpV.PreviousDocument()
                {
                    sequenceNumber = ci.PreviousDocument.Count + 1,
                    type = "N337",
                    referenceNumber = tcpPMrn,
                    goodsItemNumber = ci_v_tcpP.declarationGoodsItemNumber,   // poradové číslo v celním prohlášení TcpP
                    typeOfPackages = typeOfPackaging,              // typ obalu z TcpP
                    numberOfPackages = numberOfPackaging           // sloučeno ze všech balení v položce TcpP
                });
                // Supporting documents of all merged TcpP items are concatenated and numbered
                // consecutively across the whole group.
                foreach (var sd in ci_v_tcpP.SupportingDocument)
                {
                    ci.SupportingDocument.Add(new TcpV.SupportingDocument()
                    {
                        sequenceNumber = ci.SupportingDocument.Count + 1,
                        type = sd.type,
                        referenceNumber = sd.referenceNumber,
                        documentLineItemNumber = sd.documentLineItemNumber,
                        complementOfInformation = sd.complementOfInformation
                    });
                }
            }

            return ci;
        }

        private TcpP.TcpP FindTcpP(Guid uuid)
        {
            // When set, the test lookup replaces database access entirely.
            if (TcpPLookupForTest != null) return TcpPLookupForTest(uuid);
            // A fresh context is opened for each lookup and disposed in finally, so it is released
            // even if TcpPGet throws.
            var dbContext = Queries.GetNewDbContext();
            try
            {
                return Queries.TcpPGet(uuid, dbContext, true, false);
            }
            finally
            {
                Queries.DataContextDispose(dbContext);
            }
        }

        /// <summary>
        /// Zobrazí informaci o TCP P dokladech, které nebylo možné načíst.
        /// Vyjma v testu nabídne možnost všechny tyto UUID zkopírovat do Schránky.
        /// </summary>
        private void ReportNenalezeneTcpP(List<Guid> nenalezeneUuids)
        {
            // The test hook receives the list and replaces both the dialog and the clipboard step.
            if (ReportNenalezeneTcpPForTest != null)
            {
                ReportNenalezeneTcpPForTest(nenalezeneUuids);
                return;
            }

            var uuidList = new StringBuilder();
            uuidList.AppendLine($"Nenalezeno {nenalezeneUuids.Count} dokladů Tranzit přijatý:");
            foreach (var uuid in nenalezeneUuids)
                uuidList.AppendLine(uuid.ToString());
            // The clipboard text is captured before the question is appended, so only the count
            // line and the UUIDs get copied.
            var copyText = uuidList.ToString();

            uuidList.AppendLine();
            uuidList.AppendLine("Kopírovat do Schránky?");
            var result = MessageBox.Show(uuidList.ToString(), "Nenalezeno", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                Clipboard.SetText(copyText);
            }
        }
        #endregion

        #region TCP V007
        /// <summary>
        /// Set to 1 only after the Excel data was merged into an existing document, which tells
        /// that case apart from the other returns of an empty array.
        /// </summary>
        public int TcpV007UpdatedCount { get; private set; }

        public string[] ImportTcpV007(string filePath, XmlDocument def, string inDocUUID = null)
        {
            // inDocUUID = vybraný doklad v aplikaci (nepovinný parametr):
            // - není zadán               -> běžný import, z Excelu vznikne nový doklad
            // - doklad v přípravě        -> data z Excelu se do něj ZAPÍŠÍ (jedině v tomto stavu je zápis bezpečný)
            // - doklad v jiném stavu     -> import se ODMÍTNE (žádná data dokladu se nenahradí)
            TcpV007UpdatedCount = 0;

            // A rejected state or a declined overwrite returns an empty array before the file is
            // read or anything is changed.
            if (!string.IsNullOrEmpty(inDocUUID))
            {
                // Načíst a ověřit doklad před čtením celého Excelu - v případě nevalidního dokladu
                // se vyhneme zbytečnému načítání velkého souboru.
                var existingDoc = LoadTargetDocumentReadOnly(inDocUUID);
                if (!ValidateTargetDocumentState(existingDoc))
                    return new string[0];

                if (!ConfirmOverwriteIfNeeded(existingDoc))
                    return new string[0];
            }

            // Only the rows of the first dictionary entry are used, and the document is built with
            // a fresh error report.
            var xlsData = XlsToDictionary(filePath, false, false, 1);
            var docDataList = xlsData.Values.First();
            var doc = BuildTcpV007Document(docDataList, def, new ImportErrorReport());

            if (doc == null)
                return new string[0];

            // If merging into the selected document does not succeed, the method falls through and
            // returns the built document as XML, as in an import with no selection.
            if (!string.IsNullOrEmpty(inDocUUID) && TryMergeIntoExistingDocument(inDocUUID, doc))
            {
                TcpV007UpdatedCount = 1;
                return new string[0];
            }

            // A one-element array holds the XML of the new document.
            return new[] { doc.ToXml() };
        }

        // Načtení cílového dokladu POUZE pro čtení.
        private TcpV.TcpV LoadTargetDocumentReadOnly(string inDocUUID)
        {
            // A string that is not a GUID yields null, which ValidateTargetDocumentState accepts;
            // the test hook is consulted only for parseable values and receives the original
            // string.
            if (!Guid.TryParse(inDocUUID, out var uuid)) return null;
            if (TcpVLookupForTest != null) return TcpVLookupForTest(inDocUUID);
            // As in FindTcpP, the context lives only for this call and is disposed in finally.
            var dbContext = Queries.GetNewDbContext();
            try
            {
                return Queries.TcpVGet(uuid, dbContext, true, false);
            }
            finally
            {
                Queries.DataContextDispose(dbContext);
            }
        }
        #endregion
    }
}
