/*
 * Copies items from DovozSD records into the DovozCP document and edits the document's G items
 * from the form. CopyDataFromSD fills a DovozCP passed by ref, and CopyDataFromSDOld fills the
 * form's own dovoz and its grids; both end by merging default headers into the XML and re-parsing
 * it. Most handlers push pending edits from the controls into dovoz (UpdateDovoz or
 * UpdateDovozPolozkyZbozi), change the G items and their GPA, GPD or GP lists, then redraw with
 * UpdateTabPolozkyZbozi or a grid update. Rows of dtG mirror dovoz.G by index, so the reorder
 * buttons change both lists together. FormDovozCP_Load restores the form layout from the user
 * settings and FormDovozCP_FormClosed saves it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.FormZaznamy;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Vyvoz;
using G = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GP = ZallaDor.Ncts.Klient.Dovoz_CP.GP;
using GPA = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;
using QGPAP = ZallaDor.Ncts.Klient.Dovoz_CP.QGPAP;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public partial class FormDovozCP : PostLineBaseForm
    {
        /// <summary>
        /// Reads DovozSD records whose ids are in the first column of dtSDID and takes only AISD
        /// items with G44 equal to jcz and an empty G_NEv. Items whose note starts with "kontrola"
        /// (any case) are reported and skipped. Each accepted item adds a 740 GPA entry to the
        /// first G and a zeroed twin to every other G. When vsechnaData is set, the security total
        /// and a combined CT package line also go to the first G. kopieCP is replaced by a
        /// re-parsed object, which is why it is passed by ref.
        /// </summary>
        private void CopyDataFromSD(DataTable dtSDID, ref DovozCP kopieCP, string jcz, bool vsechnaData)
        {
            // H09 is cleared before copying starts.
            kopieCP.H09 = null;
            // The first item (index 0) receives all the real amounts and counts. Later items get
            // only zero-valued mirrors.
            G pravaG = (G)kopieCP.G[0];
            decimal dTotalZajisteni = 0;
            // This is the running total of GP04 package counts over all accepted items. It feeds
            // the combined GP line and the final comparison with the SD package count.
            int iTotalNK = 0;
            // This is the sum of the G06 values of accepted items. It becomes G06 of the first
            // item and H45, but only when vsechnaData is set and the sum is positive.
            decimal dZajisteni = 0;
            // This holds the G_AOSD06 value of the last accepted item that has one set. Zero means
            // no item set it, and the mismatch warning is then skipped.
            long lAOSD06 = 0;
            // This counts accepted items. The first accepted item fixes H63, and every later one
            // must match it.
            int iPocetSchvalenych = 0;

            foreach (DataRow row in dtSDID.Rows)
            {
                ZallaDor.Ncts.Klient.Dovoz.DovozSD sdData = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(cis, Páťa.NactiDovozSD((int)row[0]));
                foreach (ZallaDor.Ncts.Klient.Dovoz.AISD ai in sdData.AISD)
                {
                    if (ai.G44 == jcz && String.IsNullOrEmpty(ai.G_NEv))
                    {
                        // The null and length checks come first so that Substring(0, 8) cannot
                        // throw on a short or missing note.
                        if (ai.G_Pozn == null || ai.G_Pozn.Length < 8 || ai.G_Pozn.ToLower().Substring(0, 8) != "kontrola")
                        {
                            // Pokud je konkrétní položka , zkopíruje se sem 
                            int iNK = 0;
                            decimal lZajisteni = 0;
                            foreach (ZallaDor.Ncts.Klient.Dovoz.GP gp in ai.GP)
                            {

                                // Only set GP04 values are added, so unset counts contribute
                                // nothing instead of failing.
                                if (gp.GP04.IsSet)
                                    iTotalNK += gp.GP04;
                            }
                            if (ai.G_Zajisteni.IsSet)
                                dTotalZajisteni += ai.G_Zajisteni;

                            // This loop repeats the sum above, but into iNK, which is reset for
                            // each item. iNK becomes the item's own CT count. Example: items with
                            // GP04 3 and 2 give GPA counts 3 and 2, and iTotalNK becomes 5.
                            foreach (ZallaDor.Ncts.Klient.Dovoz.GP gp in ai.GP)
                            {
                                if (gp.GP04.IsSet)
                                    iNK += gp.GP04;
                            }
                            // lZajisteni stays 0 when the item has no G_Zajisteni.
                            if (ai.G_Zajisteni.IsSet)
                                lZajisteni = ai.G_Zajisteni;
                            if (ai.G06.IsSet)
                                dZajisteni += ai.G06;

                            // The previous-document entry points to the SD by AOSD01 and to its
                            // item by AISD01. It carries the item's security amount as QGPA06 and
                            // its package count as a CT QGPAP line.
                            ZallaDor.Ncts.Klient.Dovoz_CP.GPA gpa = new ZallaDor.Ncts.Klient.Dovoz_CP.GPA() { GPA01 = "740", GPA02 = sdData.AOSD01, GPA03 = "X", QGPA04 = ai.AISD01, QGPA06 = lZajisteni };
                            gpa.QGPAP.Add(new QGPAP() { QGPAP01 = "CT", QGPAP02 = iNK });
                            pravaG.GPA.Add(gpa);
                            // The loop starts at 1 because index 0 is the first item, which was
                            // already given the real values.
                            for (int i = 1; i <= kopieCP.G.Count - 1; i++)
                            {
                                G g = (G)kopieCP.G[i];
                                gpa = new ZallaDor.Ncts.Klient.Dovoz_CP.GPA() { GPA01 = "740", GPA02 = sdData.AOSD01, GPA03 = "X", QGPA04 = ai.AISD01, QGPA06 = 0 };
                                gpa.QGPAP.Add(new QGPAP() { QGPAP01 = "CT", QGPAP02 = 0 });
                                g.GPA.Add(gpa);
                            }

                            // When two accepted items carry different SKL05 values, the method
                            // throws. Entries already added to kopieCP stay in place when that
                            // happens.
                            iPocetSchvalenych += 1;
                            // Jestli chybí 63 a měla by být poslaná, doplní se
                            if (iPocetSchvalenych == 1)
                                kopieCP.H63 = sdData.SKL05;
                            else
                                if (kopieCP.H63 != sdData.SKL05)
                                throw (new Exception("Nalezené položky SD mají rozdílný kód schváleného místa !!!"));

                            // Jestli jsou data v PDOPRH, a není vyplněno H11 (+ H12?), doplní se H11

                            if ((sdData.PDOPRH.Count > 0) && (kopieCP.DOPRPR.Count == 0))
                            {
                                // Only the first PDOPRH of an SD is copied, and only while kopieCP
                                // has no DOPRPR yet. After the first copy the count is non-zero,
                                // so later SDs add nothing.
                                ZallaDor.Ncts.Klient.Dovoz.PDOPRH pRoz = (ZallaDor.Ncts.Klient.Dovoz.PDOPRH)sdData.PDOPRH[0];
                                kopieCP.DOPRPR.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.DOPRPR() { DOPRPR01 = pRoz.PDOPRH01, DOPRPR02 = pRoz.PDOPRH02 });
                            }

                            if (ai.G_AOSD06.IsSet) lAOSD06 = ai.G_AOSD06;
                        }
                        else { XtraMessageBox.Show("Položka " + ai.AISD01.ToString() + " nebude importována.", "KONTROLA v poznámce:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
                    }
                }
            }
            // Security is written only when there is a positive sum. Otherwise the existing G06
            // and H45 are left as they were.
            if (vsechnaData && (dZajisteni > 0))
            {
                pravaG.G06 = dZajisteni;
                kopieCP.H45 = dZajisteni;
            }
            if (vsechnaData)
            {
                // One combined GP line goes to the first item: H06 as GP01, type CT, and all
                // accepted packages. Every other item gets a CT line with count 0, so each G has a
                // matching GP entry.
                pravaG.GP.Add(new GP() { GP01 = kopieCP.H06, GP03 = "CT", GP04 = iTotalNK });
                for (int i = 1; i <= kopieCP.G.Count - 1; i++)
                    ((G)kopieCP.G[i]).GP.Add(new GP() { GP01 = kopieCP.H06, GP03 = "CT", GP04 = 0 });
            }
            DefaultHeaders dh = new DefaultHeaders();
            // The document is serialised, merged with default headers keyed by H63, and parsed
            // back into a new DovozCP. Changes made after this line must go to the new object.
            kopieCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, dh.MergerHeader(kopieCP.ToString(), "DovozCP", kopieCP.H63).OuterXml);

            // A warning is shown only when at least one item set G_AOSD06 and the last such value
            // differs from the summed package count. For example, G_AOSD06 = 6 with packages 3 + 2
            // reports 6 against 5.
            if ((lAOSD06 > 0) && (iTotalNK != lAOSD06))
                XtraMessageBox.Show("NKs na položce SD: " + lAOSD06.ToString() + "  součet nákladových kusů: " + iTotalNK.ToString(), "Nesoulad nákladových kusů:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


        }
        /// <summary>
        /// Works directly on the form's dovoz and its controls rather than on a copy. It matches
        /// items by G44 only and does not check G_NEv. H63 is overwritten for each SD row, so the
        /// last row read wins. Each accepted item adds a GPA with the SD's AOSD01, the item number
        /// and its security. With vsechnaData it also copies the GP lines, sums G06 and sets the
        /// H09 combo from GTCR05.
        /// </summary>
        private void CopyDataFromSDOld(DataTable dtSDID, string jcz, bool vsechnaData)
        {
            // G06 values are added only when vsechnaData is set, so without it txtG06 is set to 0.
            DesetinneCislo zajisteni = 0;
            foreach (DataRow row in dtSDID.Rows)
            {
                DovozSD sdData = DovozSD.Parse(cis, Páťa.NactiDovozSD((int)row[0]));
                dovoz.H63 = sdData.SKL05;
                foreach (AISD ai in sdData.AISD)
                {
                    if (ai.G44 == jcz)
                    {
                        if (ai.G_Pozn == null || ai.G_Pozn.Length < 8 || ai.G_Pozn.ToLower().Substring(0, 8) != "kontrola")
                        {
                            // Pokud je konkrétní položka , zkopíruje se sem 
                            ZallaDor.Ncts.Klient.Dovoz_CP.G pravaG = (ZallaDor.Ncts.Klient.Dovoz_CP.G)dovoz.G[0];

                            if (vsechnaData)
                            {
                                // Pokud se kopírují i společné položky, naplní se i tyto položky
                                // H14 se sečte                
                                if (ai.G06.IsSet) zajisteni += ai.G06;
                                if (ai.GTCR05 != null) cmbH09.SelectedValue = ai.GTCR05;

                                // GP lines are copied one to one, keeping GP01, GP03, GP04 and
                                // GP05. After each copy the package grid is refreshed and its
                                // cursor is moved to the last added row.
                                foreach (ZallaDor.Ncts.Klient.Dovoz.GP sdGP in ai.GP)
                                    pravaG.GP.Add(new GP(sdGP.GP01, sdGP.GP03, sdGP.GP04, sdGP.GP05));
                                UpdateGridNakladoveKusy();
                                gridNakladoveKusy.CurrentRowIndex = pravaG.GP.Count - 1;
                            }
                            pravaG.GPA.Add(new GPA() { GPA02 = sdData.AOSD01, QGPA04 = ai.AISD01, QGPA06 = ai.G_Zajisteni});
                            UpdateGridPredchoziDoklady();
                            gridPredchoziDoklady.CurrentRowIndex = pravaG.GPA.Count - 1;
                        }
                        else
                        {
                            XtraMessageBox.Show("Položka " + ai.AISD01.ToString() + " nebude importována.", "KONTROLA v poznámce:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }


                    }
                }
            }
            // The total goes into the text box, not into dovoz. It reaches the document only when
            // the form values are read back.
            txtG06.Text = zajisteni.ToString();

            DefaultHeaders dh = new DefaultHeaders();
            // Rebuilds dovoz by merging default headers into its XML, keyed by H63, the same way
            // as in CopyDataFromSD. UpdateControls then redraws the form from the new object.
            dovoz = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(cis, dh.MergerHeader(dovoz.ToString(), "DovozCP", dovoz.H63).OuterXml);
            UpdateControls();
        }

        /// <summary>
        /// The document id is reported as closed first. Then the current layout is captured,
        /// written to a memory stream and stored as a string in the user's settings, from which
        /// FormDovozCP_Load reads it back.
        /// </summary>
        private void FormDovozCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            OnDocumentSavedOrClosed((int)dovoz.Id, true);
            workspaceManager1.CaptureWorkspace("FormDovozCP", true);
            MemoryStream stream = new MemoryStream();
            workspaceManager1.SaveWorkspace("FormDovozCP", stream, false);
            Uživatel.Nastavení.FormDovozCPLayout = UživatelskéNastavení.StringFromStream(stream);
        }

        /// <summary>
        /// A TARIC code and description are copied into txtGZB01 and txtG04 only when the dialog
        /// ends with OK. Cancel leaves both fields unchanged.
        /// </summary>
        private void btnTaricKodPopis_Click(object sender, EventArgs e)
        {
            FormTaricPopis ftp = new FormTaricPopis(Páťa);
            ftp.Icon = this.Icon;
            ftp.ShowDialog(this);

            if (ftp.DialogResult == DialogResult.OK)
            {
                txtGZB01.Text = ftp.TaricKod;
                txtG04.Text = ftp.Popis;
            }
        }

        /// <summary>
        /// Unchecking chkRHU04 hides the one-off group and empties its tables (dtGH, dtHP, dtCOSUP)
        /// and the TOP and TMAN fields. Hidden data therefore cannot stay in the document.
        /// </summary>
        private void QRHU_SetEnabled(object sender, EventArgs e)
        {
            if (chkRHU04.Checked)
            {
                grpJednorazovyZR.Visible = true;
            }
            else
            {
                grpJednorazovyZR.Visible = false;

                // Clear all data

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

        /// <summary>
        /// txtCCR02 can be edited only while chkQH41 is checked. Unchecking it also erases the
        /// value.
        /// </summary>
        private void CCR_SetEnabled(object sender, EventArgs e)
        {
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

        /// <summary>
        /// chkQH16 controls both txtQPRO01 and txtH01 together. Unchecking disables and clears
        /// both.
        /// </summary>
        private void QH16_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQH16.Checked)
            {
                txtQPRO01.Enabled = true;
                txtH01.Enabled = true;
            }
            else
            {
                txtQPRO01.Enabled = false;
                txtH01.Enabled = false;
                txtQPRO01.Text = String.Empty;
                txtH01.Text = String.Empty;
            }
        }

        private void btnZavrit_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// UpdateDovoz runs first so the import dialog works on the current form values. The dialog
        /// gets dovoz by ref and may change it, so the item tab and controls are redrawn
        /// afterwards. Any exception is shown as a warning and the form stays open.
        /// </summary>
        private void btExterniData_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateDovoz();
                FormGetDovozCP dd = new FormGetDovozCP(ref dovoz, ref cis);
                dd.ShowDialog();
                UpdateTabPolozkyZbozi();
                UpdateControls();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Nepodařilo importovat data: " + Environment.NewLine + ex.Message, "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The guard stops when the current item is already first (index 0) or when nothing is
        /// selected (-1).
        /// </summary>
        private void btItemUp_Click(object sender, EventArgs e)
        {
            if (IndexPoložkyZboží < 1)
                return;

            int index = IndexPoložkyZboží - 1;
            // Update actual and next item in datasource
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);

            // Move actual item ABOVE previous item
            G g = (G)dovoz.G[IndexPoložkyZboží];
            // The G01 sequence numbers are swapped so numbering stays in list order after the
            // move. Example: moving the item at index 2 up gives it the G01 of index 1, and that
            // item takes the old number.
            int g01 = g.G01;
            g.G01 = ((G)dovoz.G[IndexPoložkyZboží - 1]).G01;
            ((G)dovoz.G[IndexPoložkyZboží - 1]).G01 = g01;
            dovoz.G.RemoveAt(IndexPoložkyZboží);
            // dtG loses the row and gets a blank row at the new index. UpdateGridPolozkyZbozi
            // refills both affected rows from dovoz.G.
            dtG.Rows.RemoveAt(IndexPoložkyZboží);
            IndexPoložkyZboží--;
            dovoz.G.Insert(IndexPoložkyZboží, g);
            dtG.Rows.InsertAt(dtG.NewRow(), IndexPoložkyZboží);

            // index is the new position. index + 1 is the old position, which now holds the item
            // that was moved down.
            UpdateGridPolozkyZbozi(index + 1);
            UpdateGridPolozkyZbozi(index);
            UpdateTabPolozkyZbozi();
        }

        private void btItemDown_Click(object sender, EventArgs e)
        {
            // The guard stops when nothing is selected or when the current item is already the
            // last one.
            if (IndexPoložkyZboží < 0 || IndexPoložkyZboží >= dovoz.G.Count - 1)
                return;

            int index = IndexPoložkyZboží + 1;
            // Update actual and next item in datasource
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);

            // Move actual item BELOW next item
            G g = (G)dovoz.G[IndexPoložkyZboží];
            int g01 = g.G01;
            g.G01 = ((G)dovoz.G[IndexPoložkyZboží + 1]).G01;
            ((G)dovoz.G[IndexPoložkyZboží + 1]).G01 = g01;
            dovoz.G.RemoveAt(IndexPoložkyZboží);
            dtG.Rows.RemoveAt(IndexPoložkyZboží);
            IndexPoložkyZboží++;
            dovoz.G.Insert(IndexPoložkyZboží, g);
            dtG.Rows.InsertAt(dtG.NewRow(), IndexPoložkyZboží);

            // index is the new position. index - 1 is the old position, which now holds the item
            // that was moved up.
            UpdateGridPolozkyZbozi(index - 1);
            UpdateGridPolozkyZbozi(index);
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// For each item, every GPD of type N830 with a non-blank GPD02 is treated as an export MRN
        /// and looked up with Páťa.NajdiVyvozSMrn. A negative result means the export was not
        /// found, and that entry is skipped. Only the first export item with the same GZB01 and G21
        /// is used; its G01 is appended to GPD02 as "-n". When the user answers Yes, an EU/Z
        /// previous-document entry is also added to the item.
        /// </summary>
        private void btnDPV_Click(object sender, EventArgs e)
        {
            bool doplnitMeziSoubory = XtraMessageBox.Show("Doplnit předchozí doklady ?", "Doplnění údajů z vývozu", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            int celkemDopnenych = 0;
            foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G g in dovoz.G)
            {
                foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpd in g.GPD)
                {
                    if (gpd.GPD01 == "N830" && gpd.GPD02 != null && gpd.GPD02.Trim().Length > 0)
                    {
                        int vyvozId = Páťa.NajdiVyvozSMrn(gpd.GPD02.Trim());
                        if (vyvozId >= 0)
                        {
                            VyvozData vd = VyvozData.Parse(cis, Páťa.NačtiVyvoz(vyvozId), false);
                            foreach (ZallaDor.Ncts.Klient.Vyvoz.G vyvG in vd.G)
                            {
                                if (g.GZB01 == vyvG.GZB01 && g.G21 == vyvG.G21)
                                {
                                    // Doplnění nového předchozího dokladu
                                    if (doplnitMeziSoubory)
                                    {
                                        GPA gPA = new GPA();
                                        // GPA00 numbers the new entry after the item's existing
                                        // GPA list, starting at 1 for an empty list.
                                        gPA.GPA00 = g.GPA.Count + 1;
                                        gPA.GPA01 = "EU";
                                        gPA.GPA02 = gpd.GPD02;
                                        gPA.GPA03 = "Z";
                                        gPA.QGPA02 = vd.H36;
                                        gPA.QGPA04 = vyvG.G01;
                                        g.GPA.Add(gPA);
                                    }
                                    // Doplnění čísla položky do přiloženého dokladu
                                    gpd.GPD02 += "-" + vyvG.G01.ToString().Trim();
                                    celkemDopnenych++;
                                    // The break stops at the first matching export item, so each
                                    // N830 entry is completed once per run.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            XtraMessageBox.Show("Doplněno: " + celkemDopnenych.ToString() + " čísel položky do předložených dokladů.", "Doplnění údajů z vývozu", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Looks for the first 741 GPA on the first item to get the MRN and item number. It then
        /// splits that SD item's security over all G items and writes the shares into each item's
        /// matching 741 GPA.
        /// </summary>
        private void btnQGPA06zSD_Click(object sender, EventArgs e)
        {
            UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            G g = (G)dovoz.G[0];
            string mrnDU = "";
            int sdPol = -1;
            foreach (GPA gpa in g.GPA)
            {
                if (gpa.GPA01 == "741")
                {
                    mrnDU = gpa.GPA02;
                    // An unset QGPA04 becomes -1 here, which the next check rejects.
                    sdPol = gpa.QGPA04.IsSet ? (int)gpa.QGPA04 : -1;
                    break;
                }
            }
            if (mrnDU == "" || sdPol < 0)
            {
                XtraMessageBox.Show("Na položce 1 není druh přechozího dokladu 741 s MRN DU a číslem položky.", "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            int dovozSDId = Páťa.NajdiDovozSDSMrn(mrnDU);
            if (dovozSDId < 0) 
            {
                XtraMessageBox.Show("DovozSD s MRN:" + mrnDU + " nenalezen.", "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DovozSD sd = DovozSD.Parse(cis, Páťa.NactiDovozSD(dovozSDId));
            // sdPol is 1-based, so AISD[sdPol - 1] is read below once the count covers it.
            if (sd.AISD.Count < sdPol)
            {
                XtraMessageBox.Show("DovozSD s MRN:" + mrnDU + " neobsahuje položku:" + sdPol.ToString(), "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            AISD ai = (AISD)sd.AISD[sdPol - 1];
            if (!ai.G_Zajisteni.IsSet)
            {
                XtraMessageBox.Show("DovozSD s MRN:" + mrnDU + " položka:" + sdPol.ToString() + " neobsahuje zajištění.", "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Each share is truncated down to whole hundredths (cents), and the first item gets
            // the remainder. Example: 100.00 over 3 items gives dilCelk = floor(3333.33) / 100 =
            // 33.33 and dilPr = 100 - 66.66 = 33.34.
            decimal dilCelk = Math.Floor((decimal)ai.G_Zajisteni / dovoz.G.Count * 100) / 100;
            decimal dilPr = (decimal)ai.G_Zajisteni - (dilCelk * (dovoz.G.Count -1));
            foreach (ZallaDor.Ncts.Klient.Dovoz_CP.G g2 in dovoz.G)
            {
                foreach (GPA gpa in g2.GPA)
                {
                    // An entry must match the type 741, the MRN and the item number. Only the
                    // first match per item is set, and items without such an entry are left
                    // unchanged.
                    if (gpa.GPA01 == "741" && gpa.GPA02 == mrnDU && gpa.QGPA04.IsSet && (CeleCislo)sdPol == gpa.QGPA04)
                    {
                        // The item with G01 = 1 takes the share that includes the rounding
                        // remainder, so the shares add up exactly to the SD security.
                        gpa.QGPA06 = g2.G01 == 1 ? dilPr : dilCelk;
                        break;
                    }
                }
            }
            XtraMessageBox.Show("Výše zajištění doplněna.", "Doplnění odpisované výše zajištění z dovozu DU", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            UpdateTabPolozkyZbozi();
        }

        /// <summary>
        /// Only a saved document, one with Id set, can open the records form. The item position is
        /// passed 1-based, and the previous-documents grid is redrawn afterwards.
        /// </summary>
        private void btZaznamy_Click(object sender, EventArgs e)
        {
            if (!dovoz.Id.IsSet)
                return;

            UpdateDovoz();
            FormZaznamyTcpV fz = new FormZaznamyTcpV(Páťa.GetConnectionString(), dovoz, Páťa, IndexPoložkyZboží + 1);
            fz.ShowDialog();
            UpdateGridPredchoziDoklady();
        }

        private void btnZboziHistory_Click(object sender, EventArgs e)
        {
            // The current item is saved, or item 0 when nothing is selected, so that the GZB01
            // check below sees the latest edits.
            if (IndexPoložkyZboží > -1)
                UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
            else
                UpdateDovozPolozkyZbozi(0);

            if (String.IsNullOrEmpty((dovoz.G[0] as G).GZB01))
            {
                XtraMessageBox.Show("Nejprve vyplňte kód položky zboží.", "Nelze zobrazit");
                return;
            }

            //Fill Dictionary of presented documents as defined by the user position by position from top
            Dictionary<string, List<string>> predlozeneDoklady = GetPredlozeneDokladyFromForm();

            // The history dialog gets the goods code from the text box and the presented document
            // types per goods key, built just above.
            FormZboziHistorie fzh = new FormZboziHistorie(txtGZB01.Text, TypDokladu.NCTS_EX, predlozeneDoklady, cis);
            fzh.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            fzh.Icon = this.Icon;
            fzh.ShowDialog();

            if (fzh.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                UpdateDovozPolozkyZbozi(IndexPoložkyZboží);

                Dictionary<string, DataTable> pridavneKody = fzh.PridavneKodyFromHistory;
                Dictionary<string, DataTable> predlozene = fzh.PredlozeneDokladyFromHistory;

                // When the history returns data for more than one goods key, the user must confirm
                // before all items are changed. Answering No disposes the dialog and leaves the
                // document as it was.
                if (pridavneKody.Count > 1 || predlozene.Count > 1)
                {
                    if (XtraMessageBox.Show("Opravdu kopírovat všechny položky zboží?", "Historie zboží", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        fzh.Dispose();
                        return;
                    }
                }

                foreach (KeyValuePair<string, DataTable> kvp in pridavneKody)
                {
                    foreach (G g in dovoz.G)
                    {
                        // History rows are matched to items by the key GZB01 + GZB02, the same key
                        // built in GetPredlozeneDokladyFromForm.
                        if (kvp.Key == g.GZB01 + g.GZB02)
                        {
                            foreach (DataRow r in kvp.Value.Rows)
                            {
                                // Each row overwrites the six additional codes, so with several
                                // rows the last one wins.
                                g.GZB03 = r["PrvniEuPridavnyKod"].ToString();
                                g.GZB04 = r["DruhyEuPridavnyKod"].ToString();
                                g.GZB05 = r["PrvniNarodniPridavnyKod"].ToString();
                                g.GZB06 = r["DruhyNarodniPridavnyKod"].ToString();
                                g.GZB07 = r["TretiNarodniPridavnyKod"].ToString();
                                g.GZB08 = r["DalsiNarodniPridavnyKod"].ToString();
                            }
                        }
                    }
                }
                foreach (KeyValuePair<string, DataTable> kvp in predlozene)
                {
                    foreach (G g in dovoz.G)
                    {
                        if (kvp.Key == g.GZB01 + g.GZB02)
                        {
                            foreach (DataRow r in kvp.Value.Rows)
                            {
                                int gpdCount = g.GPD.Count;
                                // Documents are appended after the item's existing GPD list, and
                                // GPD00 continues its numbering from the current count.
                                g.GPD.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.GPD() { GPD00 = gpdCount + 1, GPD01 = r[0].ToString(), GPD02 = r[1].ToString() });
                            }
                        }
                    }
                }
                UpdateTabPolozkyZbozi();
            }
            fzh.Dispose();
        }

        /// <summary>
        /// Builds a map from the goods key GZB01 + GZB02 to that item's non-empty GPD01 types. Two
        /// items with the same key keep only the later item's list, because the earlier entry is
        /// removed first. An item with an empty key gets no entry.
        /// </summary>
        private Dictionary<string, List<string>> GetPredlozeneDokladyFromForm()
        {
            Dictionary<string, List<string>> items = new Dictionary<string, List<string>>();
            string docType = "";
            foreach (G g in dovoz.G)
            {
                List<string> docTypes = new List<string>();
                foreach (ZallaDor.Ncts.Klient.Dovoz_CP.GPD gpd in g.GPD)
                {
                    docType = gpd.GPD01;
                    if (!String.IsNullOrEmpty(docType))
                        docTypes.Add(docType);
                }
                if (items.Keys.Contains(g.GZB01 + g.GZB02))
                    items.Remove(g.GZB01 + g.GZB02);
                docType = g.GZB01 + g.GZB02;
                if (!String.IsNullOrEmpty(docType))
                    items.Add(docType, docTypes);
            }
            return items;
        }

        /// <summary>
        /// The section buttons only move the input focus to a control in their section. Document
        /// data is not changed.
        /// </summary>
        private void btHlavicka_Click(object sender, EventArgs e)
        {
            txtNazev.Focus();
        }

        private void btZajisteni_Click(object sender, EventArgs e)
        {
            cmbGU01.Focus();
        }

        private void btCU_Click(object sender, EventArgs e)
        {
            cmbCOIMP01.Focus();
        }

        private void btOsoby_Click(object sender, EventArgs e)
        {
            txtTCR01.Focus();
        }

        private void btEnd_Click(object sender, EventArgs e)
        {
            txtTCE_EOT06.Focus();
        }

        /// <summary>
        /// UpdateDovoz runs first so the sum uses the G06 values just typed. Items with unset G06
        /// are skipped, and the total is written only into txtH45.
        /// </summary>
        private void btH45Sum_Click(object sender, EventArgs e)
        {
            decimal dmTotalSum = 0;
            UpdateDovoz();
            foreach (G g in dovoz.G)
            {
                if (g.G06.IsSet)
                    dmTotalSum += g.G06;
            }
            txtH45.Text = dmTotalSum.ToString();

        }




        private void txtPoznamka_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The layout saved on FormClosed is applied only when it loads from the settings string.
        /// Errors while applying it are caught and ignored, so a layout that cannot be applied does
        /// not stop the form from opening.
        /// </summary>
        private void FormDovozCP_Load(object sender, EventArgs e)
        {
            if (workspaceManager1.LoadWorkspace("FormDovozCP", UživatelskéNastavení.StreamFromString(Uživatel.Nastavení.FormDovozCPLayout)))
            {
                try
                {
                    workspaceManager1.ApplyWorkspace("FormDovozCP");
                }

                catch (Exception)
                {
                }
            }
        }

    }
}
