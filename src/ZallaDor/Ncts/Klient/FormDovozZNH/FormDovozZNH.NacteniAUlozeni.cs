/*
 * Moves data between the form's editors and the document object in znh, and stores that document
 * through Páťa. UpdateControls fills the editors from the document, UpdateDovozZNH copies them
 * back, and Ulozit calls UpdateDovozZNH, serializes the document with ToString and either updates
 * or inserts it depending on whether its Id is set. The serialized text kept in obsahDokladu is a
 * snapshot: the Closing handler rebuilds the document and compares its text with that snapshot to
 * decide whether to offer saving. Validating handlers check numeric fields against digit limits
 * and keep focus on a failed field, and picker dialogs fill groups of editors.
 */
namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DokladyCommon;
    using FormDovozCP;
    using ZallaDor.Common;
    using ZallaDor.CommonForms;
    using ZallaDor.DataTypes;
    using ZallaDor.Ncts.Database;
    using ZallaDor.Ncts.Klient.Dovoz_ZNH;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.Ncts.ReferenceTables;
    using ZallaDor.Ncts.Klient;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FormDovozZNH : PostLineBaseForm
    {
        /// <summary>
        /// Copies every header field of znh into its editor, then rebuilds the goods grid and tab.
        /// Text editors are assigned directly, but combo boxes and GUF fields are set only when the
        /// document value is non-null, so a null value leaves whatever the control already showed.
        /// </summary>
        private void UpdateControls()
        {
            this.txtNazev.Text = this.znh.Nazev;
            this.txtPoznamka.Text = this.znh.Poznamka;
            this.txtIdSubjektu.Text = this.znh.IdSubjektu;
            if (this.znh.H03B != null)
            {
                this.cmbH03B.SelectedValue = this.znh.H03B;
            }
            this.txtH06.Text = this.znh.H06;
            if (this.znh.H16N != null)
            {
                this.cmbH16N.SelectedValue = this.znh.H16N;
            }
            // H44 and H45 are written only when set; an unset number leaves the editor's previous
            // text, which UpdateDovozZNH would then read back as a value.
            if (this.znh.H44.IsSet)
            {
                this.txtH44.Text = this.znh.H44.ToString();
            }
            if (this.znh.H45.IsSet)
            {
                this.txtH45.Text = this.znh.H45.ToString();
            }
            this.txtH62.Text = this.znh.H62;
            this.beH63.Text = this.znh.H63;
            if (this.znh.H78 != null)
            {
                this.cmbH78.SelectedValue = this.znh.H78;
            }
            this.txtH88.Text = this.znh.H88;
            if (this.znh.COIMP01 != null)
            {
                this.cmbCOIMP01.SelectedValue = this.znh.COIMP01;
            }
            if (this.znh.POPL01 != null)
            {
                this.cmbPOPL01.SelectedValue = this.znh.POPL01;
            }
            if (this.znh.GU01 != null)
            {
                this.cmbGU01.SelectedValue = this.znh.GU01;
            }
            if (this.znh.GUF01 != null)
            {
                this.beGUF01.Text = this.znh.GUF01;
            }
            if (this.znh.GUF03 != null)
            {
                this.txtGUF03.Text = this.znh.GUF03;
            }
            this.beTDKL01.Text = this.znh.TDKL01;
            this.txtTDKL02.Text = this.znh.TDKL02;
            this.txtTDKL03.Text = this.znh.TDKL03;
            this.txtTDKL04.Text = this.znh.TDKL04;
            if (this.znh.TDKL05 != null)
            {
                this.cmbTDKL05.SelectedValue = this.znh.TDKL05;
            }
            this.txtTDKL07.Text = this.znh.TDKL07;
            if (this.znh.TDKL08.IsSet)
            {
                // Only a stored value of exactly 1 checks the box; any other set value unchecks
                // it, and an unset value leaves the box as it was.
                this.ceTDKL08.Checked = (this.znh.TDKL08 == (CeleCislo)1L) ? true : false;
            }
            this.txtTDKL09.Text = this.znh.TDKL09;
            this.txtTDKL14.Text = this.znh.TDKL14;
            this.txtTDKL15.Text = this.znh.TDKL15;
            this.txtREP01.Text = this.znh.REP01;
            this.txtREP01N.Text = this.znh.REP01N;
            this.txtREP02N.Text = this.znh.REP02N;
            this.txtREP03N.Text = this.znh.REP03N;
            this.txtREP04N.Text = this.znh.REP04N;
            if (this.znh.REP05N != null)
            {
                this.cmbREP05N.SelectedValue = this.znh.REP05N;
            }
            this.txtREP07N.Text = this.znh.REP07N;
            this.txtREP11.Text = this.znh.REP11;
            this.txtREP12.Text = this.znh.REP12;
            this.beTCR01.Text = this.znh.TCR01;
            this.txtTCR02.Text = this.znh.TCR02;
            this.txtTCR03.Text = this.znh.TCR03;
            this.txtTCR04.Text = this.znh.TCR04;
            if (this.znh.TCR05 != null)
            {
                this.cmbTCR05.SelectedValue = this.znh.TCR05;
            }
            this.beTCE01.Text = this.znh.TCE01;
            this.txtTCE02.Text = this.znh.TCE02;
            this.txtTCE03.Text = this.znh.TCE03;
            this.txtTCE04.Text = this.znh.TCE04;
            if (this.znh.TCE05 != null)
            {
                this.cmbTCE05.SelectedValue = this.znh.TCE05;
            }
            this.txtTCE07.Text = this.znh.TCE07;
            this.txtTCE12.Text = this.znh.TCE12;
            this.txtTCE13.Text = this.znh.TCE13;
            // A document with no goods items gets one empty item, so the grid and the item tab
            // always have a row to show and edit.
            if (this.znh.G.Count == 0)
            {
                G item = new G();
                this.znh.G.Add(item);
            }
            this.UpdateGridPolozkyZbozi();
            this.UpdateTabPolozkyZbozi();
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            this.Ulozit();
        }

        /// <summary>
        /// Saves the current document; the wait cursor is restored in the finally block even when a
        /// call below throws. Exceptions other than ApplicationException from UpravDoklad, and any
        /// exception from VlozDoklad, still leave this method.
        /// </summary>
        private void Ulozit()
        {
            try
            {
                // A document with no Status while the form's status is "D" is refused with a
                // message, and nothing is written.
                if ((this.znh.Status == null) && (this.status == "D"))
                {
                    XtraMessageBox.Show("Tento DovozZNH nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    UpravaVysledek vysledek;
                    this.Cursor = Cursors.WaitCursor;
                    // The editors must be copied into znh before serializing, otherwise the saved
                    // text would miss the latest edits.
                    this.UpdateDovozZNH();
                    // The owner and workplace are stamped from the current user on every save,
                    // before serialization, so they are part of the stored text.
                    this.znh.VlastnikId = (CeleCislo)(long)this.Uživatel.Id;
                    this.znh.VlastnikPracoviste = this.Uživatel.Pracoviště;
                    this.obsahDokladu = this.znh.ToString();
                    DokladyHelper.WriteStringToFile(this.obsahDokladu, @"c:\temp\TcpVydane.xml");
                    // A set Id means the document already exists and is updated; an unset Id means
                    // it is inserted and receives its Id from the result.
                    if (this.znh.Id.IsSet)
                    {
                        try
                        {
                            // An ApplicationException from the update is taken as "document no
                            // longer in the editable state"; only the message is shown and
                            // NaposledyUpraveno keeps its old value.
                            vysledek = this.Páťa.UpravDoklad(this.obsahDokladu, this.znh.TypDokladu);
                            this.znh.NaposledyUpraveno = vysledek.NaposledyUpraveno;
                        }
                        catch (ApplicationException)
                        {
                            XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else
                    {
                        vysledek = this.Páťa.VlozDoklad(this.obsahDokladu, this.znh.TypDokladu);
                        // The new Id, creation time and last-modified time all come from the
                        // insert result; creation and modification get the same timestamp.
                        this.znh.Id = (CeleCislo)(long)vysledek.Id;
                        this.znh.Vytvoreno = vysledek.NaposledyUpraveno;
                        this.znh.NaposledyUpraveno = vysledek.NaposledyUpraveno;
                        // The base form is told about the new document's Id with false as the
                        // second argument; this happens only on insert, not on update.
                        base.OnDocumentSavedOrClosed((int)this.znh.Id, false);
                    }
                    // The snapshot is refreshed after the call so it includes the new Id and
                    // timestamps, and the Closing handler sees no difference until the user edits
                    // again. It is refreshed on the rejected-update path too.
                    this.obsahDokladu = this.znh.ToString();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads every editor back into znh. Empty input becomes null (or the type's default for
        /// the two numeric fields), so absent values are not serialized as blank strings.
        /// </summary>
        private void UpdateDovozZNH()
        {
            // Fields tested after Trim turn whitespace-only input into null; fields tested on raw
            // Length, such as H06, H62, H63, H88 and the GUF fields, turn it into an empty string
            // instead.
            this.znh.Nazev = (this.txtNazev.Text.Trim().Length > 0) ? this.txtNazev.Text.Trim() : null;
            this.znh.IdSubjektu = (this.txtIdSubjektu.Text.Trim().Length > 0) ? this.txtIdSubjektu.Text.Trim() : null;
            this.znh.Poznamka = (this.txtPoznamka.Text.Trim().Length > 0) ? this.txtPoznamka.Text.Trim() : null;
            // Combo values are taken from SelectedValue and converted with ToString; no selection
            // gives null.
            this.znh.H03B = (this.cmbH03B.SelectedValue != null) ? this.cmbH03B.SelectedValue.ToString().Trim() : null;
            this.znh.H06 = (this.txtH06.Text.Length > 0) ? this.txtH06.Text.Trim() : null;
            this.znh.H16N = (this.cmbH16N.SelectedValue != null) ? this.cmbH16N.SelectedValue.ToString().Trim() : null;
            // H44 and H45 are converted from the trimmed text by cast; a value that cannot be
            // converted throws here, so the Validating handlers are expected to have rejected it
            // first.
            this.znh.H44 = (this.txtH44.Text.Length > 0) ? (CeleCislo)this.txtH44.Text.Trim() : default(CeleCislo);
            this.znh.H45 = (this.txtH45.Text.Length > 0) ? (DesetinneCislo)this.txtH45.Text.Trim() : default(DesetinneCislo);
            this.znh.H62 = (this.txtH62.Text.Length > 0) ? this.txtH62.Text.Trim() : null;
            this.znh.H63 = (this.beH63.Text.Length > 0) ? this.beH63.Text.Trim() : null;
            this.znh.H78 = (this.cmbH78.SelectedValue != null) ? this.cmbH78.SelectedValue.ToString().Trim() : null;
            this.znh.H88 = (this.txtH88.Text.Length > 0) ? this.txtH88.Text.Trim() : null;
            this.znh.COIMP01 = (this.cmbCOIMP01.SelectedValue != null) ? this.cmbCOIMP01.SelectedValue.ToString().Trim() : null;
            this.znh.POPL01 = (this.cmbPOPL01.SelectedValue != null) ? this.cmbPOPL01.SelectedValue.ToString().Trim() : null;
            this.znh.GU01 = (this.cmbGU01.SelectedValue != null) ? this.cmbGU01.SelectedValue.ToString().Trim() : null;
            this.znh.GUF01 = (this.beGUF01.Text.Length > 0) ? this.beGUF01.Text.Trim() : null;
            this.znh.GUF03 = (this.txtGUF03.Text.Length > 0) ? this.txtGUF03.Text.Trim() : null;
            this.znh.TDKL01 = (this.beTDKL01.Text.Trim().Length > 0) ? this.beTDKL01.Text.Trim() : null;
            this.znh.TDKL02 = (this.txtTDKL02.Text.Trim().Length > 0) ? this.txtTDKL02.Text.Trim() : null;
            this.znh.TDKL03 = (this.txtTDKL03.Text.Trim().Length > 0) ? this.txtTDKL03.Text.Trim() : null;
            this.znh.TDKL04 = (this.txtTDKL04.Text.Trim().Length > 0) ? this.txtTDKL04.Text.Trim() : null;
            this.znh.TDKL05 = (this.cmbTDKL05.SelectedValue != null) ? this.cmbTDKL05.SelectedValue.ToString().Trim() : null;
            this.znh.TDKL07 = (this.txtTDKL07.Text.Trim().Length > 0) ? this.txtTDKL07.Text.Trim() : null;
            // The checkbox is always stored as 1 or 0, so after any save TDKL08 is set even if it
            // was unset when loaded.
            if (this.ceTDKL08.Checked)
            {
                this.znh.TDKL08 = (CeleCislo)1L;
            }
            else
            {
                this.znh.TDKL08 = (CeleCislo)0L;
            }
            this.znh.TDKL09 = (this.txtTDKL09.Text.Trim().Length > 0) ? this.txtTDKL09.Text.Trim() : null;
            this.znh.TDKL14 = (this.txtTDKL14.Text.Trim().Length > 0) ? this.txtTDKL14.Text.Trim() : null;
            this.znh.TDKL15 = (this.txtTDKL15.Text.Trim().Length > 0) ? this.txtTDKL15.Text.Trim() : null;
            this.znh.REP01 = (this.txtREP01.Text.Trim().Length > 0) ? this.txtREP01.Text.Trim() : null;
            this.znh.REP01N = (this.txtREP01N.Text.Trim().Length > 0) ? this.txtREP01N.Text.Trim() : null;
            this.znh.REP02N = (this.txtREP02N.Text.Trim().Length > 0) ? this.txtREP02N.Text.Trim() : null;
            this.znh.REP03N = (this.txtREP03N.Text.Trim().Length > 0) ? this.txtREP03N.Text.Trim() : null;
            this.znh.REP04N = (this.txtREP04N.Text.Trim().Length > 0) ? this.txtREP04N.Text.Trim() : null;
            this.znh.REP05N = (this.cmbREP05N.SelectedValue != null) ? this.cmbREP05N.SelectedValue.ToString().Trim() : null;
            this.znh.REP07N = (this.txtREP07N.Text.Trim().Length > 0) ? this.txtREP07N.Text.Trim() : null;
            this.znh.REP11 = (this.txtREP11.Text.Trim().Length > 0) ? this.txtREP11.Text.Trim() : null;
            this.znh.REP12 = (this.txtREP12.Text.Trim().Length > 0) ? this.txtREP12.Text.Trim() : null;
            this.znh.TCR01 = (this.beTCR01.Text.Trim().Length > 0) ? this.beTCR01.Text.Trim() : null;
            this.znh.TCR02 = (this.txtTCR02.Text.Trim().Length > 0) ? this.txtTCR02.Text.Trim() : null;
            this.znh.TCR03 = (this.txtTCR03.Text.Trim().Length > 0) ? this.txtTCR03.Text.Trim() : null;
            this.znh.TCR04 = (this.txtTCR04.Text.Trim().Length > 0) ? this.txtTCR04.Text.Trim() : null;
            this.znh.TCR05 = (this.cmbTCR05.SelectedValue != null) ? this.cmbTCR05.SelectedValue.ToString().Trim() : null;
            this.znh.TCE01 = (this.beTCE01.Text.Trim().Length > 0) ? this.beTCE01.Text.Trim() : null;
            this.znh.TCE02 = (this.txtTCE02.Text.Trim().Length > 0) ? this.txtTCE02.Text.Trim() : null;
            this.znh.TCE03 = (this.txtTCE03.Text.Trim().Length > 0) ? this.txtTCE03.Text.Trim() : null;
            this.znh.TCE04 = (this.txtTCE04.Text.Trim().Length > 0) ? this.txtTCE04.Text.Trim() : null;
            this.znh.TCE05 = (this.cmbTCE05.SelectedValue != null) ? this.cmbTCE05.SelectedValue.ToString().Trim() : null;
            this.znh.TCE07 = (this.txtTCE07.Text.Trim().Length > 0) ? this.txtTCE07.Text.Trim() : null;
            this.znh.TCE12 = (this.txtTCE12.Text.Trim().Length > 0) ? this.txtTCE12.Text.Trim() : null;
            this.znh.TCE13 = (this.txtTCE13.Text.Trim().Length > 0) ? this.txtTCE13.Text.Trim() : null;
            // Goods item values are written through the item at the currently selected index,
            // after the header fields.
            this.UpdateDovozZNHPolozkyZbozi(this.IndexPolozkyZbozi);
        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Asks about unsaved changes before the form closes, unless the main form is closing, in
        /// which case the form closes without asking.
        /// </summary>
        private void FormDovozZNH_Closing(object sender, CancelEventArgs e)
        {
            if (this.zavíráníHlavníhoFormuláře)
            {
                return;
            }
            // Moving focus to the close button forces the focused editor to validate; if its
            // Validating handler cancels, focus stays there and the close is cancelled so the
            // invalid value is not lost.
            this.btnZavrit.Focus();
            if (!this.btnZavrit.Focused)
            {
                e.Cancel = true;
            }
            else
            {
                // The document is rebuilt from the editors and serialized, and the text is
                // compared with the snapshot from the last save; any difference counts as a
                // change.
                this.UpdateDovozZNH();
                if (this.obsahDokladu != this.znh.ToString())
                {
                    switch (XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation))
                    {
                        // Yes saves and then detaches FormMain_Closing; the form still closes even
                        // if the save showed a refusal message.
                        case DialogResult.Yes:
                            this.Ulozit();
                            this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                            break;

                        case DialogResult.No:
                            this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                            break;

                        // Cancel keeps the form open and leaves the FormMain_Closing handler
                        // attached.
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    // With no changes the form closes without a prompt, and the main form's
                    // Closing handler is detached as in the Yes and No cases.
                    e.Cancel = false;
                    this.FormMain.Closing -= new CancelEventHandler(this.FormMain_Closing);
                }
            }
        }

        /// <summary>
        /// Sets the window title from the name editor; for a name "Abc" the title is "DovozZNH -
        /// Abc", and an empty name leaves just "DovozZNH - ".
        /// </summary>
        private void NazevDokladu()
        {
            this.Text = "DovozZNH - ";
            if (this.txtNazev.Text.Length > 0)
            {
                this.Text = this.Text + this.txtNazev.Text;
            }
        }

        private void txtNazev_Leave(object sender, EventArgs e)
        {
            // Trimming here keeps the title and the later saved name free of surrounding spaces.
            this.txtNazev.Text = this.txtNazev.Text.Trim();
            this.NazevDokladu();
        }

        /// <summary>
        /// Opens the subject list as a modal dialog and puts the chosen subject id into the editor
        /// on OK.
        /// </summary>
        private void txtIdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            IdSubjektuSeznamForm form = new IdSubjektuSeznamForm(this.Páťa, this.cis, this.uživatelskéČíselníky, true)
            {
                Icon = base.Icon
            };
            DialogResult result = form.ShowDialog();
            // The user code lists are copied back whatever the dialog result, so changes made in
            // the dialog are kept even on Cancel.
            this.uživatelskéČíselníky = form.UživatelskéČíselníky;
            if (result == DialogResult.OK)
            {
                this.txtIdSubjektu.Text = form.VybranéIdSubjektu;
            }
            form.Dispose();
        }

        /// <summary>
        /// Opens the address book and copies the chosen address into the editor group named by
        /// Element: "TDKL", "TCE" or "TCR". Any other value copies nothing, and Cancel or no
        /// selection leaves the editors unchanged.
        /// </summary>
        private void VyberZAdresáře(string Element)
        {
            AdresarForm form = new AdresarForm(this.Páťa, this.cis, this.uživatelskéČíselníky, true)
            {
                Icon = base.Icon
            };
            DialogResult result = form.ShowDialog();
            this.uživatelskéČíselníky = form.UživatelskéČíselníky;
            if (result == DialogResult.Cancel)
            {
                // Every path disposes the dialog exactly once: here on Cancel, below when no
                // address was chosen, and after the switch otherwise.
                form.Dispose();
            }
            else
            {
                Adresa vybranáAdresa = form.VybranáAdresa;
                if (vybranáAdresa == null)
                {
                    form.Dispose();
                }
                else
                {
                    switch (Element)
                    {
                        case "TDKL":
                            this.beTDKL01.Text = vybranáAdresa.NázevJméno;
                            // Null address parts become empty strings; a null country sets the
                            // combo's SelectedValue to an empty string.
                            this.txtTDKL02.Text = (vybranáAdresa.Ulice != null) ? vybranáAdresa.Ulice : "";
                            this.txtTDKL03.Text = (vybranáAdresa.PSČ != null) ? vybranáAdresa.PSČ : "";
                            this.txtTDKL04.Text = (vybranáAdresa.Město != null) ? vybranáAdresa.Město : "";
                            this.cmbTDKL05.SelectedValue = (vybranáAdresa.Stát != null) ? vybranáAdresa.Stát : "";
                            // Only the TDKL group receives DIC; TCE gets TIN, phone and email but
                            // no DIC, and TCR gets just name, street, postal code, city and
                            // country.
                            this.txtTDKL09.Text = (vybranáAdresa.DIC != null) ? vybranáAdresa.DIC : "";
                            this.txtTDKL07.Text = (vybranáAdresa.TIN != null) ? vybranáAdresa.TIN : "";
                            this.txtTDKL14.Text = (vybranáAdresa.Tel != null) ? vybranáAdresa.Tel : "";
                            this.txtTDKL15.Text = (vybranáAdresa.Email != null) ? vybranáAdresa.Email : "";
                            break;

                        case "TCE":
                            this.beTCE01.Text = vybranáAdresa.NázevJméno;
                            this.txtTCE02.Text = (vybranáAdresa.Ulice != null) ? vybranáAdresa.Ulice : "";
                            this.txtTCE03.Text = (vybranáAdresa.PSČ != null) ? vybranáAdresa.PSČ : "";
                            this.txtTCE04.Text = (vybranáAdresa.Město != null) ? vybranáAdresa.Město : "";
                            this.cmbTCE05.SelectedValue = (vybranáAdresa.Stát != null) ? vybranáAdresa.Stát : "";
                            this.txtTCE07.Text = (vybranáAdresa.TIN != null) ? vybranáAdresa.TIN : "";
                            this.txtTCE12.Text = (vybranáAdresa.Tel != null) ? vybranáAdresa.Tel : "";
                            this.txtTCE13.Text = (vybranáAdresa.Email != null) ? vybranáAdresa.Email : "";
                            break;

                        case "TCR":
                            this.beTCR01.Text = vybranáAdresa.NázevJméno;
                            this.txtTCR02.Text = (vybranáAdresa.Ulice != null) ? vybranáAdresa.Ulice : "";
                            this.txtTCR03.Text = (vybranáAdresa.PSČ != null) ? vybranáAdresa.PSČ : "";
                            this.txtTCR04.Text = (vybranáAdresa.Město != null) ? vybranáAdresa.Město : "";
                            this.cmbTCR05.SelectedValue = (vybranáAdresa.Stát != null) ? vybranáAdresa.Stát : "";
                            break;
                    }
                    form.Dispose();
                }
            }
        }

        private void txtTCE01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.VyberZAdresáře("TCE");
        }

        /// <summary>
        /// Validates an integer field with a limit of 8 digits.
        /// </summary>
        private void CeleCislo8_Validating(object sender, CancelEventArgs e)
        {
            this.CeleCislo_Validating(sender, e, 8);
        }

        /// <summary>
        /// An empty field is valid and clears its error. Non-empty text is converted to CeleCislo
        /// and checked against PocetCifer; a failed check is thrown so the conversion error and the
        /// size error share one catch.
        /// </summary>
        private void CeleCislo_Validating(object sender, CancelEventArgs ea, int PocetCifer)
        {
            try
            {
                if (((Control)sender).Text.Length > 0)
                {
                    if (!((CeleCislo)((Control)sender).Text).ZkontrolujVelikost(PocetCifer))
                    {
                        throw new Exception();
                    }
                    this.errProvider.SetError((Control)sender, "");
                }
                else
                {
                    this.errProvider.SetError((Control)sender, "");
                }
            }
            catch (Exception)
            {
                string str = $"Toto pole může obsahovat pouze celá čísla (max {PocetCifer} místo).";
                // Cancelling keeps focus in the field, and selecting all its text lets the user
                // retype it at once. The cast assumes the sender is a TextEdit.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((Control)sender).Text.Length);
                this.errProvider.SetError((Control)sender, str);
            }
        }

        /// <summary>
        /// The two numbers are the integer-digit and decimal-place limits passed on; here 16
        /// integer digits and 6 decimals, below 12 and 2, then 6 and 5.
        /// </summary>
        private void DesetinneCislo16_6_Validating(object sender, CancelEventArgs e)
        {
            this.DesetinneCislo_Validating(sender, e, 16, 6);
        }

        private void DesetinneCislo12_2_Validating(object sender, CancelEventArgs e)
        {
            this.DesetinneCislo_Validating(sender, e, 12, 2);
        }

        private void DesetinneCislo6_5_Validating(object sender, CancelEventArgs e)
        {
            this.DesetinneCislo_Validating(sender, e, 6, 5);
        }

        /// <summary>
        /// Validates the VAT rate with 2 integer digits and 3 decimals, for example 21.000 passes
        /// and 123 fails. SetKodDPH and ReCalc run after the check whether or not the value was
        /// accepted.
        /// </summary>
        private void txtSazbaDPH_Validating(object sender, CancelEventArgs e)
        {
            this.DesetinneCislo_Validating(sender, e, 2, 3);
            this.SetKodDPH();
            this.ReCalc();
        }

        /// <summary>
        /// Works like CeleCislo_Validating but converts to DesetinneCislo and checks both the
        /// integer-digit count and the decimal places.
        /// </summary>
        private void DesetinneCislo_Validating(object sender, CancelEventArgs e, int PocetCifer, int desMist)
        {
            try
            {
                if (((Control)sender).Text.Length > 0)
                {
                    if (!((DesetinneCislo)((Control)sender).Text).ZkontrolujVelikost(PocetCifer, desMist))
                    {
                        throw new Exception();
                    }
                    this.errProvider.SetError((Control)sender, "");
                }
                else
                {
                    this.errProvider.SetError((Control)sender, "");
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
                ((TextEdit)sender).Select(0, ((Control)sender).Text.Length);
                this.errProvider.SetError((Control)sender, $"Toto pole může obsahovat pouze celá nebo desetinná čísla (max {PocetCifer} míst celého čísla a {desMist} desetinné části).");
            }
        }

        private void UpdateGridPolozkyZbozi()
        {
            this.UpdateGridPolozkyZbozi(this.IndexPolozkyZbozi);
        }

        /// <summary>
        /// Rebuilds the goods grid's table from znh.G and then focuses the row at index.
        /// gridG_Updated is true only while the rows are being replaced.
        /// </summary>
        private void UpdateGridPolozkyZbozi(int index)
        {
            this.gridG_Updated = true;
            this.dtG.Rows.Clear();
            foreach (G g in this.znh.G)
            {
                DataRow row = this.dtG.NewRow();
                // An item whose G01 is unset shows id 0, and a null code or description shows as
                // an empty string, so every item produces a row.
                row["id"] = g.G01.IsSet ? (int)g.G01 : 0;
                row["code"] = (g.GZB01 != null) ? g.GZB01 : "";
                row["description"] = (g.G04 != null) ? g.G04 : "";
                this.dtG.Rows.Add(row);
            }
            (this.gridG.MainView as ColumnView).FocusedRowHandle = index;
            this.gridG_Updated = false;
        }
    }
}
