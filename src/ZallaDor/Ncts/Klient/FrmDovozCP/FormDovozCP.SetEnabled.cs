/*
 * Holds the click and rule handlers of the FormDovozCP form, all working on the edited document
 * held in this.dovoz and its list of G items. The click handlers import items from an XML file,
 * open attachments, check for duplicate names, copy address blocks and look up exchange rates. The
 * import handlers call UpdateDovoz before changing this.dovoz and UpdateControls afterwards. Each
 * *_SetEnabled handler works out the enabled state of some controls from other fields. It then
 * clears whatever it disabled, both on the form and, for item-level data, in every G item, so a
 * disabled field keeps no old value.
 */
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using ZallaDor.Common;
    using ZallaDor.CommonForms;
    using ZallaDor.CommonForms.DataForm;
    using ZallaDor.CommonForms.FormItem;
    using ZallaDor.Import.XmlPelvavio;
    using ZallaDor.Ncts.Katalog;
    using ZallaDor.Ncts.Klient;
    using ZallaDor.Ncts.Klient.Dovoz_CP;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Zaznamy;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Security.Permissions;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    public partial class FormDovozCP : PostLineBaseForm
    {
        private void btnImportPolozek_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog1 = new OpenFileDialog();
            dialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            StringBuilder builder1 = new StringBuilder();
            // The dialog offers only *.xml files and starts on the user's desktop.
            builder1.Append("Exportovaný dovoz (*.xml)|*.xml");
            dialog1.Filter = builder1.ToString();
            if (dialog1.ShowDialog(this) == DialogResult.OK)
            {
                if (dialog1.FileName.Length != 0)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, Load does not fetch external DTDs or entities that the
                    // chosen file refers to.
                    xmlDoc.XmlResolver = null;
                    DovozCP dovoz;
                    try
                    {
                        xmlDoc.Load(dialog1.FileName);
                        // The file is parsed into a separate DovozCP. If loading or construction
                        // throws, the message shows the file name and the exception text, and
                        // this.dovoz is left as it was.
                        dovoz = new DovozCP(this.cis, xmlDoc);
                    }
                    catch (Exception exception)
                    {
                        XtraMessageBox.Show(string.Format("Soubor \"{1}\" se nepodařilo načíst.{0}{0}{2}", Environment.NewLine, dialog1.FileName, exception.Message), "Import položek", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // UpdateDovoz runs before the imported items are appended to this.dovoz.G.
                    // Reindexing and UpdateControls follow.
                    this.UpdateDovoz();
                    // Only the G items of the imported document are used, and they are appended
                    // after the existing ones. Its other values are dropped.
                    foreach (G g in dovoz.G)
                    {
                        this.dovoz.G.Add(g);
                    }
                    this.PřeindexujPoložkyZboží();
                    this.UpdateControls();
                }
            }
        }

        private void btPrilohy_Click(object sender, EventArgs e)
        {
            // Attachments are bound to the stored record id, so an unsaved document only gets a
            // warning.
            if (this.dovoz.Id.IsSet)
            {
                // A one-row table with an Id column carries the same document id that is also
                // passed directly. The attachment form is opened modeless with Show.
                DataTable tablica = new DataTable();
                tablica.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
                DataRow row = tablica.NewRow();
                row["Id"] = (int) this.dovoz.Id;
                tablica.Rows.Add(row);
                new FormPrilohy(this.Páťa, (int) this.dovoz.Id, tablica, TypDokladu.DovozCP).Show();
            }
            else
            {
                XtraMessageBox.Show("Doklad je nutno nejdříve uložit !", "Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnNazev8Duplicita_Click(object sender, EventArgs e)
        {
            // The empty catch swallows every exception, so a failing query ends the check with no
            // message at all.
            try
            {
                if (!string.IsNullOrEmpty(this.txtNazev.Text))
                {
                    bool flag = false;
                    // The name is trimmed, semicolons are removed and single quotes are doubled so
                    // it can sit inside the quoted SQL literal. A name shorter than 8 characters
                    // after this cleanup skips the check without any message.
                    string Filtr = this.txtNazev.Text.Trim();
                    Filtr = Filtr.Replace(";", "");
                    Filtr = Filtr.Replace("'", "''");
                    if (Filtr.Length >= 8)
                    {
                        Filtr = Filtr.Substring(0, 8);
                        // A LIKE prefix search over active rows only (Aktivni=1), matching the
                        // first 8 characters.
                        DataTable tablica = this.Páťa.NactiSeznamId("Select Id From DovozCP Where (Nazev like '" + Filtr + "%')and(Aktivni=1)");
                        // More than one match is always a duplicate. Exactly one match is a
                        // duplicate unless it is this saved document itself. For an unsaved
                        // document, any single match counts. Zero matches means no duplicate.
                        if (tablica.Rows.Count > 1)
                        {
                            flag = true;
                        }
                        else if (tablica.Rows.Count == 1)
                        {
                            if (this.dovoz.Id.IsSet)
                            {
                                if (this.dovoz.Id != ((CeleCislo) (long) (int) tablica.Rows[0][0]))
                                {
                                    flag = true;
                                }
                            }
                            else
                            {
                                flag = true;
                            }
                        }
                        if (flag)
                        {
                            XtraMessageBox.Show("Prvních 8 znaků názvu se shoduje s jiným dokladem.", "Duplicita", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            XtraMessageBox.Show("Název se v prvních 8 znacích neshoduje s jiným dokladem", "Duplicita", MessageBoxButtons.OK, MessageBoxIcon.None);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void btnTDKLtoTCE_Click(object sender, EventArgs e)
        {
            try
            {
                // The block is copied only when the first TDKL field is not blank. The country
                // combo is copied by its displayed text, not by its value.
                if ((this.txtTDKL01.Text != null) && (this.txtTDKL01.Text.Trim().Length > 0))
                {
                    this.txtTCE01.Text = this.txtTDKL01.Text;
                    this.txtTCE02.Text = this.txtTDKL02.Text;
                    this.txtTCE03.Text = this.txtTDKL03.Text;
                    this.txtTCE04.Text = this.txtTDKL04.Text;
                    this.cmbTCE05.Text = this.cmbTDKL05.Text;
                    this.txtTCE07.Text = this.txtTDKL07.Text;
                    // TCE08 is enabled only for G23 values 42 or 63 (see PO271_SetEnabled). It is
                    // filled from TDKL09, not TDKL08.
                    if (this.txtTCE08.Enabled)
                    {
                        this.txtTCE08.Text = this.txtTDKL09.Text;
                    }
                }
            }
            catch
            {
            }
        }

        private void btG08ToGMJ02_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtGMJ02.Text = this.txtG08.Text;
            }
            catch
            {
            }
        }

        private void PO241_SetEnabled(object sender, EventArgs e)
        {
            // Unchecking QH41 disables the combo and drops its selection.
            this.cmbCOCON01.Enabled = this.chkQH41.Checked;
            if (!this.cmbCOCON01.Enabled)
            {
                this.cmbCOCON01.SelectedValue = null;
            }
        }

        private void D008_D002_SetEnabled(object sender, EventArgs e)
        {
            // The group is disabled when H03B is not "B" and G23 is 71 or 78. A null selection
            // casts to null, which also counts as "not B". Example: H03B "A" with G23 "78"
            // disables the group and clears all six TCR fields.
            if ((((string) this.cmbH03B.SelectedValue) != "B") && ((this.txtG23.Text == "71") || (this.txtG23.Text == "78")))
            {
                this.grpZucastnenyOdesilatel.Enabled = false;
            }
            else
            {
                this.grpZucastnenyOdesilatel.Enabled = true;
            }
            if (!this.grpZucastnenyOdesilatel.Enabled)
            {
                this.txtTCR01.Text = null;
                this.txtTCR02.Text = null;
                this.txtTCR03.Text = null;
                this.txtTCR04.Text = null;
                this.cmbTCR05.SelectedValue = null;
                this.txtTCR07.Text = null;
            }
        }

        private void PO271_SetEnabled(object sender, EventArgs e)
        {
            // TCE08 is editable only when G23 is "42" or "63". Any other value empties it, which
            // also feeds into R011_TCE_SetEnabled.
            if ((this.txtG23.Text == "42") || (this.txtG23.Text == "63"))
            {
                this.txtTCE08.Enabled = true;
            }
            else
            {
                this.txtTCE08.Enabled = false;
                this.txtTCE08.Text = "";
            }
        }

        private void C510D_TCR_SetEnabled(object sender, EventArgs e)
        {
            // Header TCR data and per-item GTCR data exclude each other. If any header field has a
            // value, the item edit button is disabled. The GTCR values of every item are then
            // cleared, and this repeats each time the handler fires.
            if ((((this.txtTCR01.Text.Length > 0) || (this.txtTCR02.Text.Length > 0)) || ((this.txtTCR03.Text.Length > 0) || (this.txtTCR04.Text.Length > 0))) || (((this.cmbTCR05.SelectedValue != null) && (((string) this.cmbTCR05.SelectedValue).Length > 0)) || (this.txtTCR07.Text.Length > 0)))
            {
                this.btnGTCRUpravit.Enabled = false;
            }
            else
            {
                this.btnGTCRUpravit.Enabled = true;
            }
            if (!this.btnGTCRUpravit.Enabled)
            {
                this.txtGTCR01.Text = null;
                foreach (G g in this.dovoz.G)
                {
                    g.GTCR01 = null;
                    g.GTCR02 = null;
                    g.GTCR03 = null;
                    g.GTCR04 = null;
                    g.GTCR05 = null;
                    g.GTCR07 = null;
                }
            }
        }

        private void R011_TCE_SetEnabled(object sender, EventArgs e)
        {
            // Same rule as for TCR, with TCE08 also counting as header data. Clearing covers the
            // item GTCE fields, including the two EOT values.
            if ((((((this.txtTCE01.Text.Length > 0) || (this.txtTCE02.Text.Length > 0)) || ((this.txtTCE03.Text.Length > 0) || (this.txtTCE04.Text.Length > 0))) || (((this.cmbTCE05.SelectedValue != null) && (((string) this.cmbTCE05.SelectedValue).Length > 0)) || (this.txtTCE07.Text.Length > 0))) || (this.txtTCE08.Text.Length > 0)))
            {
                this.btnGTCEUpravit.Enabled = false;
            }
            else
            {
                this.btnGTCEUpravit.Enabled = true;
            }
            if (!this.btnGTCEUpravit.Enabled)
            {
                this.txtGTCE01.Text = null;
                foreach (G g in this.dovoz.G)
                {
                    g.GTCE01 = null;
                    g.GTCE02 = null;
                    g.GTCE03 = null;
                    g.GTCE04 = null;
                    g.GTCE05 = null;
                    g.GTCE07 = null;
                    g.GTCE08 = null;
                    g.GTCE_EOT01A = null;
                    g.GTCE_EOT06 = null;
                }
            }
        }

        private void QP34_SetEnabled(object sender, EventArgs e)
        {
            // ZJP02 is enabled when H65 is checked, or when H03B trimmed is "C" or "Y". Otherwise
            // it is emptied.
            this.txtZJP02.Enabled = this.chkH65.Checked;
            if (this.cmbH03B.SelectedValue != null)
            {
                if (this.cmbH03B.SelectedValue.ToString().Trim() == "C")
                {
                    this.txtZJP02.Enabled = true;
                }
                else if (this.cmbH03B.SelectedValue.ToString().Trim() == "Y")
                {
                    this.txtZJP02.Enabled = true;
                }
            }
            if (!this.txtZJP02.Enabled)
            {
                this.txtZJP02.Text = null;
            }
        }

        private void PO259_SetEnabled(object sender, EventArgs e)
        {
            // For the five listed GU01 codes, the GUF table cannot be edited and its rows are
            // removed. Example: choosing "9NCK" clears dtGUF at once.
            if ((((string) this.cmbGU01.SelectedValue) == "9N01") || (((((string) this.cmbGU01.SelectedValue) == "9NCK") || (((string) this.cmbGU01.SelectedValue) == "9NPH")) || ((((string) this.cmbGU01.SelectedValue) == "9NPV") || (((string) this.cmbGU01.SelectedValue) == "9NPP"))))
            {
                this.btnGUFPridat.Enabled = false;
                this.btnGUFUpravit.Enabled = false;
                this.btnGUFOdebrat.Enabled = false;
            }
            else
            {
                this.btnGUFPridat.Enabled = true;
                this.btnGUFUpravit.Enabled = true;
                this.btnGUFOdebrat.Enabled = true;
            }
            if (!this.btnGUFPridat.Enabled)
            {
                this.dtGUF.Rows.Clear();
            }
        }

        private void D013_SetEnabled(object sender, EventArgs e)
        {
            // H03B "C" disables the GKV group. The group's controls are cleared and every item
            // loses its GKV values. GKV02 is a set/unset value, so it is UnSet rather than nulled.
            if (((string) this.cmbH03B.SelectedValue) == "C")
            {
                this.grpGKV.Enabled = false;
            }
            else
            {
                this.grpGKV.Enabled = true;
            }
            if (!this.grpGKV.Enabled)
            {
                this.cmbGKV01.SelectedValue = null;
                this.txtGKV02.Text = null;
                this.cmbGKV03.SelectedValue = null;
                this.txtGKV04.Text = null;
                foreach (G g in this.dovoz.G)
                {
                    g.GKV01 = null;
                    g.GKV02.UnSet();
                    g.GKV03 = null;
                    g.GKV04 = null;
                }
            }
        }

        private void PO254_SetEnabled(object sender, EventArgs e)
        {
            // Checking H65 disables G43 and clears it on the form and in every item. The same
            // checkbox also enables ZJP02 in QP34_SetEnabled.
            if (this.chkH65.Checked)
            {
                this.txtG43.Enabled = false;
            }
            else
            {
                this.txtG43.Enabled = true;
            }
            if (!this.txtG43.Enabled)
            {
                this.txtG43.Text = null;
                foreach (G g in this.dovoz.G)
                {
                    g.G43 = null;
                }
            }
        }

        private void D020_SetEnabled(object sender, EventArgs e)
        {
            // GMJZ is enabled for G23 values 51, 53, 54, 71, 78, 91, 92 and 41. It is also enabled
            // for G23 "40" when G12 is one of the eight listed codes. Example: G23 "40" with G12
            // "100" disables the group and clears GMJZ01 and GMJZ02 in every item.
            if ((((this.txtG23.Text == "51") || (this.txtG23.Text == "53")) || ((this.txtG23.Text == "54") || (this.txtG23.Text == "71"))) || (((this.txtG23.Text == "78") || (this.txtG23.Text == "91")) || ((this.txtG23.Text == "92") || (this.txtG23.Text == "41"))) || ((this.txtG23.Text == "40") && ((((string) this.cmbG12.SelectedValue) == "115") || (((string) this.cmbG12.SelectedValue) == "123") || (((string) this.cmbG12.SelectedValue) == "140") || (((string) this.cmbG12.SelectedValue) == "223") || (((string) this.cmbG12.SelectedValue) == "240") || (((string) this.cmbG12.SelectedValue) == "315") || (((string) this.cmbG12.SelectedValue) == "323") || (((string) this.cmbG12.SelectedValue) == "340"))))
            {
                this.grpGMJZ.Enabled = true;
            }
            else
            {
                this.grpGMJZ.Enabled = false;
            }
            if (!this.grpGMJZ.Enabled)
            {
                this.cmbGMJZ01.SelectedValue = null;
                this.txtGMJZ02.Text = null;
                foreach (G g in this.dovoz.G)
                {
                    g.GMJZ01 = null;
                    g.GMJZ02.UnSet();
                }
            }
        }

        private void D011_SetEnabled(object sender, EventArgs e)
        {
            // G23 "71" or "78" disables QH57 and empties it.
            if ((this.txtG23.Text == "71") || (this.txtG23.Text == "78"))
            {
                this.txtQH57.Enabled = false;
            }
            else
            {
                this.txtQH57.Enabled = true;
            }
            if (!this.txtQH57.Enabled)
            {
                this.txtQH57.Text = null;
            }
        }

        private void PO249_SetEnabled(object sender, EventArgs e)
        {
            // Only the current item, picked by IndexPoložkyZboží, is touched. Each GPA entry keeps
            // its GVZB, GV and GVMJ data only when GPA03 is "Y" and G25 is B01, 01B, B04 or 06B.
            // Example: GPA03 "Y" with G25 "B02" clears all of them, including the GVMJD list.
            foreach (GPA gpa in ((G) this.dovoz.G[this.IndexPoložkyZboží]).GPA)
            {
                if ((gpa.GPA03 != "Y") || ((((string) this.cmbG25.SelectedValue) != "B01") && (((string) this.cmbG25.SelectedValue) != "01B") && (((string) this.cmbG25.SelectedValue) != "B04") && (((string) this.cmbG25.SelectedValue) != "06B")))
                {
                    gpa.GVZB01 = null;
                    gpa.GVZB02 = null;
                    gpa.GVZB03 = null;
                    gpa.GVZB04 = null;
                    gpa.GVZB05 = null;
                    gpa.GVZB06 = null;
                    gpa.GVZB07 = null;
                    gpa.GVZB08 = null;
                    gpa.GV08.UnSet();
                    gpa.GV12 = null;
                    gpa.GV21 = null;
                    gpa.GV38.UnSet();
                    gpa.GV39.UnSet();
                    gpa.GVMJ01 = null;
                    gpa.GVMJ02.UnSet();
                    gpa.GVMJ03 = null;
                    gpa.GVMJD.Clear();
                }
            }
        }

        private void PO240_SetEnabled(object sender, EventArgs e)
        {
            // QH68 is enabled when G24 is 51, 53 or 91, or when H03B is "Y" or "Z". Otherwise it
            // is emptied. This rule reads G24, not G23.
            if ((((this.txtG24.Text != "51") && (this.txtG24.Text != "53")) && ((this.txtG24.Text != "91") && (((string) this.cmbH03B.SelectedValue) != "Y"))) && (((string) this.cmbH03B.SelectedValue) != "Z"))
            {
                this.txtQH68.Enabled = false;
            }
            else
            {
                this.txtQH68.Enabled = true;
            }
            if (!this.txtQH68.Enabled)
            {
                this.txtQH68.Text = null;
            }
        }

        private void QP92_SetEnabled(object sender, EventArgs e)
        {
            // H63, H62 and H78 exclude each other. The first one with a value, checked in that
            // order, stays enabled, and the others are disabled and cleared. If none has a value,
            // all three are enabled. Example: text in both H63 and H62 keeps H63 and empties H62.
            this.txtH63.Enabled = false;
            this.txtH62.Enabled = false;
            this.cmbH78.Enabled = false;
            if (this.txtH63.Text.Length > 0)
            {
                this.txtH63.Enabled = true;
            }
            else if (this.txtH62.Text.Length > 0)
            {
                this.txtH62.Enabled = true;
            }
            else if ((this.cmbH78.SelectedValue != null) && (this.cmbH78.SelectedValue.ToString().Length > 0))
            {
                this.cmbH78.Enabled = true;
            }
            else
            {
                this.txtH62.Enabled = true;
                this.txtH63.Enabled = true;
                this.cmbH78.Enabled = true;
            }
            if (!this.txtH63.Enabled)
            {
                this.txtH63.Text = null;
            }
            if (!this.txtH62.Enabled)
            {
                this.txtH62.Text = null;
            }
            if (!this.cmbH78.Enabled)
            {
                this.cmbH78.SelectedValue = null;
            }
        }

        private void QP31_SetEnabled(object sender, EventArgs e)
        {
            // H16N "2" or "3" enables the six REP..N fields. Any other value disables and clears
            // them all together.
            if ((((string) this.cmbH16N.SelectedValue) == "2") || (((string) this.cmbH16N.SelectedValue) == "3"))
            {
                this.txtREP01N.Enabled = true;
                this.txtREP02N.Enabled = true;
                this.txtREP03N.Enabled = true;
                this.txtREP04N.Enabled = true;
                this.cmbREP05N.Enabled = true;
                this.txtREP07N.Enabled = true;
            }
            else
            {
                this.txtREP01N.Enabled = false;
                this.txtREP02N.Enabled = false;
                this.txtREP03N.Enabled = false;
                this.txtREP04N.Enabled = false;
                this.cmbREP05N.Enabled = false;
                this.txtREP07N.Enabled = false;
            }
            if (!this.txtREP01N.Enabled)
            {
                this.txtREP01N.Text = null;
                this.txtREP02N.Text = null;
                this.txtREP03N.Text = null;
                this.txtREP04N.Text = null;
                this.cmbREP05N.SelectedValue = null;
                this.txtREP07N.Text = null;
            }
        }

        private void D001_SetEnabled(object sender, EventArgs e)
        {
            // G23 "71" or "78" disables TRAN04 and drops its selection.
            if ((this.txtG23.Text == "71") || (this.txtG23.Text == "78"))
            {
                this.cmbTRAN04.Enabled = false;
            }
            else
            {
                this.cmbTRAN04.Enabled = true;
            }
            if (!this.cmbTRAN04.Enabled)
            {
                this.cmbTRAN04.SelectedValue = null;
            }
        }

        private void cmbTRAN01_Validated(object sender, EventArgs e)
        {
            // CZK needs no rate, so the field is emptied. Other currencies are looked up by their
            // displayed code in the "kurz" table of cis.
            if (this.cmbTRAN01.Text == "CZK")
            {
                this.txtTRAN03.Text = "";
            }
            else
            {
                DataRow[] rowArray = this.cis.Tables["kurz"].Select("MENA = '" + this.cmbTRAN01.Text + "'");
                if (rowArray.Length != 0)
                {
                    // The defaults 0 and 1 stay when parsing fails. A bad KURZ gives a rate of 0.
                    // A bad POCET alone gives KURZ divided by 1.
                    DesetinneCislo number = (DesetinneCislo) 0m;
                    DesetinneCislo number2 = (DesetinneCislo) 1m;
                    try
                    {
                        number = (DesetinneCislo) rowArray[0]["KURZ"].ToString();
                        number2 = (DesetinneCislo) rowArray[0]["POCET"].ToString();
                    }
                    catch
                    {
                    }
                    // The rate is KURZ divided by POCET. Trailing zeros are trimmed only when a
                    // decimal separator is present, and a separator is accepted as either ',' or
                    // '.', whichever the culture prints. Example: 2.500 becomes 2.5, 2.000 becomes
                    // 2, and 100 stays 100.
                    string str = ((decimal) number / (decimal) number2).ToString();
                    if ((str.IndexOf(",") > 0) || (str.IndexOf(".") > 0))
                    {
                        str = str.TrimEnd(new char[] { '0' });
                    }
                    str = str.TrimEnd(new char[] { ',', '.' });
                    this.txtTRAN03.Text = str;
                }
                else
                {
                    // A currency missing from the table leaves the rate empty.
                    this.txtTRAN03.Text = "";
                }
            }
        }

        private void txtDV111B_ER_Changed(object sender, EventArgs e)
        {
        }

        private void txtTRAN03_Changed(object sender, EventArgs e)
        {
            // The rate is mirrored into DV111B_ER, and the DV1 validation handler is called
            // directly with null arguments.
            this.txtDV111B_ER.Text = this.txtTRAN03.Text;
            this.txtDV1_Validated(null, null);
        }

        private void simpleButton_SetREP_Click(object sender, EventArgs e)
        {
            // Only enabled representative fields take the value stored in the user settings;
            // disabled ones are set to "". DV110BUser and DV110BFunction copy whatever REP01 and
            // REP02 end up holding.
            this.txtREP01.Text = this.txtREP01.Enabled ? this.Uživatel.Nastavení.ZástupceJméno : "";
            this.txtDV110BUser.Text = this.txtREP01.Text;
            this.txtREP02.Text = this.txtREP02.Enabled ? this.Uživatel.Nastavení.ZástupcePostavení : "";
            this.txtDV110BFunction.Text = this.txtREP02.Text;
            this.txtREP01N.Text = this.txtREP01N.Enabled ? this.Uživatel.Nastavení.ZástupceNázev : "";
            this.txtREP02N.Text = this.txtREP02N.Enabled ? this.Uživatel.Nastavení.ZástupceUlice : "";
            this.txtREP03N.Text = this.txtREP03N.Enabled ? this.Uživatel.Nastavení.ZástupcePSČ : "";
            this.txtREP04N.Text = this.txtREP04N.Enabled ? this.Uživatel.Nastavení.ZástupceMěsto : "";
            this.cmbREP05N.EditValue = this.cmbREP05N.Enabled ? this.Uživatel.Nastavení.ZástupceStát : "";
            this.txtREP07N.Text = this.txtREP07N.Enabled ? this.Uživatel.Nastavení.ZástupceTIN : "";
        }

        private void simpleButton_ImportFormSD_Click(object sender, EventArgs e)
        {
            // The form is written into this.dovoz, which is then copied by serialising it with
            // ToString and parsing the text back. Data from the other document is merged into that
            // copy, cp, not into this.dovoz.
            this.UpdateDovoz();
            DovozCP cp = DovozCP.Parse(this.cis, this.dovoz.ToString());
            try
            {
                FormCopyFromSD form = new FormCopyFromSD(this.txtH06.Text);
                bool flag = true;
                // Every path through the body ends the loop: cancelling the dialog, finding no
                // match (return), or one copy.
                while (flag)
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        flag = false;
                        continue;
                    }
                    this.UpdateDovoz();
                    // Documents are searched by the shipment number in H06 and by the date range
                    // chosen in the dialog.
                    DataTable tablica = this.Páťa.NajdiDovozSDJCZ(this.txtH06.Text, form.DatumOd, form.DatumDo);
                    if (tablica.Rows.Count <= 0)
                    {
                        // With no match, the method returns before this.dovoz is replaced, so the
                        // document stays as it was.
                        XtraMessageBox.Show("Pro dané parametry nebyla nalezena žádná shoda.", "Import dat položky z dokladu DovozSD", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    flag = false;
                    // cp is passed by ref together with the dialog's VsechnaData choice, so
                    // CopyDataFromSD can fill it or replace it.
                    this.CopyDataFromSD(tablica, ref cp, this.txtH06.Text, form.VsechnaData);
                }
                // This line is also reached after a cancel. this.dovoz then becomes the unchanged
                // copy, and the controls are reloaded from it.
                this.dovoz = cp;
                this.UpdateControls();
            }
            catch (Exception exception)
            {
                // The failure is logged and shown with the full exception text, including the
                // stack trace, not just its message.
                Log.Write(string.Format("Import položy z DovozSD s jedinečním čílsem zásilky \"{0}\" se nezdařil. Podrobnosti: {1}", this.txtH06.Text, exception.ToString()));
                XtraMessageBox.Show(string.Format("Import položy z DovozSD s jedinečním čílsem zásilky \"{1}\" se nezdařil.{0}{0}{2}", Environment.NewLine, this.txtH06.Text, exception.ToString()), "Import dat položky z dokladu DovozSD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
