/*
 * Edits one IMODGD declaration held in a CMR model that is loaded from, or saved to, an
 * application server. The constructor loads or creates the model, takes its serialised text as a
 * baseline in _ObsahDokladu, binds the country lookups and fills the editors. Header fields pass
 * directly between model and editors: SetControls fills the editors and UpdateCMR reads them back.
 * Goods rows are shown eight per page: SetDetailPageControls pads the model with empty rows and
 * fills the editors, and UpdatePage writes them back. The _IsActualPageDataChanged flag decides
 * whether navigation writes a page back. SaveDocument serialises the model and sends it as an
 * update or an insert, and both closing handlers compare the serialised model with the baseline to
 * decide whether to ask about saving.
 */
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DokladyCommon;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.VyvozCMR;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormCMR
{
    /// <summary>
    /// Třída definuje formulář pro editaci IMODGD
    /// </summary>
    public class FormIMODGD : PostLineBaseForm
    {
        #region Member Attributes
		/// <summary>
		/// Hlavní rodičovský formulář
		/// </summary>
		private Form _MainForm;
		
        /// <summary>
        /// Indikuje, že hlavní formulář se chystá ukončit.
        /// </summary>
        private bool _IsMainFormClosing;

        /// <summary>
        /// Server pro komunikaci s aplikačním serverem.
        /// </summary>
        private IAppServerConnection _Server;

        /// <summary>
        /// Systemové číselníky
        /// </summary>
        private Ciselniky _CodeLists;

        /// <summary>
        /// Číselníky v uživatelském adresáři
        /// </summary>
        private DataSet _CustomCodeLists;

        /// <summary>
        /// Uživatel, pod kterým je tento formulář spuštěn.
        /// </summary>
        private Uživatel _User;

        /// <summary>
        /// Model IMODGD.
        /// </summary>
        private CMR _CMRModel;

        /// <summary>
        /// Aktuální strana detailu dokladu.
        /// </summary>
        private int _ActualPage;

        /// <summary>
        /// Aktuální strana je změněna.
        /// </summary>
        private bool _IsActualPageDataChanged;

        /// <summary>
        /// Obsah dokladu.
        /// </summary>
        private string _ObsahDokladu;

        /// <summary>
        /// Připraví adresář pro výběr.
        /// </summary>
        private AdresarForm AddressBookDialog
        {
            get
            {
                // Created on first use and kept, so the dialog keeps its state between selections.
                if (_AddressBookDialog == null)
                {
                    // The dialog gets the same server connection and code lists as this form.
                    // SelectAddressFromAddressBook reads the dialog's user code lists back after
                    // every use, so later edits made inside the dialog reach this form through
                    // that path.
                    _AddressBookDialog = new AdresarForm(_Server, _CodeLists, _CustomCodeLists, true);
                }

                // Every call after the first returns the cached instance, so whatever the dialog
                // keeps between openings is preserved for the lifetime of this form.
                return _AddressBookDialog;
            }
        }

        /// <summary>
        /// Připraví insatnci pro výběr údaje v adresáři.
        /// </summary>
        private AdresarForm _AddressBookDialog;

        #endregion

        #region Constructor

        /// <summary>
        /// Construktor formuláře pro editaci IMODGD.
        /// </summary>
        /// <param name="server">Server.</param>
        /// <param name="codeLists">Systemové číselníky.</param>
        /// <param name="customCodeLists">Číselníky v uživatelském adresáři.</param>
        /// <param name="mainForm">Rodičovský formulář.</param>
        public FormIMODGD(IAppServerConnection server, Ciselniky codeLists, DataSet customCodeLists, Form mainForm)
            :
            this(server, codeLists, customCodeLists, mainForm, -1)
        {
        }

        /// <summary>
        /// Construktor formuláře pro editaci IMODGD.
        /// </summary>
        /// <param name="server">Server.</param>
        /// <param name="codeLists">Systemové číselníky.</param>
        /// <param name="customCodeLists">Číselníky v uživatelském adresáři.</param>
        /// <param name="mainForm">Rodičovský formulář.</param>
        /// <param name="documentID">Identifikátor CMR.</param>
        public FormIMODGD(IAppServerConnection server, Ciselniky codeLists, DataSet customCodeLists, Form mainForm, int documentID)
        {
            // Designer controls must exist before any field is read or written below.
            InitializeComponent();

            // Kept so FormMain_Closing can be attached here and removed again by either closing
            // handler once this editor is about to go away.
            _MainForm   = mainForm;
            // The connection serves loading in the constructor, insert and update in SaveDocument,
            // and is passed on to the address book dialog.
            _Server = server;
            _CodeLists = codeLists;
            // Starts as the caller's data set; SelectAddressFromAddressBook replaces it with the
            // dialog's copy after each address selection.
            _CustomCodeLists = customCodeLists;
            // The user is read from the server connection once, at construction.
            _User = _Server.Uživatel;

            // A negative id means a new declaration; the one-argument constructor passes -1.
            if(documentID > -1)
            {
                // Fetches the stored declaration text for this id from the server and parses it
                // against the system code lists into the model.
                _CMRModel = CMR.Parse(codeLists, server.NactiCMR(documentID));
            }

            // Covers both a new declaration and a load that returned no model, so the form always
            // edits a non-null model.
            if (_CMRModel == null)
            {
                // Built on the same system code lists that Parse receives, so new and loaded
                // models resolve code values alike.
                _CMRModel = new CMR(_CodeLists);
                // A new declaration starts in the state 'Pořizováno', the only state the save
                // warning accepts for later updates.
                _CMRModel.Stav = CMRStav.Porizovany;
                // This default name reaches the name editor and, through NazevDokladu, the window
                // title when SetControls runs.
                _CMRModel.Nazev = "Nový doklad";
            }

            // Hooking the main form lets this editor ask about unsaved changes when the whole
            // application closes, not only when this window closes.
            _MainForm.Closing += new CancelEventHandler(FormMain_Closing);
            // FormClosed fires only after closing was allowed, so FormCmr_FormClosed reports the
            // close to listeners only for a window that really closed.
            base.FormClosed += new FormClosedEventHandler(FormCmr_FormClosed);

            // This snapshot is the baseline both closing handlers compare against to decide
            // whether to ask about saving.
            _ObsahDokladu = _CMRModel.ToString();

            // The combos need their data sources before SetControls assigns EditValue, or the
            // country code would not match a row.
            BindCombos();
            // Editing always begins on the first goods page, whatever the model holds.
            _ActualPage = 0;
            // Fills the header editors, then the first detail page and the title; the page fill at
            // its end clears the change flag that the filling itself set.
            SetControls();
        }
        
        /// <summary>
        /// Nastaví zdroje dat comboboxů se státy.
        /// </summary>
        private void BindCombos()
        {
            // The lookup shows country code and description but stores only the code.
            newCombo_TE05.DataSource = Ciselniky.CreateOptional(_CodeLists.Tables["zeme_v"], new string[] { "POPIS", "ZEME" }, null, false);
            // DisplayMember and ValueMember both name the ZEME column, so the combo's Text and
            // EditValue carry the same country code; UpdateCMR relies on this because it reads
            // Text, not EditValue.
            newCombo_TE05.DisplayMember = "ZEME";
            newCombo_TE05.ValueMember = "ZEME";
            // The designer adds many combo buttons; all but the first are removed so each lookup
            // shows one drop-down button.
            RemoveButtons(newCombo_TE05.Properties.Buttons);

            // The consignee combo gets its own optional table built the same way, rather than
            // sharing the shipper's instance.
            newCombo_TCE05.DataSource = Ciselniky.CreateOptional(_CodeLists.Tables["zeme_v"], new string[] { "POPIS", "ZEME" }, null, false);
            newCombo_TCE05.DisplayMember = "ZEME";
            newCombo_TCE05.ValueMember = "ZEME";
            // The same trimming of designer buttons as for the shipper combo.
            RemoveButtons(newCombo_TCE05.Properties.Buttons);

            // The carrier country shares the shipper's source table instead of building another
            // copy.
            newCombo_PRE1605.DataSource = newCombo_TE05.DataSource;
            // The member settings must match the shipper combo, since the two combos share one
            // table.
            newCombo_PRE1605.DisplayMember = "ZEME";
            newCombo_PRE1605.ValueMember = "ZEME";
            RemoveButtons(newCombo_PRE1605.Properties.Buttons);
        }

        /// <summary>
        /// Odebere z kolekce všechna tlačítka kromě prvního.
        /// </summary>
        /// <param name="buttons">Kolekce tlačítek.</param>
        private void RemoveButtons(EditorButtonCollection buttons)
        {
            // An empty or one-button collection is left as it is.
            while (buttons.Count > 1)
            {
                // Removing from the end keeps index 0, the first drop-down button, in place.
                // Example: a collection of three buttons loses the last two and keeps the first.
                buttons.RemoveAt(buttons.Count - 1);
            }
        }

        /// <summary>
        /// Nastaví obsah controlů na formuláři.
        /// </summary>
        private void SetControls()
        {
            // Header values go into the editors without conversion; UpdateCMR reads them back
            // through GetValue, which trims them and turns blanks into null.
            textEdit_DocumentName.Text = _CMRModel.Nazev;
            textEdit_EvidencniCislo.Text = _CMRModel.EvidencniCislo;
            buttonEdit_TE01.Text = _CMRModel.TE01;
            textEdit_TE02.Text = _CMRModel.TE02;
            textEdit_TE03.Text = _CMRModel.TE03;
            textEdit_TE04.Text = _CMRModel.TE04;
            // EditValue is set only when the model has a code, so a missing country keeps the
            // designer's empty value, shown through NullText as an empty string.
            if (_CMRModel.TE05 != null) { newCombo_TE05.EditValue = _CMRModel.TE05; }

            // The consignee block follows the same pattern as the shipper block above.
            buttonEdit_TCE01.Text = _CMRModel.TCE01;
            textEdit_TCE02.Text = _CMRModel.TCE02;
            textEdit_TCE03.Text = _CMRModel.TCE03;
            textEdit_TCE04.Text = _CMRModel.TCE04;
            if (_CMRModel.TCE05 != null) { newCombo_TCE05.EditValue = _CMRModel.TCE05; }

            // With an empty PRE list the carrier editors keep the designer's empty values;
            // UpdateCMR adds the entry when the model is next written.
            if (_CMRModel.PRE.Count > 0)
            {
                // Only the first PRE entry is shown; further entries stay in the model untouched.
                var pre = _CMRModel.PRE[0] as PRE;
                buttonEdit_PRE1601.Text = pre.PRE01;
                textEdit_PRE1602.Text = pre.PRE02;
                textEdit_PRE1603.Text = pre.PRE03;
                textEdit_PRE1604.Text = pre.PRE04;
                if (pre.PRE05 != null) { newCombo_PRE1605.EditValue = pre.PRE05; }
            }

            // The packer block, labelled [5] in the designer, is copied as plain text.
            txtIMODGD5NAME.Text = _CMRModel.IMODGD5NAME;
            txtIMODGD5PLACE.Text = _CMRModel.IMODGD5PLACE;
            txtIMODGD5SIGNATURE.Text = _CMRModel.IMODGD5SIGNATURE;

            // Ship, ports and instructions follow; txtIMODGD7 is a MemoEdit, so its text may span
            // several lines and is copied through Text unchanged.
            txtIMODGD6SHIP.Text = _CMRModel.IMODGD6SHIP;
            txtIMODGD6PORT.Text = _CMRModel.IMODGD6PORT;
            txtIMODGD7.Text = _CMRModel.IMODGD7;
            txtIMODGD8.Text = _CMRModel.IMODGD8;

            // An unset value leaves the box as the designer set it, unchecked.
            if (_CMRModel.IMODGD9A.IsSet) { chkIMODGD9A.Checked = _CMRModel.IMODGD9A == 1 ? true : false; }
            // Each box compares the stored value with 1, so any other set value, for example 0,
            // leaves the box unchecked.
            if (_CMRModel.IMODGD9B.IsSet) { chkIMODGD9B.Checked = _CMRModel.IMODGD9B == 1 ? true : false; }
            if (_CMRModel.IMODGD9C.IsSet) { chkIMODGD9C.Checked = _CMRModel.IMODGD9C == 1 ? true : false; }
            if (_CMRModel.IMODGD9D.IsSet) { chkIMODGD9D.Checked = _CMRModel.IMODGD9D == 1 ? true : false; }
            if (_CMRModel.IMODGD9E.IsSet) { chkIMODGD9E.Checked = _CMRModel.IMODGD9E == 1 ? true : false; }

            // Shipper signatory fields on the second tab are plain text copies as well.
            txtIMODGD11NAME.Text = _CMRModel.IMODGD11NAME;
            txtIMODGD11PLACE.Text = _CMRModel.IMODGD11PLACE;
            txtIMODGD11SIGNATURE.Text = _CMRModel.IMODGD11SIGNATURE;

            // _ActualPage is 0 here, so this call pads a model with fewer than eight goods rows up
            // to eight. Example: a loaded model with 3 rows holds 8 afterwards.
            SetDetailPageControls(_ActualPage);
            // The title is taken from the name editor filled above, not from the model directly.
            NazevDokladu();
        }

        /// <summary>
        /// Nastaví obsah controlů na stránce detailu.
        /// </summary>
        /// <param name="actualPage">Aktuální strana detailu.</param>
        private void SetDetailPageControls(int actualPage)
        {
            // Each detail page shows eight goods rows, so page p starts at row p * 8; page 2
            // covers rows 16 to 23.
            int index = actualPage * 8;
            // Name and reference number are refilled from the model on every page fill;
            // SaveActualPage does not write them, so text typed into these two editors since the
            // last UpdateCMR is replaced by the model values when the page changes.
            textEdit_DocumentName.Text = _CMRModel.Nazev;
            textEdit_EvidencniCislo.Text = _CMRModel.EvidencniCislo;
            // A missing row is appended as an empty G, so after this method the model always holds
            // every row of the shown page. UpdatePage indexes all eight rows without bounds checks
            // and relies on that. Example: 5 rows on page 0 grow to 8.
            var g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            // G10 goes to column 0, G04 to column 1 and G06 to column 2 of the table panel,
            // matching the header labels of those columns.
            textEdit_G104.Text = g.G04;
            textEdit_G110.Text = g.G10;
            // An unset G06 shows an empty box instead of a zero; GetDecimalValue turns an empty
            // box back into the empty value on save.
            textEdit_G106.Text = g.G06.IsSet ? g.G06.ToString() : "";
            // Editor names carry the row digit first: 1xx is the first row of the page and 8xx the
            // eighth.
            ++index;

            g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            textEdit_G204.Text = g.G04;
            textEdit_G210.Text = g.G10;
            textEdit_G206.Text = g.G06.IsSet ? g.G06.ToString() : "";
            ++index;

            g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            textEdit_G304.Text = g.G04;
            textEdit_G310.Text = g.G10;
            textEdit_G306.Text = g.G06.IsSet ? g.G06.ToString() : "";
            ++index;

            g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            textEdit_G404.Text = g.G04;
            textEdit_G410.Text = g.G10;
            textEdit_G406.Text = g.G06.IsSet ? g.G06.ToString() : "";
            ++index;

            g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            textEdit_G504.Text = g.G04;
            textEdit_G510.Text = g.G10;
            textEdit_G506.Text = g.G06.IsSet ? g.G06.ToString() : "";
            ++index;

            g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            textEdit_G604.Text = g.G04;
            textEdit_G610.Text = g.G10;
            textEdit_G606.Text = g.G06.IsSet ? g.G06.ToString() : "";
            ++index;

            g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            textEdit_G704.Text = g.G04;
            textEdit_G710.Text = g.G10;
            textEdit_G706.Text = g.G06.IsSet ? g.G06.ToString() : "";
            ++index;

            g = _CMRModel.G.Count > index ? _CMRModel.G[index] as G : GetEmptyPage();
            textEdit_G804.Text = g.G04;
            textEdit_G810.Text = g.G10;
            // The eighth row is the last one on a page, so the index is not advanced further.
            textEdit_G806.Text = g.G06.IsSet ? g.G06.ToString() : "";

            // The page count rounds up, so a last part page after the shown one is counted too.
            labelControl_DetalHeader.Text = string.Format("Strana č. {0} z {1}", _ActualPage + 1, (_CMRModel.G.Count + 7) / 8);
            // The counter between the navigation buttons shows the same two numbers in short form,
            // for example '1 / 3'.
            labelControl_DetailCounter.Text = string.Format("{0} / {1}", _ActualPage + 1, (_CMRModel.G.Count + 7) / 8);
            // Filling the editors above fires TextChanged and sets the flag, so it is cleared only
            // after all rows are shown.
            _IsActualPageDataChanged = false;
            // The buttons are evaluated against the already padded row count, so the current page
            // is always counted among the pages.
            SetButtons();
        }

        /// <summary>
        /// Vrátí novou prázdnou stránku pro CMR zboží.
        /// </summary>
        private G GetEmptyPage()
        {
            // Appends to the model as a side effect; callers rely on the row being added, not only
            // returned.
            _CMRModel.G.Add(new G(string.Empty, new DesetinneCislo(), string.Empty, new DesetinneCislo())); 
            // Reads the new row back from the list's last index, which is the element Add has just
            // appended.
            return _CMRModel.G[_CMRModel.G.Count - 1] as G;
        }

        /// <summary>
        /// Aktualizuje data modelu CMR.
        /// </summary>
        private void UpdateCMR()
        {
            // Name and reference number are trimmed but kept as empty strings, while the fields
            // below go through GetValue and become null when blank.
            _CMRModel.Nazev = textEdit_DocumentName.Text.Trim();
            _CMRModel.EvidencniCislo = textEdit_EvidencniCislo.Text.Trim();
            // Every other text field uses GetValue, so blank input is stored as null and
            // surrounding spaces are dropped.
            _CMRModel.TE01 = GetValue(buttonEdit_TE01.Text);
            _CMRModel.TE02 = GetValue(textEdit_TE02.Text);
            _CMRModel.TE03 = GetValue(textEdit_TE03.Text);
            _CMRModel.TE04 = GetValue(textEdit_TE04.Text);
            // The combo's Text is read, which holds the country code because both display and
            // value members are the ZEME column.
            _CMRModel.TE05 = GetValue(newCombo_TE05.Text);

            _CMRModel.TCE01 = GetValue(buttonEdit_TCE01.Text);
            _CMRModel.TCE02 = GetValue(textEdit_TCE02.Text);
            _CMRModel.TCE03 = GetValue(textEdit_TCE03.Text);
            _CMRModel.TCE04 = GetValue(textEdit_TCE04.Text);
            _CMRModel.TCE05 = GetValue(newCombo_TCE05.Text);

            // Only the first PRE entry is edited here; it is created on first save when the model
            // has none.
            if (_CMRModel.PRE.Count == 0) { _CMRModel.PRE.Add(new PRE(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)); }
            // Reads back the entry that was found or just added at index 0; any further PRE
            // entries stay as loaded.
            var pre = _CMRModel.PRE[0] as PRE;
            pre.PRE01 = GetValue(buttonEdit_PRE1601.Text);
            pre.PRE02 = GetValue(textEdit_PRE1602.Text);
            pre.PRE03 = GetValue(textEdit_PRE1603.Text);
            pre.PRE04 = GetValue(textEdit_PRE1604.Text);
            pre.PRE05 = GetValue(newCombo_PRE1605.Text);

            // Packer, ship, port and instruction fields follow the same GetValue rule.
            _CMRModel.IMODGD5NAME = GetValue(txtIMODGD5NAME.Text);
            _CMRModel.IMODGD5PLACE = GetValue(txtIMODGD5PLACE.Text);
            _CMRModel.IMODGD5SIGNATURE = GetValue(txtIMODGD5SIGNATURE.Text);

            _CMRModel.IMODGD6SHIP = GetValue(txtIMODGD6SHIP.Text);
            _CMRModel.IMODGD6PORT = GetValue(txtIMODGD6PORT.Text);
            _CMRModel.IMODGD7 = GetValue(txtIMODGD7.Text);
            _CMRModel.IMODGD8 = GetValue(txtIMODGD8.Text);

            // Check boxes are always stored as 1 or 0 on save, while loading leaves a box
            // unchanged when the value is not set.
            _CMRModel.IMODGD9A = chkIMODGD9A.Checked ? 1 : 0;
            _CMRModel.IMODGD9B = chkIMODGD9B.Checked ? 1 : 0;
            _CMRModel.IMODGD9C = chkIMODGD9C.Checked ? 1 : 0;
            _CMRModel.IMODGD9D = chkIMODGD9D.Checked ? 1 : 0;
            _CMRModel.IMODGD9E = chkIMODGD9E.Checked ? 1 : 0;

            // Shipper signatory fields are written last before the goods page.
            _CMRModel.IMODGD11NAME = GetValue(txtIMODGD11NAME.Text);
            _CMRModel.IMODGD11PLACE = GetValue(txtIMODGD11PLACE.Text);
            _CMRModel.IMODGD11SIGNATURE = GetValue(txtIMODGD11SIGNATURE.Text);

            // The detail page is always written here, unlike SaveActualPage, which writes only
            // when the page changed.
            UpdatePage(_ActualPage);
        }

        /// <summary>
        /// Uloží obsah controlů na stránce detailu do aktuální stránky.
        /// </summary>
        private void UpdatePage(int actualPage)
        {
            // Requires all eight rows of the page to exist; SetDetailPageControls guarantees this
            // by padding.
            int index = actualPage * 8;
            var g = _CMRModel.G[index] as G;
            // The writes change the G objects held in the list, so the model is updated without
            // replacing any row.
            g.G04 = GetValue(textEdit_G104.Text);
            g.G10 = GetValue(textEdit_G110.Text);
            // Text that does not parse as a decimal is stored as an unset value, not zero.
            g.G06 = GetDecimalValue(textEdit_G106.Text);
            ++index;

            // Rows two to eight repeat the same mapping, each taking the editors whose first digit
            // is the row number.
            var g2 = _CMRModel.G[index] as G;
            g2.G04 = GetValue(textEdit_G204.Text);
            g2.G10 = GetValue(textEdit_G210.Text);
            g2.G06 = GetDecimalValue(textEdit_G206.Text);
            ++index;

            var g3 = _CMRModel.G[index] as G;
            g3.G04 = GetValue(textEdit_G304.Text);
            g3.G10 = GetValue(textEdit_G310.Text);
            g3.G06 = GetDecimalValue(textEdit_G306.Text);
            ++index;

            var g4 = _CMRModel.G[index] as G;
            g4.G04 = GetValue(textEdit_G404.Text);
            g4.G10 = GetValue(textEdit_G410.Text);
            g4.G06 = GetDecimalValue(textEdit_G406.Text);
            ++index;

            var g5 = _CMRModel.G[index] as G;
            g5.G04 = GetValue(textEdit_G504.Text);
            g5.G10 = GetValue(textEdit_G510.Text);
            g5.G06 = GetDecimalValue(textEdit_G506.Text);
            ++index;

            var g6 = _CMRModel.G[index] as G;
            g6.G04 = GetValue(textEdit_G604.Text);
            g6.G10 = GetValue(textEdit_G610.Text);
            g6.G06 = GetDecimalValue(textEdit_G606.Text);
            ++index;

            var g7 = _CMRModel.G[index] as G;
            g7.G04 = GetValue(textEdit_G704.Text);
            g7.G10 = GetValue(textEdit_G710.Text);
            g7.G06 = GetDecimalValue(textEdit_G706.Text);
            ++index;

            var g8 = _CMRModel.G[index] as G;
            g8.G04 = GetValue(textEdit_G804.Text);
            g8.G10 = GetValue(textEdit_G810.Text);
            g8.G06 = GetDecimalValue(textEdit_G806.Text);
        }

        /// <summary>
        /// Odstraňuje aktuální stránku.
        /// </summary>
        private void DeleteActualPage()
        {
            // The index stays fixed because each RemoveAt shifts the next row down; eight removals
            // clear rows p*8 to p*8+7.
            int index = _ActualPage * 8;
            // Eight removals need eight rows from index onward; the padding done when the page was
            // shown provides them.
            for (int counter = 0; counter < 8; counter++)
            {
                _CMRModel.G.RemoveAt(index);
            }

            // Deleting the only page leaves page 0, and SetDetailPageControls then pads it with
            // eight empty rows.
            if (_CMRModel.G.Count == 0)
            {
                _ActualPage = 0;
            }
            else if (_ActualPage >= (_CMRModel.G.Count + 7) / 8)
            {
                // Deleting the last page moves back one page. Example: 24 rows, page 2 deleted, 16
                // rows remain, 16 / 8 = 2, so page 1 is shown.
                _ActualPage = ((_CMRModel.G.Count + 7) / 8) - 1;
            }

            // Refilling the editors clears the change flag, so edits made on the removed page are
            // not written anywhere.
            SetDetailPageControls(_ActualPage);
        }

        /// <summary>
        /// Ověřuje text, zda není prázdný.
        /// </summary>
        /// <param name="text">Hodnota k ověření.</param>
        private string GetValue(string text)
        {
            // Whitespace-only text counts as empty and becomes null, so the model never stores
            // blank strings from these fields; non-empty text is stored trimmed.
            if (text.Trim().Length > 0)
            {
                return text.Trim();
            }

            // Callers receive null rather than an empty string for a blank field, and the model
            // stores it as such.
            return null;
        }

        /// <summary>
        /// Vrátí hodnotu datumu z textu. Pokud text nebyl platným datumem, vrací prázdnou hodnotu.
        /// </summary>
        /// <param name="text">Text k parsování.</param>
        private Datum GetDateValue(string text)
        {
            // Blank text becomes null here and fails the check before the date test runs.
            var value = GetValue(text);
            if (value != null && FormUtils.IsDateValid(value))
            {
                // The string is converted to Datum by explicit conversion only after
                // FormUtils.IsDateValid has accepted it.
                return (Datum)value;
            }

            // Invalid or blank text yields a new empty Datum instead of an exception.
            return new Datum();
        }

        /// <summary>
        /// Vrátí desetinné číslo z textu. Pokud text nebyl platným číslem, vrací prázdnou hodnotu.
        /// </summary>
        /// <param name="text">Text k parsování.</param>
        private DesetinneCislo GetDecimalValue(string text)
        {
            var value = GetValue(text);
            // dValue starts at zero only to satisfy the out parameter; it is used only when
            // parsing succeeds.
            decimal dValue = 0m;
            // TryParse uses the current culture, so the decimal separator follows the user's
            // regional settings.
            if (value != null && decimal.TryParse(value, out dValue))
            {
                // Example: with a culture whose decimal separator is a comma, '12,5' parses to
                // 12.5 and is wrapped as a set value.
                return new DesetinneCislo(dValue);
            }

            return new DesetinneCislo();
        }

        /// <summary>
        /// Provádí výběr adresy z adresáře.
        /// </summary>
        /// <returns>Vybranou adresu.</returns>
        private Adresa SelectAddressFromAddressBook()
        {
            // The dialog instance is reused; a second selection opens the same form again.
            AddressBookDialog.Icon = this.Icon;
            // The dialog is modal and carries this form's icon, so this form waits until the user
            // closes it.
            var dr = AddressBookDialog.ShowDialog();

            // The user code lists are taken back even when the dialog is cancelled, since the user
            // may have edited them inside it.
            _CustomCodeLists = AddressBookDialog.UživatelskéČíselníky;
            if (dr == DialogResult.OK)
            {
                // Null is returned on any result other than OK, and the address handlers then
                // leave the fields untouched.
                return AddressBookDialog.VybranáAdresa;
            }

            return null;
        }

        #region Společné metody formuláře

        /// <summary>
        /// Nastaví název dokladu v titulku okna pro bilaté doklady.
        /// </summary>
        private void NazevDokladu()
        {
            // An empty name still gives the bare 'IMODGD' title.
            if (textEdit_DocumentName.Text.Length > 0)
            {
                // Only the raw length is checked, so a name of spaces still gets the dash.
                // Example: 'Export 1' gives the title 'IMODGD - Export 1'.
                this.Text = "IMODGD - " + textEdit_DocumentName.Text;
            }
            else
            {
                this.Text = "IMODGD";
            }
        }

        /// <summary>
        /// Uloží aktuální stránku položek
        /// </summary>
        private void SaveActualPage()
        {
            // Skips writing when nothing on the page was typed since it was last shown, so
            // navigation does not rewrite unchanged rows.
            if (_IsActualPageDataChanged)
            {
                UpdatePage(_ActualPage);
            }
        }

        /// <summary>
        /// Zjistí, zda jsou všechna pole aktuální stránky položek prázdná.
        /// </summary>
        /// <returns>True, pokud je stránka prázdná.</returns>
        private bool GetIsActualPageEmpty()
        {
            // All 24 goods editors, three per row for eight rows, must be blank after trimming; a
            // single character in any of them makes the page count as not empty.
            if (textEdit_G104.Text.Trim().Length == 0 && textEdit_G110.Text.Trim().Length == 0 && textEdit_G106.Text.Trim().Length == 0
                && textEdit_G204.Text.Trim().Length == 0 && textEdit_G210.Text.Trim().Length == 0 && textEdit_G206.Text.Trim().Length == 0
                && textEdit_G304.Text.Trim().Length == 0 && textEdit_G310.Text.Trim().Length == 0 && textEdit_G306.Text.Trim().Length == 0
                && textEdit_G404.Text.Trim().Length == 0 && textEdit_G410.Text.Trim().Length == 0 && textEdit_G406.Text.Trim().Length == 0
                && textEdit_G504.Text.Trim().Length == 0 && textEdit_G510.Text.Trim().Length == 0 && textEdit_G506.Text.Trim().Length == 0
                && textEdit_G604.Text.Trim().Length == 0 && textEdit_G610.Text.Trim().Length == 0 && textEdit_G606.Text.Trim().Length == 0
                && textEdit_G704.Text.Trim().Length == 0 && textEdit_G710.Text.Trim().Length == 0 && textEdit_G706.Text.Trim().Length == 0
                && textEdit_G804.Text.Trim().Length == 0 && textEdit_G810.Text.Trim().Length == 0 && textEdit_G806.Text.Trim().Length == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Nastaví aktivaci tlačítek pagingu.
        /// </summary>
        private void SetButtons()
        {
            // First and Previous share one state, as do Next and Last.
            simpleButton_PrevPage.Enabled = _ActualPage > 0;
            simpleButton_FirstPage.Enabled = simpleButton_PrevPage.Enabled;

            // Next is enabled when any row follows the current page. Example: 16 rows on page 0
            // gives 1 < 2, enabled, and so do 10 rows.
            simpleButton_NextPage.Enabled = _ActualPage + 1 < (_CMRModel.G.Count + 7) / 8;
            simpleButton_LastPage.Enabled = simpleButton_NextPage.Enabled;

            // Moves the caret to the first goods field after every page change.
            textEdit_G104.Focus();
            // Selecting the whole text lets the first keystroke replace the row's packages value.
            textEdit_G104.SelectAll();
        }

        /// <summary>
        /// Provádí uložení CMR do databáze.
        /// </summary>
        private void SaveDocument()
        {
            try
            {
                // The wait cursor stays on for the whole save, including the server round trip.
                Cursor = Cursors.WaitCursor;
                // The state is reset to 'Pořizováno' on every save before the model is serialised.
                _CMRModel.Stav = CMRStav.Porizovany;
                // Editor contents must be copied into the model before serialising, or the saved
                // text would miss unsaved edits.
                UpdateCMR();
                // The text becomes the baseline _ObsahDokladu only once the server accepts it, so
                // after a failed save the closing handlers still see the edits as unsaved.
                string obsahDokladu = _CMRModel.ToString();

                DokladyHelper.WriteStringToFile(obsahDokladu, @"c:\temp\cmr.xml");

                // A set Id means the declaration already exists on the server and is updated;
                // otherwise it is inserted.
                if (_CMRModel.Id.IsSet)
                {
                    try
                    {
                        // The update sends the full serialised text; any value the call may return
                        // is not read here.
                        _Server.UpravCMR(obsahDokladu);
                        _ObsahDokladu = obsahDokladu;
                    }
                    catch (ApplicationException)
                    {
                        // The server raises ApplicationException when the declaration is no longer
                        // editable; the user is warned and the form stays open.
                        XtraMessageBox.Show("Tento IMODGD již nelze upravit, protože není ve stavu 'Pořizováno'.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // The insert returns the stored document, which is parsed again so the model
                    // gets the Id assigned by the server; later saves then take the update path.
                    _ObsahDokladu = _Server.VlozCMR(obsahDokladu);
                    // Replacing the model object does not refill the editors, so they keep their
                    // text while the model now comes from the server's reply.
                    _CMRModel = CMR.Parse(_CodeLists, _ObsahDokladu);
                }

                // Listeners are told with closed = false that the document was saved, not closed.
                OnDocumentSavedOrClosed((int)_CMRModel.Id, false);
            }
            finally
            {
                // Runs also when the server call throws, so the wait cursor never stays on.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// Event handler, který se provádí při ukončování aplikace. Zabraňuje ukončení aplikace, kdy jeden z dokladů je ve stavu, který nejde uložit.
        /// Je nutno opravit data v objektu a následně ukončit aplikace.
        /// </summary>
        /// <param name="sender">Objekt generující event..</param>
        /// <param name="e">Informace o eventu.</param>
        public void FormMain_Closing(object sender, CancelEventArgs e)
        {
            // Moving focus to the close button fires validation of the focused editor. If a
            // decimal field rejects its text, focus stays there and closing is refused.
            simpleButton_Close.Focus();
            // Focused stays false only when validation of the current editor kept focus there.
            if (!simpleButton_Close.Focused)
            {
                XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných dokladů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.",
                    "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling the main form's Closing event stops the whole application shutdown,
                // not only this window.
                e.Cancel = true;
                return;
            }

            // The model is refreshed from the controls before comparing with the saved snapshot.
            UpdateCMR();

            // Changes that UpdateCMR and page padding make to the model since the snapshot, such
            // as added empty rows, take part in this comparison as well.
            if (_ObsahDokladu != _CMRModel.ToString())
            {
                // Yes saves first, No discards the edits, and Cancel keeps both this window and
                // the application open.
                var dr = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    // SaveDocument can show its own warning for a refused update and still return,
                    // and this window then closes anyway.
                    SaveDocument();

                    // Unhooking first and setting the flag stops this form's own FormClosing from
                    // asking the same question again.
                    _MainForm.Closing -= FormMain_Closing;
                    _IsMainFormClosing = true;
                    this.Close();
                }
                else if (dr == DialogResult.No)
                {
                    // Removing a handler built from the same method matches by delegate equality,
                    // so this removes the subscription made in the constructor.
                    _MainForm.Closing -= new CancelEventHandler(FormMain_Closing);
                    _IsMainFormClosing = true;
                    this.Close();
                }
                else if (dr == DialogResult.Cancel)
                {
                    // Cancel also cancels the application shutdown, keeping every window open.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // Nothing changed since the snapshot, so this window closes without a prompt.
                _MainForm.Closing -= new CancelEventHandler(FormMain_Closing);
                _IsMainFormClosing = true;
                this.Close();
            }

            _MainForm.Closing -= new CancelEventHandler(FormMain_Closing);
            _IsMainFormClosing = true;
            this.Close();
        }

        /// <summary>
        /// Event handler reagující na Click na tlačítku Storno.
        /// </summary>
        /// <param name="sender">Button.</param>
        /// <param name="e">Informace o eventu.</param>
        private void btnStorno_Click(object sender, EventArgs e)
        {
            // Storno goes through Close, so FormCMR_FormClosing still asks about unsaved changes.
            this.Close();
        }

        /// <summary>
        /// Event handler reagující na FormCMR_FormClosing.
        /// </summary>
        /// <param name="sender">FormIMODGD.</param>
        /// <param name="e">Informace o eventu.</param>
        private void FormCMR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the main form already asked about changes, this window closes without a second
            // prompt.
            if (_IsMainFormClosing)
            {
                return;
            }

            // The same focus check as on application close; a failed validation keeps the window
            // open silently.
            simpleButton_Close.Focus();
            if (!simpleButton_Close.Focused)
            {
                e.Cancel = true;
                return;
            }

            // The editors are copied into the model before comparing, so edits count even when no
            // page change has written them yet.
            UpdateCMR();

            // Compares the serialised model with the snapshot taken at load or after the last
            // save; any difference counts as unsaved.
            if (_ObsahDokladu != _CMRModel.ToString())
            {
                var dr = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dr == DialogResult.Yes)
                {
                    // After a save the handler on the main form is removed, since this window is
                    // about to close.
                    SaveDocument();
                    _MainForm.Closing -= new CancelEventHandler(FormMain_Closing);
                }
                else if (dr == DialogResult.No)
                {
                    // With No the window closes without saving, and the edits are lost together
                    // with the form.
                    _MainForm.Closing -= new CancelEventHandler(FormMain_Closing);
                }
                else if (dr == DialogResult.Cancel)
                {
                    // Only Cancel keeps the window open; Yes and No both let it close.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // Explicitly allows the close when the model matches the snapshot.
                e.Cancel = false;
                _MainForm.Closing -= new CancelEventHandler(FormMain_Closing);
            }

            _MainForm.Closing -= new CancelEventHandler(FormMain_Closing);
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku pro odesílatele.
        /// </summary>
        /// <param name="sender">Button.</param>
        /// <param name="e">Parametry eventu.</param>
        private void ButtonEdit_TE01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Adresa adresa= SelectAddressFromAddressBook();
            if(adresa != null)
            {
                // The address book returns postcode and city separately; the postcode goes to the
                // 03 field and the city to 04.
                buttonEdit_TE01.Text = adresa.NázevJméno;
                textEdit_TE02.Text = adresa.Ulice;
                textEdit_TE04.Text = adresa.Město;
                textEdit_TE03.Text = adresa.PSČ;
                // The country code goes into the combo's Text, which UpdateCMR reads back on save.
                newCombo_TE05.Text = adresa.Stát;
            }
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku pro příjemce.
        /// </summary>
        /// <param name="sender">Button.</param>
        /// <param name="e">Parametry eventu.</param>
        private void buttonEdit_TCE01_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var cmrAdresa = SelectAddressFromAddressBook();
            if (cmrAdresa != null)
            {
                // The same field mapping as for the shipper: postcode to 03, city to 04.
                buttonEdit_TCE01.Text = cmrAdresa.NázevJméno;
                textEdit_TCE02.Text = cmrAdresa.Ulice;
                textEdit_TCE04.Text = cmrAdresa.Město;
                textEdit_TCE03.Text = cmrAdresa.PSČ;
                newCombo_TCE05.Text = cmrAdresa.Stát;
            }
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku pro dopravce.
        /// </summary>
        /// <param name="sender">Button.</param>
        /// <param name="e">Parametry eventu.</param>
        private void buttonEdit_PRE1601_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var cmrAdresa = SelectAddressFromAddressBook();
            if (cmrAdresa != null)
            {
                // The same field mapping as for the shipper: postcode to 03, city to 04.
                buttonEdit_PRE1601.Text = cmrAdresa.NázevJméno;
                textEdit_PRE1602.Text = cmrAdresa.Ulice;
                textEdit_PRE1604.Text = cmrAdresa.Město;
                textEdit_PRE1603.Text = cmrAdresa.PSČ;
                newCombo_PRE1605.Text = cmrAdresa.Stát;
            }
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku Přidat novou stránku.
        /// </summary>
        /// <param name="sender">SimpleButton.</param>
        /// <param name="e">Parametry eventu.</param>
        private void simpleButton_AddPage_Click(object sender, EventArgs e)
        {
            // Edits on the current page reach the model before the editors are refilled from the
            // new page.
            SaveActualPage();
            // G.Count / 8 is one past the last page; SetDetailPageControls pads it with eight
            // empty rows. Example: 16 rows, new page 2, rows 16 to 23.
            _ActualPage = _CMRModel.G.Count / 8;
            SetDetailPageControls(_ActualPage);
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku předchozí stránka.
        /// </summary>
        /// <param name="sender">SimpleButton.</param>
        /// <param name="e">Parametry eventu.</param>
        private void simpleButton_PrevPage_Click(object sender, EventArgs e)
        {
            // Guards against clicks when already on the first page.
            if (_ActualPage <= 0)
            {
                return;
            }

            // The current page is written to the model before the editors are refilled from
            // another page.
            SaveActualPage();

            _ActualPage -= 1;
            SetDetailPageControls(_ActualPage);
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku následující stránka.
        /// </summary>
        /// <param name="sender">SimpleButton.</param>
        /// <param name="e">Parametry eventu.</param>
        private void simpleButton_NextPage_Click(object sender, EventArgs e)
        {
            // Stops when no rows follow the current page. Example: 16 rows on page 1, 16 <= 16, so
            // no move.
            if (_CMRModel.G.Count <= (_ActualPage + 1) * 8)
            {
                return;
            }

            SaveActualPage();

            _ActualPage += 1;
            SetDetailPageControls(_ActualPage);
        }

        /// <summary>
        /// Event handler, reagující na změnu hodnoty v controlu na stránce detailu.
        /// </summary>
        /// <param name="sender">Control.</param>
        /// <param name="e">Parametry eventu.</param>
        private void textEdit_TextChanged(object sender, EventArgs e)
        {
            // Any edit in a goods row marks the page for saving before navigation.
            _IsActualPageDataChanged = true;
        }
      
        /// <summary>
        /// Event handler, reagující na Click na tlačítku Odstranit stránku.
        /// </summary>
        /// <param name="sender">SimpleButton.</param>
        /// <param name="e">Parametry eventu.</param>
        private void simpleButton_DeletePage_Click(object sender, EventArgs e)
        {
            // Asks first because the rows are removed from the model at once.
            if (XtraMessageBox.Show(string.Format("Chystáte se odstranit všechny položky stránky číslo {1}.{0}{0}Přejete si pokračovat?", Environment.NewLine, _ActualPage + 1), "Odstranit stránku", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteActualPage();
            }
        }
              
        /// <summary>
        /// Event handler, reagující na Click na tlačítku První stránka.
        /// </summary>
        /// <param name="sender">SimpleButton.</param>
        /// <param name="e">Parametry eventu.</param>
        private void simpleButton_FirstPage_Click(object sender, EventArgs e)
        {
            // The current page is written even when it is already page 0, and page 0 is then
            // refilled from the model.
            SaveActualPage();
            _ActualPage = 0;
            SetDetailPageControls(_ActualPage);
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku Poslední stránka.
        /// </summary>
        /// <param name="sender">SimpleButton.</param>
        /// <param name="e">Parametry eventu.</param>
        private void simpleButton_LastPage_Click(object sender, EventArgs e)
        {
            // Writing first keeps the edits when the current page is the last one and is shown
            // again.
            SaveActualPage();
            // The last page index counts a part page too; 24 rows give page 2, 10 rows page 1.
            _ActualPage = ((_CMRModel.G.Count + 7) / 8) - 1;
            SetDetailPageControls(_ActualPage);
        }
        
        /// <summary>
        /// Event reagující na Validating na textboxech typu decimal
        /// </summary>
        /// <param name="sender">Object události</param>
        /// <param name="e">Parametry události</param>
        private void textEdit_Decimal_Validating(object sender, CancelEventArgs e)
        {
            // The editor stays focused while its text is not a valid decimal; the closing handlers
            // rely on this.
            FormUtils.HandleTextBoxDecimal(sender as TextEdit, ref e);
        }

        /// <summary>
        /// Event handler, reagující na Click na tlačítku uložit.
        /// </summary>
        /// <param name="sender">Button.</param>
        /// <param name="e">Informace o eventu.</param>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            SaveDocument();
        }

        /// <summary>
        /// Event handler, reagující na FormCMR_KeyDown.
        /// </summary>
        /// <param name="sender">FormIMODGD.</param>
        /// <param name="e">Informace o eventu.</param>
        private void FormCMR_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+1, 2 and 3 select the tabs; this works from any control because the form has
            // KeyPreview set.
            if (e.Control && e.KeyCode == Keys.D1)
            {
                xtraTabControl_CMR.Focus();
                // The tab changes only if focus could leave the current editor, so an invalid
                // value blocks the switch.
                if (xtraTabControl_CMR.Focused) { xtraTabControl_CMR.SelectedTabPage = xtraTabControl_CMR.TabPages[0]; }
                // The key is marked handled on each of the three shortcuts, whether or not the tab
                // actually changed.
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D2)
            {
                xtraTabControl_CMR.Focus();
                if (xtraTabControl_CMR.Focused) { xtraTabControl_CMR.SelectedTabPage = xtraTabControl_CMR.TabPages[1]; }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.D3)
            {
                xtraTabControl_CMR.Focus();
                if (xtraTabControl_CMR.Focused) { xtraTabControl_CMR.SelectedTabPage = xtraTabControl_CMR.TabPages[2]; }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Event handler odstartovaný při změně stránky v PageControl xtraTabControl_CMR.
        /// </summary>
        /// <param name="sender">XtraTabControl xtraTabControl_CMR.</param>
        /// <param name="e">Informace o eventu.</param>
        private void xtraTabControl_CMR_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Tab 1 has no case and keeps the focus the control gives it.
            switch (xtraTabControl_CMR.SelectedTabPageIndex)
            {
                // Horní část dokladu.
                case 0:
                    textEdit_DocumentName.Focus();
                    // Selecting the whole name lets typing replace it at once.
                    textEdit_DocumentName.SelectAll();
                    break;

                // Karta položky.
                case 2:
                    // The goods tab puts the caret in the first row's packages editor, as
                    // SetButtons does after a page change.
                    textEdit_G104.Focus();
                    textEdit_G104.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Event handler zavírající formulář.
        /// </summary>
        /// <param name="sender">Button button_Close.</param>
        /// <param name="e">Informace o eventu.</param>
        private void simpleButton_Close_Click(object sender, EventArgs e)
        {
            // Closing runs FormCMR_FormClosing, where unsaved changes are offered for saving.
            this.Close();
        }

        /// <summary>
        /// Event handler odstartovaný při načtení formuláře.
        /// </summary>
        /// <param name="sender">FormIMODGD.</param>
        /// <param name="e">Informece o eventu.</param>
        private void FormCMR_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Oznámí zavření dokladu.
        /// </summary>
        /// <param name="sender">FormIMODGD</param>
        /// <param name="e">Informace o eventu.</param>
        void FormCmr_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Listeners are told with closed = true; an unsaved declaration reports the Id as it
            // stands in the model.
            OnDocumentSavedOrClosed((int)_CMRModel.Id, true);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Uvolní použité prostředky.
        /// </summary>
        /// <param name="disposing">True, pokud se mají uvolnit spravované prostředky.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent assigns no container to components, so the null check keeps this
            // call from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal releases the form and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializuje controly formuláře.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.simpleButton_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_TE = new DevExpress.XtraEditors.GroupControl();
            this.newCombo_TE05 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            this.lblZucastnenyOdesilatelMesto = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelNazevJmeno = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelPSC = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelStat = new DevExpress.XtraEditors.LabelControl();
            this.lblZucastnenyOdesilatelUlice = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TE02 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TE03 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TE04 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit_TE01 = new DevExpress.XtraEditors.ButtonEdit();
            this.xtraTabControl_CMR = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_People = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.txtIMODGD8 = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD8 = new DevExpress.XtraEditors.LabelControl();
            this.txtIMODGD6PORT = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD6PORT = new DevExpress.XtraEditors.LabelControl();
            this.txtIMODGD6SHIP = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD6SHIP = new DevExpress.XtraEditors.LabelControl();
            this.lblIMODGD7 = new DevExpress.XtraEditors.LabelControl();
            this.txtIMODGD5SIGNATURE = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD5SIGNATURE = new DevExpress.XtraEditors.LabelControl();
            this.txtIMODGD5PLACE = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD5PLACE = new DevExpress.XtraEditors.LabelControl();
            this.txtIMODGD5NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.lblIMODGD5NAME = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_EvidencniCislo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_DocumentName = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_PRE16 = new DevExpress.XtraEditors.GroupControl();
            this.newCombo_PRE1605 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_PRE1602 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PRE1603 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_PRE1604 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit_PRE1601 = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl_TCE = new DevExpress.XtraEditors.GroupControl();
            this.newCombo_TCE05 = new ZallaDor.Ncts.Klient.Frm.NewCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_TCE02 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TCE03 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_TCE04 = new DevExpress.XtraEditors.TextEdit();
            this.buttonEdit_TCE01 = new DevExpress.XtraEditors.ButtonEdit();
            this.txtIMODGD7 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage_Info = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.grpIMODGD9_2 = new DevExpress.XtraEditors.GroupControl();
            this.chkIMODGD9E = new DevExpress.XtraEditors.CheckEdit();
            this.chkIMODGD9D = new DevExpress.XtraEditors.CheckEdit();
            this.grpIMODGD9_1 = new DevExpress.XtraEditors.GroupControl();
            this.chkIMODGD9C = new DevExpress.XtraEditors.CheckEdit();
            this.chkIMODGD9B = new DevExpress.XtraEditors.CheckEdit();
            this.chkIMODGD9A = new DevExpress.XtraEditors.CheckEdit();
            this.txtIMODGD11SIGNATURE = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD11SIGNATURE = new DevExpress.XtraEditors.LabelControl();
            this.txtIMODGD11PLACE = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD11PLACE = new DevExpress.XtraEditors.LabelControl();
            this.txtIMODGD11NAME = new DevExpress.XtraEditors.TextEdit();
            this.lblIMODGD11NAME = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage_Detail = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButton_LastPage = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_PrevPage = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_FirstPage = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_NextPage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_DetalHeader = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_DeletePage = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_AddPage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_DetailCounter = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.textEdit_G804 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G706 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G704 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G606 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G604 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G506 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G504 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G406 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G404 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G306 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G304 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G206 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G204 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G106 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G104 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_G806 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G110 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G210 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G310 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G410 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G510 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G610 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G710 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_G810 = new DevExpress.XtraEditors.TextEdit();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TE)).BeginInit();
            this.groupControl_TE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newCombo_TE05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_CMR)).BeginInit();
            this.xtraTabControl_CMR.SuspendLayout();
            this.xtraTabPage_People.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD6PORT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD6SHIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD5SIGNATURE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD5PLACE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD5NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EvidencniCislo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DocumentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PRE16)).BeginInit();
            this.groupControl_PRE16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newCombo_PRE1605.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1602.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1603.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1604.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_PRE1601.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TCE)).BeginInit();
            this.groupControl_TCE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newCombo_TCE05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TCE01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD7.Properties)).BeginInit();
            this.xtraTabPage_Info.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIMODGD9_2)).BeginInit();
            this.grpIMODGD9_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9E.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIMODGD9_1)).BeginInit();
            this.grpIMODGD9_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9C.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD11SIGNATURE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD11PLACE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD11NAME.Properties)).BeginInit();
            this.xtraTabPage_Detail.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G804.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G706.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G704.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G606.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G604.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G506.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G504.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G406.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G404.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G306.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G304.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G206.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G204.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G106.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G104.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G806.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G110.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G210.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G310.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G410.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G510.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G610.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G710.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G810.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.simpleButton_Close);
            this.panel_Bottom.Controls.Add(this.btnUlozit);
            this.panel_Bottom.Controls.Add(this.btnStorno);
            this.panel_Bottom.Controls.Add(this.btnKontrola);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 622);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(760, 47);
            this.panel_Bottom.TabIndex = 0;
            // 
            // simpleButton_Close
            // 
            this.simpleButton_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_Close.Location = new System.Drawing.Point(684, 12);
            this.simpleButton_Close.Name = "simpleButton_Close";
            this.simpleButton_Close.Size = new System.Drawing.Size(64, 25);
            this.simpleButton_Close.TabIndex = 5;
            this.simpleButton_Close.Text = "Zavřít";
            this.simpleButton_Close.Click += new System.EventHandler(this.simpleButton_Close_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUlozit.Location = new System.Drawing.Point(604, 12);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 6;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.Location = new System.Drawing.Point(444, 12);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 8;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnKontrola
            // 
            this.btnKontrola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKontrola.Location = new System.Drawing.Point(524, 12);
            this.btnKontrola.Name = "btnKontrola";
            this.btnKontrola.Size = new System.Drawing.Size(75, 25);
            this.btnKontrola.TabIndex = 7;
            this.btnKontrola.Text = "Kontrola";
            this.btnKontrola.Visible = false;
            // 
            // groupControl_TE
            // 
            this.groupControl_TE.AccessibleDescription = "Odesílatel";
            this.groupControl_TE.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.groupControl_TE.Appearance.Options.UseBackColor = true;
            this.groupControl_TE.Controls.Add(this.newCombo_TE05);
            this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelMesto);
            this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelNazevJmeno);
            this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelPSC);
            this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelStat);
            this.groupControl_TE.Controls.Add(this.lblZucastnenyOdesilatelUlice);
            this.groupControl_TE.Controls.Add(this.textEdit_TE02);
            this.groupControl_TE.Controls.Add(this.textEdit_TE03);
            this.groupControl_TE.Controls.Add(this.textEdit_TE04);
            this.groupControl_TE.Controls.Add(this.buttonEdit_TE01);
            this.groupControl_TE.Location = new System.Drawing.Point(10, 34);
            this.groupControl_TE.Name = "groupControl_TE";
            this.groupControl_TE.Size = new System.Drawing.Size(352, 153);
            this.groupControl_TE.TabIndex = 2;
            this.groupControl_TE.Text = "Shipper [1]";
            // 
            // newCombo_TE05
            // 
            this.newCombo_TE05.DataSource = null;
            this.newCombo_TE05.DisplayMember = "";
            this.newCombo_TE05.DropDownWidth = 200;
            this.newCombo_TE05.Location = new System.Drawing.Point(152, 129);
            this.newCombo_TE05.Name = "newCombo_TE05";
            this.newCombo_TE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.newCombo_TE05.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
            this.newCombo_TE05.Properties.DropDownRows = 10;
            this.newCombo_TE05.Properties.NullText = "";
            this.newCombo_TE05.Properties.PopupWidth = 200;
            this.newCombo_TE05.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.newCombo_TE05.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.newCombo_TE05.SelectedValue = null;
            this.newCombo_TE05.Size = new System.Drawing.Size(80, 20);
            this.newCombo_TE05.TabIndex = 51;
            this.newCombo_TE05.ValueMember = "";
            // 
            // lblZucastnenyOdesilatelMesto
            // 
            this.lblZucastnenyOdesilatelMesto.Location = new System.Drawing.Point(16, 80);
            this.lblZucastnenyOdesilatelMesto.Name = "lblZucastnenyOdesilatelMesto";
            this.lblZucastnenyOdesilatelMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyOdesilatelMesto.TabIndex = 50;
            this.lblZucastnenyOdesilatelMesto.Text = "Město";
            // 
            // lblZucastnenyOdesilatelNazevJmeno
            // 
            this.lblZucastnenyOdesilatelNazevJmeno.Location = new System.Drawing.Point(15, 29);
            this.lblZucastnenyOdesilatelNazevJmeno.Name = "lblZucastnenyOdesilatelNazevJmeno";
            this.lblZucastnenyOdesilatelNazevJmeno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyOdesilatelNazevJmeno.TabIndex = 50;
            this.lblZucastnenyOdesilatelNazevJmeno.Text = "Název / Jméno";
            // 
            // lblZucastnenyOdesilatelPSC
            // 
            this.lblZucastnenyOdesilatelPSC.Location = new System.Drawing.Point(16, 106);
            this.lblZucastnenyOdesilatelPSC.Name = "lblZucastnenyOdesilatelPSC";
            this.lblZucastnenyOdesilatelPSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyOdesilatelPSC.TabIndex = 50;
            this.lblZucastnenyOdesilatelPSC.Text = "PSČ";
            // 
            // lblZucastnenyOdesilatelStat
            // 
            this.lblZucastnenyOdesilatelStat.Location = new System.Drawing.Point(15, 132);
            this.lblZucastnenyOdesilatelStat.Name = "lblZucastnenyOdesilatelStat";
            this.lblZucastnenyOdesilatelStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyOdesilatelStat.TabIndex = 50;
            this.lblZucastnenyOdesilatelStat.Text = "Stát";
            // 
            // lblZucastnenyOdesilatelUlice
            // 
            this.lblZucastnenyOdesilatelUlice.Location = new System.Drawing.Point(16, 55);
            this.lblZucastnenyOdesilatelUlice.Name = "lblZucastnenyOdesilatelUlice";
            this.lblZucastnenyOdesilatelUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyOdesilatelUlice.TabIndex = 50;
            this.lblZucastnenyOdesilatelUlice.Text = "Ulice + č. p.";
            // 
            // textEdit_TE02
            // 
            this.textEdit_TE02.EditValue = "";
            this.textEdit_TE02.Location = new System.Drawing.Point(152, 52);
            this.textEdit_TE02.Name = "textEdit_TE02";
            this.textEdit_TE02.Properties.MaxLength = 100;
            this.textEdit_TE02.Size = new System.Drawing.Size(176, 20);
            this.textEdit_TE02.TabIndex = 3;
            // 
            // textEdit_TE03
            // 
            this.textEdit_TE03.EditValue = "";
            this.textEdit_TE03.Location = new System.Drawing.Point(152, 103);
            this.textEdit_TE03.Name = "textEdit_TE03";
            this.textEdit_TE03.Size = new System.Drawing.Size(80, 20);
            this.textEdit_TE03.TabIndex = 5;
            // 
            // textEdit_TE04
            // 
            this.textEdit_TE04.EditValue = "";
            this.textEdit_TE04.Location = new System.Drawing.Point(152, 77);
            this.textEdit_TE04.Name = "textEdit_TE04";
            this.textEdit_TE04.Size = new System.Drawing.Size(176, 20);
            this.textEdit_TE04.TabIndex = 4;
            // 
            // buttonEdit_TE01
            // 
            this.buttonEdit_TE01.EditValue = "";
            this.buttonEdit_TE01.Location = new System.Drawing.Point(152, 26);
            this.buttonEdit_TE01.Name = "buttonEdit_TE01";
            this.buttonEdit_TE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_TE01.Properties.MaxLength = 250;
            this.buttonEdit_TE01.Size = new System.Drawing.Size(176, 20);
            this.buttonEdit_TE01.TabIndex = 1;
            this.buttonEdit_TE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit_TE01_ButtonClick);
            // 
            // xtraTabControl_CMR
            // 
            this.xtraTabControl_CMR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_CMR.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_CMR.Name = "xtraTabControl_CMR";
            this.xtraTabControl_CMR.SelectedTabPage = this.xtraTabPage_People;
            this.xtraTabControl_CMR.Size = new System.Drawing.Size(760, 622);
            this.xtraTabControl_CMR.TabIndex = 1;
            this.xtraTabControl_CMR.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_People,
            this.xtraTabPage_Info,
            this.xtraTabPage_Detail});
            this.xtraTabControl_CMR.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_CMR_SelectedPageChanged);
            // 
            // xtraTabPage_People
            // 
            this.xtraTabPage_People.Controls.Add(this.xtraScrollableControl1);
            this.xtraTabPage_People.Name = "xtraTabPage_People";
            this.xtraTabPage_People.Size = new System.Drawing.Size(753, 593);
            this.xtraTabPage_People.Text = "Horní část";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.txtIMODGD8);
            this.xtraScrollableControl1.Controls.Add(this.lblIMODGD8);
            this.xtraScrollableControl1.Controls.Add(this.txtIMODGD6PORT);
            this.xtraScrollableControl1.Controls.Add(this.lblIMODGD6PORT);
            this.xtraScrollableControl1.Controls.Add(this.txtIMODGD6SHIP);
            this.xtraScrollableControl1.Controls.Add(this.lblIMODGD6SHIP);
            this.xtraScrollableControl1.Controls.Add(this.lblIMODGD7);
            this.xtraScrollableControl1.Controls.Add(this.txtIMODGD5SIGNATURE);
            this.xtraScrollableControl1.Controls.Add(this.lblIMODGD5SIGNATURE);
            this.xtraScrollableControl1.Controls.Add(this.txtIMODGD5PLACE);
            this.xtraScrollableControl1.Controls.Add(this.lblIMODGD5PLACE);
            this.xtraScrollableControl1.Controls.Add(this.txtIMODGD5NAME);
            this.xtraScrollableControl1.Controls.Add(this.labelControl40);
            this.xtraScrollableControl1.Controls.Add(this.lblIMODGD5NAME);
            this.xtraScrollableControl1.Controls.Add(this.textEdit_EvidencniCislo);
            this.xtraScrollableControl1.Controls.Add(this.labelControl33);
            this.xtraScrollableControl1.Controls.Add(this.textEdit_DocumentName);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_PRE16);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_TCE);
            this.xtraScrollableControl1.Controls.Add(this.groupControl_TE);
            this.xtraScrollableControl1.Controls.Add(this.txtIMODGD7);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(753, 593);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // txtIMODGD8
            // 
            this.txtIMODGD8.EditValue = "";
            this.txtIMODGD8.Location = new System.Drawing.Point(10, 565);
            this.txtIMODGD8.Name = "txtIMODGD8";
            this.txtIMODGD8.Size = new System.Drawing.Size(352, 20);
            this.txtIMODGD8.TabIndex = 10;
            // 
            // lblIMODGD8
            // 
            this.lblIMODGD8.Location = new System.Drawing.Point(10, 546);
            this.lblIMODGD8.Name = "lblIMODGD8";
            this.lblIMODGD8.Size = new System.Drawing.Size(99, 13);
            this.lblIMODGD8.TabIndex = 79;
            this.lblIMODGD8.Text = "Port of discharge [8]";
            // 
            // txtIMODGD6PORT
            // 
            this.txtIMODGD6PORT.EditValue = "";
            this.txtIMODGD6PORT.Location = new System.Drawing.Point(210, 520);
            this.txtIMODGD6PORT.Name = "txtIMODGD6PORT";
            this.txtIMODGD6PORT.Size = new System.Drawing.Size(152, 20);
            this.txtIMODGD6PORT.TabIndex = 9;
            // 
            // lblIMODGD6PORT
            // 
            this.lblIMODGD6PORT.Location = new System.Drawing.Point(210, 501);
            this.lblIMODGD6PORT.Name = "lblIMODGD6PORT";
            this.lblIMODGD6PORT.Size = new System.Drawing.Size(87, 13);
            this.lblIMODGD6PORT.TabIndex = 77;
            this.lblIMODGD6PORT.Text = "Port of loading [6]";
            // 
            // txtIMODGD6SHIP
            // 
            this.txtIMODGD6SHIP.EditValue = "";
            this.txtIMODGD6SHIP.Location = new System.Drawing.Point(10, 520);
            this.txtIMODGD6SHIP.Name = "txtIMODGD6SHIP";
            this.txtIMODGD6SHIP.Size = new System.Drawing.Size(194, 20);
            this.txtIMODGD6SHIP.TabIndex = 8;
            // 
            // lblIMODGD6SHIP
            // 
            this.lblIMODGD6SHIP.Location = new System.Drawing.Point(10, 501);
            this.lblIMODGD6SHIP.Name = "lblIMODGD6SHIP";
            this.lblIMODGD6SHIP.Size = new System.Drawing.Size(136, 13);
            this.lblIMODGD6SHIP.TabIndex = 75;
            this.lblIMODGD6SHIP.Text = "Ship's name and voyage No.";
            // 
            // lblIMODGD7
            // 
            this.lblIMODGD7.Location = new System.Drawing.Point(383, 500);
            this.lblIMODGD7.Name = "lblIMODGD7";
            this.lblIMODGD7.Size = new System.Drawing.Size(151, 13);
            this.lblIMODGD7.TabIndex = 73;
            this.lblIMODGD7.Text = "Instructions or other matter [7]";
            // 
            // txtIMODGD5SIGNATURE
            // 
            this.txtIMODGD5SIGNATURE.EditValue = "";
            this.txtIMODGD5SIGNATURE.Location = new System.Drawing.Point(383, 461);
            this.txtIMODGD5SIGNATURE.Name = "txtIMODGD5SIGNATURE";
            this.txtIMODGD5SIGNATURE.Size = new System.Drawing.Size(352, 20);
            this.txtIMODGD5SIGNATURE.TabIndex = 7;
            // 
            // lblIMODGD5SIGNATURE
            // 
            this.lblIMODGD5SIGNATURE.Location = new System.Drawing.Point(383, 442);
            this.lblIMODGD5SIGNATURE.Name = "lblIMODGD5SIGNATURE";
            this.lblIMODGD5SIGNATURE.Size = new System.Drawing.Size(142, 13);
            this.lblIMODGD5SIGNATURE.TabIndex = 71;
            this.lblIMODGD5SIGNATURE.Text = "Signature on behalf of packer";
            // 
            // txtIMODGD5PLACE
            // 
            this.txtIMODGD5PLACE.EditValue = "";
            this.txtIMODGD5PLACE.Location = new System.Drawing.Point(383, 416);
            this.txtIMODGD5PLACE.Name = "txtIMODGD5PLACE";
            this.txtIMODGD5PLACE.Size = new System.Drawing.Size(352, 20);
            this.txtIMODGD5PLACE.TabIndex = 6;
            // 
            // lblIMODGD5PLACE
            // 
            this.lblIMODGD5PLACE.Location = new System.Drawing.Point(383, 397);
            this.lblIMODGD5PLACE.Name = "lblIMODGD5PLACE";
            this.lblIMODGD5PLACE.Size = new System.Drawing.Size(71, 13);
            this.lblIMODGD5PLACE.TabIndex = 69;
            this.lblIMODGD5PLACE.Text = "Place and date";
            // 
            // txtIMODGD5NAME
            // 
            this.txtIMODGD5NAME.EditValue = "";
            this.txtIMODGD5NAME.Location = new System.Drawing.Point(383, 371);
            this.txtIMODGD5NAME.Name = "txtIMODGD5NAME";
            this.txtIMODGD5NAME.Size = new System.Drawing.Size(352, 20);
            this.txtIMODGD5NAME.TabIndex = 5;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(383, 44);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(153, 13);
            this.labelControl40.TabIndex = 67;
            this.labelControl40.Text = "Shipper's Reference Number [2]";
            // 
            // lblIMODGD5NAME
            // 
            this.lblIMODGD5NAME.Location = new System.Drawing.Point(383, 352);
            this.lblIMODGD5NAME.Name = "lblIMODGD5NAME";
            this.lblIMODGD5NAME.Size = new System.Drawing.Size(252, 13);
            this.lblIMODGD5NAME.TabIndex = 52;
            this.lblIMODGD5NAME.Text = "Name/status, company/organization of signatory [5]";
            // 
            // textEdit_EvidencniCislo
            // 
            this.textEdit_EvidencniCislo.EditValue = "";
            this.textEdit_EvidencniCislo.Location = new System.Drawing.Point(555, 41);
            this.textEdit_EvidencniCislo.Name = "textEdit_EvidencniCislo";
            this.textEdit_EvidencniCislo.Properties.MaxLength = 8;
            this.textEdit_EvidencniCislo.Size = new System.Drawing.Size(166, 20);
            this.textEdit_EvidencniCislo.TabIndex = 1;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(24, 11);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(70, 13);
            this.labelControl33.TabIndex = 65;
            this.labelControl33.Text = "Název dokladu";
            // 
            // textEdit_DocumentName
            // 
            this.textEdit_DocumentName.EditValue = "";
            this.textEdit_DocumentName.Location = new System.Drawing.Point(196, 8);
            this.textEdit_DocumentName.Name = "textEdit_DocumentName";
            this.textEdit_DocumentName.Properties.MaxLength = 100;
            this.textEdit_DocumentName.Size = new System.Drawing.Size(539, 20);
            this.textEdit_DocumentName.TabIndex = 0;
            // 
            // groupControl_PRE16
            // 
            this.groupControl_PRE16.AccessibleDescription = "Odesílatel";
            this.groupControl_PRE16.Controls.Add(this.newCombo_PRE1605);
            this.groupControl_PRE16.Controls.Add(this.labelControl6);
            this.groupControl_PRE16.Controls.Add(this.labelControl7);
            this.groupControl_PRE16.Controls.Add(this.labelControl8);
            this.groupControl_PRE16.Controls.Add(this.labelControl9);
            this.groupControl_PRE16.Controls.Add(this.labelControl10);
            this.groupControl_PRE16.Controls.Add(this.textEdit_PRE1602);
            this.groupControl_PRE16.Controls.Add(this.textEdit_PRE1603);
            this.groupControl_PRE16.Controls.Add(this.textEdit_PRE1604);
            this.groupControl_PRE16.Controls.Add(this.buttonEdit_PRE1601);
            this.groupControl_PRE16.Location = new System.Drawing.Point(383, 193);
            this.groupControl_PRE16.Name = "groupControl_PRE16";
            this.groupControl_PRE16.Size = new System.Drawing.Size(352, 153);
            this.groupControl_PRE16.TabIndex = 4;
            this.groupControl_PRE16.Text = "Carrier [4]";
            // 
            // newCombo_PRE1605
            // 
            this.newCombo_PRE1605.DataSource = null;
            this.newCombo_PRE1605.DisplayMember = "";
            this.newCombo_PRE1605.DropDownWidth = 200;
            this.newCombo_PRE1605.Location = new System.Drawing.Point(150, 129);
            this.newCombo_PRE1605.Name = "newCombo_PRE1605";
            this.newCombo_PRE1605.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.newCombo_PRE1605.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
            this.newCombo_PRE1605.Properties.DropDownRows = 10;
            this.newCombo_PRE1605.Properties.NullText = "";
            this.newCombo_PRE1605.Properties.PopupWidth = 200;
            this.newCombo_PRE1605.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.newCombo_PRE1605.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.newCombo_PRE1605.SelectedValue = null;
            this.newCombo_PRE1605.Size = new System.Drawing.Size(80, 20);
            this.newCombo_PRE1605.TabIndex = 51;
            this.newCombo_PRE1605.ValueMember = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(14, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(29, 13);
            this.labelControl6.TabIndex = 50;
            this.labelControl6.Text = "Město";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 29);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(71, 13);
            this.labelControl7.TabIndex = 50;
            this.labelControl7.Text = "Název / Jméno";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(14, 106);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(19, 13);
            this.labelControl8.TabIndex = 50;
            this.labelControl8.Text = "PSČ";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 132);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 50;
            this.labelControl9.Text = "Stát";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(14, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 13);
            this.labelControl10.TabIndex = 50;
            this.labelControl10.Text = "Ulice + č. p.";
            // 
            // textEdit_PRE1602
            // 
            this.textEdit_PRE1602.EditValue = "";
            this.textEdit_PRE1602.Location = new System.Drawing.Point(150, 52);
            this.textEdit_PRE1602.Name = "textEdit_PRE1602";
            this.textEdit_PRE1602.Properties.MaxLength = 100;
            this.textEdit_PRE1602.Size = new System.Drawing.Size(176, 20);
            this.textEdit_PRE1602.TabIndex = 3;
            // 
            // textEdit_PRE1603
            // 
            this.textEdit_PRE1603.EditValue = "";
            this.textEdit_PRE1603.Location = new System.Drawing.Point(150, 103);
            this.textEdit_PRE1603.Name = "textEdit_PRE1603";
            this.textEdit_PRE1603.Size = new System.Drawing.Size(80, 20);
            this.textEdit_PRE1603.TabIndex = 5;
            // 
            // textEdit_PRE1604
            // 
            this.textEdit_PRE1604.EditValue = "";
            this.textEdit_PRE1604.Location = new System.Drawing.Point(150, 77);
            this.textEdit_PRE1604.Name = "textEdit_PRE1604";
            this.textEdit_PRE1604.Size = new System.Drawing.Size(176, 20);
            this.textEdit_PRE1604.TabIndex = 4;
            // 
            // buttonEdit_PRE1601
            // 
            this.buttonEdit_PRE1601.EditValue = "";
            this.buttonEdit_PRE1601.Location = new System.Drawing.Point(150, 26);
            this.buttonEdit_PRE1601.Name = "buttonEdit_PRE1601";
            this.buttonEdit_PRE1601.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_PRE1601.Properties.MaxLength = 250;
            this.buttonEdit_PRE1601.Size = new System.Drawing.Size(176, 20);
            this.buttonEdit_PRE1601.TabIndex = 1;
            this.buttonEdit_PRE1601.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_PRE1601_ButtonClick);
            // 
            // groupControl_TCE
            // 
            this.groupControl_TCE.AccessibleDescription = "Odesílatel";
            this.groupControl_TCE.Controls.Add(this.newCombo_TCE05);
            this.groupControl_TCE.Controls.Add(this.labelControl1);
            this.groupControl_TCE.Controls.Add(this.labelControl2);
            this.groupControl_TCE.Controls.Add(this.labelControl3);
            this.groupControl_TCE.Controls.Add(this.labelControl4);
            this.groupControl_TCE.Controls.Add(this.labelControl5);
            this.groupControl_TCE.Controls.Add(this.textEdit_TCE02);
            this.groupControl_TCE.Controls.Add(this.textEdit_TCE03);
            this.groupControl_TCE.Controls.Add(this.textEdit_TCE04);
            this.groupControl_TCE.Controls.Add(this.buttonEdit_TCE01);
            this.groupControl_TCE.Location = new System.Drawing.Point(10, 193);
            this.groupControl_TCE.Name = "groupControl_TCE";
            this.groupControl_TCE.Size = new System.Drawing.Size(352, 153);
            this.groupControl_TCE.TabIndex = 3;
            this.groupControl_TCE.Text = "Consignee [3]";
            // 
            // newCombo_TCE05
            // 
            this.newCombo_TCE05.DataSource = null;
            this.newCombo_TCE05.DisplayMember = "";
            this.newCombo_TCE05.DropDownWidth = 200;
            this.newCombo_TCE05.Location = new System.Drawing.Point(152, 129);
            this.newCombo_TCE05.Name = "newCombo_TCE05";
            this.newCombo_TCE05.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.newCombo_TCE05.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 30, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
            this.newCombo_TCE05.Properties.DropDownRows = 10;
            this.newCombo_TCE05.Properties.NullText = "";
            this.newCombo_TCE05.Properties.PopupWidth = 200;
            this.newCombo_TCE05.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.newCombo_TCE05.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.newCombo_TCE05.SelectedValue = null;
            this.newCombo_TCE05.Size = new System.Drawing.Size(80, 20);
            this.newCombo_TCE05.TabIndex = 51;
            this.newCombo_TCE05.ValueMember = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 80);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "Město";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 13);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "Název / Jméno";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 106);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(19, 13);
            this.labelControl3.TabIndex = 50;
            this.labelControl3.Text = "PSČ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 132);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(20, 13);
            this.labelControl4.TabIndex = 50;
            this.labelControl4.Text = "Stát";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 55);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(58, 13);
            this.labelControl5.TabIndex = 50;
            this.labelControl5.Text = "Ulice + č. p.";
            // 
            // textEdit_TCE02
            // 
            this.textEdit_TCE02.EditValue = "";
            this.textEdit_TCE02.Location = new System.Drawing.Point(152, 52);
            this.textEdit_TCE02.Name = "textEdit_TCE02";
            this.textEdit_TCE02.Properties.MaxLength = 100;
            this.textEdit_TCE02.Size = new System.Drawing.Size(176, 20);
            this.textEdit_TCE02.TabIndex = 3;
            // 
            // textEdit_TCE03
            // 
            this.textEdit_TCE03.EditValue = "";
            this.textEdit_TCE03.Location = new System.Drawing.Point(152, 103);
            this.textEdit_TCE03.Name = "textEdit_TCE03";
            this.textEdit_TCE03.Properties.MaxLength = 9;
            this.textEdit_TCE03.Size = new System.Drawing.Size(80, 20);
            this.textEdit_TCE03.TabIndex = 5;
            // 
            // textEdit_TCE04
            // 
            this.textEdit_TCE04.EditValue = "";
            this.textEdit_TCE04.Location = new System.Drawing.Point(152, 77);
            this.textEdit_TCE04.Name = "textEdit_TCE04";
            this.textEdit_TCE04.Size = new System.Drawing.Size(176, 20);
            this.textEdit_TCE04.TabIndex = 4;
            // 
            // buttonEdit_TCE01
            // 
            this.buttonEdit_TCE01.EditValue = "";
            this.buttonEdit_TCE01.Location = new System.Drawing.Point(152, 26);
            this.buttonEdit_TCE01.Name = "buttonEdit_TCE01";
            this.buttonEdit_TCE01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEdit_TCE01.Properties.MaxLength = 250;
            this.buttonEdit_TCE01.Size = new System.Drawing.Size(176, 20);
            this.buttonEdit_TCE01.TabIndex = 1;
            this.buttonEdit_TCE01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_TCE01_ButtonClick);
            // 
            // txtIMODGD7
            // 
            this.txtIMODGD7.EditValue = "";
            this.txtIMODGD7.Location = new System.Drawing.Point(383, 519);
            this.txtIMODGD7.Name = "txtIMODGD7";
            this.txtIMODGD7.Size = new System.Drawing.Size(352, 62);
            this.txtIMODGD7.TabIndex = 11;
            // 
            // xtraTabPage_Info
            // 
            this.xtraTabPage_Info.Controls.Add(this.xtraScrollableControl2);
            this.xtraTabPage_Info.Name = "xtraTabPage_Info";
            this.xtraTabPage_Info.Size = new System.Drawing.Size(753, 593);
            this.xtraTabPage_Info.Text = "Spodní část";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl2.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl2.Controls.Add(this.grpIMODGD9_2);
            this.xtraScrollableControl2.Controls.Add(this.grpIMODGD9_1);
            this.xtraScrollableControl2.Controls.Add(this.txtIMODGD11SIGNATURE);
            this.xtraScrollableControl2.Controls.Add(this.lblIMODGD11SIGNATURE);
            this.xtraScrollableControl2.Controls.Add(this.txtIMODGD11PLACE);
            this.xtraScrollableControl2.Controls.Add(this.lblIMODGD11PLACE);
            this.xtraScrollableControl2.Controls.Add(this.txtIMODGD11NAME);
            this.xtraScrollableControl2.Controls.Add(this.lblIMODGD11NAME);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(753, 593);
            this.xtraScrollableControl2.TabIndex = 4;
            // 
            // grpIMODGD9_2
            // 
            this.grpIMODGD9_2.AccessibleDescription = "Odesílatel";
            this.grpIMODGD9_2.Controls.Add(this.chkIMODGD9E);
            this.grpIMODGD9_2.Controls.Add(this.chkIMODGD9D);
            this.grpIMODGD9_2.Location = new System.Drawing.Point(555, 170);
            this.grpIMODGD9_2.Name = "grpIMODGD9_2";
            this.grpIMODGD9_2.Size = new System.Drawing.Size(168, 101);
            this.grpIMODGD9_2.TabIndex = 1;
            this.grpIMODGD9_2.Text = "Type of unit";
            // 
            // chkIMODGD9E
            // 
            this.chkIMODGD9E.Location = new System.Drawing.Point(22, 65);
            this.chkIMODGD9E.Name = "chkIMODGD9E";
            this.chkIMODGD9E.Properties.Caption = "Closed";
            this.chkIMODGD9E.Size = new System.Drawing.Size(139, 19);
            this.chkIMODGD9E.TabIndex = 1;
            // 
            // chkIMODGD9D
            // 
            this.chkIMODGD9D.Location = new System.Drawing.Point(22, 40);
            this.chkIMODGD9D.Name = "chkIMODGD9D";
            this.chkIMODGD9D.Properties.Caption = "Open";
            this.chkIMODGD9D.Size = new System.Drawing.Size(139, 19);
            this.chkIMODGD9D.TabIndex = 0;
            // 
            // grpIMODGD9_1
            // 
            this.grpIMODGD9_1.AccessibleDescription = "Odesílatel";
            this.grpIMODGD9_1.Controls.Add(this.chkIMODGD9C);
            this.grpIMODGD9_1.Controls.Add(this.chkIMODGD9B);
            this.grpIMODGD9_1.Controls.Add(this.chkIMODGD9A);
            this.grpIMODGD9_1.Location = new System.Drawing.Point(555, 18);
            this.grpIMODGD9_1.Name = "grpIMODGD9_1";
            this.grpIMODGD9_1.Size = new System.Drawing.Size(168, 135);
            this.grpIMODGD9_1.TabIndex = 0;
            this.grpIMODGD9_1.Text = "Goods delivered as:  [9]";
            // 
            // chkIMODGD9C
            // 
            this.chkIMODGD9C.Location = new System.Drawing.Point(22, 90);
            this.chkIMODGD9C.Name = "chkIMODGD9C";
            this.chkIMODGD9C.Properties.Caption = "Bulk packages";
            this.chkIMODGD9C.Size = new System.Drawing.Size(139, 19);
            this.chkIMODGD9C.TabIndex = 2;
            // 
            // chkIMODGD9B
            // 
            this.chkIMODGD9B.Location = new System.Drawing.Point(22, 65);
            this.chkIMODGD9B.Name = "chkIMODGD9B";
            this.chkIMODGD9B.Properties.Caption = "Unitized cargo";
            this.chkIMODGD9B.Size = new System.Drawing.Size(139, 19);
            this.chkIMODGD9B.TabIndex = 1;
            // 
            // chkIMODGD9A
            // 
            this.chkIMODGD9A.Location = new System.Drawing.Point(22, 40);
            this.chkIMODGD9A.Name = "chkIMODGD9A";
            this.chkIMODGD9A.Properties.Caption = "Breakbulk cargo";
            this.chkIMODGD9A.Size = new System.Drawing.Size(139, 19);
            this.chkIMODGD9A.TabIndex = 0;
            // 
            // txtIMODGD11SIGNATURE
            // 
            this.txtIMODGD11SIGNATURE.EditValue = "";
            this.txtIMODGD11SIGNATURE.Location = new System.Drawing.Point(371, 511);
            this.txtIMODGD11SIGNATURE.Name = "txtIMODGD11SIGNATURE";
            this.txtIMODGD11SIGNATURE.Size = new System.Drawing.Size(352, 20);
            this.txtIMODGD11SIGNATURE.TabIndex = 4;
            // 
            // lblIMODGD11SIGNATURE
            // 
            this.lblIMODGD11SIGNATURE.Location = new System.Drawing.Point(371, 492);
            this.lblIMODGD11SIGNATURE.Name = "lblIMODGD11SIGNATURE";
            this.lblIMODGD11SIGNATURE.Size = new System.Drawing.Size(145, 13);
            this.lblIMODGD11SIGNATURE.TabIndex = 58;
            this.lblIMODGD11SIGNATURE.Text = "Signature on behalf of shipper";
            // 
            // txtIMODGD11PLACE
            // 
            this.txtIMODGD11PLACE.EditValue = "";
            this.txtIMODGD11PLACE.Location = new System.Drawing.Point(371, 466);
            this.txtIMODGD11PLACE.Name = "txtIMODGD11PLACE";
            this.txtIMODGD11PLACE.Size = new System.Drawing.Size(352, 20);
            this.txtIMODGD11PLACE.TabIndex = 3;
            // 
            // lblIMODGD11PLACE
            // 
            this.lblIMODGD11PLACE.Location = new System.Drawing.Point(371, 447);
            this.lblIMODGD11PLACE.Name = "lblIMODGD11PLACE";
            this.lblIMODGD11PLACE.Size = new System.Drawing.Size(72, 13);
            this.lblIMODGD11PLACE.TabIndex = 56;
            this.lblIMODGD11PLACE.Text = "Place and Date";
            // 
            // txtIMODGD11NAME
            // 
            this.txtIMODGD11NAME.EditValue = "";
            this.txtIMODGD11NAME.Location = new System.Drawing.Point(371, 421);
            this.txtIMODGD11NAME.Name = "txtIMODGD11NAME";
            this.txtIMODGD11NAME.Size = new System.Drawing.Size(352, 20);
            this.txtIMODGD11NAME.TabIndex = 2;
            // 
            // lblIMODGD11NAME
            // 
            this.lblIMODGD11NAME.Location = new System.Drawing.Point(371, 402);
            this.lblIMODGD11NAME.Name = "lblIMODGD11NAME";
            this.lblIMODGD11NAME.Size = new System.Drawing.Size(258, 13);
            this.lblIMODGD11NAME.TabIndex = 54;
            this.lblIMODGD11NAME.Text = "Name/status, company/organization of signatory [11]";
            // 
            // xtraTabPage_Detail
            // 
            this.xtraTabPage_Detail.Controls.Add(this.simpleButton_LastPage);
            this.xtraTabPage_Detail.Controls.Add(this.simpleButton_PrevPage);
            this.xtraTabPage_Detail.Controls.Add(this.simpleButton_FirstPage);
            this.xtraTabPage_Detail.Controls.Add(this.simpleButton_NextPage);
            this.xtraTabPage_Detail.Controls.Add(this.labelControl_DetalHeader);
            this.xtraTabPage_Detail.Controls.Add(this.simpleButton_DeletePage);
            this.xtraTabPage_Detail.Controls.Add(this.simpleButton_AddPage);
            this.xtraTabPage_Detail.Controls.Add(this.labelControl_DetailCounter);
            this.xtraTabPage_Detail.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage_Detail.Name = "xtraTabPage_Detail";
            this.xtraTabPage_Detail.Size = new System.Drawing.Size(753, 593);
            this.xtraTabPage_Detail.Text = "Položky";
            // 
            // simpleButton_LastPage
            // 
            this.simpleButton_LastPage.Location = new System.Drawing.Point(372, 303);
            this.simpleButton_LastPage.Name = "simpleButton_LastPage";
            this.simpleButton_LastPage.Size = new System.Drawing.Size(80, 22);
            this.simpleButton_LastPage.TabIndex = 50;
            this.simpleButton_LastPage.Text = "Poslední  >|";
            this.simpleButton_LastPage.Click += new System.EventHandler(this.simpleButton_LastPage_Click);
            // 
            // simpleButton_PrevPage
            // 
            this.simpleButton_PrevPage.Location = new System.Drawing.Point(99, 303);
            this.simpleButton_PrevPage.Name = "simpleButton_PrevPage";
            this.simpleButton_PrevPage.Size = new System.Drawing.Size(80, 22);
            this.simpleButton_PrevPage.TabIndex = 48;
            this.simpleButton_PrevPage.Text = "<  Předchozí";
            this.simpleButton_PrevPage.Click += new System.EventHandler(this.simpleButton_PrevPage_Click);
            // 
            // simpleButton_FirstPage
            // 
            this.simpleButton_FirstPage.Location = new System.Drawing.Point(13, 303);
            this.simpleButton_FirstPage.Name = "simpleButton_FirstPage";
            this.simpleButton_FirstPage.Size = new System.Drawing.Size(80, 22);
            this.simpleButton_FirstPage.TabIndex = 47;
            this.simpleButton_FirstPage.Text = "|<  První";
            this.simpleButton_FirstPage.Click += new System.EventHandler(this.simpleButton_FirstPage_Click);
            // 
            // simpleButton_NextPage
            // 
            this.simpleButton_NextPage.Location = new System.Drawing.Point(286, 303);
            this.simpleButton_NextPage.Name = "simpleButton_NextPage";
            this.simpleButton_NextPage.Size = new System.Drawing.Size(80, 22);
            this.simpleButton_NextPage.TabIndex = 49;
            this.simpleButton_NextPage.Text = "Následující  >";
            this.simpleButton_NextPage.Click += new System.EventHandler(this.simpleButton_NextPage_Click);
            // 
            // labelControl_DetalHeader
            // 
            this.labelControl_DetalHeader.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl_DetalHeader.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelControl_DetalHeader.Appearance.Options.UseFont = true;
            this.labelControl_DetalHeader.Appearance.Options.UseForeColor = true;
            this.labelControl_DetalHeader.Location = new System.Drawing.Point(10, 15);
            this.labelControl_DetalHeader.Name = "labelControl_DetalHeader";
            this.labelControl_DetalHeader.Size = new System.Drawing.Size(96, 16);
            this.labelControl_DetalHeader.TabIndex = 45;
            this.labelControl_DetalHeader.Text = "Strana č. 1 z 5";
            // 
            // simpleButton_DeletePage
            // 
            this.simpleButton_DeletePage.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.simpleButton_DeletePage.Appearance.Options.UseForeColor = true;
            this.simpleButton_DeletePage.Location = new System.Drawing.Point(540, 303);
            this.simpleButton_DeletePage.Name = "simpleButton_DeletePage";
            this.simpleButton_DeletePage.Size = new System.Drawing.Size(100, 22);
            this.simpleButton_DeletePage.TabIndex = 51;
            this.simpleButton_DeletePage.Text = "Odstranit";
            this.simpleButton_DeletePage.Click += new System.EventHandler(this.simpleButton_DeletePage_Click);
            // 
            // simpleButton_AddPage
            // 
            this.simpleButton_AddPage.Appearance.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.simpleButton_AddPage.Appearance.Options.UseForeColor = true;
            this.simpleButton_AddPage.Location = new System.Drawing.Point(646, 303);
            this.simpleButton_AddPage.Name = "simpleButton_AddPage";
            this.simpleButton_AddPage.Size = new System.Drawing.Size(100, 22);
            this.simpleButton_AddPage.TabIndex = 52;
            this.simpleButton_AddPage.Text = "Přidat novou";
            this.simpleButton_AddPage.Click += new System.EventHandler(this.simpleButton_AddPage_Click);
            // 
            // labelControl_DetailCounter
            // 
            this.labelControl_DetailCounter.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl_DetailCounter.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelControl_DetailCounter.Appearance.Options.UseFont = true;
            this.labelControl_DetailCounter.Appearance.Options.UseForeColor = true;
            this.labelControl_DetailCounter.Appearance.Options.UseTextOptions = true;
            this.labelControl_DetailCounter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_DetailCounter.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl_DetailCounter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_DetailCounter.Location = new System.Drawing.Point(185, 309);
            this.labelControl_DetailCounter.Name = "labelControl_DetailCounter";
            this.labelControl_DetailCounter.Size = new System.Drawing.Size(95, 16);
            this.labelControl_DetailCounter.TabIndex = 44;
            this.labelControl_DetailCounter.Text = "1 / 5";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G804, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G706, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G704, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G606, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G604, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G506, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G504, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G406, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G404, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G306, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G304, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G206, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G204, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G106, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G104, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl38, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl37, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl36, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G806, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G110, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G210, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G310, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G410, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G510, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G610, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G710, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textEdit_G810, 0, 8);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 48);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(736, 230);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // textEdit_G804
            // 
            this.textEdit_G804.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G804.EditValue = "";
            this.textEdit_G804.Location = new System.Drawing.Point(200, 188);
            this.textEdit_G804.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G804.Name = "textEdit_G804";
            this.textEdit_G804.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G804.TabIndex = 22;
            this.textEdit_G804.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G706
            // 
            this.textEdit_G706.EditValue = "";
            this.textEdit_G706.Location = new System.Drawing.Point(546, 164);
            this.textEdit_G706.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G706.Name = "textEdit_G706";
            this.textEdit_G706.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G706.TabIndex = 20;
            this.textEdit_G706.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G706.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G704
            // 
            this.textEdit_G704.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G704.EditValue = "";
            this.textEdit_G704.Location = new System.Drawing.Point(200, 164);
            this.textEdit_G704.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G704.Name = "textEdit_G704";
            this.textEdit_G704.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G704.TabIndex = 19;
            this.textEdit_G704.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G606
            // 
            this.textEdit_G606.EditValue = "";
            this.textEdit_G606.Location = new System.Drawing.Point(546, 140);
            this.textEdit_G606.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G606.Name = "textEdit_G606";
            this.textEdit_G606.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G606.TabIndex = 17;
            this.textEdit_G606.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G606.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G604
            // 
            this.textEdit_G604.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G604.EditValue = "";
            this.textEdit_G604.Location = new System.Drawing.Point(200, 140);
            this.textEdit_G604.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G604.Name = "textEdit_G604";
            this.textEdit_G604.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G604.TabIndex = 16;
            this.textEdit_G604.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G506
            // 
            this.textEdit_G506.EditValue = "";
            this.textEdit_G506.Location = new System.Drawing.Point(546, 116);
            this.textEdit_G506.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G506.Name = "textEdit_G506";
            this.textEdit_G506.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G506.TabIndex = 14;
            this.textEdit_G506.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G506.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G504
            // 
            this.textEdit_G504.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G504.EditValue = "";
            this.textEdit_G504.Location = new System.Drawing.Point(200, 116);
            this.textEdit_G504.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G504.Name = "textEdit_G504";
            this.textEdit_G504.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G504.TabIndex = 13;
            this.textEdit_G504.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G406
            // 
            this.textEdit_G406.EditValue = "";
            this.textEdit_G406.Location = new System.Drawing.Point(546, 92);
            this.textEdit_G406.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G406.Name = "textEdit_G406";
            this.textEdit_G406.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G406.TabIndex = 11;
            this.textEdit_G406.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G406.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G404
            // 
            this.textEdit_G404.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G404.EditValue = "";
            this.textEdit_G404.Location = new System.Drawing.Point(200, 92);
            this.textEdit_G404.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G404.Name = "textEdit_G404";
            this.textEdit_G404.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G404.TabIndex = 10;
            this.textEdit_G404.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G306
            // 
            this.textEdit_G306.EditValue = "";
            this.textEdit_G306.Location = new System.Drawing.Point(546, 68);
            this.textEdit_G306.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G306.Name = "textEdit_G306";
            this.textEdit_G306.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G306.TabIndex = 8;
            this.textEdit_G306.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G306.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G304
            // 
            this.textEdit_G304.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G304.EditValue = "";
            this.textEdit_G304.Location = new System.Drawing.Point(200, 68);
            this.textEdit_G304.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G304.Name = "textEdit_G304";
            this.textEdit_G304.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G304.TabIndex = 7;
            this.textEdit_G304.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G206
            // 
            this.textEdit_G206.EditValue = "";
            this.textEdit_G206.Location = new System.Drawing.Point(546, 44);
            this.textEdit_G206.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G206.Name = "textEdit_G206";
            this.textEdit_G206.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G206.TabIndex = 5;
            this.textEdit_G206.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G206.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G204
            // 
            this.textEdit_G204.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G204.EditValue = "";
            this.textEdit_G204.Location = new System.Drawing.Point(200, 44);
            this.textEdit_G204.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G204.Name = "textEdit_G204";
            this.textEdit_G204.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G204.TabIndex = 4;
            this.textEdit_G204.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G106
            // 
            this.textEdit_G106.EditValue = "";
            this.textEdit_G106.Location = new System.Drawing.Point(546, 20);
            this.textEdit_G106.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G106.Name = "textEdit_G106";
            this.textEdit_G106.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G106.TabIndex = 2;
            this.textEdit_G106.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G106.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G104
            // 
            this.textEdit_G104.Dock = System.Windows.Forms.DockStyle.Top;
            this.textEdit_G104.EditValue = "";
            this.textEdit_G104.Location = new System.Drawing.Point(200, 20);
            this.textEdit_G104.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit_G104.Name = "textEdit_G104";
            this.textEdit_G104.Size = new System.Drawing.Size(336, 20);
            this.textEdit_G104.TabIndex = 1;
            this.textEdit_G104.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(539, 3);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl38.Size = new System.Drawing.Size(64, 13);
            this.labelControl38.TabIndex = 52;
            this.labelControl38.Text = "Gross mass";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(203, 3);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl37.Size = new System.Drawing.Size(151, 13);
            this.labelControl37.TabIndex = 51;
            this.labelControl37.Text = "Number and kind of packages";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(3, 3);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(53, 13);
            this.labelControl36.TabIndex = 50;
            this.labelControl36.Text = "Marks Nos.";
            // 
            // textEdit_G806
            // 
            this.textEdit_G806.EditValue = "";
            this.textEdit_G806.Location = new System.Drawing.Point(546, 188);
            this.textEdit_G806.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G806.Name = "textEdit_G806";
            this.textEdit_G806.Size = new System.Drawing.Size(177, 20);
            this.textEdit_G806.TabIndex = 23;
            this.textEdit_G806.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            this.textEdit_G806.Validating += new System.ComponentModel.CancelEventHandler(this.textEdit_Decimal_Validating);
            // 
            // textEdit_G110
            // 
            this.textEdit_G110.EditValue = "";
            this.textEdit_G110.Location = new System.Drawing.Point(10, 20);
            this.textEdit_G110.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G110.Name = "textEdit_G110";
            this.textEdit_G110.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G110.TabIndex = 0;
            this.textEdit_G110.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G210
            // 
            this.textEdit_G210.EditValue = "";
            this.textEdit_G210.Location = new System.Drawing.Point(10, 44);
            this.textEdit_G210.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G210.Name = "textEdit_G210";
            this.textEdit_G210.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G210.TabIndex = 3;
            this.textEdit_G210.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G310
            // 
            this.textEdit_G310.EditValue = "";
            this.textEdit_G310.Location = new System.Drawing.Point(10, 68);
            this.textEdit_G310.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G310.Name = "textEdit_G310";
            this.textEdit_G310.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G310.TabIndex = 6;
            this.textEdit_G310.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G410
            // 
            this.textEdit_G410.EditValue = "";
            this.textEdit_G410.Location = new System.Drawing.Point(10, 92);
            this.textEdit_G410.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G410.Name = "textEdit_G410";
            this.textEdit_G410.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G410.TabIndex = 9;
            this.textEdit_G410.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G510
            // 
            this.textEdit_G510.EditValue = "";
            this.textEdit_G510.Location = new System.Drawing.Point(10, 116);
            this.textEdit_G510.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G510.Name = "textEdit_G510";
            this.textEdit_G510.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G510.TabIndex = 12;
            this.textEdit_G510.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G610
            // 
            this.textEdit_G610.EditValue = "";
            this.textEdit_G610.Location = new System.Drawing.Point(10, 140);
            this.textEdit_G610.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G610.Name = "textEdit_G610";
            this.textEdit_G610.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G610.TabIndex = 15;
            this.textEdit_G610.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G710
            // 
            this.textEdit_G710.EditValue = "";
            this.textEdit_G710.Location = new System.Drawing.Point(10, 164);
            this.textEdit_G710.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G710.Name = "textEdit_G710";
            this.textEdit_G710.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G710.TabIndex = 18;
            this.textEdit_G710.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // textEdit_G810
            // 
            this.textEdit_G810.EditValue = "";
            this.textEdit_G810.Location = new System.Drawing.Point(10, 188);
            this.textEdit_G810.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.textEdit_G810.Name = "textEdit_G810";
            this.textEdit_G810.Size = new System.Drawing.Size(180, 20);
            this.textEdit_G810.TabIndex = 21;
            this.textEdit_G810.TextChanged += new System.EventHandler(this.textEdit_TextChanged);
            // 
            // FormIMODGD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 669);
            this.Controls.Add(this.xtraTabControl_CMR);
            this.Controls.Add(this.panel_Bottom);
            this.KeyPreview = true;
            this.Name = "FormIMODGD";
            this.Text = "FormIMODGD";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCMR_FormClosing);
            this.Load += new System.EventHandler(this.FormCMR_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCMR_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TE)).EndInit();
            this.groupControl_TE.ResumeLayout(false);
            this.groupControl_TE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newCombo_TE05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_CMR)).EndInit();
            this.xtraTabControl_CMR.ResumeLayout(false);
            this.xtraTabPage_People.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD6PORT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD6SHIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD5SIGNATURE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD5PLACE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD5NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_EvidencniCislo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DocumentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_PRE16)).EndInit();
            this.groupControl_PRE16.ResumeLayout(false);
            this.groupControl_PRE16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newCombo_PRE1605.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1602.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1603.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_PRE1604.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_PRE1601.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TCE)).EndInit();
            this.groupControl_TCE.ResumeLayout(false);
            this.groupControl_TCE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.newCombo_TCE05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_TCE04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_TCE01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD7.Properties)).EndInit();
            this.xtraTabPage_Info.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIMODGD9_2)).EndInit();
            this.grpIMODGD9_2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9E.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIMODGD9_1)).EndInit();
            this.grpIMODGD9_1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9C.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIMODGD9A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD11SIGNATURE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD11PLACE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMODGD11NAME.Properties)).EndInit();
            this.xtraTabPage_Detail.ResumeLayout(false);
            this.xtraTabPage_Detail.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G804.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G706.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G704.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G606.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G604.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G506.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G504.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G406.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G404.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G306.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G304.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G206.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G204.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G106.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G104.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G806.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G110.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G210.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G310.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G410.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G510.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G610.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G710.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_G810.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for designer components; Dispose checks it for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        /// <summary>
        /// Besides closing, this button is the focus target both closing handlers use to force
        /// validation of the active editor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton_Close;
        /// <summary>
        /// Wired to btnUlozit_Click, which saves and keeps the window open.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        /// <summary>
        /// Wired to btnStorno_Click, which closes through the same prompt as the close button.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnKontrola;
        private DevExpress.XtraEditors.GroupControl groupControl_TE;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelMesto;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelNazevJmeno;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelPSC;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelStat;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyOdesilatelUlice;
        private DevExpress.XtraEditors.TextEdit textEdit_TE02;
        private DevExpress.XtraEditors.TextEdit textEdit_TE03;
        private DevExpress.XtraEditors.TextEdit textEdit_TE04;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_TE01;
        /// <summary>
        /// Shipper country lookup; BindCombos binds it to the country table and trims its designer
        /// buttons down to one.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.NewCombo newCombo_TE05;
        /// <summary>
        /// Holds three tabs in this order: upper part, lower part and goods items; the Ctrl+1 to
        /// Ctrl+3 shortcuts and SelectedPageChanged use these indexes.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_CMR;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_People;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControl_PRE16;
        /// <summary>
        /// Carrier country lookup; it shares the shipper combo's data source.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.NewCombo newCombo_PRE1605;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1602;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1603;
        private DevExpress.XtraEditors.TextEdit textEdit_PRE1604;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_PRE1601;
        private DevExpress.XtraEditors.GroupControl groupControl_TCE;
        /// <summary>
        /// Consignee country lookup with its own country table.
        /// </summary>
        private ZallaDor.Ncts.Klient.Frm.NewCombo newCombo_TCE05;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit_TCE02;
        private DevExpress.XtraEditors.TextEdit textEdit_TCE03;
        private DevExpress.XtraEditors.TextEdit textEdit_TCE04;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_TCE01;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Info;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Detail;
        private DevExpress.XtraEditors.TextEdit txtIMODGD5NAME;
        private DevExpress.XtraEditors.LabelControl lblIMODGD5NAME;
        /// <summary>
        /// Grid of the goods editors: column 0 for marks, column 1 for packages and column 2 for
        /// gross mass, with rows 1 to 8 below a header row.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The xx10 editors hold G10, the xx04 editors G04 and the xx06 editors G06, where the
        /// first digit is the row within the page.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_G810;
        /// <summary>
        /// Each xx06 editor also has the decimal Validating handler; the other goods editors only
        /// set the change flag.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_G806;
        private DevExpress.XtraEditors.TextEdit textEdit_G706;
        private DevExpress.XtraEditors.TextEdit textEdit_G710;
        private DevExpress.XtraEditors.TextEdit textEdit_G704;
        private DevExpress.XtraEditors.TextEdit textEdit_G606;
        private DevExpress.XtraEditors.TextEdit textEdit_G610;
        private DevExpress.XtraEditors.TextEdit textEdit_G604;
        private DevExpress.XtraEditors.TextEdit textEdit_G506;
        private DevExpress.XtraEditors.TextEdit textEdit_G510;
        private DevExpress.XtraEditors.TextEdit textEdit_G504;
        private DevExpress.XtraEditors.TextEdit textEdit_G406;
        private DevExpress.XtraEditors.TextEdit textEdit_G410;
        private DevExpress.XtraEditors.TextEdit textEdit_G404;
        private DevExpress.XtraEditors.TextEdit textEdit_G306;
        private DevExpress.XtraEditors.TextEdit textEdit_G310;
        private DevExpress.XtraEditors.TextEdit textEdit_G304;
        private DevExpress.XtraEditors.TextEdit textEdit_G206;
        private DevExpress.XtraEditors.TextEdit textEdit_G210;
        private DevExpress.XtraEditors.TextEdit textEdit_G204;
        private DevExpress.XtraEditors.TextEdit textEdit_G106;
        private DevExpress.XtraEditors.TextEdit textEdit_G110;
        /// <summary>
        /// Receives focus after every page change and when the goods tab is selected.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_G104;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.SimpleButton simpleButton_LastPage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_PrevPage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FirstPage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_NextPage;
        /// <summary>
        /// Its text is rewritten by SetDetailPageControls on each page fill.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_DetalHeader;
        private DevExpress.XtraEditors.SimpleButton simpleButton_DeletePage;
        private DevExpress.XtraEditors.SimpleButton simpleButton_AddPage;
        /// <summary>
        /// Rewritten together with the header label on each page fill, in the short 'page / pages'
        /// form.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl_DetailCounter;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        /// <summary>
        /// Its text drives the window title through NazevDokladu and is stored trimmed as the model
        /// name.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_DocumentName;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        /// <summary>
        /// The designer limits this editor to eight characters; the text is stored trimmed as the
        /// model's reference number.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_EvidencniCislo;
        private DevExpress.XtraEditors.TextEdit txtIMODGD5PLACE;
        private DevExpress.XtraEditors.LabelControl lblIMODGD5PLACE;
        private DevExpress.XtraEditors.TextEdit txtIMODGD5SIGNATURE;
        private DevExpress.XtraEditors.LabelControl lblIMODGD5SIGNATURE;
        private DevExpress.XtraEditors.LabelControl lblIMODGD7;
        private DevExpress.XtraEditors.TextEdit txtIMODGD6SHIP;
        private DevExpress.XtraEditors.LabelControl lblIMODGD6SHIP;
        private DevExpress.XtraEditors.TextEdit txtIMODGD6PORT;
        private DevExpress.XtraEditors.LabelControl lblIMODGD6PORT;
        private DevExpress.XtraEditors.TextEdit txtIMODGD8;
        private DevExpress.XtraEditors.LabelControl lblIMODGD8;
        private DevExpress.XtraEditors.TextEdit txtIMODGD11NAME;
        private DevExpress.XtraEditors.LabelControl lblIMODGD11NAME;
        private DevExpress.XtraEditors.TextEdit txtIMODGD11PLACE;
        private DevExpress.XtraEditors.LabelControl lblIMODGD11PLACE;
        private DevExpress.XtraEditors.TextEdit txtIMODGD11SIGNATURE;
        private DevExpress.XtraEditors.LabelControl lblIMODGD11SIGNATURE;
        private DevExpress.XtraEditors.GroupControl grpIMODGD9_1;
        /// <summary>
        /// The five IMODGD9 check boxes are stored as 1 or 0 by UpdateCMR and checked on load only
        /// when the value is 1.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIMODGD9A;
        private DevExpress.XtraEditors.CheckEdit chkIMODGD9C;
        private DevExpress.XtraEditors.CheckEdit chkIMODGD9B;
        private DevExpress.XtraEditors.GroupControl grpIMODGD9_2;
        private DevExpress.XtraEditors.CheckEdit chkIMODGD9E;
        private DevExpress.XtraEditors.CheckEdit chkIMODGD9D;
        private DevExpress.XtraEditors.TextEdit textEdit_G804;
        /// <summary>
        /// Multi-line editor for the instructions field; it is read and written through Text like
        /// the single-line editors.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtIMODGD7;

        #endregion
    }
}
