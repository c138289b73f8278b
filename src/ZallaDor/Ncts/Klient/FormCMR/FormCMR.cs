/*
 * Edits a CMR consignment note in a Windows Forms dialog. The constructor either loads an existing
 * document from the application server by its ID and parses it into a CMR model, or builds a blank
 * one. It then binds the lookup combos to the code lists and copies the model into the controls.
 * BindCombos runs first, so the combos already have their lookup tables when SetControls assigns
 * their EditValue. SetControls fills the header fields and ends by calling SetDetailPageControls,
 * which shows the goods items eight at a time for the zero-based page in _ActualPage and pads the
 * model with blank items when the page runs past its end.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using System.Data;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.CommonForms;
using ZallaDor.Common;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.FormCMR
{
    using QSPV = ZallaDor.Ncts.Klient.VyvozCMR.QSPV;
    public partial class FormCMR : PostLineBaseForm
    {
        /// <summary>
        /// Main application window; the constructor hooks its Closing event, so this form is
        /// notified when that window closes.
        /// </summary>
        private Form _MainForm;

        private Boolean _IsMainFormClosing = false;

        private AdresarForm _AddressBookDialog;

        /// <summary>
        /// The address book dialog is created on first access and then reused, and it shares this
        /// form's server connection and code lists.
        /// </summary>
        private AdresarForm AddressBookDialog
        {
            get
            {
                if (_AddressBookDialog == null)
                {
                    _AddressBookDialog = new AdresarForm(_Server, _CodeLists, _CustomCodeLists, true);
                }

                return _AddressBookDialog;
            }
        }

        private IAppServerConnection _Server;

        private Ciselniky _CodeLists;

        private DataSet _CustomCodeLists;

        /// <summary>
        /// Taken from the server connection's Uživatel property at construction.
        /// </summary>
        private Uživatel _User;

        /// <summary>
        /// Document being edited; the constructor always leaves it non-null, either loaded from the
        /// server or freshly created.
        /// </summary>
        private CMR _CMRModel;

        /// <summary>
        /// Zero-based index of the page of eight goods items shown in the detail panel.
        /// </summary>
        private int _ActualPage = 0;

        /// <summary>
        /// Reset to false each time SetDetailPageControls refills the page from the model.
        /// </summary>
        private bool _IsActualPageDataChanged = false;

        /// <summary>
        /// Text form of the model captured once in the constructor, after loading or creating it
        /// and before any control is filled.
        /// </summary>
        private string _ObsahDokladu;

        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Passes -1 as the document ID, so the full constructor skips the server load and starts a
        /// new document.
        /// </summary>
        public FormCMR(IAppServerConnection server, Ciselniky codeLists, DataSet customCodeLists, Form mainForm)
            : this(server, codeLists, customCodeLists, mainForm, -1)
        {

        }

        public FormCMR(IAppServerConnection server, Ciselniky codeLists, DataSet customCodeLists, Form mainForm, int documentID)
        {
            InitializeComponent();

            this._MainForm = mainForm;
            this._Server = server;
            this._CodeLists = codeLists;
            this._CustomCodeLists = customCodeLists;
            this._User = _Server.Uživatel;

            // Only non-negative IDs are loaded. If Parse returns null, the next block falls back
            // to a blank document, so both paths end with a model.
            if (documentID > -1)
            {
                _CMRModel = CMR.Parse(codeLists, server.NactiCMR(documentID));
            }

            if (_CMRModel == null)
            {
                // A blank document gets status Nacitany and a default name that SetControls then
                // shows in the name field.
                _CMRModel = new CMR(_CodeLists);
                _CMRModel.Stav = CMRStav.Nacitany;
                _CMRModel.Nazev = "Nový doklad";
            }


            this._MainForm.Closing += FormMain_Closing;
            this.FormClosed += FormCmr_FormClosed;

            // Taken before BindCombos and SetControls, so it reflects the model exactly as loaded
            // or created.
            _ObsahDokladu = _CMRModel.ToString();

            BindCombos();
            _ActualPage = 0;
            SetControls();

        }

        #region Bindování

        /// <summary>
        /// Binds the six country combos and the delivery-terms combo to code-list tables,
        /// displaying and storing the code column. TE05 and TCE05 each get their own optional table
        /// from CreateOptional, while PRE1605, PRE1705, MV02 and MN02 reuse the same DataSource
        /// object as TE05.
        /// </summary>
        private void BindCombos()
        {
            this.newCombo_TE05.DataSource = Ciselniky.CreateOptional(_CodeLists.Tables["zeme_v"], new string[] { "POPIS", "ZEME" }, null, false);
            this.newCombo_TE05.DisplayMember = "ZEME";
            this.newCombo_TE05.ValueMember = "ZEME";
            this.RemoveButtons(this.newCombo_TE05.Properties.Buttons);

            this.newCombo_TCE05.DataSource = Ciselniky.CreateOptional(_CodeLists.Tables["zeme_v"], new string[] { "POPIS", "ZEME" }, null, false);
            this.newCombo_TCE05.DisplayMember = "ZEME";
            this.newCombo_TCE05.ValueMember = "ZEME";
            this.RemoveButtons(this.newCombo_TCE05.Properties.Buttons);

            this.newCombo_PRE1605.DataSource = this.newCombo_TE05.DataSource;
            this.newCombo_PRE1605.DisplayMember = "ZEME";
            this.newCombo_PRE1605.ValueMember = "ZEME";
            this.RemoveButtons(this.newCombo_PRE1605.Properties.Buttons);

            this.newCombo_PRE1705.DataSource = this.newCombo_TE05.DataSource;
            this.newCombo_PRE1705.DisplayMember = "ZEME";
            this.newCombo_PRE1705.ValueMember = "ZEME";
            this.RemoveButtons(this.newCombo_PRE1705.Properties.Buttons);

            this.newCombo_MV02.DataSource = this.newCombo_TE05.DataSource;
            this.newCombo_MV02.DisplayMember = "ZEME";
            this.newCombo_MV02.ValueMember = "ZEME";
            this.RemoveButtons(this.newCombo_MV02.Properties.Buttons);

            this.newCombo_MN02.DataSource = this.newCombo_TE05.DataSource;
            this.newCombo_MN02.DisplayMember = "ZEME";
            this.newCombo_MN02.ValueMember = "ZEME";
            this.RemoveButtons(this.newCombo_MN02.Properties.Buttons);

            // The delivery-terms combo uses the dodp table directly, without the optional wrapper
            // used for the country tables.
            this.newCombo_DODP01.DataSource = _CodeLists.Tables["dodp"];
            this.newCombo_DODP01.DisplayMember = "DODP";
            this.newCombo_DODP01.ValueMember = "DODP";
            this.RemoveButtons(this.newCombo_DODP01.Properties.Buttons);

        }

        /// <summary>
        /// Trims an editor's button collection to its first button by removing from the end. A
        /// collection with zero or one button is left unchanged.
        /// </summary>
        private void RemoveButtons(EditorButtonCollection buttons)
        {
            while (buttons.Count > 1)
            {
                buttons.RemoveAt(buttons.Count - 1);
            }
        }

        #endregion



        /// <summary>
        /// Copies the model's header fields into the controls. Combos are assigned only when the
        /// model value is non-null, so a null leaves the combo showing whatever it held before.
        /// Numeric and date fields are written only when IsSet is true, and dates are formatted as
        /// two-digit day, two-digit month and four-digit year.
        /// </summary>
        private void SetControls()
        {
            //-- Adresa odesílající země.
            this.textEdit_DocumentName.Text = this._CMRModel.Nazev;
            this.textEdit_EvidencniCislo.Text = this._CMRModel.EvidencniCislo;

            this.buttonEdit_TE01.Text = this._CMRModel.TE01;
            this.textEdit_TE02.Text = this._CMRModel.TE02;
            this.textEdit_TE03.Text = this._CMRModel.TE03;
            this.textEdit_TE04.Text = this._CMRModel.TE04;
            if (_CMRModel.TE05 != null)
            {
                this.newCombo_TE05.EditValue = this._CMRModel.TE05;
            }

            //-- Adresa předávající země.
            this.buttonEdit_TCE01.Text = this._CMRModel.TCE01;
            this.textEdit_TCE02.Text = this._CMRModel.TCE02;
            this.textEdit_TCE03.Text = this._CMRModel.TCE03;
            this.textEdit_TCE04.Text = this._CMRModel.TCE04;
            if (_CMRModel.TCE05 != null)
            {
                this.newCombo_TCE05.EditValue = this._CMRModel.TCE05;
            }

            //-- Adresa účastníka 1
            if (_CMRModel.PRE.Count > 0)
            {
                PRE pre1 = _CMRModel.PRE[0] as PRE;

                this.buttonEdit_PRE1601.Text = pre1.PRE01;
                this.textEdit_PRE1602.Text = pre1.PRE02;
                this.textEdit_PRE1603.Text = pre1.PRE03;
                this.textEdit_PRE1604.Text = pre1.PRE04;
                if (pre1.PRE05 != null) this.newCombo_PRE1605.EditValue = pre1.PRE05;
            }

            //-- Adresa účastníka 2
            if (_CMRModel.PRE.Count > 1)
            {
                PRE pre2 = _CMRModel.PRE[1] as PRE;

                this.buttonEdit_PRE1701.Text = pre2.PRE01;
                this.textEdit_PRE1702.Text = pre2.PRE02;
                this.textEdit_PRE1703.Text = pre2.PRE03;
                this.textEdit_PRE1704.Text = pre2.PRE04;
                if (pre2.PRE05 != null) this.newCombo_PRE1705.EditValue = pre2.PRE05;
            }

            //-- Mezi státy
            if (_CMRModel.QSPV.Count > 0)
            {
                QSPV eq = _CMRModel.QSPV[0] as QSPV;
                this.textEdit_QSPV001.Text = eq.QSPV01;
                if (eq.QSPV10.IsSet) this.textEdit_QSPV010.Text = eq.QSPV10.ToString();
            }

            if (_CMRModel.QSPV.Count > 1)
            {
                QSPV eq = _CMRModel.QSPV[1] as QSPV;
                this.textEdit_QSPV101.Text = eq.QSPV01;
                if (eq.QSPV10.IsSet) this.textEdit_QSPV110.Text = eq.QSPV10.ToString();
            }

            //-- Na hranici
            this.textEdit_H27.Text = _CMRModel.H27;
            this.textEdit_H28.Text = _CMRModel.H28;

            //-- Adresa odesílatele
            this.textEdit_MV01.Text = _CMRModel.MV01;
            if (_CMRModel.MV02 != null) this.newCombo_MV02.EditValue = _CMRModel.MV02;

            //-- Adresa určení
            this.textEdit_MN01.Text = _CMRModel.MN01;
            if (_CMRModel.MN02 != null) this.newCombo_MN02.EditValue = _CMRModel.MN02;
            if (_CMRModel.MN03.IsSet) { this.textEdit_MN03.Text = _CMRModel.MN03.ToString("dd.MM.yyyy"); }

            //-- Dodací podmínky
            if (_CMRModel.DODP01 != null) this.newCombo_DODP01.EditValue = _CMRModel.DODP01;
            this.textEdit_DODP02.Text = _CMRModel.DODP02;
            this.textEdit_DODP10.Text = _CMRModel.DODP10;
            this.textEdit_DODP11.Text = _CMRModel.DODP11;

            //-- Vystavený
            this.textEdit_VYST01.Text = _CMRModel.VYST01;
            if (_CMRModel.VYST02.IsSet) { this.textEdit_VYST02.Text = _CMRModel.VYST02.ToString("dd.MM.yyyy"); }

            //-- Informační pole
            this.memoEdit_H05.Text = _CMRModel.H05;
            this.memoEdit_H18.Text = _CMRModel.H18;
            this.memoEdit_H13.Text = _CMRModel.H13;
            this.textEdit_H29.Text = _CMRModel.H29;
            this.memoEdit_H30.Text = _CMRModel.H30;
            this.memoEdit_H31.Text = _CMRModel.H31;

            // The detail page is filled after the header, for the page held in _ActualPage.
            this.SetDetailPageControls(_ActualPage);
            this.NazevDokladu();
        }

        /// <summary>
        /// Fills the eight goods slots for the given page from the model's G list, then updates the
        /// page labels, clears the change flag and refreshes the buttons.
        /// </summary>
        private void SetDetailPageControls(int actualPage)
        {
            // First model index on the page. For example, page 2 starts at item 16 and covers
            // items 16 to 23.
            int itm = actualPage * 8;
            this.textEdit_DocumentName.Text = this._CMRModel.Nazev;
            this.textEdit_EvidencniCislo.Text = this._CMRModel.EvidencniCislo;

            // Each slot takes the item at itm if it exists; otherwise GetEmptyPage appends a blank
            // item to the end of the model. Tracing 3 items on page 0: slots 1 to 3 show items 0
            // to 2, and slots 4 to 8 append items 3 to 7, so the model ends up with 8 items.
            ZallaDor.Ncts.Klient.VyvozCMR.G g1 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G104.Text = g1.G04;
            this.textEdit_G110.Text = g1.G10;
            // Unset numeric values are shown as an empty string instead of a formatted number.
            this.textEdit_G106.Text = g1.G06.IsSet ? g1.G06.ToString() : "";
            this.textEdit_G112.Text = g1.G12.IsSet ? g1.G12.ToString() : "";

            itm++;
            ZallaDor.Ncts.Klient.VyvozCMR.G g2 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G204.Text = g2.G04;
            this.textEdit_G210.Text = g2.G10;
            this.textEdit_G206.Text = g2.G06.IsSet ? g2.G06.ToString() : "";
            this.textEdit_G212.Text = g2.G12.IsSet ? g2.G12.ToString() : "";

            itm++;
            ZallaDor.Ncts.Klient.VyvozCMR.G g3 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G304.Text = g3.G04;
            this.textEdit_G310.Text = g3.G10;
            this.textEdit_G306.Text = g3.G06.IsSet ? g3.G06.ToString() : "";
            this.textEdit_G312.Text = g3.G12.IsSet ? g3.G12.ToString() : "";

            itm++;
            ZallaDor.Ncts.Klient.VyvozCMR.G g4 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G404.Text = g4.G04;
            this.textEdit_G410.Text = g4.G10;
            this.textEdit_G406.Text = g4.G06.IsSet ? g4.G06.ToString() : "";
            this.textEdit_G412.Text = g4.G12.IsSet ? g4.G12.ToString() : "";

            itm++;
            ZallaDor.Ncts.Klient.VyvozCMR.G g5 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G504.Text = g5.G04;
            this.textEdit_G510.Text = g5.G10;
            this.textEdit_G506.Text = g5.G06.IsSet ? g5.G06.ToString() : "";
            this.textEdit_G512.Text = g5.G12.IsSet ? g5.G12.ToString() : "";

            itm++;
            ZallaDor.Ncts.Klient.VyvozCMR.G g6 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G604.Text = g6.G04;
            this.textEdit_G610.Text = g6.G10;
            this.textEdit_G606.Text = g6.G06.IsSet ? g6.G06.ToString() : "";
            this.textEdit_G612.Text = g6.G12.IsSet ? g6.G12.ToString() : "";

            itm++;
            ZallaDor.Ncts.Klient.VyvozCMR.G g7 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G704.Text = g7.G04;
            this.textEdit_G710.Text = g7.G10;
            this.textEdit_G706.Text = g7.G06.IsSet ? g7.G06.ToString() : "";
            this.textEdit_G712.Text = g7.G12.IsSet ? g7.G12.ToString() : "";

            itm++;
            ZallaDor.Ncts.Klient.VyvozCMR.G g8 = this._CMRModel.G.Count > itm ? this._CMRModel.G[itm] as ZallaDor.Ncts.Klient.VyvozCMR.G : GetEmptyPage();
            this.textEdit_G804.Text = g8.G04;
            this.textEdit_G810.Text = g8.G10;
            this.textEdit_G806.Text = g8.G06.IsSet ? g8.G06.ToString() : "";
            this.textEdit_G812.Text = g8.G12.IsSet ? g8.G12.ToString() : "";

            // The page total is a ceiling division of the item count, taken after any padding
            // above. For example, 8 items give (8+7)/8 = 1 page, and 9 give 2.
            this.labelControl_DetalHeader.Text = string.Format("Strana č. {0} z {1}", _ActualPage + 1, (this._CMRModel.G.Count + 7) / 8);
            this.labelControl_DetailCounter.Text = string.Format("{0} / {1}", _ActualPage + 1, (this._CMRModel.G.Count + 7) / 8);


            // The controls now match the model, so the page starts out unchanged.
            this._IsActualPageDataChanged = false;
            this.SetButtons();
        }

        /// <summary>
        /// Appends one blank goods item, with empty texts and unset numbers, to the model and
        /// returns it. The model therefore grows as a side effect of displaying a page.
        /// </summary>
        private ZallaDor.Ncts.Klient.VyvozCMR.G GetEmptyPage()
        {
            this._CMRModel.G.Add(new ZallaDor.Ncts.Klient.VyvozCMR.G("", new DesetinneCislo(), "", new DesetinneCislo()));
            return this._CMRModel.G[this._CMRModel.G.Count - 1] as ZallaDor.Ncts.Klient.VyvozCMR.G;
        }
    }
}
