/*
 * Copies goods items from stored DovozSD and DovozDU records into an import CP document, and
 * handles this form's buttons and checkboxes. CopyDataFromSD walks the selected ids and keeps only
 * items that match the jcz reference. It adds GPA rows and sums package counts, mass and guarantee
 * amounts, then rebuilds the header by serializing, merging and re-parsing the document.
 * CopyDataFromSDOld does a similar pass directly on the form's dovoz field and its grids. The
 * button handlers change dovoz in place and then refresh the tabs and grids.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.CommonForms;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCPOld : PostLineBaseForm
    {
        /// <summary>
        /// Fills kopieCP from every row of dtSDID (column 0 holds an int id), and the caller's
        /// variable ends up pointing at a new, re-parsed DovozCP. Real amounts go only into the
        /// first entry of kopieCP.G. Every later entry gets matching GPA rows and, when vsechnaData
        /// is set, a GP row, with zero amounts. An item is taken only if its reference equals jcz,
        /// it has no follow-up record, and its note does not start with "kontrola".
        /// </summary>
        private void CopyDataFromSD(System.Data.DataTable dtSDID, ref Dovoz_CP.DovozCP kopieCP, string jcz, bool vsechnaData)
        {
            // Clears H09 before copying. kopieCP.G must already hold at least one entry, because
            // index 0 is read on the next line.
            kopieCP.H09 = null;
            Dovoz_CP.G g = (Dovoz_CP.G)kopieCP.G[0];
            // Running totals across all accepted items of all rows: dovozCPG06 sums mass,
            // nákladové sums package counts, uhrada sums guarantees, and počet keeps the last
            // package count seen on an item.
            decimal dovozCPG06 = 0;
            int nákladové = 0;
            decimal uhrada = 0;
            long počet = 0;
            // Counts accepted items so that the first one can set H63 and every later one can be
            // checked against it.
            int pocetSoucetSd = 0;
            foreach (System.Data.DataRow drSd in dtSDID.Rows)
            {
                int id = (int)drSd[0];
               
                // Ids up to 9999999 are loaded as DovozSD through Páťa. Larger ids take the else
                // branch and are loaded as DovozDU through the DataEF queries.
                if (id <= 9999999)
                {
                    
                    Dovoz.DovozSD sd = Dovoz.DovozSD.Parse(cis, Páťa.NactiDovozSD(id));

                    foreach (Dovoz.AISD ais in sd.AISD)
                    {
                        if (ais.G44 == jcz && String.IsNullOrEmpty(ais.G_NEv))
                        {
                            // The Length < 8 guard stops Substring(0, 8) from throwing on short
                            // notes. A note such as "Kontrola dokladu" lowercases to start with
                            // "kontrola", so that item is skipped and a message is shown instead.
                            if (ais.G_Pozn == null || ais.G_Pozn.Length < 8 || ais.G_Pozn.ToLower().Substring(0, 8) != "kontrola")
                            {
                                // uk and uh are the values for this one item, while nákladové and
                                // uhrada accumulate over all items. For example, GP04 values 3 and
                                // 2 give uk = 5 and add 5 to nákladové.
                                int uk = 0;
                  

                                decimal uh = 0;

                                foreach (Dovoz.GP sdgp in ais.GP)
                                {
                                    if (sdgp.GP04.IsSet)
                                        nákladové += (int)sdgp.GP04;
                                }

                                if (ais.G_Zajisteni.IsSet)
                                    uhrada += (decimal)ais.G_Zajisteni;

                                foreach (Dovoz.GP sdgp in ais.GP)
                                {
                                    if (sdgp.GP04.IsSet)
                                        uk += (int)sdgp.GP04;
                                }
                                if (ais.G_Zajisteni.IsSet)
                                    uh = (decimal)ais.G_Zajisteni;

                                if (ais.G06.IsSet)
                                {
                                    dovozCPG06 += (decimal)ais.G06;
                                  
                                }
                                // The first entry of kopieCP.G receives the item's own package
                                // count and guarantee.
                                Dovoz_CP.GPA gpa = new Dovoz_CP.GPA() { GPA01 = "740", GPA02 = sd.AOSD01, GPA03 = "X", QGPA04 = ais.AISD01, QGPA06 = uh };
                                gpa.QGPAP.Add(new Dovoz_CP.QGPAP { QGPAP01 = "CT", QGPAP02 = uk });
                                g.GPA.Add(gpa);

                                // Adds the same GPA reference to each further entry with zero
                                // amounts, so every entry carries one row per imported item.
                                for (int j = 1; j <= kopieCP.G.Count - 1; j++)
                                {
                                    Dovoz_CP.G gj = (Dovoz_CP.G)kopieCP.G[j];
                                    Dovoz_CP.GPA gpaj = new Dovoz_CP.GPA() { GPA01 = "740", GPA02 = sd.AOSD01, GPA03 = "X", QGPA04 = ais.AISD01, QGPA06 = 0 };
                                    gpaj.QGPAP.Add(new Dovoz_CP.QGPAP { QGPAP01 = "CT", QGPAP02 = 0 });
                                    gj.GPA.Add(gpaj);
                                }

                                pocetSoucetSd++;
                                // The first accepted item sets H63 from SKL05. Any later item with
                                // a different value throws and aborts the copy. Rows already added
                                // to kopieCP stay on the object, because the final re-parse is
                                // never reached.
                                if (pocetSoucetSd == 1)
                                    kopieCP.H63 = sd.SKL05;
                                else
                                {
                                    if (kopieCP.H63 != sd.SKL05)
                                        throw new Exception("Nalezené položky SD mají rozdílný kód schváleného místa !!!");
                                }

                                // Adds at most one DOPRPR entry, taken from the first PDOPRH of
                                // the first record that has one.
                                if (sd.PDOPRH.Count > 0 && kopieCP.DOPRPR.Count == 0)//dodatečné dopredložení
                                {
                                    Dovoz.PDOPRH pdoprh = (Dovoz.PDOPRH)sd.PDOPRH[0];
                                    kopieCP.DOPRPR.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.DOPRPR { DOPRPR01 = pdoprh.PDOPRH01, DOPRPR02 = pdoprh.PDOPRH02 });
                                }

                                // Overwritten rather than summed, so the last item with G_AOSD06
                                // set decides the value compared after the loop.
                                if (ais.G_AOSD06.IsSet)
                                    počet = (long)ais.G_AOSD06;
                            }
                            else
                            {
                                // Modal information box shown once per skipped item. The loop
                                // waits until the user closes it.
                                XtraMessageBox.Show("Položka " + ais.AISD01.ToString() + " nebude importována.", "KONTROLA v poznámce:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }

                }
                else
                {
                    // Resolves the numeric id to a document UUID of type AISDDoprava, then loads
                    // the full DovozDU by that UUID.
                    ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU sd = ZallaDor.PostLine.DataEF.Queries.DovozDUGet(ZallaDor.PostLine.DataEF.Queries.DocUUIDById(id, TypDokladu.AISDDoprava), null, true);

                    foreach (ZallaDor.PostLine.DataEF.Models.DovozDU.consignmentHouseLevel sh in sd.consignment_consignmentHouseLevel)
                    {
                        foreach (ZallaDor.PostLine.DataEF.Models.DovozDU.goodsItem ais in sh.goodsItem)
                        {
                            // Filters on the house-level reference rather than on the item. It
                            // also skips items with a follow-up record and items whose
                            // typeOfDecision is "B".
                            if (sh.transportDocumentHouseLevel_referenceNumber == jcz && String.IsNullOrEmpty(ais.Metadata_NaslednaEvidence) && ais.typeOfDecision != "B")
                            {
                                if (ais.Metadata_Poznamka == null || ais.Metadata_Poznamka.Length < 8 || ais.Metadata_Poznamka.ToLower().Substring(0, 8) != "kontrola")
                                {
                                    int uk = 0;


                                    decimal uh = 0;

                                    // Null numberOfPackages values are skipped, so they add
                                    // nothing to the totals.
                                    foreach (ZallaDor.PostLine.DataEF.Models.DovozDU.packaging sdgp in ais.packaging)
                                    {
                                        if (sdgp.numberOfPackages.HasValue)
                                            nákladové += sdgp.numberOfPackages.Value;
                                    }

                                    if (ais.Metadata_Zajisteni.HasValue)
                                        uhrada += ais.Metadata_Zajisteni.Value;

                                    foreach (ZallaDor.PostLine.DataEF.Models.DovozDU.packaging sdgp in ais.packaging)
                                    {
                                        if (sdgp.numberOfPackages.HasValue)
                                            uk += sdgp.numberOfPackages.Value;
                                    }
                                    if (ais.Metadata_Zajisteni.HasValue)
                                        uh = ais.Metadata_Zajisteni.Value;

                                    if (ais.weight_grossMass.HasValue)
                                    {
                                        dovozCPG06 += ais.weight_grossMass.Value;

                                    }
                                    // Unlike the DovozSD branch, QGPA17 carries the house-level
                                    // sequenceNumber. The MRN of the temporary storage operation
                                    // goes into GPA02.
                                    Dovoz_CP.GPA gpa = new Dovoz_CP.GPA() { GPA01 = "740", GPA02 = sd.temporaryStorageOperation_MRN, GPA03 = "X", QGPA04 = (long)ais.goodsItemNumber.Value, QGPA06 = uh, QGPA17 = (long)sh.sequenceNumber.Value };
                                    gpa.QGPAP.Add(new Dovoz_CP.QGPAP { QGPAP01 = "CT", QGPAP02 = uk });
                                    g.GPA.Add(gpa);

                                    for (int j = 1; j <= kopieCP.G.Count - 1; j++)
                                    {
                                        Dovoz_CP.G gj = (Dovoz_CP.G)kopieCP.G[j];
                                        Dovoz_CP.GPA gpaj = new Dovoz_CP.GPA() { GPA01 = "740", GPA02 = sd.temporaryStorageOperation_MRN, GPA03 = "X", QGPA04 = (long)ais.goodsItemNumber.Value, QGPA06 = 0, QGPA17 = (long)sh.sequenceNumber.Value };
                                        gpaj.QGPAP.Add(new Dovoz_CP.QGPAP { QGPAP01 = "CT", QGPAP02 = 0 });
                                        gj.GPA.Add(gpaj);
                                    }

                                    pocetSoucetSd++;
                                    // The same consistency rule as the DovozSD branch, checked
                                    // against the location-of-goods authorisation number. Items
                                    // from both branches share one H63 check, because
                                    // pocetSoucetSd counts across the whole loop.
                                    if (pocetSoucetSd == 1)
                                        kopieCP.H63 = sd.consignment_locationOfGoods_authorisationNumber;
                                    else
                                    {
                                        if (kopieCP.H63 != sd.consignment_locationOfGoods_authorisationNumber)
                                            throw new Exception("Nalezené položky SD mají rozdílný kód schváleného místa !!!");
                                    }

                                    // Like G_AOSD06 above, the last item with Metadata_PocetNK
                                    // wins.
                                    if (ais.Metadata_PocetNK.HasValue)
                                        počet = ais.Metadata_PocetNK.Value;
                                }
                                else
                                {
                                    XtraMessageBox.Show("Položka " + ais.declarationGoodsItemNumber.ToString() + " nebude importována.", "KONTROLA v poznámce:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                }
            }
            // When vsechnaData is false, mass, H45 and GP rows are left untouched, and only GPA
            // rows and header fields were changed.
            if (vsechnaData)
            {
                // A zero total leaves the existing G06 and H45 as they were. For example, items of
                // 12.5 and 7.5 give 20 for both.
                if (dovozCPG06 > 0)
                {
                    g.G06 = dovozCPG06;
                    kopieCP.H45 = dovozCPG06;
                }
                

                // One GP row on the first entry carries the package total of all imported items.
                // Each further entry gets a zero-count row.
                g.GP.Add(new Dovoz_CP.GP { GP01 = kopieCP.H06, GP03 = "CT", GP04 = nákladové });
                for (int j = 1; j <= kopieCP.G.Count - 1; j++)
                {
                    Dovoz_CP.G gj = (Dovoz_CP.G)kopieCP.G[j];
                    gj.GP.Add(new Dovoz_CP.GP { GP01 = kopieCP.H06, GP03 = "CT", GP04 = 0 });
                }
            }

            DefaultHeaders dh = new DefaultHeaders();
            // Serializes kopieCP, merges default header data keyed by H63, and parses the merged
            // XML back. Through ref, the caller's variable then points at this new object, not at
            // the one passed in.
            kopieCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, dh.MergerHeader(kopieCP.ToString(), "DovozCP", kopieCP.H63).OuterXml);

            // Only warns and does not change data. For example, počet 10 against a summed
            // nákladové of 12 shows both numbers. When no item set počet, it stays 0 and the check
            // is skipped.
            if (počet > 0 && počet != nákladové)
            {
                XtraMessageBox.Show("NKs na položce SD: " + počet.ToString() + "  součet nákladových kusů: " + nákladové.ToString(), "Nesoulad nákladových kusů:", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }

        }

        /// <summary>
        /// Works on the form's dovoz field and its grids instead of a passed document. It keeps
        /// only items whose G44 equals jcz, with no follow-up or decision filter, and it copies
        /// each GP row as it is instead of summing counts.
        /// </summary>
        private void CopyDataFromSDOld(System.Data.DataTable dtSDID, string jcz, bool vsechnaData)
        {
            DesetinneCislo dovozG06 = (DesetinneCislo)0;

            foreach (System.Data.DataRow drSd in dtSDID.Rows)
            {
                Dovoz.DovozSD sd = Dovoz.DovozSD.Parse(cis, Páťa.NactiDovozSD((int)drSd[0]));
                // Set from every loaded record, so H63 ends up with the last row's SKL05, with no
                // consistency check.
                dovoz.H63 = sd.SKL05;
                foreach (Dovoz.AISD ais in sd.AISD)
                {
                    if (ais.G44 == jcz)
                    {
                        if (ais.G_Pozn == null || ais.G_Pozn.Length < 8 || ais.G_Pozn.ToLower().Substring(0, 8) != "kontrola")
                        {
                            Dovoz_CP.G g = (Dovoz_CP.G)dovoz.G[0];

                            if (vsechnaData)
                            {
                                if (ais.G06.IsSet)
                                    dovozG06 = (DesetinneCislo)((decimal)dovozG06 + (decimal)ais.G06);

                                // Selects the combo value from the item, so the last matching item
                                // with GTCR05 set decides it.
                                if (ais.GTCR05 != null)
                                    cmbH09.SelectedValue = ais.GTCR05;

                                foreach (Dovoz.GP sdgp in ais.GP)
                                    g.GP.Add(new Dovoz_CP.GP(sdgp.GP01, sdgp.GP03, sdgp.GP04, sdgp.GP05));
                                // Refreshes the grid after each item and moves the cursor to the
                                // newest GP row.
                                UpdateGridNakladoveKusy();
                                gridNakladoveKusy.CurrentRowIndex = g.GP.Count - 1;
                            }

                            // QGPA06 takes G_Zajisteni directly, whether or not it is set, and
                            // this happens even when vsechnaData is false.
                            g.GPA.Add(new Dovoz_CP.GPA() { GPA02 = sd.AOSD01, QGPA04 = ais.AISD01, QGPA06 = ais.G_Zajisteni });
                            UpdateGridPredchoziDoklady();
                            gridPredchoziDoklady.CurrentRowIndex = g.GPA.Count - 1;
                        }
                        else
                        {
                            XtraMessageBox.Show("Položka " + ais.AISD01.ToString() + " nebude importována.", "KONTROLA v poznámce:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            // Writes the summed mass to the text box. When no item matched, this is the initial
            // zero.
            txtG06.Text = dovozG06.ToString();

            DefaultHeaders dh = new DefaultHeaders();
            // Same serialize, merge and re-parse step as CopyDataFromSD. After it, dovoz is a new
            // object, and UpdateControls shows it.
            dovoz = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, dh.MergerHeader(dovoz.ToString(), "DovozCP", dovoz.H63).OuterXml);

            UpdateControls();
        }

        private void FormDovozCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Passes the document Id, cast to int, to the base form when the window closes.
            base.OnDocumentSavedOrClosed((int)dovoz.Id, true);
        }

        private void btnTaricKodPopis_Click(object sender, EventArgs e)
        {
            FormTaricPopis f = new FormTaricPopis(Páťa);
            f.Icon = this.Icon;
            f.ShowDialog(this);
            // The TARIC code and description text boxes change only when the dialog returns OK.
            if (f.DialogResult == DialogResult.OK)
            {
                txtGZB01.Text = f.TaricKod;
                txtG04.Text = f.Popis;
            }
        }

        /// <summary>
        /// Unchecking chkRHU04 hides the page, empties its three tables and clears every TOP and
        /// TMAN field. Data on the hidden page is then not kept.
        /// </summary>
        private void QRHU_SetEnabled(object sender, EventArgs e)
        {
            if (chkRHU04.Checked)
            {
                tabRHU.PageVisible = true;
            }
            else
            {
                tabRHU.PageVisible = false;
                dtGH.Rows.Clear();
                dtHP.Rows.Clear();
                dtCOSUP.Rows.Clear();
                txtTOP01.Text = "";
                txtTOP02.Text = "";
                txtTOP03.Text = "";
                txtTOP04.Text = "";
                cmbTOP05.SelectedValue = "";
                txtTOP07.Text = "";
                txtTMAN01.Text = "";
                txtTMAN02.Text = "";
                txtTMAN03.Text = "";
                txtTMAN04.Text = "";
                cmbTMAN05.SelectedValue = "";
                txtTMAN07.Text = "";
            }
        }

        private void CCR_SetEnabled(object sender, EventArgs e)
        {
            // When unchecked, txtCCR02 is cleared before it is disabled, so no stale value
            // remains.
            if (chkQH41.Checked)
            {
                txtCCR02.Enabled = true;
            }
            else
            {
                txtCCR02.Text = "";
                txtCCR02.Enabled = false;
            }
        }
        private void QH16_CheckedChanged(object sender, EventArgs e)
        {
            // Both fields are enabled and disabled together, and unchecking also empties them.
            if (chkQH16.Checked)
            {
                txtQPRO01.Enabled = true;
                txtH01.Enabled = true;
            }
            else
            {
                txtQPRO01.Enabled = false;
                txtH01.Enabled = false;
                txtQPRO01.Text = string.Empty;
                txtH01.Text = string.Empty;
            }
        }

        private void btnZavrit_Click_1(object sender, EventArgs e)
        {

        }

        private void btExterniData_Click(object sender, EventArgs e)
        {
            try
            {
                // Called before the dialog opens. The dialog gets dovoz and cis by ref and may
                // replace them, so the tab and controls are refreshed from whatever it leaves.
                UpdateDovoz();
                FormGetDovozCP f = new FormGetDovozCP(ref dovoz, ref cis);
                f.ShowDialog();
                UpdateTabPolozkyZbozi();
                UpdateControls();
            }
            catch (Exception ex)
            {
                // Any exception from the update or the dialog only produces a warning box, and the
                // form stays open.
                XtraMessageBox.Show("Nepodařilo importovat data: " + Environment.NewLine + ex.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btItemUp_Click(object sender, EventArgs e)
        {
            // The first entry cannot move up, so index 0 returns at once.
            if (IndexPoložkyZboží < 1)
                return;
            // Called with the current index before the entry is removed, so it still refers to the
            // entry's old position.
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží];
            dovoz.G.RemoveAt(IndexPoložkyZboží);
            IndexPoložkyZboží--;
            dovoz.G.Insert(IndexPoložkyZboží, g);
            // Renumbers the entries after the swap. Then the tab is refreshed and the grid
            // selection follows the moved entry.
            PřeindexujPoložkyZboží();
            UpdateTabPolozkyZbozi();
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }

        private void btItemDown_Click(object sender, EventArgs e)
        {
            // The last entry cannot move down.
            if (IndexPoložkyZboží >= dovoz.G.Count - 1)
                return;
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            ZallaDor.Ncts.Klient.Dovoz_CP.G g = (ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[IndexPoložkyZboží];
            dovoz.G.RemoveAt(IndexPoložkyZboží);
            IndexPoložkyZboží++;
            dovoz.G.Insert(IndexPoložkyZboží, g);
            PřeindexujPoložkyZboží();
            UpdateTabPolozkyZbozi();
            UpdateGridPolozkyZbozi(IndexPoložkyZboží);
        }

        private void btnDPV_Click(object sender, EventArgs e)
        {
            // The question only controls whether GPA rows are added. GPD02 is extended and the
            // counter raised either way.
            bool doplnitPDPV = (XtraMessageBox.Show("Doplnit předchozí doklady ?", "Doplnění údajů z vývozu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            int citac = 0;
            foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G g in dovoz.G)
            {
                foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpd in g.GPD)
                {
                    // Only GPD rows of type "N830" with a non-blank reference are processed. The
                    // trimmed reference serves as the MRN lookup key.
                    if (gpd.GPD01 == "N830" && gpd.GPD02 != null && gpd.GPD02.Trim().Length > 0)
                    {
                        int poz = Páťa.NajdiVyvozSMrn(gpd.GPD02.Trim());
                        // A non-negative position means Páťa found the record. Otherwise the MRN
                        // is looked up as a VVyvoz UUID.
                        if (poz >= 0)
                        {
                            Vyvoz.VyvozData vyv = Vyvoz.VyvozData.Parse(cis, Páťa.NačtiVyvoz(poz), false);
                            foreach (Vyvoz.G vg in vyv.G)
                            {
                                // Matches on commodity code and origin country, and break stops at
                                // the first match. For example, GPD02 "ABC" matched to item 3
                                // becomes "ABC-3".
                                if (g.GZB01 == vg.GZB01 && g.G21 == vg.G21)
                                {
                                    if (doplnitPDPV)
                                    {
                                        Dovoz_CP.GPA gpa = new Dovoz_CP.GPA();
                                        // GPA00 numbers the new row one past the current count, so
                                        // three existing rows give 4.
                                        gpa.GPA00 = (long)(g.GPA.Count + 1);
                                        gpa.GPA01 = "EU";
                                        gpa.GPA02 = gpd.GPD02;
                                        gpa.GPA03 = "Z";
                                        gpa.QGPA02 = vyv.H36;
                                        gpa.QGPA04 = vg.G01;
                                        g.GPA.Add(gpa);
                                    }
                                    gpd.GPD02 = gpd.GPD02 + "-" + vg.G01.ToString().Trim();
                                    citac++;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Guid? vUUID = ZallaDor.PostLine.DataEF.Queries.FindVVyvozUUID(null, gpd.GPD02.Trim());
                            if (vUUID != null && vUUID != Guid.Empty)
                            {
                                ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz vyv = ZallaDor.PostLine.DataEF.Queries.VVyvozGet(vUUID.Value, null, true, true);
                                foreach (ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem vg in vyv.GoodsShipment_GoodsItem)
                                {
                                    // Builds the full code by appending the trimmed combined
                                    // nomenclature code to the subheading. For example, "123456"
                                    // plus "78" gives "12345678". Items without a subheading are
                                    // never matched.
                                    string P5CelkovyKod = vg.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
                                    if (P5CelkovyKod != null)
                                    {
                                        if (vg.Commodity_CommodityCode_combinedNomenclatureCode != null)
                                            P5CelkovyKod = P5CelkovyKod + vg.Commodity_CommodityCode_combinedNomenclatureCode.Trim();
                                        if (g.GZB01 == P5CelkovyKod && g.G21 == vg.Origin_countryOfOrigin)
                                        {
                                            if (doplnitPDPV)
                                            {
                                                Dovoz_CP.GPA gpa = new Dovoz_CP.GPA();
                                                gpa.GPA00 = (long)(g.GPA.Count + 1);
                                                gpa.GPA01 = "EU";
                                                gpa.GPA02 = gpd.GPD02;
                                                gpa.GPA03 = "Z";
                                                if (vyv.ExportOperation_declarationAcceptanceDate.HasValue)
                                                    gpa.QGPA02 = vyv.ExportOperation_declarationAcceptanceDate.Value;
                                                else
                                                    gpa.QGPA02.UnSet();
                                                gpa.QGPA04 = vg.declarationGoodsItemNumber.Value;
                                                g.GPA.Add(gpa);
                                            }
                                            gpd.GPD02 = gpd.GPD02 + "-" + vg.declarationGoodsItemNumber.ToString().Trim();
                                            citac++;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // citac counts matched GPD rows across all entries, at most one per GPD row.
            XtraMessageBox.Show("Doplněno: " + citac.ToString() + " čísel položky do předložených dokladů.", "Doplnění údajů z vývozu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Reads the first "741" GPA row on the first entry to get an MRN and a 1-based item
        /// number. It loads that DovozSD item's guarantee and splits it across all entries.
        /// </summary>
        private void btnQGPA06zSD_Click(object sender, EventArgs e)
        {
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            Dovoz_CP.G g = (Dovoz_CP.G)dovoz.G[0];
            string mrnSD = "";
            int cisloPolozkySD = -1;
            foreach (Dovoz_CP.GPA _gpa in g.GPA)
            {
                if (_gpa.GPA01 == "741")
                {
                    mrnSD = _gpa.GPA02;
                    cisloPolozkySD = _gpa.QGPA04.IsSet ? (int)_gpa.QGPA04 : -1;
                    break;
                }
            }
            // Stops when no "741" row was found or when its QGPA04 is unset, which leaves
            // cisloPolozkySD at -1.
            if (mrnSD == "" || cisloPolozkySD < 0)
            { XtraMessageBox.Show("Na položce 1 není druh přechozího dokladu 741 s MRN DU a číslem položky.", "Doplnění odpisované výše zajištění z dovozu SD", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
            int poz = Páťa.NajdiDovozSDSMrn(mrnSD);
            if (poz < 0)
            { XtraMessageBox.Show("DovozSD s MRN:" + mrnSD + " nenalezen.", "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
            Dovoz.DovozSD sd = Dovoz.DovozSD.Parse(cis, Páťa.NactiDovozSD(poz));
            // cisloPolozkySD is 1-based, so item n is read from AISD[n - 1] below.
            if (sd.AISD.Count < cisloPolozkySD)
            { XtraMessageBox.Show("DovozSD s MRN:" + mrnSD + " neobsahuje položku:" + cisloPolozkySD.ToString(), "Doplnění odpisované výše zajištění z dovozu SD", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
            Dovoz.AISD ais = (Dovoz.AISD)sd.AISD[cisloPolozkySD - 1];
            if (!ais.G_Zajisteni.IsSet)
            { XtraMessageBox.Show("DovozSD s MRN:" + mrnSD + " položka:" + cisloPolozkySD.ToString() + " neobsahuje zajištění.", "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
            // Each entry gets the guarantee divided by the entry count, rounded down to cents. For
            // example, 100 over 3 entries gives 33.33.
            decimal duCastka = decimal.Floor((decimal)ais.G_Zajisteni / (decimal)dovoz.G.Count * 100) / 100;
            // The first entry takes the remainder, so the parts add up exactly. For 100 over 3
            // entries this is 100 - 33.33 × 2 = 33.34.
            decimal jinaCastka = (decimal)ais.G_Zajisteni - duCastka * (dovoz.G.Count - 1);
            foreach (Dovoz_CP.G _g in dovoz.G)
            {
                foreach (Dovoz_CP.GPA _gpa in _g.GPA)
                    if (_gpa.GPA01 == "741" && _gpa.GPA02 == mrnSD && _gpa.QGPA04.IsSet && cisloPolozkySD == (int)_gpa.QGPA04)
                    {
                        // Only the first matching "741" row per entry is updated. The entry whose
                        // G01 is 1 gets the remainder.
                        _gpa.QGPA06 = _g.G01 == 1 ? jinaCastka : duCastka;
                        break;
                    }
            }
            XtraMessageBox.Show("Výše zajištění doplněna.", "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Information);
            UpdateTabPolozkyZbozi();
        }

        private void btZaznamy_Click(object sender, EventArgs e)
        {
            // An unsaved document without an Id opens nothing.
            if (!dovoz.Id.IsSet)
                return;
            UpdateDovoz();

            // The dialog receives the current entry as a 1-based number, one more than
            // IndexPoložkyZboží.
            ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpV fZ = new ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpV(Páťa.GetConnectionString(), dovoz, Páťa, IndexPoložkyZboží + 1);
            fZ.ShowDialog();
            // After the dialog closes, the grid is refreshed, because the dialog was given dovoz
            // itself.
            UpdateGridPredchoziDoklady();
        }
    }
}
