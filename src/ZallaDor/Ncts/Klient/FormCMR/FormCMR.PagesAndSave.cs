/*
 * Moves data between the CMR editing form's controls and its _CMRModel, pages through the item
 * rows, and handles saving and closing. Item rows are kept in _CMRModel.G in blocks of eight per
 * page, and _ActualPage picks the block. UpdatePage writes the visible block back, and the
 * navigation handlers call SaveActualPage before changing page so that edits flagged by
 * textEdit_TextChanged are kept. SaveDocument serializes the model and sends it to the server,
 * then keeps the sent or returned text in _ObsahDokladu. Both closing handlers compare that text
 * with a fresh serialization to decide whether to ask about saving. _IsMainFormClosing and
 * removing FormMain_Closing from the main window's Closing event keep the two handlers from asking
 * twice.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Ncts.Server;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;
using CommonForms;

namespace ZallaDor.Ncts.Klient.FormCMR
{
    using QSPV = ZallaDor.Ncts.Klient.VyvozCMR.QSPV;
    public partial class FormCMR : ZallaDor.CommonForms.PostLineBaseForm
    {	

        /// <summary>
        /// Copies every editable control on the form into _CMRModel and finishes with the visible
        /// item page, so the model matches the screen. SaveDocument and both closing handlers call
        /// it before they serialize, so a field missing here would not be saved and would not count
        /// as an unsaved change.
        /// </summary>
        private void UpdateCMR()
        {
            _CMRModel.Nazev					= this.textEdit_DocumentName.Text.Trim();
            _CMRModel.EvidencniCislo = this.textEdit_EvidencniCislo.Text.Trim();

            // GetValue stores blank or whitespace-only fields as null and trims everything else,
            // so an empty control never leaves an empty string in the model.
            _CMRModel.TE01 = GetValue(this.buttonEdit_TE01.Text);
            _CMRModel.TE02 = GetValue(this.textEdit_TE02.Text);
            _CMRModel.TE03 = GetValue(this.textEdit_TE03.Text);
            _CMRModel.TE04 = GetValue(this.textEdit_TE04.Text);
            _CMRModel.TE05 = GetValue(this.newCombo_TE05.Text);

            _CMRModel.TCE01 = GetValue(this.buttonEdit_TCE01.Text);
            _CMRModel.TCE02 = GetValue(this.textEdit_TCE02.Text);
            _CMRModel.TCE03 = GetValue(this.textEdit_TCE03.Text);
            _CMRModel.TCE04 = GetValue(this.textEdit_TCE04.Text);
            _CMRModel.TCE05 = GetValue(this.newCombo_TCE05.Text);

            // The form always shows two PRE blocks, so a model loaded with fewer entries gets
            // blank ones added before index 0 and index 1 are read. Entries past the second are
            // never touched.
            if (_CMRModel.PRE.Count == 0) _CMRModel.PRE.Add(new PRE("", "", "", "", ""));
            PRE pre1 = _CMRModel.PRE[0] as PRE;
            pre1.PRE01 = GetValue(this.buttonEdit_PRE1601.Text);
            pre1.PRE02 = GetValue(this.textEdit_PRE1602.Text);
            pre1.PRE03 = GetValue(this.textEdit_PRE1603.Text);
            pre1.PRE04 = GetValue(this.textEdit_PRE1604.Text);
            pre1.PRE05 = GetValue(this.newCombo_PRE1605.Text);

            if (_CMRModel.PRE.Count == 1) _CMRModel.PRE.Add(new PRE("", "", "", "", ""));
            PRE pre2 = _CMRModel.PRE[1] as PRE;
            pre2.PRE01 = GetValue(this.buttonEdit_PRE1701.Text);
            pre2.PRE02 = GetValue(this.textEdit_PRE1702.Text);
            pre2.PRE03 = GetValue(this.textEdit_PRE1703.Text);
            pre2.PRE04 = GetValue(this.textEdit_PRE1704.Text);
            pre2.PRE05 = GetValue(this.newCombo_PRE1705.Text);

            // The same rule holds for QSPV: two entries are created if missing, each filled from a
            // text field and a decimal field.
            if (_CMRModel.QSPV.Count == 0) _CMRModel.QSPV.Add(new ZallaDor.Ncts.Klient.VyvozCMR.QSPV("", default(DesetinneCislo)));
            QSPV qspv1 = _CMRModel.QSPV[0] as QSPV;
            qspv1.QSPV01 = this.GetValue(this.textEdit_QSPV001.Text);
            qspv1.QSPV10 = this.GetDecimalValue(this.textEdit_QSPV010.Text);

            if (_CMRModel.QSPV.Count == 1) _CMRModel.QSPV.Add(new ZallaDor.Ncts.Klient.VyvozCMR.QSPV("", default(DesetinneCislo)));
            QSPV qspv2 = _CMRModel.QSPV[1] as QSPV;
            qspv2.QSPV01 = this.GetValue(this.textEdit_QSPV101.Text);
            qspv2.QSPV10 = this.GetDecimalValue(this.textEdit_QSPV110.Text);


            _CMRModel.H27 = GetValue(textEdit_H27.Text);
            _CMRModel.H28 = GetValue(textEdit_H28.Text);
            _CMRModel.MV01 = GetValue(textEdit_MV01.Text);
            _CMRModel.MV02 = GetValue(newCombo_MV02.Text);
            _CMRModel.MN01 = GetValue(textEdit_MN01.Text);
            _CMRModel.MN02 = GetValue(newCombo_MN02.Text);
            // Dates go through GetDateValue, so text that is not a valid date is stored as an
            // empty Datum rather than throwing.
            _CMRModel.MN03 = GetDateValue(textEdit_MN03.Text);
            _CMRModel.DODP01 = GetValue(newCombo_DODP01.Text);
            _CMRModel.DODP02 = GetValue(textEdit_DODP02.Text);
            _CMRModel.DODP10 = GetValue(textEdit_DODP10.Text);
            _CMRModel.DODP11 = GetValue(textEdit_DODP11.Text);
            _CMRModel.VYST01 = GetValue(textEdit_VYST01.Text);
            _CMRModel.VYST02 = GetDateValue(textEdit_VYST02.Text);
            _CMRModel.H05 = GetValue(memoEdit_H05.Text);
            _CMRModel.H18 = GetValue(memoEdit_H18.Text);
            _CMRModel.H13 = GetValue(memoEdit_H13.Text);
            _CMRModel.H29 = GetValue(textEdit_H29.Text);
            _CMRModel.H30 = GetValue(memoEdit_H30.Text);
            _CMRModel.H31 = GetValue(memoEdit_H31.Text);
            // The current item page is always written back here, whether or not
            // _IsActualPageDataChanged is set, unlike SaveActualPage.
            UpdatePage(_ActualPage);
        }

        /// <summary>
        /// Writes the eight visible item rows back into _CMRModel.G for the given page. The form
        /// has one fixed set of controls per row (G1xx to G8xx), and the page number only chooses
        /// which block of the list they map to.
        /// </summary>
        private void UpdatePage(int actualPage)
        {
            // The first list index of the page. For example, page 2 gives 16, so the controls fill
            // rows 16 to 23.
            int radekG = 8 * actualPage;

            // Relies on the list already holding all eight rows of this page, because each of them
            // is read by index.
            VyvozCMR.G G1 = _CMRModel.G[radekG + 0] as G;
            G1.G04 = GetValue(textEdit_G104.Text);
            G1.G10 = GetValue(textEdit_G110.Text);
            // G04 and G10 are stored as text, while G06 and G12 go through GetDecimalValue, so
            // text that does not parse becomes an empty DesetinneCislo.
            G1.G06 = GetDecimalValue(textEdit_G106.Text);
            G1.G12 = GetDecimalValue(textEdit_G112.Text);

            VyvozCMR.G G2 = _CMRModel.G[radekG + 1] as G;
            G2.G04 = GetValue(textEdit_G204.Text);
            G2.G10 = GetValue(textEdit_G210.Text);
            G2.G06 = GetDecimalValue(textEdit_G206.Text);
            G2.G12 = GetDecimalValue(textEdit_G212.Text);

            VyvozCMR.G G3 = _CMRModel.G[radekG + 2] as G;
            G3.G04 = GetValue(textEdit_G304.Text);
            G3.G10 = GetValue(textEdit_G310.Text);
            G3.G06 = GetDecimalValue(textEdit_G306.Text);
            G3.G12 = GetDecimalValue(textEdit_G312.Text);

            VyvozCMR.G G4 = _CMRModel.G[radekG + 3] as G;
            G4.G04 = GetValue(textEdit_G404.Text);
            G4.G10 = GetValue(textEdit_G410.Text);
            G4.G06 = GetDecimalValue(textEdit_G406.Text);
            G4.G12 = GetDecimalValue(textEdit_G412.Text);

            VyvozCMR.G G5 = _CMRModel.G[radekG + 4] as G;
            G5.G04 = GetValue(textEdit_G504.Text);
            G5.G10 = GetValue(textEdit_G510.Text);
            G5.G06 = GetDecimalValue(textEdit_G506.Text);
            G5.G12 = GetDecimalValue(textEdit_G512.Text);

            VyvozCMR.G G6 = _CMRModel.G[radekG + 5] as G;
            G6.G04 = GetValue(textEdit_G604.Text);
            G6.G10 = GetValue(textEdit_G610.Text);
            G6.G06 = GetDecimalValue(textEdit_G606.Text);
            G6.G12 = GetDecimalValue(textEdit_G612.Text);

            VyvozCMR.G G7 = _CMRModel.G[radekG + 6] as G;
            G7.G04 = GetValue(textEdit_G704.Text);
            G7.G10 = GetValue(textEdit_G710.Text);
            G7.G06 = GetDecimalValue(textEdit_G706.Text);
            G7.G12 = GetDecimalValue(textEdit_G712.Text);

            VyvozCMR.G G8 = _CMRModel.G[radekG + 7] as G;
            G8.G04 = GetValue(textEdit_G804.Text);
            G8.G10 = GetValue(textEdit_G810.Text);
            G8.G06 = GetDecimalValue(textEdit_G806.Text);
            G8.G12 = GetDecimalValue(textEdit_G812.Text);
        }

        /// <summary>
        /// Removes the eight rows of the current page from _CMRModel.G, then redraws a page that
        /// still exists.
        /// </summary>
        private void DeleteActualPage()
        {
            int radek = _ActualPage * 8;
            for (int i = 0; i < 8; i++)
            {
                // Each RemoveAt shifts the later rows down by one, so removing at the same index
                // eight times deletes the whole block. For example, on page 1 this removes indices
                // 8 to 15.
                _CMRModel.G.RemoveAt(radek);
            }
            // Keeps _ActualPage on an existing page, a last part page included. For example, with
            // 24 rows, deleting page 2 leaves 16 rows, and 2 >= 16/8, so the view moves to page 1.
            // An empty list resets to page 0.
            if (_CMRModel.G.Count == 0) _ActualPage = 0;
            else if (_ActualPage >= ((_CMRModel.G.Count + 7) / 8)) _ActualPage = ((_CMRModel.G.Count + 7) / 8) - 1;
            this.SetDetailPageControls(_ActualPage);
        }

        /// <summary>
        /// Returns the trimmed text, or null when nothing but whitespace is left. The other Get
        /// methods build on this null to detect a blank field.
        /// </summary>
        private string GetValue(string text)
        {
            if (text.Trim().Length > 0) return text.Trim();
            return null;
        }

        /// <summary>
        /// Blank text and text that FormUtils.IsDateValid rejects both give a default-constructed
        /// Datum. Only valid text is converted with the Datum cast from string.
        /// </summary>
        private Datum GetDateValue(string text)
        {
            string dateString = GetValue(text);
            if (dateString != null && FormUtils.IsDateValid(dateString))
            {
                return (Datum)dateString;
            }
            else
            {
                return new Datum();
            }
        }

        /// <summary>
        /// Parses with decimal.TryParse under the current culture's number format. Blank or
        /// unparsable text gives a default-constructed DesetinneCislo instead of an exception.
        /// </summary>
        private DesetinneCislo GetDecimalValue(string text)
        {
            string decString = GetValue(text);
            decimal val;
            if (decString != null && decimal.TryParse(decString, out val))
            {
                return new DesetinneCislo(val);
            }
            else
            {
                return new DesetinneCislo();
            }
        }

        /// <summary>
        /// Shows the address book modally and returns the chosen address on OK, or null on any
        /// other result. The callers then leave their fields unchanged.
        /// </summary>
        private Adresa SelectAddressFromAddressBook()
        {
            this.AddressBookDialog.Icon = this.Icon;
            DialogResult result = this.AddressBookDialog.ShowDialog();
            // The dialog's custom code lists are copied back whatever the result, so changes made
            // in the dialog are kept even when no address is picked.
            _CustomCodeLists = this.AddressBookDialog.UživatelskéČíselníky;
            if (result == DialogResult.OK)
            {
                return this.AddressBookDialog.VybranáAdresa;
            }
            return null;
        }

        /// <summary>
        /// Sestaví a zobrazí název daného dokumentu.
        /// </summary>
        private void NazevDokladu()
        {
            // The length is checked on the untrimmed text, so a name made only of spaces still
            // gives the "CMR - " form of the title.
            if (this.textEdit_DocumentName.Text.Length > 0)
            {
                this.Text = "CMR - " + this.textEdit_DocumentName.Text;
            }
            else
            {
                this.Text = "CMR";
            }
        }

        /// <summary>
        /// Writes the visible page into the model only when a text change was flagged. Page
        /// navigation calls this before _ActualPage changes, because UpdatePage uses the current
        /// value.
        /// </summary>
        private void SaveActualPage()
        {
            if (_IsActualPageDataChanged)
            {
                UpdatePage(_ActualPage);
            }
        }

        /// <summary>
        /// Vrátí informaci, zda je stránka prázdná (i v případě stránky, vyplněné z XML musí uživatel stránku po otevření zrušit a založit novou).
        /// </summary>
        /// <returns>Pravda/Nepravda .</returns>
        private bool GetIsActualPageEmpty()
        {
            // True only when all 32 item controls (eight rows of four fields) are blank after
            // trimming. A single non-blank character in any one of them makes the page count as
            // filled.
            if (this.textEdit_G104.Text.Trim().Length == 0
                && this.textEdit_G110.Text.Trim().Length == 0
                && this.textEdit_G106.Text.Trim().Length == 0
                && this.textEdit_G112.Text.Trim().Length == 0
                && this.textEdit_G204.Text.Trim().Length == 0
                && this.textEdit_G210.Text.Trim().Length == 0
                && this.textEdit_G206.Text.Trim().Length == 0
                && this.textEdit_G212.Text.Trim().Length == 0
                && this.textEdit_G304.Text.Trim().Length == 0
                && this.textEdit_G310.Text.Trim().Length == 0
                && this.textEdit_G306.Text.Trim().Length == 0
                && this.textEdit_G312.Text.Trim().Length == 0
                && this.textEdit_G404.Text.Trim().Length == 0
                && this.textEdit_G410.Text.Trim().Length == 0
                && this.textEdit_G406.Text.Trim().Length == 0
                && this.textEdit_G412.Text.Trim().Length == 0
                && this.textEdit_G504.Text.Trim().Length == 0
                && this.textEdit_G510.Text.Trim().Length == 0
                && this.textEdit_G506.Text.Trim().Length == 0
                && this.textEdit_G512.Text.Trim().Length == 0
                && this.textEdit_G604.Text.Trim().Length == 0
                && this.textEdit_G610.Text.Trim().Length == 0
                && this.textEdit_G606.Text.Trim().Length == 0
                && this.textEdit_G612.Text.Trim().Length == 0
                && this.textEdit_G704.Text.Trim().Length == 0
                && this.textEdit_G710.Text.Trim().Length == 0
                && this.textEdit_G706.Text.Trim().Length == 0
                && this.textEdit_G712.Text.Trim().Length == 0
                && this.textEdit_G804.Text.Trim().Length == 0
                && this.textEdit_G810.Text.Trim().Length == 0
                && this.textEdit_G806.Text.Trim().Length == 0
                && this.textEdit_G812.Text.Trim().Length == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Enables the navigation buttons for the current page and puts the cursor in the first
        /// item field.
        /// </summary>
        private void SetButtons()
        {
            // First and Prev share one rule, which is that any page other than 0 has a page before
            // it.
            this.simpleButton_PrevPage.Enabled = _ActualPage > 0;
            this.simpleButton_FirstPage.Enabled = this.simpleButton_PrevPage.Enabled;
            // Next and Last are enabled while any row follows the current page, also on a last
            // part page. For example, on page 1 of 24 rows, 2 < 3 is true, and on page 0 of 10
            // rows, 1 < 2.
            this.simpleButton_NextPage.Enabled = (_ActualPage + 1) < ((_CMRModel.G.Count + 7) / 8);
            this.simpleButton_LastPage.Enabled = this.simpleButton_NextPage.Enabled;

            // Focusing and selecting the first item field lets typing replace its content straight
            // away after a page change.
            textEdit_G104.Focus();
            textEdit_G104.SelectAll();
        }

        /// <summary>
        /// Saves the whole document to the server. A document with an Id is updated, and a new one
        /// is inserted and then reloaded from the server's reply.
        /// </summary>
        private void SaveDocument()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The state is set before UpdateCMR and serialization, so the text that is sent,
                // and later kept as the baseline, carries Spusteno.
                _CMRModel.Stav = CMRStav.Spusteno;
                UpdateCMR();

                // Once the server accepts it, this content becomes _ObsahDokladu, the new baseline
                // for the unsaved-changes comparison in both closing handlers.
                string obsahDokladu = this._CMRModel.ToString();
                // A copy of the serialized text is written to a fixed local file before the server
                // call, so the file is written even when the server rejects the document.
                DokladyHelper.WriteStringToFile(obsahDokladu, "c:\\temp\\cmr.xml");
                // Id.IsSet separates an existing document, which is updated, from a new one, which
                // is inserted.
                if (_CMRModel.Id.IsSet)
                {
                    try
                    {
                        _Server.UpravCMR(obsahDokladu);
                        _ObsahDokladu = obsahDokladu;
                    }
                    catch (ApplicationException)
                    {
                        // When the server refuses the update, _ObsahDokladu keeps its old value,
                        // so the closing handlers still see unsaved changes. Execution then goes
                        // on to OnDocumentSavedOrClosed.
                        XtraMessageBox.Show("Tento doklad již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // For a new document the baseline is the text the server returns, not the text
                    // that was sent.
                    _ObsahDokladu = this._Server.VlozCMR(obsahDokladu);
                    // The model is rebuilt from the server's text, so values the server filled in,
                    // such as the Id passed on below, are taken from it. SetControls then shows
                    // the rebuilt model.
                    _CMRModel = CMR.Parse(_CodeLists, _ObsahDokladu);
                    this.SetControls();
                }

                // Passes false for a save, where FormCmr_FormClosed passes true for a close. Any
                // exception other than ApplicationException skips this call and goes to the
                // finally block.
                this.OnDocumentSavedOrClosed((int)this._CMRModel.Id, false);
            }
            finally
            {
                // The finally block restores the cursor even when the server call throws.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the main window's Closing event while this document is open. It checks the
        /// document for unsaved changes and can cancel the whole application close.
        /// </summary>
        public void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Windows.Forms.DialogResult result;
            // Okno Aplikace se snaží uzavřít - otestujeme, zda jsou data na formuláři v pořádku.
            this.simpleButton_Close.Focus();
            // Moving focus to the close button runs the Validating event of the field being left.
            // If that handler cancels, focus stays in the field, so a false Focused means a field
            // holds invalid input.
            if (this.simpleButton_Close.Focused)
            {
                this.UpdateCMR();
                // A difference between the stored text and a fresh serialization counts as an
                // unsaved change. A document never saved compares against whatever _ObsahDokladu
                // held before.
                if (this._ObsahDokladu != this._CMRModel.ToString())
                {
                    result = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Uložíme a ukončíme okno i aplikaci
                        this.SaveDocument();
                        // The handler is removed before Close, and _IsMainFormClosing makes
                        // FormCMR_FormClosing return at once, so the user is not asked a second
                        // time.
                        this._MainForm.Closing -= this.FormMain_Closing;
                        this._IsMainFormClosing = true;
                        this.Close();
                    }
                    else if (result == System.Windows.Forms.DialogResult.No)
                    {
                        // Neuložíme a ukončíme okno i aplikaci
                        this._MainForm.Closing -= this.FormMain_Closing;
                        this._IsMainFormClosing = true;
                        this.Close();
                    }
                    else if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // Cancelling here stops the main window from closing, and this form stays
                        // open with its changes.
                        e.Cancel = true;
                    }
                }
                else
                {
                    this._MainForm.Closing -= this.FormMain_Closing;
                    this._IsMainFormClosing = true;
                    this.Close();
                }
            }
            else
            {
                // The close is refused with an explanation, because the invalid field could not be
                // saved.
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných dokladů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Goes through the normal close path, so FormCMR_FormClosing still checks for unsaved
        /// changes.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles closing this form on its own. The order matches FormMain_Closing: validate
        /// through focus, update the model, compare with the baseline, then ask.
        /// </summary>
        private void FormCMR_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Set by FormMain_Closing after it has already asked and saved, so the same question
            // is not repeated.
            if (this._IsMainFormClosing)
            {
                return;
            }

            this.simpleButton_Close.Focus();
            // The same focus check as in FormMain_Closing: a field that fails validation keeps
            // focus, and the close is cancelled.
            if (this.simpleButton_Close.Focused)
            {
                this.UpdateCMR();
                if (this._ObsahDokladu != this._CMRModel.ToString())
                {
                    System.Windows.Forms.DialogResult result = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Uložíme a ukončíme okno
                        this.SaveDocument();

                        // Tím, že to uložíme a odstraníme, se pokračuje v procesu uzavření celé aplikace
                        this._MainForm.Closing -= this.FormMain_Closing;
                    }
                    else if (result == System.Windows.Forms.DialogResult.No)
                    {
                        // Neuložíme a ukončíme okno

                        // Tím, že to neuložíme a odstraníme, se pokračuje v procesu uzavření celé aplikace
                        this._MainForm.Closing -= this.FormMain_Closing;
                    }
                    else if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // The early return keeps the main window subscription in place, so closing
                        // the application later still asks about this document.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // Zavřeme okno
                    e.Cancel = false;

                    // Tím, že to neuložíme a odstraníme, se pokračuje v procesu uzavření celé aplikace
                    this._MainForm.Closing -= this.FormMain_Closing;
                }
                // Runs on every path that passed validation except Cancel, so after this the main
                // window closes without asking about this document again.
                this._MainForm.Closing -= this.FormMain_Closing;
            }
            else
            {
                // Unlike FormMain_Closing, no message is shown here, and the form simply stays
                // open on the invalid field.
                e.Cancel = true;
            }
        }

        ///////////////////
        #region Validace
        ///////////////////
        private void textEdit_VYST02_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both date fields validate through FormUtils.HandleTextBoxDate, which can set
            // e.Cancel. GetDateValue then relies on that when it reads them.
            FormUtils.HandleTextBoxDate(this.textEdit_VYST02, ref e);
        }

        private void textEdit_MN03_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormUtils.HandleTextBoxDate(this.textEdit_MN03, ref e);
        }
        #endregion

        ///////////////////
        #region komboboxy a event handlery
        ///////////////////
        private void ButtonEdit_TE01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The four address-book handlers fill the name, street, city, postal code and country
            // controls of one party block, and leave them unchanged when the dialog is not
            // confirmed.
            Adresa address = this.SelectAddressFromAddressBook();
            if (address != null)
            {
                buttonEdit_TE01.Text = address.NázevJméno;
                this.textEdit_TE02.Text = address.Ulice;
                textEdit_TE04.Text = address.Město;
                // Control 03 receives the postal code and 04 the city. These are the same controls
                // UpdateCMR reads into the 03 and 04 fields.
                textEdit_TE03.Text = address.PSČ;
                newCombo_TE05.Text = address.Stát;
            }
        }

        private void buttonEdit_TCE01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Adresa address = this.SelectAddressFromAddressBook();
            if (address != null)
            {
                this.buttonEdit_TCE01.Text = address.NázevJméno;
                this.textEdit_TCE02.Text = address.Ulice;
                this.textEdit_TCE04.Text = address.Město;
                this.textEdit_TCE03.Text = address.PSČ;
                this.newCombo_TCE05.Text = address.Stát;
            }
        }

        private void buttonEdit_PRE1601_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Adresa address = this.SelectAddressFromAddressBook();
            if (address != null)
            {
                this.buttonEdit_PRE1601.Text = address.NázevJméno;
                this.textEdit_PRE1602.Text = address.Ulice;
                this.textEdit_PRE1604.Text = address.Město;
                this.textEdit_PRE1603.Text = address.PSČ;
                this.newCombo_PRE1605.Text = address.Stát;
            }
        }

        private void buttonEdit_PRE1701_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Adresa address = this.SelectAddressFromAddressBook();
            if (address != null)
            {
                this.buttonEdit_PRE1701.Text = address.NázevJméno;
                this.textEdit_PRE1702.Text = address.Ulice;
                this.textEdit_PRE1704.Text = address.Město;
                this.textEdit_PRE1703.Text = address.PSČ;
                this.newCombo_PRE1705.Text = address.Stát;
            }
        }
        #endregion

        #region Zobrazení a pohyb mezi stránkami
        //////////////////
        private void simpleButton_AddPage_Click(object sender, EventArgs e)
        {
            SaveActualPage();
            // Goes to the page that starts at the current row count. For example, 16 rows gives
            // page 2, the first page with no rows yet, while 10 rows gives 10/8 = 1, the existing
            // part page.
            _ActualPage = _CMRModel.G.Count / 8;
            SetDetailPageControls(_ActualPage);
        }

        private void simpleButton_PrevPage_Click(object sender, EventArgs e)
        {
            // The guard repeats the button state from SetButtons, so a direct call on page 0 does
            // nothing.
            if (_ActualPage > 0)
            {
                SaveActualPage();
                _ActualPage--;
                this.SetDetailPageControls(_ActualPage);
            }
        }

        private void simpleButton_NextPage_Click(object sender, EventArgs e)
        {
            // Moves on only if some row lies past the current page. For example, on page 0 with 10
            // rows, 10 > 8 is true.
            if (_CMRModel.G.Count > (_ActualPage + 1) * 8)
            {
                SaveActualPage();
                _ActualPage++;
                this.SetDetailPageControls(_ActualPage);
            }
        }

        private void textEdit_TextChanged(object sender, EventArgs e)
        {
            // Any control wired to this handler marks the page as edited, and SaveActualPage then
            // writes it back.
            _IsActualPageDataChanged = true;
        }

        private void simpleButton_DeletePage_Click(object sender, EventArgs e)
        {
            // The page number is shown one-based, as {1} = _ActualPage + 1, and {0} puts a blank
            // line before the question. Only Yes deletes anything.
            if (XtraMessageBox.Show(String.Format("Chystáte se odstranit všechny položky stránky číslo {1}.{0}{0}Přejete si pokračovat?", Environment.NewLine, _ActualPage + 1), "Odstranit stránku", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteActualPage();
            }
        }

        private void simpleButton_FirstPage_Click(object sender, EventArgs e)
        {
            // Each jump saves the visible page first, because UpdatePage writes to the rows of
            // whatever page _ActualPage points at.
            SaveActualPage();
            _ActualPage = 0;
            this.SetDetailPageControls(_ActualPage);
        }

        private void simpleButton_LastPage_Click(object sender, EventArgs e)
        {
            SaveActualPage();
            // The last page, a part page included. For example, 24 rows gives page 2, and 10
            // rows gives page 1.
            _ActualPage = ((_CMRModel.G.Count + 7) / 8) - 1;
            this.SetDetailPageControls(_ActualPage);
        }
        #endregion
        ///////////////////

        private void textEdit_Decimal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shared decimal check, applied to whichever TextEdit raised the event.
            FormUtils.HandleTextBoxDecimal(sender as TextEdit, ref e);
        }

        private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                // An empty field passes. Otherwise the text is cast to DesetinneCislo and checked
                // against 11 and 3, the limits the error message states.
                if (((TextEdit)sender).Text.Length > 0)
                {
                    // Throwing sends both a failed size check and a failed cast to the same catch
                    // block and the same message.
                    if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
                    {
                        throw new Exception();
                    }
                }
            }
            catch
            {
                // Cancelling keeps focus in the field, and the closing handlers rely on that to
                // detect invalid input. The text is selected so the user can retype it.
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                XtraMessageBox.Show("Toto pole může obsahovat pouze celá nebo desetinná čísla (max 11 míst celého čísla a 3 desetinné části).", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            // Saves without closing, and leaves the form open with the new baseline.
            this.SaveDocument();
        }

        private void FormCMR_KeyDown(object sender, KeyEventArgs e)
        {
            // Klávesové zkratky pro přepínání stránek - v tomto případě je to pouze Ctrl+1,
            //    Ctrl+2, Ctrl+3, ale lze udělat komplexnější switch či if na Ctrl+další
            //    stránky.
            if (e.Control && e.KeyCode == Keys.D1)
            {
                // The tab only changes if focus could leave the current field, so an invalid field
                // blocks the switch. The key counts as handled either way.
                this.xtraTabControl_CMR.Focus();
                if (this.xtraTabControl_CMR.Focused)
                {
                    this.xtraTabControl_CMR.SelectedTabPage = this.xtraTabControl_CMR.TabPages[0];
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D2)
            {
                this.xtraTabControl_CMR.Focus();
                if (this.xtraTabControl_CMR.Focused)
                {
                    this.xtraTabControl_CMR.SelectedTabPage = this.xtraTabControl_CMR.TabPages[1];
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D3)
            {
                this.xtraTabControl_CMR.Focus();
                if (this.xtraTabControl_CMR.Focused)
                {
                    this.xtraTabControl_CMR.SelectedTabPage = this.xtraTabControl_CMR.TabPages[2];
                }
                e.Handled = true;
            }
        }

        private void xtraTabControl_CMR_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Each tab puts the cursor in its first field and selects the content.
            switch (xtraTabControl_CMR.SelectedTabPageIndex)
            {
                case 0:
                    // Záhlaví
                    textEdit_DocumentName.Focus();
                    textEdit_DocumentName.SelectAll();
                    break;
                case 1:
                    // Specifické údaje
                    textEdit_MV01.Focus();
                    textEdit_MV01.SelectAll();
                    break;
                case 2:
                    // Položky
                    textEdit_G104.Focus();
                    textEdit_G104.SelectAll();
                    break;
                default:
                    break;
            }
        }

        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            // Closing runs FormCMR_FormClosing, which can cancel it.
            this.Close();
        }

        private void FormCMR_Load(object sender, EventArgs e)
        {

        }

        private void FormCmr_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reports the close with true as the second argument, where SaveDocument passes false.
            // The Id is read from the model as it stands at this point.
            this.OnDocumentSavedOrClosed((int)this._CMRModel.Id, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container only on an explicit dispose, then leaves the rest
            // to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
