/*
 * Event handlers for the import document form. Field validators write the current goods item back
 * into znh and show its recalculated values, and a combo toggles the representative group. One
 * button imports references from stored documents matching the shipment number into every goods
 * item. Others copy data between goods items or open a check report. Most handlers share the
 * form-level znh and IndexPolozkyZbozi. The import builds a parsed copy and assigns it to znh only
 * if no exception is raised, then UpdateControls redraws the form. Item copies re-parse znh and
 * renumber G01 before UpdateTabPolozkyZbozi redraws the item tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using G = ZallaDor.Ncts.Klient.Dovoz_ZNH.G;
using GPD = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPD;
using GPA = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA;

namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    public partial class FormDovozZNH : PostLineBaseForm
    {
        #region Události

        /// <summary>
        /// Passes the pair 6, 5 to the shared decimal validator, then ReCalc refreshes the derived
        /// fields. ReCalc runs whether or not the validator set e.Cancel.
        /// </summary>
        private void txtGVV_Kurz_Validating(object sender, CancelEventArgs e)
        {
            DesetinneCislo_Validating(sender, e, 6, 5);
            ReCalc();
        }
        /// <summary>
        /// Same pattern as the rate field, with the pair 12, 2.
        /// </summary>
        private void txtGHZ02_Validating(object sender, CancelEventArgs e)
        {
            DesetinneCislo_Validating(sender, e, 12, 2);
            ReCalc();
        }
        private void txtGVV02_Validating(object sender, CancelEventArgs e)
        {
            DesetinneCislo_Validating(sender, e, 12, 2);
            ReCalc();
        }
        /// <summary>
        /// Order matters: the controls of the current item are first written into znh, so the CZK
        /// and tax values read back below come from the values just entered and not from the
        /// earlier state of the item.
        /// </summary>
        private void ReCalc()
        {
            UpdateDovozZNHPolozkyZbozi(IndexPolozkyZbozi);
            G g = (G)(znh.G[IndexPolozkyZbozi]);
            txtGHZ_CZK.Text = g.GHZ_CZK.ToString();
            txtGVV_CZK.Text = g.GVV_CZK.ToString();
            txtG_ZakladDPH.Text = g.G_ZakladDPH.ToString();
            txtG_DPH.Text = g.G_DPH.ToString();
        }
        private void cmbH16N_Leave(object sender, EventArgs ea)
        {
            // Only the selected value "1" disables the representative group. The group's fields
            // are blanked so no stale values are written back into the document. Any other value,
            // or no selection, enables the group.
            if (cmbH16N.SelectedValue != null && cmbH16N.SelectedValue.ToString() == "1")
            {
                grpZastupce.Enabled = false;

                txtREP01.Text = "";
                txtREP01N.Text = "";
                txtREP02N.Text = "";
                txtREP03N.Text = "";
                txtREP04N.Text = "";
                cmbREP05N.SelectedValue = "";
                txtREP07N.Text = "";
                txtREP11.Text = "";
                txtREP12.Text = "";
            }
            else
            {
                grpZastupce.Enabled = true;
            }      
        }
        private void txtH06_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Convert.ToString turns a null new value into an empty string, so both null and empty
            // text disable the import button.
            simpleButton_ImportFormSD.Enabled = !(string.IsNullOrEmpty(Convert.ToString(e.NewValue)));
        }
        private void simpleButton_ImportFormSD_Click(object sender, EventArgs e)
        {
            // Controls are flushed into znh first. The ToString/Parse round trip gives an
            // independent copy, so znh is untouched if the import throws.
            UpdateDovozZNH();
            DovozZNH kopieZNH = DovozZNH.Parse(znh.ToString());
            try
            {
                FrmDovozCP.FormCopyFromSD formCopyFromSD = new FrmDovozCP.FormCopyFromSD(txtH06.Text);
                bool confirmation = true;
                // The date dialog reopens while a search finds nothing. The loop ends either when
                // documents are found and copied or when the user cancels.
                while (confirmation)
                {
                    if (formCopyFromSD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // najdi doklady na DU
                        DataTable dtSDID = new DataTable();
                        // A single Int32 Id column collects ids from both sources. FindTDinDovozDU
                        // fills it through ref, and the SD results are appended below.
                        dtSDID.Columns.Add(new DataColumn("Id", System.Type.GetType("System.Int32")));
                        Queries.FindTDinDovozDU(txtH06.Text, ref dtSDID, formCopyFromSD.DatumOd, formCopyFromSD.DatumDo);
                                               
                        // najdi doklady na SD
                        DataTable dtSD = new DataTable();
                        // If the SD lookup throws, dtSD stays the empty table created above, and
                        // only the ids already found are used.
                        try
                        {
                            dtSD = Páťa.NajdiDovozSDJCZ(txtH06.Text, formCopyFromSD.DatumOd, formCopyFromSD.DatumDo);
                        }
                        catch { }
                        foreach (DataRow dr in dtSD.Rows)
                        {
                            DataRow nRow = dtSDID.NewRow();
                            // Only the first column of each SD row is taken, as the id.
                            nRow[0] = dr[0];
                            dtSDID.Rows.Add(nRow);
                        }

                        if (dtSDID.Rows.Count > 0)
                        {
                            confirmation = false;

                            // kopiruj položky
                            CopyDataFromSD(dtSDID, ref kopieZNH, txtH06.Text, formCopyFromSD.VsechnaData);
                        }
                        else
                        {
                            XtraMessageBox.Show("Pro dané parametry nebyla nalezena žádná shoda.", "Import dat položky z dokladu DovozDU",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        confirmation = false;
                    }
                }

                // After a cancel with no import, kopieZNH is still just the copy of the current
                // state, so this assignment leaves the content unchanged.
                znh = kopieZNH;

                UpdateControls();
            }
            catch (Exception ex)
            {
                // The log gets the full exception text. The message box uses {0} for line breaks
                // and {1} for the shipment number.
                Log.Write(string.Format(@"Import položy z DovozDU s jedinečním čílsem zásilky ""{0}"" se nezdařil. Podrobnosti: {1}", txtH06.Text, ex.ToString()));
                XtraMessageBox.Show(string.Format(@"Import položy z DovozDU s jedinečním čílsem zásilky ""{1}"" se nezdařil.{0}{0}. " + ex.ToString(),
                    Environment.NewLine, txtH06.Text), "Import dat položky z dokladu DovozDU",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Ids up to 9999999 are loaded as DovozSD through Páťa; larger ids are loaded as DovozDU
        /// through Queries. An item is taken when its reference equals jcz, its follow-up field is
        /// empty and its note does not start with "kontrola". DU items with typeOfDecision "B" are
        /// also skipped. Each taken item adds the same GPA reference to every goods item and adds
        /// its packages and mass to the totals. All taken items must share one H63 value. Because
        /// kopieZNH is passed by ref and reassigned at the end, the caller receives the re-parsed
        /// document with merged headers.
        /// </summary>
        private void CopyDataFromSD(System.Data.DataTable dtSDID, ref DovozZNH kopieZNH, string jcz, bool vsechnaData)
        {
            // Requires at least one goods item. The first one gets the references here, and the
            // inner loops add the same references to the rest.
            G g = (G)(kopieZNH.G[0]);

            decimal cistaHmotnost = 0;
            int nakladoveKusy = 0;
            // Holds the count stated on the most recent taken item. It is overwritten, not summed,
            // and compared with the packaging total at the end.
            long nakladoveKusy80 = 0;

            // Counts taken items across both sources, so the first taken item fixes H63 and every
            // later one is checked against it.
            int idxPolCeleZasilky = 0;

            // DovozSD
            foreach (DataRow drSDID in dtSDID.Rows)
            {
                int sdId = (int)drSDID[0];
                    
                if (sdId <= 9999999)
                {
                    DovozSD dovozSD_Item = DovozSD.Parse(cis, Páťa.NactiDovozSD(sdId));

                    // AI
                    foreach(AISD aisd_Polozka in dovozSD_Item.AISD)
                    {
                        if(aisd_Polozka.G44 == jcz && string.IsNullOrEmpty(aisd_Polozka.G_NEv))
                        {
                            // The Length < 8 guard keeps Substring from throwing on short notes. A
                            // null note is accepted. The prefix test ignores case, so "Kontrola
                            // ..." is also skipped.
                            if (aisd_Polozka.G_Pozn == null || aisd_Polozka.G_Pozn.Length < 8 || aisd_Polozka.G_Pozn.ToLower().Substring(0, 8) != "kontrola")
                            {

                                // GP
                                foreach (GP gp_Polozka in aisd_Polozka.GP)
                                {
                                    if (gp_Polozka.GP04.IsSet)
                                    {
                                        // Only package counts that are set are added; unset ones
                                        // contribute nothing.
                                        nakladoveKusy += (int)gp_Polozka.GP04;
                                    }
                                }

                                if (aisd_Polozka.G06.IsSet)
                                {
                                    cistaHmotnost += (decimal)aisd_Polozka.G06;
                                }

                                // GPA
                                g.GPA.Add(new GPA() { GPA01 = "337", GPA02 = dovozSD_Item.AOSD01, QGPA04 = aisd_Polozka.AISD01 });


                                // GPA - pro ostatní položky
                                for (int iGX = 1; iGX <= kopieZNH.G.Count - 1; iGX++)
                                {
                                    ((G)(kopieZNH.G[iGX])).GPA.Add(new GPA() { GPA01 = "337", GPA02 = dovozSD_Item.AOSD01, QGPA04 = aisd_Polozka.AISD01 });
                                }
                                          
                                // Example: the first taken item sets H63 to its SKL05 "A". A
                                // second item with "B" throws, which ends the whole import in the
                                // caller's catch, and znh keeps its previous state.
                                idxPolCeleZasilky += 1;


                                if (idxPolCeleZasilky == 1)
                                {
                                    kopieZNH.H63 = dovozSD_Item.SKL05;
                                }
                                else
                                {
                                    if (kopieZNH.H63 != dovozSD_Item.SKL05)
                                    {
                                        throw new Exception("Nalezené položky SD mají rozdílný kód schváleného místa !!!");
                                    }
                                }

                                if (aisd_Polozka.G_AOSD06.IsSet)
                                {
                                    nakladoveKusy80 = (long)aisd_Polozka.G_AOSD06;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("Položka " + aisd_Polozka.AISD01.ToString() + " nebude importována.", "KONTROLA v poznámce:",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                else
                {
                    // DovozDU
                    ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU DU_doklad = Queries.DovozDUGet(Queries.DocUUIDById(sdId, TypDokladu.DovozDU));
                    foreach (var consignmentHouseLevel in DU_doklad.consignment_consignmentHouseLevel)
                    {
                        foreach (var goodsItem in consignmentHouseLevel.goodsItem)
                        {
                            // Same rules as the SD branch, read from the DU fields, plus the
                            // typeOfDecision "B" exclusion.
                            if (consignmentHouseLevel.transportDocumentHouseLevel_referenceNumber == jcz && string.IsNullOrEmpty(goodsItem.Metadata_NaslednaEvidence) && goodsItem.typeOfDecision != "B")
                            {
                                if (goodsItem.Metadata_Poznamka == null || goodsItem.Metadata_Poznamka.Length < 8 || goodsItem.Metadata_Poznamka.ToLower().Substring(0, 8) != "kontrola")
                                {

                                    // GP
                                    foreach (var packaging_Polozka in goodsItem.packaging)
                                    {
                                        if (packaging_Polozka.numberOfPackages != null)
                                        {
                                            nakladoveKusy += (int)packaging_Polozka.numberOfPackages;
                                        }
                                    }

                                    if (goodsItem.weight_grossMass.HasValue)
                                    {
                                        // Gross mass is added to the same total that G06 feeds in
                                        // the SD branch.
                                        cistaHmotnost += goodsItem.weight_grossMass.Value;
                                    }

                                    // GPA
                                    g.GPA.Add(new GPA() { GPA01 = "337", GPA02 = DU_doklad.temporaryStorageOperation_MRN, QGPA04 = (long)goodsItem.goodsItemNumber.Value, QGPA17 = (long)consignmentHouseLevel.sequenceNumber.Value });
                                
                                    // GPA - pro ostatní položky
                                    for (int iGX = 1; iGX <= kopieZNH.G.Count - 1; iGX++)
                                    {
                                        ((G)(kopieZNH.G[iGX])).GPA.Add(new GPA() { GPA01 = "337", GPA02 = DU_doklad.temporaryStorageOperation_MRN, QGPA04 = (long)goodsItem.goodsItemNumber.Value, QGPA17 = (long)consignmentHouseLevel.sequenceNumber.Value });
                                    }

                                    // Shares the counter with the SD branch, so SD and DU items
                                    // together must agree on the H63 value.
                                    idxPolCeleZasilky += 1;

                                    if (idxPolCeleZasilky == 1)
                                    {
                                        kopieZNH.H63 = DU_doklad.consignment_locationOfGoods_authorisationNumber;
                                    }
                                    else
                                    {
                                        if (kopieZNH.H63 != DU_doklad.consignment_locationOfGoods_authorisationNumber)
                                        {
                                            throw new Exception("Nalezené položky SD mají rozdílný kód schváleného místa !!!");
                                        }
                                    }
                                    // As in the SD branch, the last value seen wins.
                                    if (goodsItem.Metadata_PocetNK.HasValue)
                                    {
                                        nakladoveKusy80 = (long)goodsItem.Metadata_PocetNK.Value;
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("Položka " + goodsItem.declarationGoodsItemNumber.ToString() + " nebude importována.", "KONTROLA v poznámce:",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                }
            }

            // H45 is replaced only when the summed mass is positive. H44 is set whenever
            // vsechnaData is true, even to 0.
            if (vsechnaData && cistaHmotnost > 0)
            {
                kopieZNH.H45 = (DesetinneCislo)(cistaHmotnost);
            }

            if (vsechnaData) kopieZNH.H44 = nakladoveKusy;
            DefaultHeaders headers = new DefaultHeaders();
            // The document is serialized, merged with default headers chosen by H63, and parsed
            // again from the resulting XML.
            kopieZNH = DovozZNH.Parse(headers.MergerHeader(kopieZNH.ToString(), "DovozZNH", kopieZNH.H63).OuterXml);

            // Warns only when some item stated a count and it differs from the sum. Example: a
            // stated 5 against packaging of 2 and 1, which sum to 3, shows the message.
            if(nakladoveKusy80 > 0 && nakladoveKusy80 != nakladoveKusy)
            {
                XtraMessageBox.Show("NKs na položce SD: " + nakladoveKusy80.ToString() + "  součet nákladových kusů: " + nakladoveKusy.ToString(), "Nesoulad nákladových kusů:",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void btnTDKLtoTCE_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies only when the source field has non-blank text. Note that TDKL14 and
                // TDKL15 go to TCE12 and TCE13.
                if (beTDKL01.Text != null && beTDKL01.Text.Trim().Length > 0)
                {
                    beTCE01.Text = beTDKL01.Text;
                    txtTCE02.Text = txtTDKL02.Text;
                    txtTCE03.Text = txtTDKL03.Text;
                    txtTCE04.Text = txtTDKL04.Text;
                    cmbTCE05.Text = cmbTDKL05.Text;
                    txtTCE07.Text = txtTDKL07.Text;

                    txtTCE12.Text = txtTDKL14.Text;
                    txtTCE13.Text = txtTDKL15.Text;
                }
            }
            catch 
            { 
            }
        }
        private void btnTDKL07toTDKL09_Click(object sender, EventArgs e)
        {
            // Copies TDKL07 into TDKL09 unchanged.
            txtTDKL09.Text = txtTDKL07.Text;
        }
        private void btnTaricKodPopis_Click(object sender, EventArgs e)
        {
            // vyvolání dialogu pro výběr taricKod
            Frm.FormTaricPopis f = new Frm.FormTaricPopis(Páťa);
            f.Icon = this.Icon;
            f.ShowDialog(this);
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtGZB01.Text = f.TaricKod;
                txtG04.Text = f.Popis;
                // The chosen code is cut to its first 6 characters; a 10-character code keeps 6.
                // The description is copied as returned.
                if(txtGZB01.Text != null && txtGZB01.Text.Length > 6)
                {
                    txtGZB01.Text = txtGZB01.Text.Substring(0, 6);
                }
            }
        }
        private void btnKopirovatZPredchozi_Click(object sender, EventArgs e)
        {
            FormKopirovatPolozku f = new FormKopirovatPolozku();
            // The spinner is 1-based, from 1 to the item count. IndexPolozkyZbozi is 0-based, so a
            // current index of 2 (third item) defaults the spinner to 2, the previous item. Index
            // 0 defaults to 1.
            f.seCP.Properties.MinValue = 1;
            f.seCP.Properties.MaxValue = znh.G.Count;
            f.seCP.Value = (IndexPolozkyZbozi == 0 ? 1 : IndexPolozkyZbozi);
            f.ShowDialog(this);
            if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                int iPol = Convert.ToInt32(f.seCP.Value);

                // The current item's controls are written back before any list manipulation, so
                // the user's edits are not lost.
                UpdateDovozZNHPolozkyZbozi(IndexPolozkyZbozi);

                if (f.chkG.Checked)
                {
                    // A whole item is never copied onto the first item.
                    if (IndexPolozkyZbozi == 0)
                    {
                        return;
                    }

                    // The selected item object is placed at the current position, so the same
                    // instance sits in the list twice. Setting G01 here also changes the source,
                    // until the re-parse and renumbering below give each position its own object
                    // and number.
                    G G_duplikat = (G)(znh.G[iPol - 1]);
                    znh.G.RemoveAt(IndexPolozkyZbozi);
                    znh.G.Insert(IndexPolozkyZbozi, G_duplikat);
                    ((G)(znh.G[IndexPolozkyZbozi])).G01 = IndexPolozkyZbozi + 1;
                }
                else if (f.chkZ1DoVsech.Checked)
                {
                    // The first item is the source, so the loop starts at 1. With chkPrepisovat
                    // the target lists are cleared first; otherwise entries are appended after the
                    // existing ones.
                    for (int iPol2 = 1; iPol2 < znh.G.Count; iPol2++)
                    {
                        if (f.chkGPA.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((G)(znh.G[iPol2])).GPA.Clear();
                            }
                            foreach (GPA gpa in ((G)(znh.G[0])).GPA) // zdroj kopírování je 1. zboží
                            {
                                ((G)(znh.G[iPol2])).GPA.Add(gpa);
                            }
                        }

                        if (f.chkGPD.Checked)
                        {
                            if (f.chkPrepisovat.Checked)
                            {
                                ((G)(znh.G[iPol2])).GPD.Clear();
                            }
                            foreach (GPD gpd in ((G)(znh.G[0])).GPD) // zdroj kopírování je 1. zboží
                            {
                                ((G)(znh.G[iPol2])).GPD.Add(gpd);
                            }
                        }
                    }
                }
                else
                {
                    // Nothing is copied onto the first item, or from an item onto itself.
                    if (IndexPolozkyZbozi == 0 || iPol - 1 == IndexPolozkyZbozi)
                    {
                        return;
                    }

                    if (f.chkGPA.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((G)(znh.G[IndexPolozkyZbozi])).GPA.Clear();
                        }
                        foreach (GPA gpa in ((G)(znh.G[iPol - 1])).GPA)
                        {
                            ((G)(znh.G[IndexPolozkyZbozi])).GPA.Add(gpa);
                        }
                    }

                    if (f.chkGPD.Checked)
                    {
                        if (f.chkPrepisovat.Checked)
                        {
                            ((G)(znh.G[IndexPolozkyZbozi])).GPD.Clear();
                        }
                        foreach (GPD gpd in ((G)(znh.G[iPol - 1])).GPD)
                        {
                            ((G)(znh.G[IndexPolozkyZbozi])).GPD.Add(gpd);
                        }
                    }
                }

                // The adds above share GPA and GPD instances between items. The round trip gives
                // each item its own copies, so later edits affect only one item.
                znh = DovozZNH.Parse(znh.ToString());

                // Renumbers G01 to 1..Count in list order.
                for (int iPol3 = 1; iPol3 <= znh.G.Count; iPol3++)
                {
                    ((G)(znh.G[iPol3 - 1])).G01 = iPol3;
                }

                UpdateTabPolozkyZbozi();
            }
            f.Dispose();
        }
        private void txtF_Add_Recalc()
        {
            try
            {
                // The amount is divided by the rate that cis.GetExchangeRate returns for the
                // cmbGVV01 text and rounded up to two decimals. Example: 10 / 3 = 3.3333 gives
                // Ceiling(333.33) / 100 = 3.34, which is added to GVV02. Any conversion or
                // division exception is ignored and leaves the fields unchanged.
                decimal f_Add = Convert.ToDecimal(txtF_VV_Add.Text);
                f_Add = f_Add / cis.GetExchangeRate(cmbGVV01.Text);
                f_Add = Decimal.Ceiling(f_Add * 100) / 100;
                txtGVV02.Text = (Convert.ToDecimal(txtGVV02.Text) + f_Add).ToString();
                ReCalc();
            }
            catch
            {
            }
        }
        private void formKontrola_Closed(object sender, EventArgs e)
        {
            // Clears the flag so the next check does not try to close a form that is already
            // closed.
            formKontrolaShown = false;
        }
        private void btnKontrola_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The check runs on znh after the controls are flushed into it.
                UpdateDovozZNH();

                var kontrolaDovozZNH = new KontrolaDovozZNH(znh, cis);

                // Only one report window is kept. An open one is closed and disposed before the
                // new one replaces bf.
                if (formKontrolaShown)
                {
                    bf.Close();
                    bf.Dispose();
                    BringToFront();
                    formKontrolaShown = false;
                }
                bf = new BrowserForm(kontrolaDovozZNH.HtmlReport, false);
                bf.Name = "bf";
                bf.Text = "Výsledek kontroly";
                bf.Icon = this.Icon;
                bf.ShowInTaskbar = true;
                bf.Width = 800;
                bf.Height = 600;
                bf.StartPosition = FormStartPosition.CenterParent;
                // The Closed handler resets formKontrolaShown when the user closes the report.
                bf.Closed += formKontrola_Closed;
                bf.Show();

                formKontrolaShown = true;
            }
            catch (Exception ex)
            {
                Log.Write(string.Format(@"Při kontrole dokladu došlo k následující chybě: {0}", ex.ToString()));
                // The user sees only ex.Message; the full exception text is in the log line
                // written above.
                XtraMessageBox.Show(string.Format(@"Při kontrole dokladu došlo k neočekávané chybě{0}{1}{0}{0}Podrobnosti najdete v logovacím souboru aplikace. ",
                    Environment.NewLine, ex.Message), "Kontrola dokladu",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            finally
            {
                // The cursor is restored in finally, so it is reset even after an error.
                this.Cursor = Cursors.Default;
            }
        }
        private void txtF_Add_Validating(object sender, CancelEventArgs e)
        {
            // Uses the fixed 12, 2 validator; the amount is added only when the button is clicked.
            DesetinneCislo12_2_Validating(sender, e);
        }
        private void btF_VV_Add_Click(object sender, EventArgs e)
        {
            txtF_Add_Recalc();
        }

        private void cmbG25D_Validating(object sender, CancelEventArgs e)
        {
            // SetSazbaDPH runs first so ReCalc uses whatever it sets for the chosen value.
            SetSazbaDPH();
            ReCalc();
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
