/*
 * Edits the goods items of the loaded znh document: it copies values between the item editor
 * controls and the G entry at IndexPolozkyZbozi, and it adds, removes and reorders those entries.
 * Before the selection moves, UpdateDovozZNHPolozkyZbozi writes the controls back into the current
 * entry. After the move, UpdateTabPolozkyZbozi reloads the controls, rebuilds the GPA and GPD
 * grids and calls ReCalc. The grids' DataTables mirror the selected entry's lists row for row, so
 * the grid's focused row handle is used directly as a list index. VAT rate, VAT code and exchange
 * rates come from cis lookups, and several handlers fill header fields from picker dialogs or user
 * settings.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using G = ZallaDor.Ncts.Klient.Dovoz_ZNH.G;
using GPA = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA;
using GPD = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPD;

namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    public partial class FormDovozZNH : PostLineBaseForm
    {
        /// <summary>
        /// Copies every item control into the entry at Index. Empty numeric text becomes a new,
        /// unset DesetinneCislo. Empty strings and combos with no SelectedValue become null, so
        /// UpdateTabPolozkyZbozi can later turn them back into empty controls.
        /// </summary>
        private void UpdateDovozZNHPolozkyZbozi(int Index)
        {
            G item = (G) this.znh.G[Index];
            item.GHZ_Kurz = (this.txtGHZ_Kurz.Text.Length > 0) ? ((DesetinneCislo) this.txtGHZ_Kurz.Text.Trim()) : new DesetinneCislo();
            item.GVV_Kurz = (this.txtGVV_Kurz.Text.Length > 0) ? ((DesetinneCislo) this.txtGVV_Kurz.Text.Trim()) : new DesetinneCislo();
            // An empty rate box is filled by SetSazbaDPH before it is read. The rate is derived
            // from the goods code combo, or set to "0" when G25D is "0D0", instead of being stored
            // unset.
            if (this.txtG_SazbaDPH.Text.Length == 0)
            {
                this.SetSazbaDPH();
            }
            item.G_SazbaDPH = (this.txtG_SazbaDPH.Text.Length > 0) ? ((DesetinneCislo) this.txtG_SazbaDPH.Text.Trim()) : new DesetinneCislo();
            // This runs after the rate step so SetKodDPH can use a rate that was filled just
            // above. If the code still cannot be derived, null is stored.
            if (this.txtG_KodDPH.Text.Trim().Length == 0)
            {
                this.SetKodDPH();
            }
            item.G_KodDPH = (this.txtG_KodDPH.Text.Trim().Length > 0) ? this.txtG_KodDPH.Text.Trim() : null;
            item.G04 = (this.txtG04.Text.Trim().Length > 0) ? this.txtG04.Text.Trim() : null;
            item.G25 = (this.cmbG25.SelectedValue != null) ? this.cmbG25.SelectedValue.ToString().Trim() : null;
            item.G25D = (this.cmbG25D.SelectedValue != null) ? this.cmbG25D.SelectedValue.ToString().Trim() : null;
            item.GZB01 = (this.txtGZB01.Text.Trim().Length > 0) ? this.txtGZB01.Text.Trim() : null;
            item.GZB05 = (this.cmbGZB05.SelectedValue != null) ? this.cmbGZB05.SelectedValue.ToString().Trim() : null;
            item.GHZ01 = (this.cmbGHZ01.SelectedValue != null) ? this.cmbGHZ01.SelectedValue.ToString().Trim() : null;
            item.GHZ02 = (this.txtGHZ02.Text.Length > 0) ? ((DesetinneCislo) this.txtGHZ02.Text.Trim()) : new DesetinneCislo();
            item.GVV01 = (this.cmbGVV01.SelectedValue != null) ? this.cmbGVV01.SelectedValue.ToString().Trim() : null;
            item.GVV02 = (this.txtGVV02.Text.Length > 0) ? ((DesetinneCislo) this.txtGVV02.Text.Trim()) : new DesetinneCislo();
            item.G_GrossMass = (this.txtG_GrossMass.Text.Length > 0) ? ((DesetinneCislo) this.txtG_GrossMass.Text.Trim()) : new DesetinneCislo();
        }

        /// <summary>
        /// Does the reverse of UpdateDovozZNHPolozkyZbozi for the entry at IndexPolozkyZbozi. Unset
        /// numbers and null strings become "", and combos receive "" for null. Both sub-grids are
        /// then rebuilt and ReCalc runs, so IndexPolozkyZbozi must already point at a valid entry.
        /// </summary>
        private void UpdateTabPolozkyZbozi()
        {
            G g = (G) this.znh.G[this.IndexPolozkyZbozi];
            this.txtG_SazbaDPH.Text = g.G_SazbaDPH.IsSet ? g.G_SazbaDPH.ToString() : "";
            this.txtGHZ_Kurz.Text = g.GHZ_Kurz.IsSet ? g.GHZ_Kurz.ToString() : "";
            this.txtGVV_Kurz.Text = g.GVV_Kurz.IsSet ? g.GVV_Kurz.ToString() : "";
            this.txtG_KodDPH.Text = (g.G_KodDPH != null) ? g.G_KodDPH : "";
            this.txtG04.Text = (g.G04 != null) ? g.G04 : "";
            this.cmbG25.SelectedValue = (g.G25 != null) ? g.G25 : "";
            this.cmbG25D.SelectedValue = (g.G25D != null) ? g.G25D : "";
            this.txtGZB01.Text = (g.GZB01 != null) ? g.GZB01 : "";
            this.cmbGZB05.SelectedValue = (g.GZB05 != null) ? g.GZB05 : "";
            this.cmbGHZ01.SelectedValue = (g.GHZ01 != null) ? g.GHZ01 : "";
            this.txtGHZ02.Text = g.GHZ02.IsSet ? g.GHZ02.ToString() : "";
            this.cmbGVV01.SelectedValue = (g.GVV01 != null) ? g.GVV01 : "";
            this.txtGVV02.Text = g.GVV02.IsSet ? g.GVV02.ToString() : "";
            this.txtG_GrossMass.Text = g.G_GrossMass.IsSet ? g.G_GrossMass.ToString() : "";
            this.UpdateGridGPA();
            this.UpdateGridGPD();
            this.ReCalc();
        }

        private void btnPolozkyZboziPridat_Click(object sender, EventArgs e)
        {
            // Saves the current edits first, because UpdateTabPolozkyZbozi below overwrites the
            // controls with the new blank entry and unsaved text would be lost.
            this.UpdateDovozZNHPolozkyZbozi(this.IndexPolozkyZbozi);
            this.znh.G.Add(new G());
            // PreindexujPolozkyZbozi is called after every insert, removal or move of an entry in
            // this file, before the grid is refreshed.
            this.PreindexujPolozkyZbozi();
            // The new entry is selected. For example, with 3 items the new one is at index 3.
            this.IndexPolozkyZbozi = this.znh.G.Count - 1;
            this.UpdateGridPolozkyZbozi();
            this.UpdateTabPolozkyZbozi();
        }

        private void btnPolozkyZboziOdebrat_Click(object sender, EventArgs e)
        {
            // The document is kept with at least one entry. Removing the only entry replaces it
            // with a fresh blank G, after a confirmation that Cancel aborts with no change.
            if (this.znh.G.Count == 1)
            {
                if (XtraMessageBox.Show("Chcete opravdu vymazat první položku? (Automaticky bude vytvořena jiná - doklad musí mít alespoň jednu položku.)", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                this.znh.G.RemoveAt(0);
                this.znh.G.Add(new G());
                this.PreindexujPolozkyZbozi();
                this.IndexPolozkyZbozi = 0;
                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi(0);
            }
            else if (this.IndexPolozkyZbozi > 0)
            {
                if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // Removing an entry past the first selects the one before it. For example, with 4
                // items and index 2, 3 items remain and index becomes 1.
                this.znh.G.RemoveAt(this.IndexPolozkyZbozi);
                this.PreindexujPolozkyZbozi();
                this.IndexPolozkyZbozi--;
                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi(this.IndexPolozkyZbozi);
            }
            else
            {
                if (XtraMessageBox.Show("Chcete položku opravdu vymazat?", "Smazání položky", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // Removing the first of several entries leaves index 0, which is now the former
                // second entry.
                this.znh.G.RemoveAt(0);
                this.PreindexujPolozkyZbozi();
                this.IndexPolozkyZbozi = 0;
                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi(0);
            }
        }

        private void txtG02_Validating(object sender, CancelEventArgs e)
        {
            // Pushes all item controls into the entry when the field loses focus, then refreshes
            // the item grid so it shows the new text.
            this.UpdateDovozZNHPolozkyZbozi(this.IndexPolozkyZbozi);
            this.UpdateGridPolozkyZbozi();
        }

        private void txtG04_Validating(object sender, CancelEventArgs e)
        {
            // Same as txtG02_Validating: all controls are saved, not just this field.
            this.UpdateDovozZNHPolozkyZbozi(this.IndexPolozkyZbozi);
            this.UpdateGridPolozkyZbozi();
        }

        private void txtGZB01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The first button opens FormMiniCIT with the current code. On OK, the chosen code
            // goes into txtGZB01 and the chosen description into txtG04, each only when the dialog
            // returned a non-null value.
            if (this.txtGZB01.Properties.Buttons[0] == e.Button)
            {
                FormMiniCIT ecit = new FormMiniCIT(Páťa, cis, txtGZB01.Text) {
                    Icon = base.Icon
                };
                if (ecit.ShowDialog() == DialogResult.OK)
                {
                    if (ecit.VybranéIdNa6 != null)
                    {
                        txtGZB01.Text = ecit.VybranéIdNa6;
                    }
                    if (ecit.VybranýPopis != null)
                    {
                        txtG04.Text = ecit.VybranýPopis;
                    }
                }
            }
            else if (this.txtGZB01.Properties.Buttons[1] == e.Button)
            {
                // The second button starts iexplore.exe with the URL read from the TaricURL
                // application setting.
                System.Diagnostics.Process.Start("iexplore.exe", ConfigurationSettings.AppSettings["TaricURL"]);
            }
        }

        private void txtG02_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+T reuses the second-button branch of txtGZB01_ButtonClick by building
            // ButtonPressedEventArgs for that button. Any other key is left unhandled so the
            // control still receives it.
            if (e.Control && (e.KeyCode == Keys.T))
            {
                this.txtGZB01_ButtonClick(sender, new ButtonPressedEventArgs(this.txtGZB01.Properties.Buttons[1]));
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        private void btItemUp_Click(object sender, EventArgs e)
        {
            // Moving up needs an entry above. The item is saved, removed and reinserted one slot
            // earlier, and the index follows it so it stays selected. For example, at index 2 the
            // entry goes to 1 and the old entry at 1 shifts to 2.
            if (this.IndexPolozkyZbozi >= 1)
            {
                this.UpdateDovozZNHPolozkyZbozi(this.IndexPolozkyZbozi);
                G item = (G) this.znh.G[this.IndexPolozkyZbozi];
                this.znh.G.RemoveAt(this.IndexPolozkyZbozi);
                this.IndexPolozkyZbozi--;
                this.znh.G.Insert(this.IndexPolozkyZbozi, item);
                this.PreindexujPolozkyZbozi();
                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi();
            }
        }

        private void btItemDown_Click(object sender, EventArgs e)
        {
            // Moving down needs an entry below. After RemoveAt the list is one shorter, so
            // inserting at index+1 places the item one step later. For example, [a,b,c] at index 0
            // becomes [b,c], then [b,a,c] with index 1.
            if (this.IndexPolozkyZbozi < (this.znh.G.Count - 1))
            {
                this.UpdateDovozZNHPolozkyZbozi(this.IndexPolozkyZbozi);
                G item = (G) this.znh.G[this.IndexPolozkyZbozi];
                this.znh.G.RemoveAt(this.IndexPolozkyZbozi);
                this.IndexPolozkyZbozi++;
                this.znh.G.Insert(this.IndexPolozkyZbozi, item);
                this.PreindexujPolozkyZbozi();
                this.UpdateTabPolozkyZbozi();
                this.UpdateGridPolozkyZbozi(this.IndexPolozkyZbozi);
            }
        }

        private void UpdateGridGPA()
        {
            // Rebuilds dtGPA from scratch, one row per GPA in list order with null shown as "".
            // The add, edit and delete handlers depend on that order when they treat a row handle
            // as a list index.
            this.dtGPA.Rows.Clear();
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            foreach (GPA gpa in znh.GPA)
            {
                DataRow row = this.dtGPA.NewRow();
                row["GPA01"] = (gpa.GPA01 != null) ? gpa.GPA01 : "";
                row["GPA02"] = (gpa.GPA02 != null) ? gpa.GPA02 : "";
                this.dtGPA.Rows.Add(row);
            }
        }

        /// <summary>
        /// Shows FormGPA modally. Only on OK is a new GPA built from the dialog's controls and
        /// appended to the selected entry.
        /// </summary>
        private void btGPA_Add_Click(object sender, EventArgs e)
        {
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            FormGPA gpa = new FormGPA(cis);
            gpa.ShowDialog(this);
            if (gpa.DialogResult == DialogResult.OK)
            {
                GPA item = new GPA();
                item.GPA01 = (gpa.cmbGPA01.SelectedValue != null) ? gpa.cmbGPA01.SelectedValue.ToString().Trim() : null;
                item.GPA02 = (gpa.txtGPA02.Text.Length > 0) ? gpa.txtGPA02.Text.Trim() : null;
                // An empty quantity becomes a new, unset CeleCislo rather than a cast of empty
                // text.
                item.QGPA04 = (gpa.txtQGPA04.Text.Trim().Length > 0) ? ((CeleCislo) gpa.txtQGPA04.Text.Trim().Trim()) : new CeleCislo();
                item.QGPA16 = (gpa.teQGPA16.Text.Trim().Length > 0) ? gpa.teQGPA16.Text.Trim() : null;
                if (gpa.teQGPA17.Text.Trim().Length > 0)
                {
                    item.QGPA17 = (CeleCislo) gpa.teQGPA17.Text.Trim();
                }
                else
                {
                    // When the box is empty, QGPA17 is cleared with UnSet on the new item instead
                    // of being assigned.
                    item.QGPA17.UnSet();
                }
                znh.GPA.Add(item);
            }
            // The dialog is disposed only after its controls have been read. The grid is rebuilt
            // and the last row focused whether or not OK was pressed; an empty list gives a handle
            // of -1.
            gpa.Dispose();
            this.UpdateGridGPA();
            ((DevExpress.XtraGrid.Views.Base.ColumnView) this.gridGPA.MainView).FocusedRowHandle = znh.GPA.Count - 1;
        }

        private void btGPA_Del_Click(object sender, EventArgs e)
        {
            // The focused row handle is used as the list index, which works because UpdateGridGPA
            // keeps rows in list order.
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            if (znh.GPA.Count != 0)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView mainView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.gridGPA.MainView;
                int focusedRowHandle = mainView.FocusedRowHandle;
                znh.GPA.RemoveAt(focusedRowHandle);
                this.UpdateGridGPA();
                // Focus is clamped to the new last row. For example, with 3 rows and handle 2
                // deleted, 2 rows remain and focus moves to 1. Deleting the only row leaves -1.
                if (focusedRowHandle > (znh.GPA.Count - 1))
                {
                    focusedRowHandle = znh.GPA.Count - 1;
                }
                mainView.FocusedRowHandle = focusedRowHandle;
            }
        }

        /// <summary>
        /// The dialog is built from the GPA at the focused row. On OK that position receives a new
        /// GPA holding only the five values read back from the dialog.
        /// </summary>
        private void btGPA_Edit_Click(object sender, EventArgs e)
        {
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            if (znh.GPA.Count != 0)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView mainView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.gridGPA.MainView;
                int focusedRowHandle = mainView.FocusedRowHandle;
                FormGPA gpa = new FormGPA(cis, (GPA) znh.GPA[focusedRowHandle]);
                gpa.ShowDialog(this);
                if (gpa.DialogResult == DialogResult.OK)
                {
                    GPA item = new GPA();
                    // Storing the item before filling it works because the list keeps the
                    // reference, so the assignments below reach the stored entry.
                    znh.GPA[focusedRowHandle] = item;
                    item.GPA01 = (gpa.cmbGPA01.SelectedValue != null) ? gpa.cmbGPA01.SelectedValue.ToString().Trim() : null;
                    item.GPA02 = (gpa.txtGPA02.Text.Length > 0) ? gpa.txtGPA02.Text.Trim() : null;
                    item.QGPA04 = (gpa.txtQGPA04.Text.Trim().Length > 0) ? ((CeleCislo) gpa.txtQGPA04.Text.Trim().Trim()) : new CeleCislo();
                    item.QGPA16 = (gpa.teQGPA16.Text.Trim().Length > 0) ? gpa.teQGPA16.Text.Trim() : null;
                    if (gpa.teQGPA17.Text.Trim().Length > 0)
                    {
                        item.QGPA17 = (CeleCislo) gpa.teQGPA17.Text.Trim();
                    }
                    else
                    {
                        item.QGPA17.UnSet();
                    }
                }
                gpa.Dispose();
                this.UpdateGridGPA();
                mainView.FocusedRowHandle = focusedRowHandle;
            }
        }

        private void UpdateGridGPD()
        {
            // Same rebuild as UpdateGridGPA, for the GPD list and dtGPD.
            this.dtGPD.Rows.Clear();
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            foreach (GPD gpd in znh.GPD)
            {
                DataRow row = this.dtGPD.NewRow();
                row["GPD01"] = (gpd.GPD01 != null) ? gpd.GPD01 : "";
                row["GPD02"] = (gpd.GPD02 != null) ? gpd.GPD02 : "";
                this.dtGPD.Rows.Add(row);
            }
        }

        /// <summary>
        /// GPD01 is set only when the combo has a selection. GPD02 is taken untrimmed and can be an
        /// empty string rather than null.
        /// </summary>
        private void btGPD_Add_Click(object sender, EventArgs e)
        {
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            FormGPD gpd = new FormGPD(cis);
            gpd.ShowDialog(this);
            if (gpd.DialogResult == DialogResult.OK)
            {
                GPD item = new GPD();
                if (gpd.cmbGPD01.SelectedValue != null)
                {
                    item.GPD01 = gpd.cmbGPD01.SelectedValue.ToString().Trim();
                }
                item.GPD02 = gpd.txtGPD02.Text;
                znh.GPD.Add(item);
            }
            gpd.Dispose();
            this.UpdateGridGPD();
            ((DevExpress.XtraGrid.Views.Base.ColumnView) this.gridGPD.MainView).FocusedRowHandle = znh.GPD.Count - 1;
        }

        private void btGPD_Del_Click(object sender, EventArgs e)
        {
            // Same removal and focus clamping as btGPA_Del_Click, applied to the GPD list.
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            if (znh.GPD.Count != 0)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView mainView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.gridGPD.MainView;
                int focusedRowHandle = mainView.FocusedRowHandle;
                znh.GPD.RemoveAt(focusedRowHandle);
                this.UpdateGridGPD();
                if (focusedRowHandle > (znh.GPD.Count - 1))
                {
                    focusedRowHandle = znh.GPD.Count - 1;
                }
                mainView.FocusedRowHandle = focusedRowHandle;
            }
        }

        private void btGPD_Edit_Click(object sender, EventArgs e)
        {
            // Unlike the GPA edit, the dialog's controls are filled here from the existing GPD. On
            // OK that same object is changed in place, and GPD01 keeps its old value when the
            // combo has no selection.
            G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
            if (znh.GPD.Count != 0)
            {
                DevExpress.XtraGrid.Views.Base.ColumnView mainView = (DevExpress.XtraGrid.Views.Base.ColumnView) this.gridGPD.MainView;
                int focusedRowHandle = mainView.FocusedRowHandle;
                FormGPD gpd = new FormGPD(cis);
                GPD item = (GPD) znh.GPD[focusedRowHandle];
                gpd.cmbGPD01.SelectedValue = item.GPD01;
                gpd.txtGPD02.Text = item.GPD02;
                gpd.ShowDialog(this);
                if (gpd.DialogResult == DialogResult.OK)
                {
                    if (gpd.cmbGPD01.SelectedValue != null)
                    {
                        item.GPD01 = gpd.cmbGPD01.SelectedValue.ToString().Trim();
                    }
                    item.GPD02 = gpd.txtGPD02.Text;
                }
                gpd.Dispose();
                this.UpdateGridGPD();
                mainView.FocusedRowHandle = focusedRowHandle;
            }
        }

        private void TxtTCR01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Delegates to VyberZAdresáře with the TCR key; the TDKL button below works the same
            // way.
            this.VyberZAdresáře("TCR");
        }

        private void teH63_Activate(object sender, ButtonPressedEventArgs e)
        {
            // Lets the user pick an approved code from a list built from cis and the user code
            // lists.
            KódSchválenéhoUZSeznamForm schvaleneho = new KódSchválenéhoUZSeznamForm(Páťa, cis, uživatelskéČíselníky, true) {
                Icon = base.Icon
            };
            DialogResult result = schvaleneho.ShowDialog();
            // The user code lists are copied back from the dialog before its result is checked, so
            // this happens on Cancel too.
            uživatelskéČíselníky = schvaleneho.UživatelskéČíselníky;
            if (result == DialogResult.OK)
            {
                this.beH63.Text = schvaleneho.VybranýKódSchválenéhoUZ;
            }
            schvaleneho.Dispose();
        }

        private void teGUF01_Activate(object sender, ButtonPressedEventArgs e)
        {
            // Same pattern as teH63_Activate. The guarantee reference is copied only on OK and
            // only when a guarantee was actually selected.
            FormZajisteniSeznam seznam = new FormZajisteniSeznam(Páťa, cis, uživatelskéČíselníky, true) {
                Icon = base.Icon
            };
            seznam.ShowDialog();
            uživatelskéČíselníky = seznam.UživatelskéČíselníky;
            if (seznam.DialogResult == DialogResult.OK)
            {
                Zajištění vybraneZajisteni = seznam.VybraneZajisteni;
                if (vybraneZajisteni != null)
                {
                    this.beGUF01.Text = vybraneZajisteni.ReferenčníČíslo;
                }
            }
            seznam.Dispose();
        }

        private void beTDKL01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("TDKL");
        }

        private void bt_SetREP_Click(object sender, EventArgs e)
        {
            // Copies the representative's name, address, TIN, phone and e-mail from the current
            // user's settings into the representative fields, overwriting whatever they held.
            this.txtREP01.Text = this.Uživatel.Nastavení.ZástupceJméno;
            this.txtREP01N.Text = this.Uživatel.Nastavení.ZástupceNázev;
            this.txtREP02N.Text = this.Uživatel.Nastavení.ZástupceUlice;
            this.txtREP03N.Text = this.Uživatel.Nastavení.ZástupcePSČ;
            this.txtREP04N.Text = this.Uživatel.Nastavení.ZástupceMěsto;
            this.cmbREP05N.SelectedValue = this.Uživatel.Nastavení.ZástupceStát;
            this.txtREP07N.Text = this.Uživatel.Nastavení.ZástupceTIN;
            this.txtREP11.Text = this.Uživatel.Nastavení.ZástupceTelefon;
            this.txtREP12.Text = this.Uživatel.Nastavení.ZástupceEmail;
            // When isPriravik is set, filling in the representative also stamps the creation time
            // from the application server clock.
            if (this.isPriravik)
            {
                this.znh.Vytvoreno = (DatumCas) Páťa.AppServerNow();
            }
        }

        private void btSelPKOD_Click(object sender, EventArgs e)
        {
            // Opens the code picker with the current goods code text and the current GZB05 value,
            // or null when the combo has no selection.
            FormSelRKod ckod = new FormSelRKod(cis, this.txtGZB01.Text, (this.cmbGZB05.SelectedValue != null) ? this.cmbGZB05.SelectedValue.ToString().Trim() : null);
            ckod.ShowDialog();
            if (ckod.DialogResult == DialogResult.OK)
            {
                G znh = (G) this.znh.G[this.IndexPolozkyZbozi];
                // On OK the picked code and its VAT rate go into the controls, not into the entry;
                // they reach the entry the next time UpdateDovozZNHPolozkyZbozi runs.
                this.cmbGZB05.EditValue = ckod.pkod;
                this.txtG_SazbaDPH.Text = ckod.sazba.ToString();
                string cert1 = ckod.cert_1;
                bool cert1Exists = false;
                // Each certificate code is added as a GPD with only GPD01 set, and only if no
                // existing GPD already has that GPD01.
                if (cert1 != "")
                {
                    foreach (GPD gpd in znh.GPD)
                    {
                        if ((gpd.GPD01 != null) && (cert1 == gpd.GPD01))
                        {
                            cert1Exists = true;
                        }
                    }
                    if (!cert1Exists)
                    {
                        GPD item = new GPD {
                            GPD01 = cert1
                        };
                        znh.GPD.Add(item);
                    }
                }
                string cert2 = ckod.cert_2;
                bool cert2Exists = false;
                // The cert2 check runs after cert1 may have been added. So when both codes are
                // equal, only one GPD is created: for example, cert_1 and cert_2 both "X" on an
                // empty list give a single entry.
                if (cert2 != "")
                {
                    foreach (GPD gpd2 in znh.GPD)
                    {
                        if ((gpd2.GPD01 != null) && (cert2 == gpd2.GPD01))
                        {
                            cert2Exists = true;
                        }
                    }
                    if (!cert2Exists)
                    {
                        GPD gpd3 = new GPD {
                            GPD01 = cert2
                        };
                        znh.GPD.Add(gpd3);
                    }
                }
                this.UpdateGridGPD();
                // The VAT code is re-derived after the rate text changed above, then totals are
                // recalculated.
                this.SetKodDPH();
                this.ReCalc();
            }
        }

        private void cmbGZB05_Validating(object sender, CancelEventArgs e)
        {
            // A changed goods code re-derives the VAT rate and code, then recalculates.
            this.SetSazbaDPH();
            this.ReCalc();
        }

        private void SetSazbaDPH()
        {
            // When the G25D edit value is "0D0", the rate is forced to "0" and the VAT code is
            // cleared, without any lookup.
            if ((this.cmbG25D.EditValue != null) && (this.cmbG25D.EditValue.ToString() == "0D0"))
            {
                this.txtG_SazbaDPH.Text = "0";
                this.txtG_KodDPH.Text = "";
            }
            else
            {
                // Otherwise the rate is looked up by goods code, using "" when the combo has no
                // value. A null result leaves the rate box empty.
                decimal? nullable = (this.cmbGZB05.EditValue == null) ? cis.GetSazbaDPHByPKOD("") : cis.GetSazbaDPHByPKOD(this.cmbGZB05.EditValue.ToString());
                this.txtG_SazbaDPH.Text = !nullable.HasValue ? "" : nullable.ToString();
                this.SetKodDPH();
            }
        }

        private void SetKodDPH()
        {
            try
            {
                // The rate text is converted with Convert.ToDecimal using the current culture. Any
                // exception, such as FormatException on an empty rate, is swallowed and the code
                // box keeps its previous text.
                this.txtG_KodDPH.Text = (this.txtG_SazbaDPH.Text == null) ? "" : cis.GetKodDPHBySazba(new decimal?(Convert.ToDecimal(this.txtG_SazbaDPH.Text)));
            }
            catch
            {
            }
        }

        private void cmbGHZ01_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Fetches the exchange rate for the chosen currency. If this throws, for example
                // on a null EditValue, the rate box keeps its previous text; ReCalc runs either
                // way.
                this.txtGHZ_Kurz.Text = cis.GetExchangeRate(this.cmbGHZ01.EditValue.ToString()).ToString();
            }
            catch
            {
            }
            this.ReCalc();
        }

        private void cmbGVV01_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Same as cmbGHZ01_Validating, for the other currency and its rate box.
                this.txtGVV_Kurz.Text = cis.GetExchangeRate(this.cmbGVV01.EditValue.ToString()).ToString();
            }
            catch
            {
            }
            this.ReCalc();
        }

        private void txtGHZ_Kurz_Validating(object sender, CancelEventArgs e)
        {
            // The shared decimal validation runs first, and then ReCalc runs regardless of whether
            // the validation cancelled the event.
            this.DesetinneCislo_Validating(sender, e, 6, 5);
            this.ReCalc();
        }
    }
}
