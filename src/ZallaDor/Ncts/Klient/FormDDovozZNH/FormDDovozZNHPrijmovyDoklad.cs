/*
 * Builds, edits, saves and prints a receipt (price rows plus importer and tax totals) for one
 * import declaration, and writes a CSV list of stored receipts for several declarations. The
 * constructor calls UpdateControls. It loads the stored receipt XML or the price list, fills the
 * importer boxes and calls UpdateDPH to total the declaration's tax entries into the read-only
 * boxes and two fields. It then builds the grid rows, overwriting price-list rows by code only
 * when no receipt is stored. Grid edits are validated and recompute Cena. SavePrijmovyDoklad turns
 * the controls and rows back into XML, stores it on the entity and in the database, and printing
 * always saves first. The rate rows read the boxes UpdateDPH fills, so UpdateDPH must run before
 * the row loop.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

using ZallaDor.PostLine.Utilities;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using DovozCPReport;
using DevExpress.XtraReports.UI;
using System.IO;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    /// <summary>
    /// This form edits a single declaration's receipt. When UpdateControls is called, it needs a
    /// non-null ddovozZNH, which the parameterless constructor never sets.
    /// </summary>
    public class FormDDovozZNHPrijmovyDoklad : XtraForm
    {
        /// <summary>
        /// The declaration whose receipt is edited. Whether its Metadata_PrijmovyDoklad is empty
        /// decides, on every UpdateControls call, whether the form shows the stored receipt or
        /// rebuilds one from the price list and the declaration.
        /// </summary>
        private PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovozZNH;

        // Uloženo z UpdateDPH() pro použití v UpdateControls()
        private decimal _dphCelkem = 0m;
        /// <summary>
        /// This holds the F00 handling fee as an unrounded sum, either from the items or from the
        /// payment breakdown.
        /// </summary>
        private decimal _manipulacniPoplatek = 0m;

        #region ... konstruktory ...
        // --------------------------------------------------------------------
        public FormDDovozZNHPrijmovyDoklad()
        {
            // Only the controls are built here; no data is loaded and the grid stays empty.
            InitializeComponent();
        }
        // --------------------------------------------------------------------
        public FormDDovozZNHPrijmovyDoklad(
            PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovozZNH
        )
        {
            InitializeComponent();

            // The field must be set before UpdateControls, which reads the declaration throughout.
            this.ddovozZNH = ddovozZNH;
            // The whole form state is derived here, so opening the form shows either the stored
            // receipt or a freshly computed one.
            UpdateControls();
        }
        // --------------------------------------------------------------------
        #endregion

        private void UpdateControls()
        {
            // -------------------------------------------------
            txtPocetPolozek.Text = ddovozZNH.Metadata_PocetPolozek.GetValueOrDefault().ToString();

            // -------------------------------------------------
            XmlDocument xml = new XmlDocument();

            // A receipt that is missing or unparsable falls back to the price list.
            // LoadCenikSluzbyXML throws if the file is absent, and that exception propagates out
            // of the constructor.
            if (String.IsNullOrEmpty(ddovozZNH.Metadata_PrijmovyDoklad))
                LoadCenikSluzbyXML(xml);
            else
            {
                // If the stored text does not parse, the price list is loaded instead, but the
                // later checks still see a non-empty Metadata_PrijmovyDoklad. The importer boxes
                // are then read from the price-list XML and no row overrides are applied.
                try { xml.LoadXml(ddovozZNH.Metadata_PrijmovyDoklad); }
                catch { LoadCenikSluzbyXML(xml); }
            }

            SimpleXmlDocumentReader xmlDocument = new SimpleXmlDocumentReader(xml);

            // -------------------------------------------------
            if (String.IsNullOrEmpty(ddovozZNH.Metadata_PrijmovyDoklad))
            {
                // With no stored receipt the importer comes from the declaration. Phone, SlovyCZK
                // and CisloDokladu are not assigned on this path, so they keep what the boxes
                // already held: empty on first load, or the user's earlier text after Výchozí
                // hodnoty.
                txtImporterName.Text = ddovozZNH.Importer_name ?? string.Empty;
                txtImporterStreetAndNumber.Text = ddovozZNH.Importer_Address_streetAndNumber ?? string.Empty;
                txtImporterPostcode.Text = ddovozZNH.Importer_Address_postcode ?? string.Empty;
                txtImporterCity.Text = ddovozZNH.Importer_Address_city ?? string.Empty;
                txtImporterIdentificationNumber.Text = ddovozZNH.Importer_identificationNumber ?? string.Empty;
                txtImporterVatNumber.Text = ddovozZNH.GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber ?? string.Empty;
            }
            else
            {
                // With a stored receipt every importer box, including phone, the amount in words
                // and the document number, is restored exactly as it was saved.
                txtImporterName.Text = xmlDocument.GetNodeAsString("/*/Importer/name");
                txtImporterStreetAndNumber.Text = xmlDocument.GetNodeAsString("/*/Importer/streetAndNumber");
                txtImporterPostcode.Text = xmlDocument.GetNodeAsString("/*/Importer/postcode");
                txtImporterCity.Text = xmlDocument.GetNodeAsString("/*/Importer/city");
                txtImporterIdentificationNumber.Text = xmlDocument.GetNodeAsString("/*/Importer/identificationNumber");
                txtImporterVatNumber.Text = xmlDocument.GetNodeAsString("/*/Importer/vatIdentificationNumber");
                txtImporterPhone.Text = xmlDocument.GetNodeAsString("/*/Importer/phone");
                txtSlovyCZK.Text = xmlDocument.GetNodeAsString("/*/SlovyCZK");
                txtCisloDokladu.Text = xmlDocument.GetNodeAsString("/*/CisloDokladu");
            }

            // -------------------------------------------------
            UpdateDPH();

            // UpdateControls also runs again from Výchozí hodnoty, so the table is emptied first;
            // without this the rows would be appended a second time.
            dtCeny.Rows.Clear();
            // XPath positions are 1-based, so i runs from 1 to Count inclusive. The count is
            // re-evaluated on every iteration.
            for (int i = 1; i <= xmlDocument.SelectNodes("/*/ROW").Count; i++)
            {
                // The row stays detached while the code-specific overrides below change it, and
                // joins the table only after they finish.
                DataRow dr = dtCeny.NewRow();
                // All five columns are untyped DataColumns and so hold strings, which is why codes
                // are compared as text such as "004" and numbers are stored with ToString.
                dr["dcKod"] = xmlDocument.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Kod");
                dr["dcPopis"] = xmlDocument.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Popis");
                dr["dcJCena"] = xmlDocument.GetNodeAsString("/*/ROW[" + i.ToString() + "]/JCena");
                dr["dcKs"] = xmlDocument.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Ks");
                dr["dcCena"] = xmlDocument.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Cena");

                // -------------------------------------------------
                if (String.IsNullOrEmpty(ddovozZNH.Metadata_PrijmovyDoklad))
                {
                    // Each code block has its own empty catch, so a bad value in one row leaves
                    // that row at its price-list values instead of aborting the load.
                    try
                    {
                        // ZNH - Poplatek za podání v ZNH, 
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "004")
                        {
                            // A missing or non-positive paid total leaves the 004 row at its
                            // price-list Ks, JCena and Cena.
                            decimal? sumaPlacene = ddovozZNH.Payment_totalAmount;
                            if (sumaPlacene != null && sumaPlacene.Value > 0m)
                            {
                                decimal suma = sumaPlacene.Value;
                                // Every positive total falls into one of the bands, so the fee
                                // written below is never left at this zero.
                                decimal poplatek = 0m;

                                // Before the cutoff the 004 fee has three bands on the paid total.
                                // Up to 1214 it is 30 % rounded up, with a floor of 291, so 500
                                // gives ceil(150) = 150, which is raised to 291. From 1214.01 to
                                // 14578 it is a flat 364. Above 14578 it is 2.5 % rounded up, so
                                // 20000 gives 500. The cutoff is compared against the local clock
                                // at the moment the form loads.
                                if (DateTime.Now < new DateTime(2026, 7, 20))
                                {
                                    if (suma <= 1214m)
                                    {
                                        poplatek = Math.Ceiling(suma * 0.3m);
                                        if (poplatek < 291m)
                                            poplatek = 291m;
                                    }
                                    else if (suma > 1214m && suma <= 14578m)
                                    {
                                        poplatek = 364m;
                                    }
                                    else if (suma > 14578m)
                                    {
                                        poplatek = Math.Ceiling(suma * 0.025m);
                                    }
                                }
                                else
                                {
                                    // From the cutoff on there is one band, 2.5 % rounded up with
                                    // a floor of 364. For example, 10000 gives 250, which is
                                    // raised to 364, and 20000 gives 500.
                                    poplatek = Math.Ceiling(suma * 0.025m);
                                    if (poplatek < 364m)
                                        poplatek = 364m;
                                }
                                // The int 1 is stored as the string "1" because the column is a
                                // string column.
                                dr["dcKs"] = 1;
                                dr["dcJCena"] = poplatek.ToString();
                                dr["dcCena"] = poplatek.ToString();
                            }
                        }
                    }
                    catch { }

                    // Ceník

                    // 003 - Administrativa,
                    try
                    {
                        // A missing item count reads as 0, which fails the more-than-5 test, so
                        // the 003 row keeps its price-list values.
                        int pocetPolozek = ddovozZNH.Metadata_PocetPolozek.GetValueOrDefault();
                        // The first 5 items are covered. Only items beyond 5 are charged at the
                        // unit price, so 8 items with a unit price of 50 gives Ks = 3 and Cena =
                        // 150.
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "003" && pocetPolozek > 5)
                        {
                            dr["dcKs"] = pocetPolozek - 5;
                            // Ks is set before this parse, so if the price-list JCena cannot be
                            // parsed, the catch leaves the new Ks next to the old Cena.
                            dr["dcCena"] = (Decimal.Parse(dr["dcJCena"].ToString()) * (pocetPolozek - 5)).ToString();
                        }
                    }
                    catch { }

                    // 001 - DPH 10 %
                    try
                    {
                        // The 10 % box was filled by UpdateDPH just before this loop, so an empty
                        // or zero box leaves the 001 row as listed.
                        decimal cloSuma;
                        // A rate row is overwritten only when its computed tax is positive.
                        // Otherwise it keeps its price-list Ks, JCena and Cena.
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "001" &&
                            decimal.TryParse(txtDPH10.Text, out cloSuma) && cloSuma > 0)
                        {
                            dr["dcKs"] = 1;
                            dr["dcJCena"] = cloSuma.ToString();
                            dr["dcCena"] = cloSuma.ToString();
                        }
                    }
                    catch { }

                    // 021 - DPH 14 %
                    try
                    {
                        // The 14 %, 15 %, 21 % and 12 % rows follow the 001 rule, except that they
                        // copy the box text itself rather than the parsed value; both come from
                        // the same decimal.ToString in UpdateDPH.
                        decimal dph14Sum;
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "021" &&
                            decimal.TryParse(txtDPH14.Text, out dph14Sum) && dph14Sum > 0)
                        {
                            dr["dcKs"] = 1;
                            dr["dcJCena"] = txtDPH14.Text;
                            dr["dcCena"] = txtDPH14.Text;
                        }
                    }
                    catch { }

                    // 022 - DPH 15 %
                    try
                    {
                        decimal dph15Sum;
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "022" &&
                            decimal.TryParse(txtDPH15.Text, out dph15Sum) && dph15Sum > 0)
                        {
                            dr["dcKs"] = 1;
                            dr["dcJCena"] = txtDPH15.Text;
                            dr["dcCena"] = txtDPH15.Text;
                        }
                    }
                    catch { }

                    // 023 - DPH 21 %
                    try
                    {
                        decimal dph21Sum;
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "023" &&
                            decimal.TryParse(txtDPH21.Text, out dph21Sum) && dph21Sum > 0)
                        {
                            dr["dcKs"] = 1;
                            dr["dcJCena"] = txtDPH21.Text;
                            dr["dcCena"] = txtDPH21.Text;
                        }
                    }
                    catch { }

                    // 002 - DPH 12 %
                    try
                    {
                        decimal dph12Sum;
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "002" &&
                            decimal.TryParse(txtDPH12.Text, out dph12Sum) && dph12Sum > 0)
                        {
                            dr["dcKs"] = 1;
                            dr["dcJCena"] = txtDPH12.Text;
                            dr["dcCena"] = txtDPH12.Text;
                        }
                    }
                    catch { }

                    // 013 - Clo celkem,
                    try
                    {
                        // The CLO box holds the rounded sum of every three-character tax type
                        // starting with 'A', so all duties land in this single 013 row.
                        decimal cloCelkem;
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "013" &&
                            decimal.TryParse(txtCLO.Text, out cloCelkem) && cloCelkem > 0)
                        {
                            dr["dcKs"] = 1;
                            dr["dcJCena"] = txtCLO.Text;
                            dr["dcCena"] = txtCLO.Text;
                        }
                    }
                    catch { }

                    // 014 - DPH celkem,
                    try
                    {
                        // _dphCelkem is the rounded sum of all B00 amounts, not the sum of the
                        // per-rate boxes.
                        if (dr["dcKod"] != DBNull.Value && dr["dcKod"].ToString() == "014" && _dphCelkem > 0m)
                        {
                            // For example, B00 amounts of 120.40 and 80.30 give 200.70, which
                            // UpdateDPH rounds to 201, and that becomes Ks 1, JCena 201 and Cena
                            // 201.
                            dr["dcKs"] = 1;
                            dr["dcJCena"] = _dphCelkem.ToString();
                            dr["dcCena"] = _dphCelkem.ToString();
                        }
                    }
                    catch { }

                    // 015 - Manipulační poplatek,
                    try
                    {
                        // A row counts as the handling fee either by code 015 or by its
                        // description prefix. The same test is used below to decide whether a 015
                        // row must be added.
                        if (dr["dcKod"] != DBNull.Value && (dr["dcKod"].ToString() == "015" ||
                            dr["dcPopis"].ToString().StartsWith("Manipulační poplatek")))
                        {
                            // A zero fee leaves a matching row at its price-list values. A
                            // positive fee is written unrounded, so 35.5 stays 35.5.
                            if (_manipulacniPoplatek > 0m)
                            {
                                dr["dcKs"] = 1;
                                dr["dcJCena"] = _manipulacniPoplatek.ToString();
                                dr["dcCena"] = _manipulacniPoplatek.ToString();
                            }
                        }
                    }
                    catch { }
                }

                // A row is added whether or not any override touched it, so the grid keeps every
                // ROW element in the XML's order.
                dtCeny.Rows.Add(dr);
            }

            // -------------------------------------------------
            // Pokud v ceníku chybí řádek 015 (Manipulační poplatek)
            // přidáme ho za řádek 014 (DPH celkem)
            bool hasPoplatek = dtCeny.AsEnumerable().Any(r =>
                r["dcKod"] != DBNull.Value && (r["dcKod"].ToString() == "015" || r["dcPopis"].ToString().StartsWith("Manipulační poplatek"))
            );

            // Only one handling-fee row is ever added. When there is no fee it gets zeros, so it
            // is always present in the saved XML and the CSV column layout.
            if (!hasPoplatek)
            {
                // This check also runs for stored receipts, so a saved receipt that lacks a 015
                // row gets one whenever the form loads.
                DataRow drPoplatek = dtCeny.NewRow();
                drPoplatek["dcKod"] = "015";
                drPoplatek["dcPopis"] = "Manipulační poplatek *";
                if (_manipulacniPoplatek > 0m)
                {
                    drPoplatek["dcKs"] = 1;
                    drPoplatek["dcJCena"] = _manipulacniPoplatek.ToString();
                    drPoplatek["dcCena"] = _manipulacniPoplatek.ToString();
                }
                else
                {
                    drPoplatek["dcKs"] = 0;
                    drPoplatek["dcJCena"] = "0";
                    drPoplatek["dcCena"] = "0";
                }

                // Najdeme pozici řádku 014 (DPH celkem) a vložíme za něj
                int dphCelkemIdx = -1;
                // Only the first 014 row counts; the loop stops as soon as it is found.
                for (int i = 0; i < dtCeny.Rows.Count; i++)
                {
                    if (dtCeny.Rows[i]["dcKod"] != DBNull.Value && dtCeny.Rows[i]["dcKod"].ToString() == "014")
                    {
                        dphCelkemIdx = i;
                        break;
                    }
                }

                // The row goes right after the first 014 row. If there is no 014 row it goes at
                // the end. Because InsertAt accepts index == Count, the second check always holds
                // once the index is found.
                if (dphCelkemIdx >= 0 && dphCelkemIdx + 1 <= dtCeny.Rows.Count)
                    dtCeny.Rows.InsertAt(drPoplatek, dphCelkemIdx + 1);
                else
                    dtCeny.Rows.Add(drPoplatek);
            }
        }

        // --------------------------------------------------------------------
        static void LoadCenikSluzbyXML(XmlDocument xml)
        {
            // The price list is looked up beside the executable, not in the working directory, so
            // the file must ship next to the program.
            string pathExe = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            string pathXML = Path.Combine(pathExe, "CenikSluzby.xml");

            // A file that exists but is not well-formed XML makes Load throw, and that also
            // escapes UpdateControls.
            if (File.Exists(pathXML))
                xml.Load(pathXML);
            else
                throw new Exception("Soubor [CenikSluzby.xml] nebyl nalezen.");
        }

        // --------------------------------------------------------------------
        private void UpdateDPH()
        {
            // All amounts start at zero, so a declaration with no items or no tax entries shows 0
            // in every box and leaves the rate rows at their price-list values.
            decimal dph12ZakladSum = 0m;
            decimal dph10ZakladSum = 0m;
            decimal dph14ZakladSum = 0m;
            decimal dph15ZakladSum = 0m;
            decimal dph21ZakladSum = 0m;

            decimal dph12Sum = 0m;
            decimal dph10Sum = 0m;
            decimal dph14Sum = 0m;
            decimal dph15Sum = 0m;
            decimal dph21Sum = 0m;

            decimal cloSum = 0m;
            decimal spdSum = 0m;
            decimal dphSumTotal = 0m;
            decimal manipulacePoplatek = 0m;

            // -------------------------------------------------
            if (ddovozZNH.GoodsShipment_GoodsShipmentItem != null)
            {
                // A null item list is skipped, which makes the totals zero rather than throwing.
                foreach (var goodsShipmentItem in ddovozZNH.GoodsShipment_GoodsShipmentItem)
                {
                    // -------------------------------------------------
                    if (goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes != null)
                    {
                        foreach (var dutiesAndTaxes in goodsShipmentItem.Commodity_CalculationOfTaxes_DutiesAndTaxes)
                        {
                            // The tests below are independent, so one entry can count twice: a
                            // type such as "ASD" has three characters, starts with 'A' and ends
                            // with "SD", so it goes into both the duty and the excise sums.
                            string taxType = dutiesAndTaxes.taxType;
                            // A missing payable amount counts as 0.
                            decimal payableTaxAmount = dutiesAndTaxes.payableTaxAmount.GetValueOrDefault();

                            // A.. - Clo
                            if (taxType != null && taxType.Length == 3 && taxType[0] == 'A')
                                cloSum += payableTaxAmount;

                            // ..SD - Spotřební daň
                            if (taxType != null && taxType.EndsWith("SD", StringComparison.OrdinalIgnoreCase))
                                spdSum += payableTaxAmount;

                            // F00 - Manipulační poplatek
                            if (taxType == "F00")
                                manipulacePoplatek += payableTaxAmount;

                            // B00 - DPH
                            if (taxType == "B00")
                            {
                                // The 014 total takes each B00 entry's payableTaxAmount, while the
                                // rate boxes take the TaxBase taxAmount values, so the two come
                                // from different fields of the same entry.
                                dphSumTotal += payableTaxAmount;

                                // Rate bases are taken only from B00 entries. A base whose rate is
                                // not 10, 12, 14, 15 or 21 is ignored, while its amount still
                                // counts in dphSumTotal.
                                if (dutiesAndTaxes.TaxBase != null)
                                {
                                    foreach (var taxBase in dutiesAndTaxes.TaxBase)
                                    {
                                        // A missing rate reads as 0 and matches none of the five
                                        // rates; since the tests check equality, a base matches at
                                        // most one rate.
                                        decimal taxRate = taxBase.taxRate.GetValueOrDefault();
                                        decimal taxAmount = taxBase.amount.GetValueOrDefault();
                                        decimal taxValue = taxBase.taxAmount.GetValueOrDefault();

                                        // -------------------------------------------------
                                        if (taxRate == 10m)
                                        {
                                            dph10ZakladSum += taxAmount;
                                            dph10Sum += taxValue;
                                        }

                                        if (taxRate == 12m)
                                        {
                                            dph12ZakladSum += taxAmount;
                                            dph12Sum += taxValue;
                                        }

                                        if (taxRate == 14m)
                                        {
                                            dph14ZakladSum += taxAmount;
                                            dph14Sum += taxValue;
                                        }

                                        if (taxRate == 15m)
                                        {
                                            dph15ZakladSum += taxAmount;
                                            dph15Sum += taxValue;
                                        }

                                        if (taxRate == 21m)
                                        {
                                            dph21ZakladSum += taxAmount;
                                            dph21Sum += taxValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The payment breakdown is a fallback used only when the items carry no F00 amount. If
            // both were used, the fee would be counted twice.
            if (manipulacePoplatek == 0m && ddovozZNH.Payment_AmountByTaxType != null)
            {
                // All F00 entries in the payment breakdown are added together.
                foreach (var amountByTaxType in ddovozZNH.Payment_AmountByTaxType)
                {
                    if (amountByTaxType.taxType == "F00")
                    {
                        // Entries without an amount add nothing.
                        if (amountByTaxType.amount.HasValue)
                            manipulacePoplatek += amountByTaxType.amount.Value;
                    }
                }
            }

            // -------------------------------------------------
            dph10Sum = Decimal.Round(dph10Sum, MidpointRounding.AwayFromZero);
            // Taxes are rounded to whole units with halves going up in size, so 12.5 becomes 13
            // and 12.49 becomes 12. The bases and the handling fee are left unrounded.
            dph12Sum = Decimal.Round(dph12Sum, MidpointRounding.AwayFromZero);
            dph14Sum = Decimal.Round(dph14Sum, MidpointRounding.AwayFromZero);
            dph15Sum = Decimal.Round(dph15Sum, MidpointRounding.AwayFromZero);
            dph21Sum = Decimal.Round(dph21Sum, MidpointRounding.AwayFromZero);

            cloSum = Decimal.Round(cloSum, MidpointRounding.AwayFromZero);
            spdSum = Decimal.Round(spdSum, MidpointRounding.AwayFromZero);
            dphSumTotal = Decimal.Round(dphSumTotal, MidpointRounding.AwayFromZero);

            // These are kept in fields because UpdateControls reads them after this method
            // returns, when it fills rows 014 and 015.
            _dphCelkem = dphSumTotal;
            // The fee is stored unrounded, unlike _dphCelkem.
            _manipulacniPoplatek = manipulacePoplatek;

            // -------------------------------------------------
            txtDPH10.Text = dph10Sum.ToString();
            // ToString and the later decimal.TryParse both use the current culture, so the round
            // trip through the box works as long as that culture does not change while the form is
            // open.
            txtDPH10Zaklad.Text = dph10ZakladSum.ToString();

            txtDPH14.Text = dph14Sum.ToString();
            txtDPH14Zaklad.Text = dph14ZakladSum.ToString();

            txtDPH12.Text = dph12Sum.ToString();
            txtDPH12Zaklad.Text = dph12ZakladSum.ToString();

            txtDPH15.Text = dph15Sum.ToString();
            txtDPH15Zaklad.Text = dph15ZakladSum.ToString();

            txtDPH21.Text = dph21Sum.ToString();
            txtDPH21Zaklad.Text = dph21ZakladSum.ToString();

            // CLO and SPD are shown only. SPD feeds no row and is not saved, and CLO is used only
            // for the 013 row.
            txtCLO.Text = cloSum.ToString();
            txtSPD.Text = spdSum.ToString();
        }

        // --------------------------------------------------------------------
        private void SavePrijmovyDoklad()
        {
            // The grid's pending edit is committed first. Without this, the value still in the
            // active cell would be missing from dtCeny and from the saved XML.
            gvCeny.CloseEditor();
            // UpdateCurrentRow pushes the focused row's edits into dtCeny before the loop below
            // reads the table.
            gvCeny.UpdateCurrentRow();

            SimpleXmlDocument responseXmlDoc = new SimpleXmlDocument("VFPdataXML");

            // The "/ROW" element is created before its children, and the same happens for each
            // table row below. This ordering relies on SimpleXmlDocument, whose behaviour for
            // repeated paths is not shown here.
            responseXmlDoc.SetNodeIfNotEmpty("/Importer", "");

            // Importer data is taken from the boxes, so edits made in the form are what gets
            // stored, not the declaration's own importer fields.
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/name", txtImporterName.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/streetAndNumber", txtImporterStreetAndNumber.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/postcode", txtImporterPostcode.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/city", txtImporterCity.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/identificationNumber", txtImporterIdentificationNumber.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/vatIdentificationNumber", txtImporterVatNumber.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/Importer/phone", txtImporterPhone.Text);

            responseXmlDoc.SetNodeIfNotEmpty("/SlovyCZK", txtSlovyCZK.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/ZakladDPH12", txtDPH12Zaklad.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/DPH12", txtDPH12.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/ZakladDPH10", txtDPH10Zaklad.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/DPH10", txtDPH10.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/ZakladDPH14", txtDPH14Zaklad.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/DPH14", txtDPH14.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/ZakladDPH15", txtDPH15Zaklad.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/DPH15", txtDPH15.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/ZakladDPH21", txtDPH21Zaklad.Text);
            // The duty, excise and item-count boxes are not stored; they are recomputed from the
            // declaration each time the form loads.
            responseXmlDoc.SetNodeIfNotEmpty("/DPH21", txtDPH21.Text);
            // LRN and UCR come from the entity rather than from a control, so they are refreshed
            // from the declaration on every save.
            responseXmlDoc.SetNodeIfNotEmpty("/LRN", ddovozZNH.ImportOperation_LRN ?? string.Empty);
            responseXmlDoc.SetNodeIfNotEmpty("/CisloDokladu", txtCisloDokladu.Text);
            responseXmlDoc.SetNodeIfNotEmpty("/UCR", ddovozZNH.GoodsShipment_Consignment_referenceNumberUCR ?? string.Empty);


            // CCena is the sum of the Cena cells that parse. Empty or unparsable cells are skipped
            // and contribute nothing.
            decimal celeCena = 0;
            // Rows are written in DataTable order, not in the grid's display order, so a sort
            // applied in the grid does not change the saved order.
            foreach (DataRow dr in dtCeny.Rows)
            {
                responseXmlDoc.SetNodeIfNotEmpty("/ROW", "");
                responseXmlDoc.SetNodeIfNotEmpty("/ROW/Kod", dr["dcKod"].ToString());
                responseXmlDoc.SetNodeIfNotEmpty("/ROW/Popis", dr["dcPopis"].ToString());
                responseXmlDoc.SetNodeIfNotEmpty("/ROW/JCena", dr["dcJCena"].ToString());
                responseXmlDoc.SetNodeIfNotEmpty("/ROW/Ks", dr["dcKs"].ToString());
                responseXmlDoc.SetNodeIfNotEmpty("/ROW/Cena", dr["dcCena"].ToString());

                try
                {
                    // Decimal.Parse uses the current culture. For example, Cena values "364",
                    // "150" and an empty cell give CCena 514.
                    if (dr["dcCena"] != DBNull.Value && dr["dcCena"].ToString().Length > 0)
                        celeCena += Decimal.Parse(dr["dcCena"].ToString());
                }
                catch { }
            }

            // CCena is the grand total that the CSV export writes in its Celkem column.
            responseXmlDoc.SetNodeIfNotEmpty("/CCena", celeCena.ToString());

            // The entity is updated before the save query runs, so printing reads the same XML
            // that was stored.
            ddovozZNH.Metadata_PrijmovyDoklad = responseXmlDoc.OuterXml;

            // Exceptions from the query propagate to the caller. The print handler catches them
            // and the Použít handler does not, but the entity already holds the new XML either
            // way.
            Queries.DDovozZNHSavePrijmovyDoklad(ddovozZNH.UUID, ddovozZNH.Metadata_PrijmovyDoklad);
        }

        // --------------------------------------------------------------------
        public string UserName { get; set; }

        public string PostLineDataDirectoryPath { get; set; }

        /// <summary>
        /// These are the declarations included in the CSV export. When the list is null or empty,
        /// the export stops before the save-file dialog is shown.
        /// </summary>
        public List<Guid> FilteredUUIDs { get; set; }

        /// <summary>
        /// This is used only to get a new document number, and it must be set before that button is
        /// clicked.
        /// </summary>
        public IAppServerConnection Páťa { get; set; }

        // Nastavuje se po kliknutí na Tisk, pokud uživatel potvrdí export pro Genius
        public bool ExportGeniusRequested { get; private set; } = false;

        // --------------------------------------------------------------------
        private void txtDesetinneCislo11_3_Validating(object sender, CancelEventArgs e)
        {
            // One repository editor serves both the JCena and the Cena columns, so this handler
            // validates both. Empty text passes, and any other text must parse as a decimal.
            try
            {
                TextEdit textEdit = (TextEdit)sender;

                decimal dummy;
                if (textEdit.Text.Length > 0 && !decimal.TryParse(textEdit.Text, out dummy))
                    throw new Exception();

                errProvider.SetError(textEdit, "");
            }
            catch
            {
                // Cancelling keeps focus in the cell, so the user cannot leave it with an
                // unparsable value.
                e.Cancel = true;

                TextEdit textEdit = (TextEdit)sender;
                // The whole text is selected so the next keystroke replaces the bad input.
                textEdit.Select(0, textEdit.Text.Length);
                errProvider.SetError(textEdit, "Toto pole může obsahovat pouze celá nebo desetinná čísla.");
            }

            // Cena is recalculated only after the input has passed validation.
            if (!e.Cancel)
                gvCenyCell_Validated();
        }

        // --------------------------------------------------------------------
        private void txtCeleCislo11_Validating(object sender, CancelEventArgs e)
        {
            // This handler serves the Ks column. Empty text passes, while decimals such as "1.5"
            // and values outside the int range are rejected.
            try
            {
                TextEdit textEdit = (TextEdit)sender;

                int dummy;

                if (textEdit.Text.Length > 0 && !int.TryParse(textEdit.Text, out dummy))
                    throw new Exception();

                errProvider.SetError(textEdit, "");
            }
            catch
            {
                e.Cancel = true;

                TextEdit textEdit = (TextEdit)sender;
                textEdit.Select(0, textEdit.Text.Length);
                errProvider.SetError(textEdit, "Toto pole může obsahovat pouze celá čísla.");
            }

            // This recalculation runs only when the Ks text is empty or a valid int.
            if (!e.Cancel)
                gvCenyCell_Validated();
        }

        // --------------------------------------------------------------------
        private void gvCenyCell_Validated()
        {
            // The editor's value is copied into the row first, because GetFocusedRowCellValue
            // would otherwise still return the value from before the edit.
            if (gvCeny.IsEditing)
                gvCeny.SetFocusedValue(gvCeny.EditingValue);

            // Edits to Cena itself also reach this method through the shared validator, but that
            // column fails this test, so a Cena typed by hand is kept.
            if (gvCeny.FocusedColumn.Name == "coldcJCena" || gvCeny.FocusedColumn.Name == "coldcKs")
            {
                string strJCena = gvCeny.GetFocusedRowCellValue(coldcJCena).ToString();
                string strKs = gvCeny.GetFocusedRowCellValue(coldcKs).ToString();

                // 011 - min 2 ks
                if (gvCeny.GetFocusedRowCellValue(coldcKod).ToString() == "011" && strKs.Trim() == "1")
                    strKs = "2";

                // The 011 substitution affects only this calculation; the Ks cell still shows "1".
                // For example, JCena 100 with Ks 1 gives Cena 200.
                decimal jcena;
                decimal ks;
                // Cena is rounded up to whole units, so 12.40 × 3 = 37.20 becomes 38. If either
                // input fails to parse, Cena keeps its previous value.
                if (decimal.TryParse(strJCena, out jcena) && decimal.TryParse(strKs, out ks))
                    gvCeny.SetFocusedRowCellValue(coldcCena, Math.Ceiling(jcena * ks));
            }
        }

        // --------------------------------------------------------------------
        private void btnPouzit_Click(object sender, EventArgs e)
        {
            // The form stays open after saving; only the print button and the export buttons do
            // more.
            SavePrijmovyDoklad();
        }

        private void btnVychoziHodnoty_Click(object sender, EventArgs e)
        {
            // Clearing the stored receipt makes UpdateControls rebuild everything from the price
            // list and the declaration. Nothing is persisted until the user saves.
            ddovozZNH.Metadata_PrijmovyDoklad = "";
            UpdateControls();
        }

        private void btnCisloDokladu_Click(object sender, EventArgs e)
        {
            // The returned number replaces whatever was in the box.
            txtCisloDokladu.Text = Páťa.NewPrijmovyDokladCislo();
        }

        private void btnTisk_Click(object sender, EventArgs e)
        {
            // Povinně uložit nove PD
            try
            {
                // Printing always saves first, so the preview shows exactly what is stored. If the
                // save fails, nothing is printed.
                SavePrijmovyDoklad();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Chyba při ukládání příjmového dokladu:\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The value read here is the XML that SavePrijmovyDoklad has just written onto the
            // entity.
            string metadataPrijmovyDoklad = ddovozZNH.Metadata_PrijmovyDoklad;

            if (string.IsNullOrEmpty(metadataPrijmovyDoklad))
                return;

            // This only sets a flag for the caller to read after the form closes. No export
            // happens here.
            if (XtraMessageBox.Show("Exportovat příjmový doklad pro Genius ?", "EXPORT", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                ExportGeniusRequested = true;

            // UserName must be set by the caller before printing, because the report receives it
            // together with the XML.
            new DDovozPrijmovyDokladReport(metadataPrijmovyDoklad, this.UserName).ShowPreview();
        }

        // --------------------------------------------------------------------
        private void btnExportSeznamu_Click(object sender, EventArgs e)
        {
            // The check runs before any dialog, so an empty list costs only the message.
            if (FilteredUUIDs == null || FilteredUUIDs.Count == 0)
            {
                MessageBox.Show(
                    "Nejsou k dispozici žádné doklady pro export.",
                    "Export seznamu", MessageBoxButtons.OK, MessageBoxIcon.Information
                );
                return;
            }

            // Dialog pro uložení CSV souboru
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            sfd.FileName = "ExportSeznamuPD_ZNH.csv";
            sfd.Filter = "CSV soubor (*.csv)|*.csv";
            // Choosing an existing file asks for confirmation, and File.CreateText then overwrites
            // it.
            sfd.OverwritePrompt = true;

            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // File.CreateText writes UTF-8 text and replaces any existing content.
                using (StreamWriter sw = File.CreateText(sfd.FileName))
                {
                    // Záhlaví CSV
                    sw.WriteLine("MRN;LRN;Prijemce;Celkem;zakladDPH10;zakladDPH12;zakladDPH14;zakladDPH15;zakladDPH21;001;021;022;023;002;013;014;015;003;004;005;006;007;008;009;010;011;012;");

                    foreach (Guid uuid in FilteredUUIDs)
                    {
                        // Each declaration is loaded from the database again rather than taken
                        // from this form's instance.
                        PostLine.DataEF.Models.DDovozZNH.DDovozZNH ddovoz = Queries.DDovozZNHGet(uuid, null, false, false, "GetDDovozZNHDocument", null);

                        // Declarations the query cannot find are skipped without a line or a
                        // message.
                        if (ddovoz == null)
                            continue;

                        string metaPrijmovyDoklad = ddovoz.Metadata_PrijmovyDoklad;
                        // Declarations with no stored receipt, or whose receipt XML does not
                        // parse, are skipped silently, so the file can have fewer lines than
                        // FilteredUUIDs.
                        if (string.IsNullOrEmpty(metaPrijmovyDoklad) || metaPrijmovyDoklad.TrimStart().Length == 0)
                            continue;

                        // MRN is not part of the stored receipt XML, so it is taken from the
                        // freshly loaded declaration.
                        string mrn = ddovoz.ImportOperation_MRN ?? "";
                        string lrn = ddovoz.ImportOperation_LRN ?? "";

                        // Načtení XML dokumentu
                        XmlDocument xml = new XmlDocument();
                        try { xml.LoadXml(metaPrijmovyDoklad); }
                        catch { continue; }

                        SimpleXmlDocumentReader reader = new SimpleXmlDocumentReader(xml);

                        // MRN;LRN;Prijemce;Celkem;zakladDPH10;zakladDPH12;zakladDPH14;zakladDPH15;zakladDPH21;001;021;022;023;002;013;014;015;003;004;005;006;007;008;009;010;011;012
                        string linka = mrn + ";" + lrn + ";";

                        string val = reader.GetNodeAsString("/*/Importer/name"); 
                        // Values are written as-is with no quoting, so a ';' in the importer name
                        // shifts every following column.
                        linka += val + ";";

                        val = reader.GetNodeAsString("/*/CCena"); 
                        linka += val + ";";

                        val = reader.GetNodeAsString("/*/ZakladDPH10");
                        linka += val + ";";

                        val = reader.GetNodeAsString("/*/ZakladDPH12");
                        linka += val + ";";
                        
                        val = reader.GetNodeAsString("/*/ZakladDPH14");
                        linka += val + ";";

                        val = reader.GetNodeAsString("/*/ZakladDPH15");
                        linka += val + ";";

                        val = reader.GetNodeAsString("/*/ZakladDPH21");
                        linka += val + ";";

                        // The Cena values are written by position, not matched to codes. They line
                        // up with the header's code columns only when the stored rows follow the
                        // header's order 001, 021 … 012; a receipt with other rows or another
                        // order shifts them.
                        for (int i = 1; i <= reader.SelectNodes("/*/ROW").Count; i++)
                        {
                            val = reader.GetNodeAsString("/*/ROW[" + i.ToString() + "]/Cena");
                            linka += val + ";";
                        }

                        // Each line ends with a trailing ';', as the header does.
                        sw.WriteLine(linka);
                    }
                }

                // The cursor is reset on both paths, because the using block closes the file
                // before either message box appears.
                Cursor.Current = Cursors.Default;

                // Success is reported only after every declaration has been written and the file
                // closed.
                MessageBox.Show(
                    "Export dokončen.",
                    "Export seznamu", MessageBoxButtons.OK, MessageBoxIcon.Information
                );
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                // An exception from loading a declaration or writing the file ends the export, and
                // lines already written stay in the file.
                MessageBox.Show(
                    "Chyba při exportu: " + ex.Message,
                    "Export seznamu", MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            }
        }


        /// <summary>
        /// The form saves nothing here; the caller decides what to do with the Ignore result.
        /// </summary>
        private void btnExportSeznamu2_Click(object sender, EventArgs e)
        {
            // Ignore is returned so the caller can tell this button apart from OK and Cancel.
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        // --------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components holds the ErrorProvider, which is disposed here together with the form.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // --------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dsCeny = new System.Data.DataSet();
            this.dtCeny = new System.Data.DataTable();
            this.dcKod = new System.Data.DataColumn();
            this.dcPopis = new System.Data.DataColumn();
            this.dcJCena = new System.Data.DataColumn();
            this.dcKs = new System.Data.DataColumn();
            this.dcCena = new System.Data.DataColumn();
            this.gridCeny = new DevExpress.XtraGrid.GridControl();
            this.gvCeny = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldcKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcPopis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcJCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtDesetinneCislo11_3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldcKs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtCeleCislo11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldcCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH21 = new DevExpress.XtraEditors.TextEdit();
            this.txtDPH21Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH15 = new DevExpress.XtraEditors.TextEdit();
            this.txtDPH15Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH14 = new DevExpress.XtraEditors.TextEdit();
            this.txtDPH14Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.btnCisloDokladu = new DevExpress.XtraEditors.SimpleButton();
            this.txtCisloDokladu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSPD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCLO = new DevExpress.XtraEditors.TextEdit();
            this.txtImporterPhone = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon = new DevExpress.XtraEditors.LabelControl();
            this.btnTisk = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH10 = new DevExpress.XtraEditors.TextEdit();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH10Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH12 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDPH12Zaklad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPocetPolozek = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSlovyCZK = new DevExpress.XtraEditors.TextEdit();
            this.btnVychoziHodnoty = new DevExpress.XtraEditors.SimpleButton();
            this.lblImporterVatNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtImporterVatNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtImporterName = new DevExpress.XtraEditors.TextEdit();
            this.lblImporterCity = new DevExpress.XtraEditors.LabelControl();
            this.lblImporterName = new DevExpress.XtraEditors.LabelControl();
            this.lblImporterPostcode = new DevExpress.XtraEditors.LabelControl();
            this.lblImporterIdentificationNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblImporterStreetAndNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtImporterStreetAndNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtImporterPostcode = new DevExpress.XtraEditors.TextEdit();
            this.txtImporterCity = new DevExpress.XtraEditors.TextEdit();
            this.txtImporterIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportSeznamu = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportSeznamu2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCeny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDesetinneCislo11_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCeleCislo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH12Zaklad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetPolozek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlovyCZK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterVatNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterStreetAndNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterPostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterIdentificationNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dsCeny
            // 
            this.dsCeny.DataSetName = "dsCeny";
            this.dsCeny.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCeny});
            // 
            // dtCeny
            // 
            this.dtCeny.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcKod,
            this.dcPopis,
            this.dcJCena,
            this.dcKs,
            this.dcCena});
            this.dtCeny.TableName = "dtCeny";
            // 
            // dcKod
            // 
            this.dcKod.Caption = "Kód";
            this.dcKod.ColumnName = "dcKod";
            // 
            // dcPopis
            // 
            this.dcPopis.Caption = "Název služby";
            this.dcPopis.ColumnName = "dcPopis";
            // 
            // dcJCena
            // 
            this.dcJCena.Caption = "Jednotková cena";
            this.dcJCena.ColumnName = "dcJCena";
            // 
            // dcKs
            // 
            this.dcKs.Caption = "ks";
            this.dcKs.ColumnName = "dcKs";
            // 
            // dcCena
            // 
            this.dcCena.Caption = "Cena";
            this.dcCena.ColumnName = "dcCena";
            // 
            // gridCeny
            // 
            this.gridCeny.DataMember = "dtCeny";
            this.gridCeny.DataSource = this.dsCeny;
            this.gridCeny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCeny.Location = new System.Drawing.Point(0, 0);
            this.gridCeny.MainView = this.gvCeny;
            this.gridCeny.Name = "gridCeny";
            this.gridCeny.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtxtDesetinneCislo11_3,
            this.rtxtCeleCislo11});
            this.gridCeny.Size = new System.Drawing.Size(1003, 345);
            this.gridCeny.TabIndex = 0;
            this.gridCeny.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCeny});
            // 
            // gvCeny
            // 
            this.gvCeny.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcKod,
            this.coldcPopis,
            this.coldcJCena,
            this.coldcKs,
            this.coldcCena});
            this.gvCeny.GridControl = this.gridCeny;
            this.gvCeny.Name = "gvCeny";
            this.gvCeny.OptionsCustomization.AllowGroup = false;
            this.gvCeny.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvCeny.OptionsView.ShowFooter = true;
            this.gvCeny.OptionsView.ShowGroupPanel = false;
            // 
            // coldcKod
            // 
            this.coldcKod.FieldName = "dcKod";
            this.coldcKod.Name = "coldcKod";
            this.coldcKod.OptionsColumn.AllowEdit = false;
            this.coldcKod.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "dcKod", "{0}")});
            this.coldcKod.Visible = true;
            this.coldcKod.VisibleIndex = 0;
            this.coldcKod.Width = 64;
            // 
            // coldcPopis
            // 
            this.coldcPopis.FieldName = "dcPopis";
            this.coldcPopis.Name = "coldcPopis";
            this.coldcPopis.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.coldcPopis.Visible = true;
            this.coldcPopis.VisibleIndex = 1;
            this.coldcPopis.Width = 530;
            // 
            // coldcJCena
            // 
            this.coldcJCena.ColumnEdit = this.rtxtDesetinneCislo11_3;
            this.coldcJCena.FieldName = "dcJCena";
            this.coldcJCena.Name = "coldcJCena";
            this.coldcJCena.Visible = true;
            this.coldcJCena.VisibleIndex = 2;
            this.coldcJCena.Width = 158;
            // 
            // rtxtDesetinneCislo11_3
            // 
            this.rtxtDesetinneCislo11_3.AutoHeight = false;
            this.rtxtDesetinneCislo11_3.Name = "rtxtDesetinneCislo11_3";
            this.rtxtDesetinneCislo11_3.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            // 
            // coldcKs
            // 
            this.coldcKs.ColumnEdit = this.rtxtCeleCislo11;
            this.coldcKs.FieldName = "dcKs";
            this.coldcKs.Name = "coldcKs";
            this.coldcKs.Visible = true;
            this.coldcKs.VisibleIndex = 3;
            this.coldcKs.Width = 57;
            // 
            // rtxtCeleCislo11
            // 
            this.rtxtCeleCislo11.AutoHeight = false;
            this.rtxtCeleCislo11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rtxtCeleCislo11.Name = "rtxtCeleCislo11";
            this.rtxtCeleCislo11.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo11_Validating);
            // 
            // coldcCena
            // 
            this.coldcCena.ColumnEdit = this.rtxtDesetinneCislo11_3;
            this.coldcCena.FieldName = "dcCena";
            this.coldcCena.Name = "coldcCena";
            this.coldcCena.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.coldcCena.Visible = true;
            this.coldcCena.VisibleIndex = 4;
            this.coldcCena.Width = 178;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(927, 152);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(73, 27);
            this.btnStorno.TabIndex = 29;
            this.btnStorno.Text = "Storno";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.txtDPH21);
            this.panel1.Controls.Add(this.txtDPH21Zaklad);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.txtDPH15);
            this.panel1.Controls.Add(this.txtDPH15Zaklad);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.txtDPH14);
            this.panel1.Controls.Add(this.txtDPH14Zaklad);
            this.panel1.Controls.Add(this.btnCisloDokladu);
            this.panel1.Controls.Add(this.txtCisloDokladu);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.txtSPD);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.txtCLO);
            this.panel1.Controls.Add(this.txtImporterPhone);
            this.panel1.Controls.Add(this.lblTelefon);
            this.panel1.Controls.Add(this.btnTisk);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.txtDPH10);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.txtDPH10Zaklad);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.txtDPH12);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.txtDPH12Zaklad);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtPocetPolozek);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtSlovyCZK);
            this.panel1.Controls.Add(this.btnVychoziHodnoty);
            this.panel1.Controls.Add(this.lblImporterVatNumber);
            this.panel1.Controls.Add(this.txtImporterVatNumber);
            this.panel1.Controls.Add(this.txtImporterName);
            this.panel1.Controls.Add(this.lblImporterCity);
            this.panel1.Controls.Add(this.lblImporterName);
            this.panel1.Controls.Add(this.lblImporterPostcode);
            this.panel1.Controls.Add(this.lblImporterIdentificationNumber);
            this.panel1.Controls.Add(this.lblImporterStreetAndNumber);
            this.panel1.Controls.Add(this.txtImporterStreetAndNumber);
            this.panel1.Controls.Add(this.txtImporterPostcode);
            this.panel1.Controls.Add(this.txtImporterCity);
            this.panel1.Controls.Add(this.txtImporterIdentificationNumber);
            this.panel1.Controls.Add(this.btnStorno);
            this.panel1.Controls.Add(this.btnPouzit);
            this.panel1.Controls.Add(this.btnExportSeznamu);
            this.panel1.Controls.Add(this.btnExportSeznamu2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 345);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1003, 191);
            this.panel1.TabIndex = 30;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(315, 122);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 96;
            this.labelControl11.Text = "DPH 21%";
            // 
            // txtDPH21
            // 
            this.txtDPH21.EditValue = "";
            this.txtDPH21.Enabled = false;
            this.txtDPH21.Location = new System.Drawing.Point(510, 119);
            this.txtDPH21.Name = "txtDPH21";
            this.txtDPH21.Size = new System.Drawing.Size(110, 20);
            this.txtDPH21.TabIndex = 95;
            // 
            // txtDPH21Zaklad
            // 
            this.txtDPH21Zaklad.EditValue = "";
            this.txtDPH21Zaklad.Enabled = false;
            this.txtDPH21Zaklad.Location = new System.Drawing.Point(378, 119);
            this.txtDPH21Zaklad.Name = "txtDPH21Zaklad";
            this.txtDPH21Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH21Zaklad.TabIndex = 94;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(315, 103);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(46, 13);
            this.labelControl12.TabIndex = 93;
            this.labelControl12.Text = "DPH 15%";
            // 
            // txtDPH15
            // 
            this.txtDPH15.EditValue = "";
            this.txtDPH15.Enabled = false;
            this.txtDPH15.Location = new System.Drawing.Point(510, 100);
            this.txtDPH15.Name = "txtDPH15";
            this.txtDPH15.Size = new System.Drawing.Size(110, 20);
            this.txtDPH15.TabIndex = 92;
            // 
            // txtDPH15Zaklad
            // 
            this.txtDPH15Zaklad.EditValue = "";
            this.txtDPH15Zaklad.Enabled = false;
            this.txtDPH15Zaklad.Location = new System.Drawing.Point(378, 100);
            this.txtDPH15Zaklad.Name = "txtDPH15Zaklad";
            this.txtDPH15Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH15Zaklad.TabIndex = 91;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(315, 84);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 90;
            this.labelControl10.Text = "DPH 14%";
            // 
            // txtDPH14
            // 
            this.txtDPH14.EditValue = "";
            this.txtDPH14.Enabled = false;
            this.txtDPH14.Location = new System.Drawing.Point(510, 81);
            this.txtDPH14.Name = "txtDPH14";
            this.txtDPH14.Size = new System.Drawing.Size(110, 20);
            this.txtDPH14.TabIndex = 89;
            // 
            // txtDPH14Zaklad
            // 
            this.txtDPH14Zaklad.EditValue = "";
            this.txtDPH14Zaklad.Enabled = false;
            this.txtDPH14Zaklad.Location = new System.Drawing.Point(378, 81);
            this.txtDPH14Zaklad.Name = "txtDPH14Zaklad";
            this.txtDPH14Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH14Zaklad.TabIndex = 88;
            // 
            // btnCisloDokladu
            // 
            this.btnCisloDokladu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCisloDokladu.Location = new System.Drawing.Point(255, 6);
            this.btnCisloDokladu.Name = "btnCisloDokladu";
            this.btnCisloDokladu.Size = new System.Drawing.Size(26, 21);
            this.btnCisloDokladu.TabIndex = 87;
            this.btnCisloDokladu.Text = "<-";
            this.btnCisloDokladu.Click += new System.EventHandler(this.btnCisloDokladu_Click);
            // 
            // txtCisloDokladu
            // 
            this.txtCisloDokladu.EditValue = "";
            this.txtCisloDokladu.Location = new System.Drawing.Point(98, 6);
            this.txtCisloDokladu.Name = "txtCisloDokladu";
            this.txtCisloDokladu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCisloDokladu.Properties.MaxLength = 40;
            this.txtCisloDokladu.Size = new System.Drawing.Size(159, 20);
            this.txtCisloDokladu.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 9);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(62, 13);
            this.labelControl9.TabIndex = 86;
            this.labelControl9.Text = "Číslo dokladu";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(315, 165);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(19, 13);
            this.labelControl8.TabIndex = 84;
            this.labelControl8.Text = "SPD";
            // 
            // txtSPD
            // 
            this.txtSPD.EditValue = "";
            this.txtSPD.Enabled = false;
            this.txtSPD.Location = new System.Drawing.Point(510, 162);
            this.txtSPD.Name = "txtSPD";
            this.txtSPD.Size = new System.Drawing.Size(110, 20);
            this.txtSPD.TabIndex = 83;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(315, 146);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(20, 13);
            this.labelControl7.TabIndex = 82;
            this.labelControl7.Text = "CLO";
            // 
            // txtCLO
            // 
            this.txtCLO.EditValue = "";
            this.txtCLO.Enabled = false;
            this.txtCLO.Location = new System.Drawing.Point(510, 143);
            this.txtCLO.Name = "txtCLO";
            this.txtCLO.Size = new System.Drawing.Size(110, 20);
            this.txtCLO.TabIndex = 81;
            // 
            // txtImporterPhone
            // 
            this.txtImporterPhone.EditValue = "";
            this.txtImporterPhone.Location = new System.Drawing.Point(142, 166);
            this.txtImporterPhone.Name = "txtImporterPhone";
            this.txtImporterPhone.Size = new System.Drawing.Size(144, 20);
            this.txtImporterPhone.TabIndex = 7;
            // 
            // lblTelefon
            // 
            this.lblTelefon.Location = new System.Drawing.Point(5, 169);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(36, 13);
            this.lblTelefon.TabIndex = 80;
            this.lblTelefon.Text = "Telefon";
            // 
            // btnTisk
            // 
            this.btnTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTisk.Location = new System.Drawing.Point(736, 152);
            this.btnTisk.Name = "btnTisk";
            this.btnTisk.Size = new System.Drawing.Size(79, 27);
            this.btnTisk.TabIndex = 78;
            this.btnTisk.Text = "Tisknout";
            this.btnTisk.Click += new System.EventHandler(this.btnTisk_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(315, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(46, 13);
            this.labelControl6.TabIndex = 77;
            this.labelControl6.Text = "DPH 10%";
            // 
            // txtDPH10
            // 
            this.txtDPH10.EditValue = "";
            this.txtDPH10.Enabled = false;
            this.txtDPH10.Location = new System.Drawing.Point(510, 62);
            this.txtDPH10.Name = "txtDPH10";
            this.txtDPH10.Size = new System.Drawing.Size(110, 20);
            this.txtDPH10.TabIndex = 75;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(650, 118);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(114, 13);
            this.lblInfo.TabIndex = 74;
            this.lblInfo.Text = "Informace o zpracování";
            this.lblInfo.Visible = false;
            // 
            // txtDPH10Zaklad
            // 
            this.txtDPH10Zaklad.EditValue = "";
            this.txtDPH10Zaklad.Enabled = false;
            this.txtDPH10Zaklad.Location = new System.Drawing.Point(378, 62);
            this.txtDPH10Zaklad.Name = "txtDPH10Zaklad";
            this.txtDPH10Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH10Zaklad.TabIndex = 73;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(510, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 72;
            this.labelControl5.Text = "výměr";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(378, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 71;
            this.labelControl4.Text = "základ";
            // 
            // txtDPH12
            // 
            this.txtDPH12.EditValue = "";
            this.txtDPH12.Enabled = false;
            this.txtDPH12.Location = new System.Drawing.Point(510, 43);
            this.txtDPH12.Name = "txtDPH12";
            this.txtDPH12.Size = new System.Drawing.Size(110, 20);
            this.txtDPH12.TabIndex = 70;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(315, 46);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 69;
            this.labelControl3.Text = "DPH 12%";
            // 
            // txtDPH12Zaklad
            // 
            this.txtDPH12Zaklad.EditValue = "";
            this.txtDPH12Zaklad.Enabled = false;
            this.txtDPH12Zaklad.Location = new System.Drawing.Point(378, 43);
            this.txtDPH12Zaklad.Name = "txtDPH12Zaklad";
            this.txtDPH12Zaklad.Size = new System.Drawing.Size(110, 20);
            this.txtDPH12Zaklad.TabIndex = 68;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(793, 51);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "Počet položek";
            // 
            // txtPocetPolozek
            // 
            this.txtPocetPolozek.EditValue = "";
            this.txtPocetPolozek.Enabled = false;
            this.txtPocetPolozek.Location = new System.Drawing.Point(871, 48);
            this.txtPocetPolozek.Name = "txtPocetPolozek";
            this.txtPocetPolozek.Size = new System.Drawing.Size(110, 20);
            this.txtPocetPolozek.TabIndex = 66;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(371, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 65;
            this.labelControl1.Text = "Slovy CZK";
            // 
            // txtSlovyCZK
            // 
            this.txtSlovyCZK.EditValue = "";
            this.txtSlovyCZK.Location = new System.Drawing.Point(425, 6);
            this.txtSlovyCZK.Name = "txtSlovyCZK";
            this.txtSlovyCZK.Size = new System.Drawing.Size(580, 20);
            this.txtSlovyCZK.TabIndex = 8;
            // 
            // btnVychoziHodnoty
            // 
            this.btnVychoziHodnoty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVychoziHodnoty.Location = new System.Drawing.Point(626, 152);
            this.btnVychoziHodnoty.Name = "btnVychoziHodnoty";
            this.btnVychoziHodnoty.Size = new System.Drawing.Size(94, 27);
            this.btnVychoziHodnoty.TabIndex = 63;
            this.btnVychoziHodnoty.Text = "Výchozí hodnoty";
            this.btnVychoziHodnoty.Click += new System.EventHandler(this.btnVychoziHodnoty_Click);
            // 
            // lblImporterVatNumber
            // 
            this.lblImporterVatNumber.Location = new System.Drawing.Point(6, 147);
            this.lblImporterVatNumber.Name = "lblImporterVatNumber";
            this.lblImporterVatNumber.Size = new System.Drawing.Size(18, 13);
            this.lblImporterVatNumber.TabIndex = 62;
            this.lblImporterVatNumber.Text = "DIČ";
            // 
            // txtImporterVatNumber
            // 
            this.txtImporterVatNumber.EditValue = "";
            this.txtImporterVatNumber.Location = new System.Drawing.Point(142, 144);
            this.txtImporterVatNumber.Name = "txtImporterVatNumber";
            this.txtImporterVatNumber.Properties.MaxLength = 17;
            this.txtImporterVatNumber.Size = new System.Drawing.Size(144, 20);
            this.txtImporterVatNumber.TabIndex = 6;
            // 
            // txtImporterName
            // 
            this.txtImporterName.EditValue = "";
            this.txtImporterName.Location = new System.Drawing.Point(142, 34);
            this.txtImporterName.Name = "txtImporterName";
            this.txtImporterName.Properties.MaxLength = 70;
            this.txtImporterName.Size = new System.Drawing.Size(144, 20);
            this.txtImporterName.TabIndex = 1;
            // 
            // lblImporterCity
            // 
            this.lblImporterCity.Location = new System.Drawing.Point(6, 103);
            this.lblImporterCity.Name = "lblImporterCity";
            this.lblImporterCity.Size = new System.Drawing.Size(33, 13);
            this.lblImporterCity.TabIndex = 57;
            this.lblImporterCity.Text = "Město";
            // 
            // lblImporterName
            // 
            this.lblImporterName.Location = new System.Drawing.Point(5, 37);
            this.lblImporterName.Name = "lblImporterName";
            this.lblImporterName.Size = new System.Drawing.Size(75, 13);
            this.lblImporterName.TabIndex = 58;
            this.lblImporterName.Text = "Název / Jméno";
            // 
            // lblImporterPostcode
            // 
            this.lblImporterPostcode.Location = new System.Drawing.Point(5, 125);
            this.lblImporterPostcode.Name = "lblImporterPostcode";
            this.lblImporterPostcode.Size = new System.Drawing.Size(21, 13);
            this.lblImporterPostcode.TabIndex = 60;
            this.lblImporterPostcode.Text = "PSČ";
            // 
            // lblImporterIdentificationNumber
            // 
            this.lblImporterIdentificationNumber.Location = new System.Drawing.Point(6, 59);
            this.lblImporterIdentificationNumber.Name = "lblImporterIdentificationNumber";
            this.lblImporterIdentificationNumber.Size = new System.Drawing.Size(110, 13);
            this.lblImporterIdentificationNumber.TabIndex = 52;
            this.lblImporterIdentificationNumber.Text = "Identifikační číslo (EORI)";
            // 
            // lblImporterStreetAndNumber
            // 
            this.lblImporterStreetAndNumber.Location = new System.Drawing.Point(5, 81);
            this.lblImporterStreetAndNumber.Name = "lblImporterStreetAndNumber";
            this.lblImporterStreetAndNumber.Size = new System.Drawing.Size(59, 13);
            this.lblImporterStreetAndNumber.TabIndex = 59;
            this.lblImporterStreetAndNumber.Text = "Ulice a číslo";
            // 
            // txtImporterStreetAndNumber
            // 
            this.txtImporterStreetAndNumber.EditValue = "";
            this.txtImporterStreetAndNumber.Location = new System.Drawing.Point(142, 78);
            this.txtImporterStreetAndNumber.Name = "txtImporterStreetAndNumber";
            this.txtImporterStreetAndNumber.Properties.MaxLength = 70;
            this.txtImporterStreetAndNumber.Size = new System.Drawing.Size(144, 20);
            this.txtImporterStreetAndNumber.TabIndex = 3;
            // 
            // txtImporterPostcode
            // 
            this.txtImporterPostcode.EditValue = "";
            this.txtImporterPostcode.Location = new System.Drawing.Point(142, 122);
            this.txtImporterPostcode.Name = "txtImporterPostcode";
            this.txtImporterPostcode.Properties.MaxLength = 17;
            this.txtImporterPostcode.Size = new System.Drawing.Size(80, 20);
            this.txtImporterPostcode.TabIndex = 5;
            // 
            // txtImporterCity
            // 
            this.txtImporterCity.EditValue = "";
            this.txtImporterCity.Location = new System.Drawing.Point(142, 100);
            this.txtImporterCity.Name = "txtImporterCity";
            this.txtImporterCity.Properties.MaxLength = 35;
            this.txtImporterCity.Size = new System.Drawing.Size(144, 20);
            this.txtImporterCity.TabIndex = 4;
            // 
            // txtImporterIdentificationNumber
            // 
            this.txtImporterIdentificationNumber.EditValue = "";
            this.txtImporterIdentificationNumber.Location = new System.Drawing.Point(142, 56);
            this.txtImporterIdentificationNumber.Name = "txtImporterIdentificationNumber";
            this.txtImporterIdentificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImporterIdentificationNumber.Properties.MaxLength = 17;
            this.txtImporterIdentificationNumber.Size = new System.Drawing.Size(144, 20);
            this.txtImporterIdentificationNumber.TabIndex = 2;
            // 
            // btnPouzit
            // 
            this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPouzit.Location = new System.Drawing.Point(848, 152);
            this.btnPouzit.Name = "btnPouzit";
            this.btnPouzit.Size = new System.Drawing.Size(73, 27);
            this.btnPouzit.TabIndex = 28;
            this.btnPouzit.Text = "Použít";
            this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
            // 
            // btnExportSeznamu
            // 
            this.btnExportSeznamu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportSeznamu.Location = new System.Drawing.Point(871, 77);
            this.btnExportSeznamu.Name = "btnExportSeznamu";
            this.btnExportSeznamu.Size = new System.Drawing.Size(110, 27);
            this.btnExportSeznamu.TabIndex = 97;
            this.btnExportSeznamu.Text = "Export seznamu";
            this.btnExportSeznamu.Click += new System.EventHandler(this.btnExportSeznamu_Click);
            // 
            // btnExportSeznamu2
            // 
            this.btnExportSeznamu2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportSeznamu2.Location = new System.Drawing.Point(871, 110);
            this.btnExportSeznamu2.Name = "btnExportSeznamu2";
            this.btnExportSeznamu2.Size = new System.Drawing.Size(110, 27);
            this.btnExportSeznamu2.TabIndex = 98;
            this.btnExportSeznamu2.Text = "Export seznamu 2";
            this.btnExportSeznamu2.Click += new System.EventHandler(this.btnExportSeznamu2_Click);
            // 
            // FormDDovozZNHPrijmovyDoklad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 536);
            this.Controls.Add(this.gridCeny);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 491);
            this.Name = "FormDDovozZNHPrijmovyDoklad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Příjmový doklad";
            ((System.ComponentModel.ISupportInitialize)(this.dsCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCeny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDesetinneCislo11_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtCeleCislo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH21Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH15Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH14Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCLO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH10Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDPH12Zaklad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocetPolozek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlovyCZK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterVatNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterStreetAndNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterPostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporterIdentificationNumber.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Data.DataSet dsCeny;
        /// <summary>
        /// Its columns have no DataType set, so every value, including numbers assigned as int or
        /// decimal, is held as a string.
        /// </summary>
        private System.Data.DataTable dtCeny;
        private System.Data.DataColumn dcKod;
        private System.Data.DataColumn dcPopis;
        private System.Data.DataColumn dcJCena;
        private System.Data.DataColumn dcKs;
        private System.Data.DataColumn dcCena;
        private DevExpress.XtraGrid.GridControl gridCeny;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCeny;
        private DevExpress.XtraGrid.Columns.GridColumn coldcKod;
        private DevExpress.XtraGrid.Columns.GridColumn coldcPopis;
        private DevExpress.XtraGrid.Columns.GridColumn coldcJCena;
        private DevExpress.XtraGrid.Columns.GridColumn coldcCena;
        private DevExpress.XtraGrid.Columns.GridColumn coldcKs;
        /// <summary>
        /// Shared by the JCena and Cena columns, so both run the same decimal validation.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtDesetinneCislo11_3;
        private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtCeleCislo11;
        /// <summary>
        /// Its DialogResult is Cancel, so the form's result is Cancel when this button closes it;
        /// it has no click handler and saves nothing.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnPouzit;
        private DevExpress.XtraEditors.TextEdit txtImporterName;
        private DevExpress.XtraEditors.LabelControl lblImporterCity;
        private DevExpress.XtraEditors.LabelControl lblImporterName;
        private DevExpress.XtraEditors.LabelControl lblImporterPostcode;
        private DevExpress.XtraEditors.LabelControl lblImporterIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl lblImporterStreetAndNumber;
        private DevExpress.XtraEditors.TextEdit txtImporterStreetAndNumber;
        private DevExpress.XtraEditors.TextEdit txtImporterPostcode;
        private DevExpress.XtraEditors.TextEdit txtImporterCity;
        private DevExpress.XtraEditors.TextEdit txtImporterIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl lblImporterVatNumber;
        private DevExpress.XtraEditors.TextEdit txtImporterVatNumber;
        private DevExpress.XtraEditors.SimpleButton btnVychoziHodnoty;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSlovyCZK;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPocetPolozek;
        /// <summary>
        /// The rate boxes are disabled and filled only by UpdateDPH; the row loop and the save read
        /// them back as text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDPH10;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.TextEdit txtDPH10Zaklad;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDPH12;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDPH12Zaklad;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnTisk;
        private DevExpress.XtraEditors.TextEdit txtImporterPhone;
        private DevExpress.XtraEditors.LabelControl lblTelefon;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtSPD;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtCLO;
        private DevExpress.XtraEditors.TextEdit txtCisloDokladu;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnCisloDokladu;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtDPH14;
        private DevExpress.XtraEditors.TextEdit txtDPH14Zaklad;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtDPH21;
        private DevExpress.XtraEditors.TextEdit txtDPH21Zaklad;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtDPH15;
        private DevExpress.XtraEditors.TextEdit txtDPH15Zaklad;
        private DevExpress.XtraEditors.SimpleButton btnExportSeznamu;
        private DevExpress.XtraEditors.SimpleButton btnExportSeznamu2;
        #endregion
    }
}
