/*
 * Edits one export-termination record held in a TcpVydane object, either loaded by id or created
 * empty, and saves it through the server connection. UpdateControls copies the record into the
 * editors and the vehicle table dtQDORS, and UpdateUkonceniVyvozuSO copies them back before
 * saving, checking or closing. The record's text form is what the server receives, and it is also
 * the baseline, obsahDokladu, for the unsaved-changes prompt. Field validators share canClose with
 * the close handler. The form also hooks the main window's Closing, so quitting the application
 * asks about this record first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using CheckEdit=DevExpress.XtraEditors.CheckEdit;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.CommonForms;
using DovozReport;
using System.Text.RegularExpressions;
using System.Xml.Serialization;




namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    /// <summary>
	/// Summary description for FormUkonceniVyvozuSO.
	/// </summary>
	public partial class FormUkonceniVyvozuSO : PostLineBaseForm
	{
		#region Designer

		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblOznaceniZajisteni;
		private DevExpress.XtraEditors.SimpleButton btnOznaceniZajisteniUpravit;
		private DevExpress.XtraEditors.SimpleButton btnOznaceniZajisteniPridat;
		private DevExpress.XtraEditors.SimpleButton btnOznaceniZajisteniOdebrat;
		private DevExpress.XtraEditors.LabelControl lblDruhZajisteni;
		private DevExpress.XtraEditors.LabelControl label17;
		private DevExpress.XtraEditors.LabelControl lblKodVysledkuKotroly;
		private DevExpress.XtraEditors.LabelControl lblOznaceniZaver;
		private DevExpress.XtraEditors.LabelControl lblPocetZaver;
		private DevExpress.XtraEditors.SimpleButton btnOznaceniZaverUpravit;
		private DevExpress.XtraEditors.SimpleButton btnOznaceniZaverPridat;
		private DevExpress.XtraEditors.SimpleButton btnOznaceniZaverOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnCUTranzitniPridat;
		private DevExpress.XtraEditors.SimpleButton btnCUTranzitniOdebrat;
		private DevExpress.XtraTab.XtraTabPage tabHlavicka;
		private NctsTextBox txtH01;
		private DevExpress.XtraTab.XtraTabPage tabOsoby;
		private NctsTextBox txtH30;
		private DevExpress.XtraEditors.GroupControl grpUmisteniZboziPriPrijezdu;
		private NctsTextBox txtH60;
		private NctsTextBox txtH62;
		private NctsButtonEdit txtH61;
		private NctsButtonEdit txtH63;
		private DevExpress.XtraEditors.LabelControl lblH63;
		private DevExpress.XtraEditors.LabelControl lblH30;
		private DevExpress.XtraEditors.LabelControl lblH62;
		private DevExpress.XtraEditors.LabelControl lblH60;
		private DevExpress.XtraEditors.LabelControl lblH61;
		private DevExpress.XtraEditors.LabelControl lblQDOR07;
		private DevExpress.XtraEditors.LabelControl lblH01;
		private DevExpress.XtraEditors.LabelControl lblH78;
		private DevExpress.XtraEditors.GroupControl grpQDORS;
		private QDORSGrid gridQDORS;
		private DevExpress.XtraTab.XtraTabPage tabDopravniProstredky;
		private DevExpress.XtraEditors.GroupControl grpTP;
		private DevExpress.XtraEditors.LabelControl lblTP05;
		private NctsTextBox txtTP04;
		private DevExpress.XtraEditors.LabelControl lblTP04;
		private NctsTextBox txtTP03;
		private DevExpress.XtraEditors.LabelControl lblTP03;
		private NctsTextBox txtTP02;
		private DevExpress.XtraEditors.LabelControl lblTP02;
		private NctsTextBox txtTP07;
		private DevExpress.XtraEditors.LabelControl lblTP07;
		private DevExpress.XtraEditors.LabelControl lblTP01;
		private DevExpress.XtraEditors.LabelControl lblCOP01;
		private DevExpress.XtraTab.XtraTabControl pcTranzitPrijaty;
		private DevExpress.XtraEditors.SimpleButton btnQDORSOdebrat;
		private DevExpress.XtraEditors.SimpleButton btnQDORSPridat;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Code lists. BindCombos reads the tables "celu", "drudo", "zeme" and "zpzast" from it,
		/// and the lookup dialogs and the check report receive it as well.
		/// </summary>
		private Ciselniky cis;
		/// <summary>
		/// The record being edited. The editors hold the working values, and they reach this object
		/// only when UpdateUkonceniVyvozuSO runs.
		/// </summary>
		ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv;
		private DevExpress.XtraEditors.SimpleButton btnKontrola;
		private DevExpress.XtraEditors.SimpleButton btnQDORSUpravit;
        /// <summary>
        /// Server connection. The form uses it to load and save the record and to read the current
        /// user's id, workplace and language.
        /// </summary>
        private IAppServerConnection db;
		private DevExpress.XtraEditors.SimpleButton btnZavrit;
        /// <summary>
        /// The user's language setting. It is written into the QDORS01LNG column of every vehicle
        /// row that is added or edited.
        /// </summary>
        private readonly string LNG;
		private GridCombo cmbCOPEX01;
		private GridCombo cmbH78;
		private GridCombo cmbTP05;
		private NctsTextBox txtNazevDokladu;
		private DevExpress.XtraEditors.LabelControl lblNazevDokladu;
		private GridCombo cmbQDOR07;
		/// <summary>
		/// Text form of the record as last loaded or saved. The close handlers compare it with the
		/// current text form to decide whether to ask about saving. It stays null for a new record
		/// until the first save.
		/// </summary>
		private string obsahDokladu;

		/// <summary>
		/// The non-modal window that shows the HTML check report. formKontrolaShown tracks whether
		/// it is still open, so that it can be closed again.
		/// </summary>
		private BrowserForm formKontrola;
		private bool formKontrolaShown;
		/// <summary>
		/// Set only by FormMain_Closing, just before it closes this form, so that the form's own
		/// Closing handler skips its prompt.
		/// </summary>
		private bool zavíráníHlavníhoFormuláře;
		/// <summary>
		/// User code lists passed to each lookup dialog. The field is replaced with the dialog's
		/// copy after every dialog closes.
		/// </summary>
		private DataSet uživatelskéČíselníky;
        private NctsButtonEdit txtTP01;
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private NctsButtonEdit txtIdSubjektu;
        /// <summary>
        /// The main window whose Closing event this form subscribes to. The subscription is removed
        /// through this reference.
        /// </summary>
        private Form FormMain;




        /// <summary>
        /// True when the record shown by UpdateControls has a non-empty MRN.
        /// </summary>
        private bool hasMrn;
		private DevExpress.XtraEditors.LabelControl lblPoznamka;
        private DevExpress.XtraEditors.MemoEdit txtPoznamka;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn11;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn13;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn15;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn17;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn19;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn20;
        /// <summary>
        /// Designer placeholders. SetNonStandardControls replaces each of them with a runtime
        /// editor and disposes it.
        /// </summary>
        private NctsTextBox TP01Master;
        private DevExpress.XtraEditors.TextEdit COPEX01Master;
        private DevExpress.XtraEditors.TextEdit QDOR07Master;
        private DevExpress.XtraEditors.TextEdit H78Master;
        private DevExpress.XtraEditors.TextEdit IdSubjektuMaster;
        private DevExpress.XtraEditors.TextEdit H63Master;
        private DevExpress.XtraEditors.TextEdit H61Master;
        private DevExpress.XtraEditors.SimpleButton btH30Dnes;
        private NctsTextBox TP05Master;
        /// <summary>
        /// When true, NazevDokladu appends the template suffix to the window title.
        /// </summary>
        private bool šablona;
        /// <summary>
        /// Set after a successful save.
        /// </summary>
        private bool dokladUlozen;
        private IAppServerConnection Soltelor;
        private DevExpress.XtraEditors.TextEdit H16NMaster;
        private DevExpress.XtraEditors.LabelControl lblKodUcineniDeklarace;
        /// <summary>
        /// True once the record's status is past the "being entered" stage. While it is true the
        /// Save button is disabled, btnUlozit_Click returns at once and the form's own close does
        /// not prompt.
        /// </summary>
        private bool odeslano;
        private DevExpress.XtraEditors.GroupControl grpREP;
        private NctsTextBox REP05NMaster;
        private NctsTextBox REP01NMaster;
        private DevExpress.XtraEditors.LabelControl lblREP05N;
        private NctsTextBox txtREP04N;
        private DevExpress.XtraEditors.LabelControl lblREP04N;
        private NctsTextBox txtREP03N;
        private DevExpress.XtraEditors.LabelControl lblREP03N;
        private NctsTextBox txtREP02N;
        private DevExpress.XtraEditors.LabelControl lblREP02N;
        private NctsTextBox txtREP07N;
        private DevExpress.XtraEditors.LabelControl lblREP07N;
        private DevExpress.XtraEditors.LabelControl lblREP01N;
        private GridCombo cmbH16N;
        private NctsButtonEdit txtREP01N;
        private DataGridTableStyle dataGridTableStyle11;
        private DataGridTextBoxColumn dataGridTextBoxColumn21;
        private DataGridTextBoxColumn dataGridTextBoxColumn22;
        private System.Data.DataSet dsGridsData;
        /// <summary>
        /// Editable copy of the record's vehicles, bound to gridQDORS. It has the columns QDORS01
        /// (identity), QDORS01LNG (language) and QDORS02 (country), and those columns are copied to
        /// and from tcpv.QDORS.
        /// </summary>
        private System.Data.DataTable dtQDORS;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTextBoxColumn dataGridTextBoxColumn23;
        private DataGridTextBoxColumn dataGridTextBoxColumn24;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTextBoxColumn dataGridTextBoxColumn25;
        private DataGridTextBoxColumn dataGridTextBoxColumn26;
        private DevExpress.XtraEditors.TextEdit txtZJP02;
        private DevExpress.XtraEditors.LabelControl lblCisloJednacihoPovoleni;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTextBoxColumn dataGridTextBoxColumn27;
        private DataGridTextBoxColumn dataGridTextBoxColumn28;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTextBoxColumn dataGridTextBoxColumn29;
        private DataGridTextBoxColumn dataGridTextBoxColumn30;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTextBoxColumn dataGridTextBoxColumn31;
        private DataGridTextBoxColumn dataGridTextBoxColumn32;
        private GridCombo cmbREP05N;
        #endregion
        
        // ------------------------------------------------------- MRN

        private class MRN
        {
            /// <summary>
            /// The 36 accepted MRN characters, digits first and then A to Z. The position of each
            /// character is its index into _value.
            /// </summary>
            private static string _char = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            /// <summary>
            /// Letter values skip every multiple of 11 (11, 22, 33), so A is 10, B is 12, L is 23
            /// and so on; the value list must stay index-aligned with the character list.
            /// </summary>
            private static int[] _value = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 34, 35, 36, 37, 38 };

            /// <summary>
            /// Reverse lookup of the value table; throws for any value not in it, such as 11.
            /// </summary>
            private static char ValueToChar(int mrnValue)
            {
                // Linear search over the 36 values. For a remainder from 0 to 9 it returns the
                // digit character at the same index, because the first ten values equal their
                // indices.
                for (int i = 0; i < _value.Length; ++i)
                {
                    if (_value[i] == mrnValue)
                        return _char[i];
                }
                // Reached for any value missing from the table, for example 11 or 22, which no
                // character maps to.
                throw new Exception("Neplatná hodnota zadaná při konverzi MRN: " + mrnValue.ToString());
            }

            /// <summary>
            /// Throws for any character outside 0–9 and A–Z; callers must filter the string first,
            /// as Validate does.
            /// </summary>
            private static int CharToValue(char mrnChar)
            {
                // Linear search over the character list. For example, 'A' is at index 10 and maps
                // to 10, and 'B' is at index 11 and maps to 12.
                for (int i = 0; i < _char.Length; ++i)
                {
                    if (_char[i] == mrnChar)
                        return _value[i];
                }
                throw new Exception("Neplatný znak zadaný při konverzi MRN: " + mrnChar.ToString());
            }

            /// <summary>
            /// Returns false rather than throwing for a wrong length or a wrong character; a null
            /// string throws on the length check.
            /// </summary>
            public static bool Validate(string mrn)
            {
                // MRN musí být dlouhé 18 znaků
                if (mrn.Length != 18)
                    return false;

                // Připustit se budou jen velká písmena a čísla
                Regex re = new Regex("[^A-Z0-9]");
                // Only uppercase A–Z and 0–9 get past this point, so CharToValue below cannot
                // throw for input that reaches the loop.
                if (re.IsMatch(mrn))
                    return false;

                // Check digit: each of the first 17 characters is mapped to its value, weighted by
                // 2^position (position 0 has weight 1, position 16 has weight 65536) and summed;
                // the sum modulo 11 gives the digit, with remainder 10 folded to 0. The largest
                // possible sum is 38 × (2^17 − 1), which still fits in an int.
                int somaP = 0;
                // Worked example: "1" followed by sixteen "0" characters gives 1 × 1 = 1, so the
                // 18th character must be '1'. With "0A" followed by fifteen zeros, 'A' has value
                // 10 and weight 2, giving 20, and 20 mod 11 = 9, so the 18th character must be
                // '9'.
                for (int i = 0; i < 17; i++)
                    somaP += CharToValue(mrn[i]) * (int)Math.Pow(2.0, i);

                int cislice = somaP % 11;
                if (cislice == 10)
                    cislice = 0;

                // The check digit is always 0–9 here, so the last character must be a digit; a
                // letter in the last position never validates.
                return mrn[17] == ValueToChar(cislice);
            }

            /// <summary>
            /// Instances carry no state; all checking goes through the static members.
            /// </summary>
            public MRN() { }
        }

        // ------------------------------------------------------- Implementace        

        private System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();
        /// <summary>
        /// Written by the MRN and date validators and read by TcpPrijateForm_Closing. A rejected
        /// field leaves it false until some validated field passes again.
        /// </summary>
        private bool canClose = true;
        private bool checkExistingMrn = true;

        private void NazevDokladu()
        {
            // A name "ABC" gives the title "Ukončení vývozu SO - ABC". An empty name gives
            // "Vývoz/Výstup".
            if (this.txtNazevDokladu.Text.Length > 0)
                this.Text = "Ukončení vývozu SO - " + this.txtNazevDokladu.Text;
            else
                this.Text = "Vývoz/Výstup";

            // The template suffix is added after either title, so a template always shows it.
            if (šablona)
                this.Text = this.Text + " - Šablona";
        }

        /// <summary>
        /// An empty MRN is accepted. A non-empty MRN that fails the check keeps focus in the field
        /// and sets canClose to false, so the Closing handler refuses to close the form until the
        /// field is corrected.
        /// </summary>
        private void HandleTextBoxMRN(DevExpress.XtraEditors.TextEdit textBox, ref CancelEventArgs e)
        {
            // The trimmed text is written back, so the saved value and the value that was checked
            // are the same.
            textBox.Text = textBox.Text.Trim();
            // Validate is skipped for an empty field. Any other length, or any lowercase letter or
            // symbol, fails it.
            if (textBox.Text.Length > 0 && !MRN.Validate(textBox.Text))
            {
                XtraMessageBox.Show("Unikátní identifikátor MRN není zadán v platném formátu.\r\nTento identifikátor může obsahovat pouze čísla a velká\r\npísmena a musí být dlouhý 18 znaků.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The text is selected so that the user can overwrite it at once. e.Cancel keeps
                // focus in the field.
                textBox.SelectAll();
                e.Cancel = true;
                // canClose is shared by every validated field; the last field validated decides
                // whether the form may close.
                canClose = false;
                return;
            }
            // A passing field clears an earlier failure from any field, because canClose is
            // shared.
            e.Cancel = false;
            canClose = true;
        }

        /// <summary>
        /// Uses the Datum conversion only as a test; any exception it throws means the text is not
        /// a date.
        /// </summary>
        private bool ValidDatum(string txtDatum)
        {
            try
            {
                Datum datum = (Datum)txtDatum;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void HandleTextBoxDatum(DevExpress.XtraEditors.TextEdit textBox, ref CancelEventArgs e)
        {
            // Stays false for empty text and for a date built from a day offset. Both cases skip
            // the final reformatting.
            bool platneDatum = false;
            // Spaces are removed and a space is put after each dot, so "1.2.2024" and "1. 2. 2024"
            // both become "1. 2. 2024" before parsing.
            textBox.Text = textBox.Text.Replace(" ", "");
            textBox.Text = textBox.Text.Replace(".", ". ");
            // Empty text passes validation and leaves the field empty. UpdateUkonceniVyvozuSO then
            // stores an unset date.
            if (textBox.Text.Length > 0)
            {
                platneDatum = ValidDatum(textBox.Text);
                if (!platneDatum)
                {
                    // číslo se bere jako počet dní od dneška
                    try
                    {
                        // Text that is not a date but is a whole number is taken as an offset in
                        // days from today: "0" gives today, "-1" yesterday, "7" a week ahead.
                        // Anything else is rejected.
                        int dny = int.Parse(textBox.Text);
                        // Text such as "abc", or a number too large for an int, makes int.Parse
                        // throw. An offset beyond the DateTime range makes AddDays throw. All of
                        // these land in the catch below.
                        textBox.Text = DateTime.Today.AddDays(dny).ToString("d. M. yyyy");
                    }
                    catch
                    {
                        // Apart from showing the message, this does what the MRN rejection does:
                        // the text is selected, focus is held and closing is blocked.
                        XtraMessageBox.Show("Datum není zadán v platném formátu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox.SelectAll();
                        e.Cancel = true;
                        canClose = false;
                        return;
                    }
                }
            }
            // A valid date is rewritten in the single display form "d. M. yyyy"; a date built from
            // a day offset is already in that form.
            if (platneDatum)
                textBox.Text = ((Datum)textBox.Text).ToString("d. M. yyyy");

            // A passing date clears canClose even if another field failed earlier.
            e.Cancel = false;
            canClose = true;
        }

        /// <summary>
        /// Parameterless constructor: builds only the controls, with no connection, code lists or
        /// record, so the handlers that use tcpv or cis cannot run on a form made this way.
        /// </summary>
        public FormUkonceniVyvozuSO()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // The runtime editors are swapped in, but InitCombos and BindCombos are not called, so
            // the combos have no columns and no data sources.
            SetNonStandardControls();

        }

		/// <summary>
		/// Constructor for a new record; the record is created empty, so obsahDokladu stays null.
		/// </summary>
		public FormUkonceniVyvozuSO(IAppServerConnection Db,
		                   		  Ciselniky cis,
		                   		  System.Data.DataSet uživatelskéČíselníky,
                                  System.Windows.Forms.Form fm,
                                  IAppServerConnection Soltelor)
        {
            // The second connection is only stored here.
            this.Soltelor = Soltelor;
            this.cis = cis;
			db = Db;
			// Read once. Every vehicle row written by this form uses this value.
			LNG = Db.Uživatel.Nastavení.Jazyk;
			// A record built from the code lists with no id set, so the first save inserts it
			// instead of updating it.
			tcpv = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(cis);
            FormMain = fm;
            // Subscribes to the main window's Closing so that closing the whole application still
            // asks about unsaved changes here. Every close path below unsubscribes again;
            // otherwise the main window would keep calling a closed form.
            fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            // Raised after the form is actually closed, whichever path closed it.
            FormClosed += new FormClosedEventHandler(FormUkonceniVyvozuSO_FormClosed);
            this.uživatelskéČíselníky = uživatelskéČíselníky;
			
			// SetNonStandardControls replaces placeholder editors created by InitializeComponent,
			// and InitCombos and BindCombos use the replacement combos, so these three calls must
			// stay after InitializeComponent and in this order.
			InitializeComponent();
            SetNonStandardControls();
            InitCombos();
			BindCombos();

            // Texty a popisky
            tcpv.Nazev = "Nový doklad";
            // Fills the editors from the empty record, so the name field shows "Nový doklad". It
            // also sets odeslano and the Save button state.
            UpdateControls();
			NazevDokladu();


		}

        /// <summary>
        /// Only this call passes the extra true argument. The save path reports the id alone.
        /// </summary>
        private void FormUkonceniVyvozuSO_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reports the record id on every close, whether or not it was saved.
            OnDocumentSavedOrClosed((int)tcpv.Id, true);
        }


        /// <summary>
        /// Constructor for an existing record, loaded by id. The loaded content is kept as text in
        /// obsahDokladu, and closing compares it with the current content to detect changes.
        /// </summary>
        public FormUkonceniVyvozuSO(IAppServerConnection Db,
									Ciselniky cis,
									System.Data.DataSet uživatelskéČíselníky,
                                    System.Windows.Forms.Form fm,
									int id,
                                    IAppServerConnection Soltelor)
		{
            this.Soltelor = Soltelor;
            this.cis = cis;
			db = Db;
			LNG = Db.Uživatel.Nastavení.Jazyk;
            FormMain = fm;
            // The same subscription as in the new-record constructor.
            fm.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            FormClosed += new FormClosedEventHandler(FormUkonceniVyvozuSO_FormClosed);
            this.uživatelskéČíselníky = uživatelskéČíselníky;
			
			InitializeComponent();
            SetNonStandardControls();
			InitCombos();
			BindCombos();

            // The record must be parsed after the combos are bound, because UpdateControls then
            // puts its values into those combos.
            tcpv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(cis, db.NačtiTcpVydané(id));

			// Sets odeslano from the loaded status, so an already sent record opens with Save
			// disabled.
			UpdateControls();
			NazevDokladu();

            // Taken after UpdateControls, so this is the baseline for the unsaved-changes check.
            obsahDokladu = tcpv.ToString();

		}


		/// <summary>
		/// Disposes the designer container when one exists, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the three tab pages (header, persons and vehicles), the Master placeholder
		/// editors that SetNonStandardControls later swaps out, and the vehicle table dtQDORS bound
		/// to the read-only gridQDORS.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnZavrit = new DevExpress.XtraEditors.SimpleButton();
			this.lblOznaceniZajisteni = new DevExpress.XtraEditors.LabelControl();
			this.btnOznaceniZajisteniUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.btnOznaceniZajisteniPridat = new DevExpress.XtraEditors.SimpleButton();
			this.btnOznaceniZajisteniOdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.lblDruhZajisteni = new DevExpress.XtraEditors.LabelControl();
			this.label17 = new DevExpress.XtraEditors.LabelControl();
			this.lblKodVysledkuKotroly = new DevExpress.XtraEditors.LabelControl();
			this.lblOznaceniZaver = new DevExpress.XtraEditors.LabelControl();
			this.lblPocetZaver = new DevExpress.XtraEditors.LabelControl();
			this.btnOznaceniZaverUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.btnOznaceniZaverPridat = new DevExpress.XtraEditors.SimpleButton();
			this.btnOznaceniZaverOdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.btnCUTranzitniPridat = new DevExpress.XtraEditors.SimpleButton();
			this.btnCUTranzitniOdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.tabHlavicka = new DevExpress.XtraTab.XtraTabPage();
			this.txtZJP02 = new DevExpress.XtraEditors.TextEdit();
			this.lblCisloJednacihoPovoleni = new DevExpress.XtraEditors.LabelControl();
			this.H16NMaster = new DevExpress.XtraEditors.TextEdit();
			this.lblKodUcineniDeklarace = new DevExpress.XtraEditors.LabelControl();
			this.btH30Dnes = new DevExpress.XtraEditors.SimpleButton();
			this.COPEX01Master = new DevExpress.XtraEditors.TextEdit();
			this.QDOR07Master = new DevExpress.XtraEditors.TextEdit();
			this.H78Master = new DevExpress.XtraEditors.TextEdit();
			this.IdSubjektuMaster = new DevExpress.XtraEditors.TextEdit();
			this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
			this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
			this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
			this.lblNazevDokladu = new DevExpress.XtraEditors.LabelControl();
			this.txtNazevDokladu = new NctsTextBox();
			this.txtH01 = new NctsTextBox();
			this.lblCOP01 = new DevExpress.XtraEditors.LabelControl();
			this.txtH30 = new NctsTextBox();
			this.lblH30 = new DevExpress.XtraEditors.LabelControl();
			this.grpUmisteniZboziPriPrijezdu = new DevExpress.XtraEditors.GroupControl();
			this.H63Master = new DevExpress.XtraEditors.TextEdit();
			this.H61Master = new DevExpress.XtraEditors.TextEdit();
			this.lblH63 = new DevExpress.XtraEditors.LabelControl();
			this.txtH62 = new NctsTextBox();
			this.lblH62 = new DevExpress.XtraEditors.LabelControl();
			this.txtH60 = new NctsTextBox();
			this.lblH60 = new DevExpress.XtraEditors.LabelControl();
			this.lblH61 = new DevExpress.XtraEditors.LabelControl();
			this.lblQDOR07 = new DevExpress.XtraEditors.LabelControl();
			this.lblH01 = new DevExpress.XtraEditors.LabelControl();
			this.lblH78 = new DevExpress.XtraEditors.LabelControl();
			this.tabDopravniProstredky = new DevExpress.XtraTab.XtraTabPage();
			this.grpQDORS = new DevExpress.XtraEditors.GroupControl();
			this.btnQDORSUpravit = new DevExpress.XtraEditors.SimpleButton();
			this.btnQDORSOdebrat = new DevExpress.XtraEditors.SimpleButton();
			this.btnQDORSPridat = new DevExpress.XtraEditors.SimpleButton();
			this.gridQDORS = new QDORSGrid();
			this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn31 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn32 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dtQDORS = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn29 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn30 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn27 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn28 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn23 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn24 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn21 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn22 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn19 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn20 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn17 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn18 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn15 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn16 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn13 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn14 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn11 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn12 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn25 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn26 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.tabOsoby = new DevExpress.XtraTab.XtraTabPage();
			this.grpREP = new DevExpress.XtraEditors.GroupControl();
			this.REP05NMaster = new NctsTextBox();
			this.REP01NMaster = new NctsTextBox();
			this.lblREP05N = new DevExpress.XtraEditors.LabelControl();
			this.txtREP04N = new NctsTextBox();
			this.lblREP04N = new DevExpress.XtraEditors.LabelControl();
			this.txtREP03N = new NctsTextBox();
			this.lblREP03N = new DevExpress.XtraEditors.LabelControl();
			this.txtREP02N = new NctsTextBox();
			this.lblREP02N = new DevExpress.XtraEditors.LabelControl();
			this.txtREP07N = new NctsTextBox();
			this.lblREP07N = new DevExpress.XtraEditors.LabelControl();
			this.lblREP01N = new DevExpress.XtraEditors.LabelControl();
			this.grpTP = new DevExpress.XtraEditors.GroupControl();
			this.TP05Master = new NctsTextBox();
			this.TP01Master = new NctsTextBox();
			this.lblTP05 = new DevExpress.XtraEditors.LabelControl();
			this.txtTP04 = new NctsTextBox();
			this.lblTP04 = new DevExpress.XtraEditors.LabelControl();
			this.txtTP03 = new NctsTextBox();
			this.lblTP03 = new DevExpress.XtraEditors.LabelControl();
			this.txtTP02 = new NctsTextBox();
			this.lblTP02 = new DevExpress.XtraEditors.LabelControl();
			this.txtTP07 = new NctsTextBox();
			this.lblTP07 = new DevExpress.XtraEditors.LabelControl();
			this.lblTP01 = new DevExpress.XtraEditors.LabelControl();
			this.pcTranzitPrijaty = new DevExpress.XtraTab.XtraTabControl();
			this.btnKontrola = new DevExpress.XtraEditors.SimpleButton();
			this.toolTip = new System.Windows.Forms.ToolTip();
			this.dsGridsData = new System.Data.DataSet();
			this.tabHlavicka.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtZJP02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H16NMaster.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.COPEX01Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QDOR07Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H78Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazevDokladu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH30.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriPrijezdu)).BeginInit();
			this.grpUmisteniZboziPriPrijezdu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.H63Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.H61Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH60.Properties)).BeginInit();
			this.tabDopravniProstredky.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpQDORS)).BeginInit();
			this.grpQDORS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridQDORS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtQDORS)).BeginInit();
			this.tabOsoby.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpREP)).BeginInit();
			this.grpREP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.REP05NMaster.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.REP01NMaster.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTP)).BeginInit();
			this.grpTP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TP05Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TP01Master.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcTranzitPrijaty)).BeginInit();
			this.pcTranzitPrijaty.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
			this.SuspendLayout();
			// 
			// btnUlozit
			// 
			this.btnUlozit.Location = new System.Drawing.Point(599, 516);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(74, 25);
			this.btnUlozit.TabIndex = 3;
			this.btnUlozit.Text = "&Uložit";
			this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
			// 
			// btnZavrit
			// 
			this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZavrit.Location = new System.Drawing.Point(680, 516);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(74, 25);
			this.btnZavrit.TabIndex = 5;
			this.btnZavrit.Text = "Zavřít";
			this.btnZavrit.Click += new System.EventHandler(this.btnZavrit_Click);
			// 
			// lblOznaceniZajisteni
			// 
			this.lblOznaceniZajisteni.Location = new System.Drawing.Point(8, 56);
			this.lblOznaceniZajisteni.Name = "lblOznaceniZajisteni";
			this.lblOznaceniZajisteni.Size = new System.Drawing.Size(75, 14);
			this.lblOznaceniZajisteni.TabIndex = 2;
			// 
			// btnOznaceniZajisteniUpravit
			// 
			this.btnOznaceniZajisteniUpravit.Location = new System.Drawing.Point(376, 144);
			this.btnOznaceniZajisteniUpravit.Name = "btnOznaceniZajisteniUpravit";
			this.btnOznaceniZajisteniUpravit.Size = new System.Drawing.Size(48, 23);
			this.btnOznaceniZajisteniUpravit.TabIndex = 6;
			this.btnOznaceniZajisteniUpravit.Text = "Uprav";
			// 
			// btnOznaceniZajisteniPridat
			// 
			this.btnOznaceniZajisteniPridat.Location = new System.Drawing.Point(376, 80);
			this.btnOznaceniZajisteniPridat.Name = "btnOznaceniZajisteniPridat";
			this.btnOznaceniZajisteniPridat.Size = new System.Drawing.Size(48, 23);
			this.btnOznaceniZajisteniPridat.TabIndex = 4;
			this.btnOznaceniZajisteniPridat.Text = "+";
			// 
			// btnOznaceniZajisteniOdebrat
			// 
			this.btnOznaceniZajisteniOdebrat.Location = new System.Drawing.Point(376, 112);
			this.btnOznaceniZajisteniOdebrat.Name = "btnOznaceniZajisteniOdebrat";
			this.btnOznaceniZajisteniOdebrat.Size = new System.Drawing.Size(48, 23);
			this.btnOznaceniZajisteniOdebrat.TabIndex = 5;
			this.btnOznaceniZajisteniOdebrat.Text = "-";
			// 
			// lblDruhZajisteni
			// 
			this.lblDruhZajisteni.Location = new System.Drawing.Point(8, 24);
			this.lblDruhZajisteni.Name = "lblDruhZajisteni";
			this.lblDruhZajisteni.Size = new System.Drawing.Size(75, 14);
			this.lblDruhZajisteni.TabIndex = 0;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(160, 23);
			this.label17.TabIndex = 2;
			// 
			// lblKodVysledkuKotroly
			// 
			this.lblKodVysledkuKotroly.Location = new System.Drawing.Point(8, 24);
			this.lblKodVysledkuKotroly.Name = "lblKodVysledkuKotroly";
			this.lblKodVysledkuKotroly.Size = new System.Drawing.Size(136, 23);
			this.lblKodVysledkuKotroly.TabIndex = 0;
			// 
			// lblOznaceniZaver
			// 
			this.lblOznaceniZaver.Location = new System.Drawing.Point(8, 56);
			this.lblOznaceniZaver.Name = "lblOznaceniZaver";
			this.lblOznaceniZaver.Size = new System.Drawing.Size(75, 14);
			this.lblOznaceniZaver.TabIndex = 2;
			// 
			// lblPocetZaver
			// 
			this.lblPocetZaver.Location = new System.Drawing.Point(8, 24);
			this.lblPocetZaver.Name = "lblPocetZaver";
			this.lblPocetZaver.Size = new System.Drawing.Size(75, 14);
			this.lblPocetZaver.TabIndex = 0;
			// 
			// btnOznaceniZaverUpravit
			// 
			this.btnOznaceniZaverUpravit.Location = new System.Drawing.Point(376, 144);
			this.btnOznaceniZaverUpravit.Name = "btnOznaceniZaverUpravit";
			this.btnOznaceniZaverUpravit.Size = new System.Drawing.Size(48, 23);
			this.btnOznaceniZaverUpravit.TabIndex = 6;
			this.btnOznaceniZaverUpravit.Text = "Uprav";
			// 
			// btnOznaceniZaverPridat
			// 
			this.btnOznaceniZaverPridat.Location = new System.Drawing.Point(376, 80);
			this.btnOznaceniZaverPridat.Name = "btnOznaceniZaverPridat";
			this.btnOznaceniZaverPridat.Size = new System.Drawing.Size(48, 23);
			this.btnOznaceniZaverPridat.TabIndex = 4;
			this.btnOznaceniZaverPridat.Text = "+";
			// 
			// btnOznaceniZaverOdebrat
			// 
			this.btnOznaceniZaverOdebrat.Location = new System.Drawing.Point(376, 112);
			this.btnOznaceniZaverOdebrat.Name = "btnOznaceniZaverOdebrat";
			this.btnOznaceniZaverOdebrat.Size = new System.Drawing.Size(48, 23);
			this.btnOznaceniZaverOdebrat.TabIndex = 5;
			this.btnOznaceniZaverOdebrat.Text = "-";
			// 
			// btnCUTranzitniPridat
			// 
			this.btnCUTranzitniPridat.Location = new System.Drawing.Point(248, 16);
			this.btnCUTranzitniPridat.Name = "btnCUTranzitniPridat";
			this.btnCUTranzitniPridat.Size = new System.Drawing.Size(48, 23);
			this.btnCUTranzitniPridat.TabIndex = 1;
			this.btnCUTranzitniPridat.Text = "+";
			// 
			// btnCUTranzitniOdebrat
			// 
			this.btnCUTranzitniOdebrat.Location = new System.Drawing.Point(248, 48);
			this.btnCUTranzitniOdebrat.Name = "btnCUTranzitniOdebrat";
			this.btnCUTranzitniOdebrat.Size = new System.Drawing.Size(48, 23);
			this.btnCUTranzitniOdebrat.TabIndex = 2;
			this.btnCUTranzitniOdebrat.Text = "-";
			// 
			// tabHlavicka
			// 
			this.tabHlavicka.Controls.Add(this.txtZJP02);
			this.tabHlavicka.Controls.Add(this.lblCisloJednacihoPovoleni);
			this.tabHlavicka.Controls.Add(this.H16NMaster);
			this.tabHlavicka.Controls.Add(this.lblKodUcineniDeklarace);
			this.tabHlavicka.Controls.Add(this.btH30Dnes);
			this.tabHlavicka.Controls.Add(this.COPEX01Master);
			this.tabHlavicka.Controls.Add(this.QDOR07Master);
			this.tabHlavicka.Controls.Add(this.H78Master);
			this.tabHlavicka.Controls.Add(this.IdSubjektuMaster);
			this.tabHlavicka.Controls.Add(this.txtPoznamka);
			this.tabHlavicka.Controls.Add(this.lblPoznamka);
			this.tabHlavicka.Controls.Add(this.lblIdSubjektu);
			this.tabHlavicka.Controls.Add(this.lblNazevDokladu);
			this.tabHlavicka.Controls.Add(this.txtNazevDokladu);
			this.tabHlavicka.Controls.Add(this.txtH01);
			this.tabHlavicka.Controls.Add(this.lblCOP01);
			this.tabHlavicka.Controls.Add(this.txtH30);
			this.tabHlavicka.Controls.Add(this.lblH30);
			this.tabHlavicka.Controls.Add(this.grpUmisteniZboziPriPrijezdu);
			this.tabHlavicka.Controls.Add(this.lblQDOR07);
			this.tabHlavicka.Controls.Add(this.lblH01);
			this.tabHlavicka.Controls.Add(this.lblH78);
			this.tabHlavicka.Name = "tabHlavicka";
			this.tabHlavicka.Size = new System.Drawing.Size(748, 477);
			this.tabHlavicka.Text = "Hlavička";
			// 
			// txtZJP02
			// 
			this.txtZJP02.Location = new System.Drawing.Point(192, 114);
			this.txtZJP02.Name = "txtZJP02";
			this.txtZJP02.Properties.MaxLength = 35;
			this.txtZJP02.Size = new System.Drawing.Size(160, 20);
			this.txtZJP02.TabIndex = 3;
			// 
			// lblCisloJednacihoPovoleni
			// 
			this.lblCisloJednacihoPovoleni.Location = new System.Drawing.Point(16, 117);
			this.lblCisloJednacihoPovoleni.Name = "lblCisloJednacihoPovoleni";
			this.lblCisloJednacihoPovoleni.Size = new System.Drawing.Size(85, 13);
			this.lblCisloJednacihoPovoleni.TabIndex = 83;
			this.lblCisloJednacihoPovoleni.Text = "Číslo povolení ZJP";
			// 
			// H16NMaster
			// 
			this.H16NMaster.EditValue = "";
			this.H16NMaster.Location = new System.Drawing.Point(192, 316);
			this.H16NMaster.Name = "H16NMaster";
			this.H16NMaster.Properties.MaxLength = 100;
			this.H16NMaster.Size = new System.Drawing.Size(120, 20);
			this.H16NMaster.TabIndex = 10;
			// 
			// lblKodUcineniDeklarace
			// 
			this.lblKodUcineniDeklarace.Location = new System.Drawing.Point(16, 319);
			this.lblKodUcineniDeklarace.Name = "lblKodUcineniDeklarace";
			this.lblKodUcineniDeklarace.Size = new System.Drawing.Size(79, 13);
			this.lblKodUcineniDeklarace.TabIndex = 49;
			this.lblKodUcineniDeklarace.Text = "Kód zastupování";
			// 
			// btH30Dnes
			// 
			this.btH30Dnes.Location = new System.Drawing.Point(192, 215);
			this.btH30Dnes.Name = "btH30Dnes";
			this.btH30Dnes.Size = new System.Drawing.Size(24, 22);
			this.btH30Dnes.TabIndex = 6;
			this.btH30Dnes.Text = ">";
			this.btH30Dnes.Click += new System.EventHandler(this.btH30Dnes_Click);
			// 
			// COPEX01Master
			// 
			this.COPEX01Master.EditValue = "";
			this.COPEX01Master.Location = new System.Drawing.Point(192, 281);
			this.COPEX01Master.Name = "COPEX01Master";
			this.COPEX01Master.Size = new System.Drawing.Size(160, 20);
			this.COPEX01Master.TabIndex = 9;
			// 
			// QDOR07Master
			// 
			this.QDOR07Master.EditValue = "";
			this.QDOR07Master.Location = new System.Drawing.Point(192, 247);
			this.QDOR07Master.Name = "QDOR07Master";
			this.QDOR07Master.Size = new System.Drawing.Size(160, 20);
			this.QDOR07Master.TabIndex = 8;
			// 
			// H78Master
			// 
			this.H78Master.EditValue = "";
			this.H78Master.Location = new System.Drawing.Point(192, 178);
			this.H78Master.Name = "H78Master";
			this.H78Master.Size = new System.Drawing.Size(160, 20);
			this.H78Master.TabIndex = 5;
			// 
			// IdSubjektuMaster
			// 
			this.IdSubjektuMaster.EditValue = "";
			this.IdSubjektuMaster.Location = new System.Drawing.Point(192, 82);
			this.IdSubjektuMaster.Name = "IdSubjektuMaster";
			this.IdSubjektuMaster.Size = new System.Drawing.Size(160, 20);
			this.IdSubjektuMaster.TabIndex = 1;
			// 
			// txtPoznamka
			// 
			this.txtPoznamka.EditValue = "";
			this.txtPoznamka.Location = new System.Drawing.Point(368, 310);
			this.txtPoznamka.Name = "txtPoznamka";
			this.txtPoznamka.Properties.MaxLength = 500;
			this.txtPoznamka.Size = new System.Drawing.Size(376, 155);
			this.txtPoznamka.TabIndex = 11;
			this.toolTip.SetToolTip(this.txtPoznamka, "Informace uvedené v tomto textovém poli nejsou odesílány na celní úřad a slouží výhradně pro Vaši potřebu.");
			// 
			// lblPoznamka
			// 
			this.lblPoznamka.Location = new System.Drawing.Point(368, 293);
			this.lblPoznamka.Name = "lblPoznamka";
			this.lblPoznamka.Size = new System.Drawing.Size(48, 13);
			this.lblPoznamka.TabIndex = 44;
			this.lblPoznamka.Text = "Poznámka";
			// 
			// lblIdSubjektu
			// 
			this.lblIdSubjektu.Location = new System.Drawing.Point(16, 85);
			this.lblIdSubjektu.Name = "lblIdSubjektu";
			this.lblIdSubjektu.Size = new System.Drawing.Size(128, 13);
			this.lblIdSubjektu.TabIndex = 43;
			this.lblIdSubjektu.Text = "Identifikační číslo  subjektu";
			// 
			// lblNazevDokladu
			// 
			this.lblNazevDokladu.Location = new System.Drawing.Point(16, 29);
			this.lblNazevDokladu.Name = "lblNazevDokladu";
			this.lblNazevDokladu.Size = new System.Drawing.Size(70, 13);
			this.lblNazevDokladu.TabIndex = 35;
			this.lblNazevDokladu.Text = "Název dokladu";
			// 
			// txtNazevDokladu
			// 
			this.txtNazevDokladu.EditValue = "Nový doklad";
			this.txtNazevDokladu.Location = new System.Drawing.Point(192, 26);
			this.txtNazevDokladu.Name = "txtNazevDokladu";
			this.txtNazevDokladu.Properties.MaxLength = 100;
			this.txtNazevDokladu.Size = new System.Drawing.Size(160, 20);
			this.txtNazevDokladu.TabIndex = 0;
			this.txtNazevDokladu.Leave += new System.EventHandler(this.txtNazevDokladu_Leave);
			// 
			// txtH01
			// 
			this.txtH01.EditValue = "";
			this.txtH01.Location = new System.Drawing.Point(192, 146);
			this.txtH01.Name = "txtH01";
			this.txtH01.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtH01.Properties.MaxLength = 18;
			this.txtH01.Size = new System.Drawing.Size(160, 20);
			this.txtH01.TabIndex = 4;
			this.txtH01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH01_KeyDown);
			this.txtH01.Validating += new System.ComponentModel.CancelEventHandler(this.txtH01_Validating);
			// 
			// lblCOP01
			// 
			this.lblCOP01.Location = new System.Drawing.Point(16, 284);
			this.lblCOP01.Name = "lblCOP01";
			this.lblCOP01.Size = new System.Drawing.Size(146, 13);
			this.lblCOP01.TabIndex = 34;
			this.lblCOP01.Text = "Pracoviště CÚ předložení zboží";
			// 
			// txtH30
			// 
			this.txtH30.EditValue = "";
			this.txtH30.Location = new System.Drawing.Point(224, 215);
			this.txtH30.Name = "txtH30";
			this.txtH30.Properties.MaxLength = 12;
			this.txtH30.Size = new System.Drawing.Size(128, 20);
			this.txtH30.TabIndex = 7;
			this.txtH30.Validating += new System.ComponentModel.CancelEventHandler(this.txtH30_Validating);
			// 
			// lblH30
			// 
			this.lblH30.Location = new System.Drawing.Point(16, 218);
			this.lblH30.Name = "lblH30";
			this.lblH30.Size = new System.Drawing.Size(72, 13);
			this.lblH30.TabIndex = 28;
			this.lblH30.Text = "Datum příjezdu";
			// 
			// grpUmisteniZboziPriPrijezdu
			// 
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.H63Master);
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.H61Master);
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH63);
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.txtH62);
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH62);
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.txtH60);
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH60);
			this.grpUmisteniZboziPriPrijezdu.Controls.Add(this.lblH61);
			this.grpUmisteniZboziPriPrijezdu.Location = new System.Drawing.Point(368, 103);
			this.grpUmisteniZboziPriPrijezdu.Name = "grpUmisteniZboziPriPrijezdu";
			this.grpUmisteniZboziPriPrijezdu.Size = new System.Drawing.Size(376, 173);
			this.grpUmisteniZboziPriPrijezdu.TabIndex = 8;
			this.grpUmisteniZboziPriPrijezdu.Text = " Umístění zboží ";
			// 
			// H63Master
			// 
			this.H63Master.EditValue = "";
			this.H63Master.Location = new System.Drawing.Point(200, 128);
			this.H63Master.Name = "H63Master";
			this.H63Master.Size = new System.Drawing.Size(160, 20);
			this.H63Master.TabIndex = 3;
			// 
			// H61Master
			// 
			this.H61Master.EditValue = "";
			this.H61Master.Location = new System.Drawing.Point(200, 59);
			this.H61Master.Name = "H61Master";
			this.H61Master.Size = new System.Drawing.Size(160, 20);
			this.H61Master.TabIndex = 1;
			// 
			// lblH63
			// 
			this.lblH63.Location = new System.Drawing.Point(16, 131);
			this.lblH63.Name = "lblH63";
			this.lblH63.Size = new System.Drawing.Size(150, 13);
			this.lblH63.TabIndex = 33;
			this.lblH63.Text = "Kód schváleného umístění zboží";
			// 
			// txtH62
			// 
			this.txtH62.EditValue = "";
			this.txtH62.Location = new System.Drawing.Point(200, 97);
			this.txtH62.Name = "txtH62";
			this.txtH62.Properties.MaxLength = 35;
			this.txtH62.Size = new System.Drawing.Size(160, 20);
			this.txtH62.TabIndex = 2;
			this.txtH62.TextChanged += new System.EventHandler(this.txtH62_TextChanged);
			// 
			// lblH62
			// 
			this.lblH62.Location = new System.Drawing.Point(16, 100);
			this.lblH62.Name = "lblH62";
			this.lblH62.Size = new System.Drawing.Size(114, 13);
			this.lblH62.TabIndex = 4;
			this.lblH62.Text = "Sjednané umístění zboží";
			// 
			// txtH60
			// 
			this.txtH60.EditValue = "";
			this.txtH60.Location = new System.Drawing.Point(200, 28);
			this.txtH60.Name = "txtH60";
			this.txtH60.Properties.MaxLength = 35;
			this.txtH60.Size = new System.Drawing.Size(160, 20);
			this.txtH60.TabIndex = 0;
			// 
			// lblH60
			// 
			this.lblH60.Location = new System.Drawing.Point(16, 31);
			this.lblH60.Name = "lblH60";
			this.lblH60.Size = new System.Drawing.Size(107, 13);
			this.lblH60.TabIndex = 0;
			this.lblH60.Text = "Aktuální umístění zboží";
			// 
			// lblH61
			// 
			this.lblH61.Location = new System.Drawing.Point(16, 62);
			this.lblH61.Name = "lblH61";
			this.lblH61.Size = new System.Drawing.Size(146, 13);
			this.lblH61.TabIndex = 27;
			this.lblH61.Text = "Kód sjednaného umístění zboží";
			// 
			// lblQDOR07
			// 
			this.lblQDOR07.Location = new System.Drawing.Point(16, 250);
			this.lblQDOR07.Name = "lblQDOR07";
			this.lblQDOR07.Size = new System.Drawing.Size(122, 13);
			this.lblQDOR07.TabIndex = 18;
			this.lblQDOR07.Text = "Druh dopravy při příjezdu";
			// 
			// lblH01
			// 
			this.lblH01.Location = new System.Drawing.Point(16, 149);
			this.lblH01.Name = "lblH01";
			this.lblH01.Size = new System.Drawing.Size(22, 13);
			this.lblH01.TabIndex = 2;
			this.lblH01.Text = "MRN";
			// 
			// lblH78
			// 
			this.lblH78.Location = new System.Drawing.Point(16, 181);
			this.lblH78.Name = "lblH78";
			this.lblH78.Size = new System.Drawing.Size(123, 13);
			this.lblH78.TabIndex = 29;
			this.lblH78.Text = "Pracoviště CÚ při příjezdu";
			// 
			// tabDopravniProstredky
			// 
			this.tabDopravniProstredky.Controls.Add(this.grpQDORS);
			this.tabDopravniProstredky.Name = "tabDopravniProstredky";
			this.tabDopravniProstredky.Size = new System.Drawing.Size(748, 477);
			this.tabDopravniProstredky.Text = "Dopravní prostředky";
			// 
			// grpQDORS
			// 
			this.grpQDORS.Controls.Add(this.btnQDORSUpravit);
			this.grpQDORS.Controls.Add(this.btnQDORSOdebrat);
			this.grpQDORS.Controls.Add(this.btnQDORSPridat);
			this.grpQDORS.Controls.Add(this.gridQDORS);
			this.grpQDORS.Location = new System.Drawing.Point(8, 9);
			this.grpQDORS.Name = "grpQDORS";
			this.grpQDORS.Size = new System.Drawing.Size(737, 146);
			this.grpQDORS.TabIndex = 1;
			this.grpQDORS.Text = " Dopravní prostředek při předložení na CÚ výstupu  (max. 3) ";
			// 
			// btnQDORSUpravit
			// 
			this.btnQDORSUpravit.Location = new System.Drawing.Point(654, 98);
			this.btnQDORSUpravit.Name = "btnQDORSUpravit";
			this.btnQDORSUpravit.Size = new System.Drawing.Size(75, 25);
			this.btnQDORSUpravit.TabIndex = 3;
			this.btnQDORSUpravit.Text = "Upravit";
			this.btnQDORSUpravit.Click += new System.EventHandler(this.btnQDORSUpravit_Click);
			// 
			// btnQDORSOdebrat
			// 
			this.btnQDORSOdebrat.Location = new System.Drawing.Point(654, 63);
			this.btnQDORSOdebrat.Name = "btnQDORSOdebrat";
			this.btnQDORSOdebrat.Size = new System.Drawing.Size(75, 25);
			this.btnQDORSOdebrat.TabIndex = 2;
			this.btnQDORSOdebrat.Text = "-";
			this.btnQDORSOdebrat.Click += new System.EventHandler(this.btnQDORSOdebrat_Click);
			// 
			// btnQDORSPridat
			// 
			this.btnQDORSPridat.Location = new System.Drawing.Point(654, 29);
			this.btnQDORSPridat.Name = "btnQDORSPridat";
			this.btnQDORSPridat.Size = new System.Drawing.Size(75, 25);
			this.btnQDORSPridat.TabIndex = 1;
			this.btnQDORSPridat.Text = "+";
			this.btnQDORSPridat.Click += new System.EventHandler(this.btnQDORSPridat_Click);
			// 
			// gridQDORS
			// 
			this.gridQDORS.AllowSorting = false;
			this.gridQDORS.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridQDORS.CaptionBackColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridQDORS.CaptionText = "Dopravní prostředky na výstupu";
			this.gridQDORS.DataMember = "";
			this.gridQDORS.DataSource = this.dtQDORS;
			this.gridQDORS.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridQDORS.Location = new System.Drawing.Point(8, 29);
			this.gridQDORS.Name = "gridQDORS";
			this.gridQDORS.ReadOnly = true;
			this.gridQDORS.RowHeaderWidth = 30;
			this.gridQDORS.Size = new System.Drawing.Size(640, 103);
			this.gridQDORS.TabIndex = 0;
			// Only the style mapped to dtQDORS applies to the grid. The unnamed copies the designer left beside it
			// (dataGridTableStyle1-12, 14-16) match no table; Mono counts a second empty MappingName (the grid's own
			// style has one) as a duplicate, so the mapping is set before the style is added.
			this.dataGridTableStyle13.MappingName = "dtQDORS";
			this.gridQDORS.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
				this.dataGridTableStyle13});
			this.gridQDORS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridQDORS_KeyDown);
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.AllowSorting = false;
			this.dataGridTableStyle16.DataGrid = this.gridQDORS;
			this.dataGridTableStyle16.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn31,
				this.dataGridTextBoxColumn32});
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn31
			// 
			this.dataGridTextBoxColumn31.Format = "";
			this.dataGridTextBoxColumn31.FormatInfo = null;
			this.dataGridTextBoxColumn31.HeaderText = "SPZ";
			this.dataGridTextBoxColumn31.MappingName = "QDORS01";
			this.dataGridTextBoxColumn31.NullText = "";
			this.dataGridTextBoxColumn31.Width = 177;
			// 
			// dataGridTextBoxColumn32
			// 
			this.dataGridTextBoxColumn32.Format = "";
			this.dataGridTextBoxColumn32.FormatInfo = null;
			this.dataGridTextBoxColumn32.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn32.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn32.NullText = "";
			this.dataGridTextBoxColumn32.Width = 212;
			// 
			// dtQDORS
			// 
			this.dtQDORS.Columns.AddRange(new System.Data.DataColumn[] {
				this.dataColumn1,
				this.dataColumn2,
				this.dataColumn3});
			this.dtQDORS.TableName = "dtQDORS";
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "Totožnost";
			this.dataColumn1.ColumnName = "QDORS01";
			// 
			// dataColumn2
			// 
			this.dataColumn2.Caption = "LNG";
			this.dataColumn2.ColumnName = "QDORS01LNG";
			// 
			// dataColumn3
			// 
			this.dataColumn3.Caption = "Stát";
			this.dataColumn3.ColumnName = "QDORS02";
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.AllowSorting = false;
			this.dataGridTableStyle15.DataGrid = this.gridQDORS;
			this.dataGridTableStyle15.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn29,
				this.dataGridTextBoxColumn30});
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn29
			// 
			this.dataGridTextBoxColumn29.Format = "";
			this.dataGridTextBoxColumn29.FormatInfo = null;
			this.dataGridTextBoxColumn29.HeaderText = "SPZ";
			this.dataGridTextBoxColumn29.MappingName = "QDORS01";
			this.dataGridTextBoxColumn29.NullText = "";
			this.dataGridTextBoxColumn29.Width = 177;
			// 
			// dataGridTextBoxColumn30
			// 
			this.dataGridTextBoxColumn30.Format = "";
			this.dataGridTextBoxColumn30.FormatInfo = null;
			this.dataGridTextBoxColumn30.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn30.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn30.NullText = "";
			this.dataGridTextBoxColumn30.Width = 212;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.AllowSorting = false;
			this.dataGridTableStyle14.DataGrid = this.gridQDORS;
			this.dataGridTableStyle14.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn27,
				this.dataGridTextBoxColumn28});
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn27
			// 
			this.dataGridTextBoxColumn27.Format = "";
			this.dataGridTextBoxColumn27.FormatInfo = null;
			this.dataGridTextBoxColumn27.HeaderText = "SPZ";
			this.dataGridTextBoxColumn27.MappingName = "QDORS01";
			this.dataGridTextBoxColumn27.NullText = "";
			this.dataGridTextBoxColumn27.Width = 177;
			// 
			// dataGridTextBoxColumn28
			// 
			this.dataGridTextBoxColumn28.Format = "";
			this.dataGridTextBoxColumn28.FormatInfo = null;
			this.dataGridTextBoxColumn28.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn28.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn28.NullText = "";
			this.dataGridTextBoxColumn28.Width = 212;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.AllowSorting = false;
			this.dataGridTableStyle12.DataGrid = this.gridQDORS;
			this.dataGridTableStyle12.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn23,
				this.dataGridTextBoxColumn24});
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn23
			// 
			this.dataGridTextBoxColumn23.Format = "";
			this.dataGridTextBoxColumn23.FormatInfo = null;
			this.dataGridTextBoxColumn23.HeaderText = "SPZ";
			this.dataGridTextBoxColumn23.MappingName = "QDORS01";
			this.dataGridTextBoxColumn23.NullText = "";
			this.dataGridTextBoxColumn23.Width = 177;
			// 
			// dataGridTextBoxColumn24
			// 
			this.dataGridTextBoxColumn24.Format = "";
			this.dataGridTextBoxColumn24.FormatInfo = null;
			this.dataGridTextBoxColumn24.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn24.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn24.NullText = "";
			this.dataGridTextBoxColumn24.Width = 212;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.AllowSorting = false;
			this.dataGridTableStyle11.DataGrid = this.gridQDORS;
			this.dataGridTableStyle11.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn21,
				this.dataGridTextBoxColumn22});
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn21
			// 
			this.dataGridTextBoxColumn21.Format = "";
			this.dataGridTextBoxColumn21.FormatInfo = null;
			this.dataGridTextBoxColumn21.HeaderText = "SPZ";
			this.dataGridTextBoxColumn21.MappingName = "QDORS01";
			this.dataGridTextBoxColumn21.NullText = "";
			this.dataGridTextBoxColumn21.Width = 177;
			// 
			// dataGridTextBoxColumn22
			// 
			this.dataGridTextBoxColumn22.Format = "";
			this.dataGridTextBoxColumn22.FormatInfo = null;
			this.dataGridTextBoxColumn22.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn22.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn22.NullText = "";
			this.dataGridTextBoxColumn22.Width = 212;
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.AllowSorting = false;
			this.dataGridTableStyle10.DataGrid = this.gridQDORS;
			this.dataGridTableStyle10.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn19,
				this.dataGridTextBoxColumn20});
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn19
			// 
			this.dataGridTextBoxColumn19.Format = "";
			this.dataGridTextBoxColumn19.FormatInfo = null;
			this.dataGridTextBoxColumn19.HeaderText = "SPZ";
			this.dataGridTextBoxColumn19.MappingName = "QDORS01";
			this.dataGridTextBoxColumn19.NullText = "";
			this.dataGridTextBoxColumn19.Width = 177;
			// 
			// dataGridTextBoxColumn20
			// 
			this.dataGridTextBoxColumn20.Format = "";
			this.dataGridTextBoxColumn20.FormatInfo = null;
			this.dataGridTextBoxColumn20.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn20.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn20.NullText = "";
			this.dataGridTextBoxColumn20.Width = 212;
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.AllowSorting = false;
			this.dataGridTableStyle9.DataGrid = this.gridQDORS;
			this.dataGridTableStyle9.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn17,
				this.dataGridTextBoxColumn18});
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn17
			// 
			this.dataGridTextBoxColumn17.Format = "";
			this.dataGridTextBoxColumn17.FormatInfo = null;
			this.dataGridTextBoxColumn17.HeaderText = "SPZ";
			this.dataGridTextBoxColumn17.MappingName = "QDORS01";
			this.dataGridTextBoxColumn17.NullText = "";
			this.dataGridTextBoxColumn17.Width = 177;
			// 
			// dataGridTextBoxColumn18
			// 
			this.dataGridTextBoxColumn18.Format = "";
			this.dataGridTextBoxColumn18.FormatInfo = null;
			this.dataGridTextBoxColumn18.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn18.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn18.NullText = "";
			this.dataGridTextBoxColumn18.Width = 212;
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.AllowSorting = false;
			this.dataGridTableStyle8.DataGrid = this.gridQDORS;
			this.dataGridTableStyle8.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn15,
				this.dataGridTextBoxColumn16});
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn15
			// 
			this.dataGridTextBoxColumn15.Format = "";
			this.dataGridTextBoxColumn15.FormatInfo = null;
			this.dataGridTextBoxColumn15.HeaderText = "SPZ";
			this.dataGridTextBoxColumn15.MappingName = "QDORS01";
			this.dataGridTextBoxColumn15.NullText = "";
			this.dataGridTextBoxColumn15.Width = 177;
			// 
			// dataGridTextBoxColumn16
			// 
			this.dataGridTextBoxColumn16.Format = "";
			this.dataGridTextBoxColumn16.FormatInfo = null;
			this.dataGridTextBoxColumn16.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn16.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn16.NullText = "";
			this.dataGridTextBoxColumn16.Width = 212;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.AllowSorting = false;
			this.dataGridTableStyle7.DataGrid = this.gridQDORS;
			this.dataGridTableStyle7.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn13,
				this.dataGridTextBoxColumn14});
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn13
			// 
			this.dataGridTextBoxColumn13.Format = "";
			this.dataGridTextBoxColumn13.FormatInfo = null;
			this.dataGridTextBoxColumn13.HeaderText = "SPZ";
			this.dataGridTextBoxColumn13.MappingName = "QDORS01";
			this.dataGridTextBoxColumn13.NullText = "";
			this.dataGridTextBoxColumn13.Width = 177;
			// 
			// dataGridTextBoxColumn14
			// 
			this.dataGridTextBoxColumn14.Format = "";
			this.dataGridTextBoxColumn14.FormatInfo = null;
			this.dataGridTextBoxColumn14.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn14.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn14.NullText = "";
			this.dataGridTextBoxColumn14.Width = 212;
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.AllowSorting = false;
			this.dataGridTableStyle6.DataGrid = this.gridQDORS;
			this.dataGridTableStyle6.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn11,
				this.dataGridTextBoxColumn12});
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn11
			// 
			this.dataGridTextBoxColumn11.Format = "";
			this.dataGridTextBoxColumn11.FormatInfo = null;
			this.dataGridTextBoxColumn11.HeaderText = "SPZ";
			this.dataGridTextBoxColumn11.MappingName = "QDORS01";
			this.dataGridTextBoxColumn11.NullText = "";
			this.dataGridTextBoxColumn11.Width = 177;
			// 
			// dataGridTextBoxColumn12
			// 
			this.dataGridTextBoxColumn12.Format = "";
			this.dataGridTextBoxColumn12.FormatInfo = null;
			this.dataGridTextBoxColumn12.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn12.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn12.NullText = "";
			this.dataGridTextBoxColumn12.Width = 212;
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.AllowSorting = false;
			this.dataGridTableStyle5.DataGrid = this.gridQDORS;
			this.dataGridTableStyle5.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn9,
				this.dataGridTextBoxColumn10});
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn9
			// 
			this.dataGridTextBoxColumn9.Format = "";
			this.dataGridTextBoxColumn9.FormatInfo = null;
			this.dataGridTextBoxColumn9.HeaderText = "SPZ";
			this.dataGridTextBoxColumn9.MappingName = "QDORS01";
			this.dataGridTextBoxColumn9.NullText = "";
			this.dataGridTextBoxColumn9.Width = 177;
			// 
			// dataGridTextBoxColumn10
			// 
			this.dataGridTextBoxColumn10.Format = "";
			this.dataGridTextBoxColumn10.FormatInfo = null;
			this.dataGridTextBoxColumn10.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn10.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn10.NullText = "";
			this.dataGridTextBoxColumn10.Width = 212;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.AllowSorting = false;
			this.dataGridTableStyle4.DataGrid = this.gridQDORS;
			this.dataGridTableStyle4.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn7,
				this.dataGridTextBoxColumn8});
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn7
			// 
			this.dataGridTextBoxColumn7.Format = "";
			this.dataGridTextBoxColumn7.FormatInfo = null;
			this.dataGridTextBoxColumn7.HeaderText = "SPZ";
			this.dataGridTextBoxColumn7.MappingName = "QDORS01";
			this.dataGridTextBoxColumn7.NullText = "";
			this.dataGridTextBoxColumn7.Width = 177;
			// 
			// dataGridTextBoxColumn8
			// 
			this.dataGridTextBoxColumn8.Format = "";
			this.dataGridTextBoxColumn8.FormatInfo = null;
			this.dataGridTextBoxColumn8.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn8.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn8.NullText = "";
			this.dataGridTextBoxColumn8.Width = 212;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.AllowSorting = false;
			this.dataGridTableStyle3.DataGrid = this.gridQDORS;
			this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn5,
				this.dataGridTextBoxColumn6});
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn5
			// 
			this.dataGridTextBoxColumn5.Format = "";
			this.dataGridTextBoxColumn5.FormatInfo = null;
			this.dataGridTextBoxColumn5.HeaderText = "SPZ";
			this.dataGridTextBoxColumn5.MappingName = "QDORS01";
			this.dataGridTextBoxColumn5.NullText = "";
			this.dataGridTextBoxColumn5.Width = 177;
			// 
			// dataGridTextBoxColumn6
			// 
			this.dataGridTextBoxColumn6.Format = "";
			this.dataGridTextBoxColumn6.FormatInfo = null;
			this.dataGridTextBoxColumn6.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn6.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn6.NullText = "";
			this.dataGridTextBoxColumn6.Width = 212;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.AllowSorting = false;
			this.dataGridTableStyle2.DataGrid = this.gridQDORS;
			this.dataGridTableStyle2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn3,
				this.dataGridTextBoxColumn4});
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn3
			// 
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "SPZ";
			this.dataGridTextBoxColumn3.MappingName = "QDORS01";
			this.dataGridTextBoxColumn3.NullText = "";
			this.dataGridTextBoxColumn3.Width = 177;
			// 
			// dataGridTextBoxColumn4
			// 
			this.dataGridTextBoxColumn4.Format = "";
			this.dataGridTextBoxColumn4.FormatInfo = null;
			this.dataGridTextBoxColumn4.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn4.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn4.NullText = "";
			this.dataGridTextBoxColumn4.Width = 212;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.AllowSorting = false;
			this.dataGridTableStyle1.DataGrid = this.gridQDORS;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn1,
				this.dataGridTextBoxColumn2});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "SPZ";
			this.dataGridTextBoxColumn1.MappingName = "QDORS01";
			this.dataGridTextBoxColumn1.NullText = "";
			this.dataGridTextBoxColumn1.Width = 177;
			// 
			// dataGridTextBoxColumn2
			// 
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn2.HeaderText = "Státní příslušnost";
			this.dataGridTextBoxColumn2.MappingName = "txQDORS02";
			this.dataGridTextBoxColumn2.NullText = "";
			this.dataGridTextBoxColumn2.Width = 212;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.gridQDORS;
			this.dataGridTableStyle13.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn25,
				this.dataGridTextBoxColumn26});
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "dtQDORS";
			this.dataGridTableStyle13.RowHeaderWidth = 30;
			// 
			// dataGridTextBoxColumn25
			// 
			this.dataGridTextBoxColumn25.Format = "";
			this.dataGridTextBoxColumn25.FormatInfo = null;
			this.dataGridTextBoxColumn25.HeaderText = "SPZ";
			this.dataGridTextBoxColumn25.MappingName = "QDORS01";
			this.dataGridTextBoxColumn25.Width = 150;
			// 
			// dataGridTextBoxColumn26
			// 
			this.dataGridTextBoxColumn26.Format = "";
			this.dataGridTextBoxColumn26.FormatInfo = null;
			this.dataGridTextBoxColumn26.HeaderText = "Stát";
			this.dataGridTextBoxColumn26.MappingName = "QDORS02";
			this.dataGridTextBoxColumn26.Width = 75;
			// 
			// tabOsoby
			// 
			this.tabOsoby.Controls.Add(this.grpREP);
			this.tabOsoby.Controls.Add(this.grpTP);
			this.tabOsoby.Name = "tabOsoby";
			this.tabOsoby.Size = new System.Drawing.Size(748, 477);
			this.tabOsoby.Text = "Osoby";
			// 
			// grpREP
			// 
			this.grpREP.Controls.Add(this.REP05NMaster);
			this.grpREP.Controls.Add(this.REP01NMaster);
			this.grpREP.Controls.Add(this.lblREP05N);
			this.grpREP.Controls.Add(this.txtREP04N);
			this.grpREP.Controls.Add(this.lblREP04N);
			this.grpREP.Controls.Add(this.txtREP03N);
			this.grpREP.Controls.Add(this.lblREP03N);
			this.grpREP.Controls.Add(this.txtREP02N);
			this.grpREP.Controls.Add(this.lblREP02N);
			this.grpREP.Controls.Add(this.txtREP07N);
			this.grpREP.Controls.Add(this.lblREP07N);
			this.grpREP.Controls.Add(this.lblREP01N);
			this.grpREP.Location = new System.Drawing.Point(352, 9);
			this.grpREP.Name = "grpREP";
			this.grpREP.Size = new System.Drawing.Size(320, 240);
			this.grpREP.TabIndex = 11;
			this.grpREP.Text = "Zástupce";
			// 
			// REP05NMaster
			// 
			this.REP05NMaster.EditValue = "";
			this.REP05NMaster.Location = new System.Drawing.Point(144, 200);
			this.REP05NMaster.Name = "REP05NMaster";
			this.REP05NMaster.Properties.MaxLength = 17;
			this.REP05NMaster.Size = new System.Drawing.Size(160, 20);
			this.REP05NMaster.TabIndex = 5;
			// 
			// REP01NMaster
			// 
			this.REP01NMaster.EditValue = "";
			this.REP01NMaster.Location = new System.Drawing.Point(144, 28);
			this.REP01NMaster.Name = "REP01NMaster";
			this.REP01NMaster.Properties.MaxLength = 17;
			this.REP01NMaster.Size = new System.Drawing.Size(160, 20);
			this.REP01NMaster.TabIndex = 0;
			// 
			// lblREP05N
			// 
			this.lblREP05N.Location = new System.Drawing.Point(15, 203);
			this.lblREP05N.Name = "lblREP05N";
			this.lblREP05N.Size = new System.Drawing.Size(20, 13);
			this.lblREP05N.TabIndex = 10;
			this.lblREP05N.Text = "Stát";
			// 
			// txtREP04N
			// 
			this.txtREP04N.EditValue = "";
			this.txtREP04N.Location = new System.Drawing.Point(144, 134);
			this.txtREP04N.Name = "txtREP04N";
			this.txtREP04N.Properties.MaxLength = 35;
			this.txtREP04N.Size = new System.Drawing.Size(160, 20);
			this.txtREP04N.TabIndex = 3;
			// 
			// lblREP04N
			// 
			this.lblREP04N.Location = new System.Drawing.Point(15, 137);
			this.lblREP04N.Name = "lblREP04N";
			this.lblREP04N.Size = new System.Drawing.Size(29, 13);
			this.lblREP04N.TabIndex = 6;
			this.lblREP04N.Text = "Město";
			// 
			// txtREP03N
			// 
			this.txtREP03N.EditValue = "";
			this.txtREP03N.Location = new System.Drawing.Point(144, 169);
			this.txtREP03N.Name = "txtREP03N";
			this.txtREP03N.Properties.MaxLength = 9;
			this.txtREP03N.Size = new System.Drawing.Size(105, 20);
			this.txtREP03N.TabIndex = 4;
			// 
			// lblREP03N
			// 
			this.lblREP03N.Location = new System.Drawing.Point(15, 172);
			this.lblREP03N.Name = "lblREP03N";
			this.lblREP03N.Size = new System.Drawing.Size(19, 13);
			this.lblREP03N.TabIndex = 8;
			this.lblREP03N.Text = "PSČ";
			// 
			// txtREP02N
			// 
			this.txtREP02N.EditValue = "";
			this.txtREP02N.Location = new System.Drawing.Point(144, 100);
			this.txtREP02N.Name = "txtREP02N";
			this.txtREP02N.Properties.MaxLength = 35;
			this.txtREP02N.Size = new System.Drawing.Size(160, 20);
			this.txtREP02N.TabIndex = 2;
			// 
			// lblREP02N
			// 
			this.lblREP02N.Location = new System.Drawing.Point(15, 103);
			this.lblREP02N.Name = "lblREP02N";
			this.lblREP02N.Size = new System.Drawing.Size(94, 13);
			this.lblREP02N.TabIndex = 4;
			this.lblREP02N.Text = "Ulice a číslo popisné";
			// 
			// txtREP07N
			// 
			this.txtREP07N.EditValue = "";
			this.txtREP07N.Location = new System.Drawing.Point(144, 65);
			this.txtREP07N.Name = "txtREP07N";
			this.txtREP07N.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtREP07N.Properties.MaxLength = 17;
			this.txtREP07N.Size = new System.Drawing.Size(160, 20);
			this.txtREP07N.TabIndex = 1;
			// 
			// lblREP07N
			// 
			this.lblREP07N.Location = new System.Drawing.Point(15, 68);
			this.lblREP07N.Name = "lblREP07N";
			this.lblREP07N.Size = new System.Drawing.Size(107, 13);
			this.lblREP07N.TabIndex = 2;
			this.lblREP07N.Text = "TIN (identifikační číslo)";
			// 
			// lblREP01N
			// 
			this.lblREP01N.Location = new System.Drawing.Point(15, 31);
			this.lblREP01N.Name = "lblREP01N";
			this.lblREP01N.Size = new System.Drawing.Size(71, 13);
			this.lblREP01N.TabIndex = 0;
			this.lblREP01N.Text = "Název / Jméno";
			// 
			// grpTP
			// 
			this.grpTP.Controls.Add(this.TP05Master);
			this.grpTP.Controls.Add(this.TP01Master);
			this.grpTP.Controls.Add(this.lblTP05);
			this.grpTP.Controls.Add(this.txtTP04);
			this.grpTP.Controls.Add(this.lblTP04);
			this.grpTP.Controls.Add(this.txtTP03);
			this.grpTP.Controls.Add(this.lblTP03);
			this.grpTP.Controls.Add(this.txtTP02);
			this.grpTP.Controls.Add(this.lblTP02);
			this.grpTP.Controls.Add(this.txtTP07);
			this.grpTP.Controls.Add(this.lblTP07);
			this.grpTP.Controls.Add(this.lblTP01);
			this.grpTP.Location = new System.Drawing.Point(8, 9);
			this.grpTP.Name = "grpTP";
			this.grpTP.Size = new System.Drawing.Size(320, 240);
			this.grpTP.TabIndex = 1;
			this.grpTP.Text = " Zúčastněný -hlavní povinný";
			// 
			// TP05Master
			// 
			this.TP05Master.EditValue = "";
			this.TP05Master.Location = new System.Drawing.Point(144, 200);
			this.TP05Master.Name = "TP05Master";
			this.TP05Master.Properties.MaxLength = 17;
			this.TP05Master.Size = new System.Drawing.Size(160, 20);
			this.TP05Master.TabIndex = 5;
			// 
			// TP01Master
			// 
			this.TP01Master.EditValue = "";
			this.TP01Master.Location = new System.Drawing.Point(144, 28);
			this.TP01Master.Name = "TP01Master";
			this.TP01Master.Properties.MaxLength = 17;
			this.TP01Master.Size = new System.Drawing.Size(160, 20);
			this.TP01Master.TabIndex = 0;
			// 
			// lblTP05
			// 
			this.lblTP05.Location = new System.Drawing.Point(15, 203);
			this.lblTP05.Name = "lblTP05";
			this.lblTP05.Size = new System.Drawing.Size(20, 13);
			this.lblTP05.TabIndex = 10;
			this.lblTP05.Text = "Stát";
			// 
			// txtTP04
			// 
			this.txtTP04.EditValue = "";
			this.txtTP04.Location = new System.Drawing.Point(144, 134);
			this.txtTP04.Name = "txtTP04";
			this.txtTP04.Properties.MaxLength = 35;
			this.txtTP04.Size = new System.Drawing.Size(160, 20);
			this.txtTP04.TabIndex = 3;
			// 
			// lblTP04
			// 
			this.lblTP04.Location = new System.Drawing.Point(15, 137);
			this.lblTP04.Name = "lblTP04";
			this.lblTP04.Size = new System.Drawing.Size(29, 13);
			this.lblTP04.TabIndex = 6;
			this.lblTP04.Text = "Město";
			// 
			// txtTP03
			// 
			this.txtTP03.EditValue = "";
			this.txtTP03.Location = new System.Drawing.Point(144, 169);
			this.txtTP03.Name = "txtTP03";
			this.txtTP03.Properties.MaxLength = 9;
			this.txtTP03.Size = new System.Drawing.Size(105, 20);
			this.txtTP03.TabIndex = 4;
			// 
			// lblTP03
			// 
			this.lblTP03.Location = new System.Drawing.Point(15, 172);
			this.lblTP03.Name = "lblTP03";
			this.lblTP03.Size = new System.Drawing.Size(19, 13);
			this.lblTP03.TabIndex = 8;
			this.lblTP03.Text = "PSČ";
			// 
			// txtTP02
			// 
			this.txtTP02.EditValue = "";
			this.txtTP02.Location = new System.Drawing.Point(144, 100);
			this.txtTP02.Name = "txtTP02";
			this.txtTP02.Properties.MaxLength = 35;
			this.txtTP02.Size = new System.Drawing.Size(160, 20);
			this.txtTP02.TabIndex = 2;
			// 
			// lblTP02
			// 
			this.lblTP02.Location = new System.Drawing.Point(15, 103);
			this.lblTP02.Name = "lblTP02";
			this.lblTP02.Size = new System.Drawing.Size(94, 13);
			this.lblTP02.TabIndex = 4;
			this.lblTP02.Text = "Ulice a číslo popisné";
			// 
			// txtTP07
			// 
			this.txtTP07.EditValue = "";
			this.txtTP07.Location = new System.Drawing.Point(144, 65);
			this.txtTP07.Name = "txtTP07";
			this.txtTP07.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTP07.Properties.MaxLength = 17;
			this.txtTP07.Size = new System.Drawing.Size(160, 20);
			this.txtTP07.TabIndex = 1;
			this.txtTP07.Validating += new System.ComponentModel.CancelEventHandler(this.txtTP07_Validating);
			// 
			// lblTP07
			// 
			this.lblTP07.Location = new System.Drawing.Point(15, 68);
			this.lblTP07.Name = "lblTP07";
			this.lblTP07.Size = new System.Drawing.Size(107, 13);
			this.lblTP07.TabIndex = 2;
			this.lblTP07.Text = "TIN (identifikační číslo)";
			// 
			// lblTP01
			// 
			this.lblTP01.Location = new System.Drawing.Point(15, 31);
			this.lblTP01.Name = "lblTP01";
			this.lblTP01.Size = new System.Drawing.Size(71, 13);
			this.lblTP01.TabIndex = 0;
			this.lblTP01.Text = "Název / Jméno";
			// 
			// pcTranzitPrijaty
			// 
			this.pcTranzitPrijaty.Location = new System.Drawing.Point(-1, 2);
			this.pcTranzitPrijaty.Name = "pcTranzitPrijaty";
			this.pcTranzitPrijaty.SelectedTabPage = this.tabHlavicka;
			this.pcTranzitPrijaty.Size = new System.Drawing.Size(755, 506);
			this.pcTranzitPrijaty.TabIndex = 1;
			this.pcTranzitPrijaty.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tabHlavicka,
				this.tabOsoby,
				this.tabDopravniProstredky});
			// 
			// btnKontrola
			// 
			this.btnKontrola.Location = new System.Drawing.Point(518, 516);
			this.btnKontrola.Name = "btnKontrola";
			this.btnKontrola.Size = new System.Drawing.Size(74, 25);
			this.btnKontrola.TabIndex = 2;
			this.btnKontrola.Text = "&Kontrola";
			this.btnKontrola.Click += new System.EventHandler(this.btnKontrola_Click);
			// 
			// toolTip
			// 
			this.toolTip.ShowAlways = true;
			// 
			// dsGridsData
			// 
			this.dsGridsData.DataSetName = "NewDataSet";
			this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
			this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
				this.dtQDORS});
			// 
			// FormUkonceniVyvozuSO
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnZavrit;
			this.ClientSize = new System.Drawing.Size(761, 548);
			this.Controls.Add(this.btnKontrola);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnZavrit);
			this.Controls.Add(this.pcTranzitPrijaty);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUkonceniVyvozuSO";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Ukončení vývozu SO";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.TcpPrijateForm_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TcpPrijateForm_KeyDown);
			this.tabHlavicka.ResumeLayout(false);
			this.tabHlavicka.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtZJP02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.H16NMaster.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.COPEX01Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QDOR07Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.H78Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IdSubjektuMaster.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazevDokladu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH30.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpUmisteniZboziPriPrijezdu)).EndInit();
			this.grpUmisteniZboziPriPrijezdu.ResumeLayout(false);
			this.grpUmisteniZboziPriPrijezdu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.H63Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.H61Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH62.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtH60.Properties)).EndInit();
			this.tabDopravniProstredky.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpQDORS)).EndInit();
			this.grpQDORS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridQDORS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtQDORS)).EndInit();
			this.tabOsoby.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grpREP)).EndInit();
			this.grpREP.ResumeLayout(false);
			this.grpREP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.REP05NMaster.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.REP01NMaster.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP04N.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP03N.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP02N.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtREP07N.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpTP)).EndInit();
			this.grpTP.ResumeLayout(false);
			this.grpTP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TP05Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TP01Master.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTP07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcTranzitPrijaty)).EndInit();
			this.pcTranzitPrijaty.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion


        /// <summary>
        /// Puts a runtime editor in place of a designer placeholder, taking the placeholder's size,
        /// position and tab order, then disposes the placeholder. The Master fields are invalid
        /// after this.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NewCombo onmemorycontrol, Control.ControlCollection col)
        {
            // The placeholder's geometry wins over the Location and Size set just before the call,
            // so the designer layout decides where the control ends up.
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            // The new editor takes the placeholder's place in the same parent collection. Tab
            // order is kept by the copied TabIndex.
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }


        /// <summary>
        /// The same steps as the NewCombo overload. It is used for the button editors txtTP01,
        /// txtIdSubjektu, txtH61, txtH63 and txtREP01N.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, NctsButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;   
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }


        /// <summary>
        /// The same steps again. Callers cast each GridCombo to ButtonEdit, which selects this
        /// overload.
        /// </summary>
        private void ReplaceControl(DevExpress.XtraEditors.TextEdit onformcontrol, DevExpress.XtraEditors.ButtonEdit onmemorycontrol, Control.ControlCollection col)
        {
            onmemorycontrol.Size = onformcontrol.Size;
            onmemorycontrol.Location = onformcontrol.Location;
            onmemorycontrol.TabIndex = onformcontrol.TabIndex;
            col.Remove(onformcontrol);
            col.Add(onmemorycontrol);
            onformcontrol.Dispose();
        }

        /// <summary>
        /// Creates the button editors and grid combos and puts each one where a designer
        /// placeholder stood. It must run after InitializeComponent, which creates the placeholders
        /// and their parents, and before InitCombos and BindCombos, which expect these combos to
        /// exist.
        /// </summary>
        private void SetNonStandardControls()
        {
            #region txtTP01
            // txtTP01
            //
            this.txtTP01 = new NctsButtonEdit();
            this.txtTP01.Location = new System.Drawing.Point(144, 24);
            this.txtTP01.Name = "txtTP01";
            this.txtTP01.Size = new System.Drawing.Size(160, 21);
            this.txtTP01.TabIndex = 2;
            // Both the button and Ctrl+Enter open the address book for the principal.
            this.txtTP01.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTP01_ButtonClick);
            this.txtTP01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTP01_KeyDown);
            // Only size, position and tab order come from the placeholder, so this limit of 35
            // applies rather than the placeholder's 17.
            this.txtTP01.Properties.MaxLength = 35;
            // After this call TP01Master is disposed and txtTP01 is the only editor for the name.
            ReplaceControl(this.TP01Master, this.txtTP01, grpTP.Controls);

            #endregion
            #region TP05
            // Country combo for the principal, bound to the "zeme" table in BindCombos.
            this.cmbTP05 = new GridCombo();
            this.cmbTP05.Location = new System.Drawing.Point(144, 184);
            this.cmbTP05.Name = "cmbTP05";
            this.cmbTP05.Size = new System.Drawing.Size(160, 21);
            this.cmbTP05.TabIndex = 10;
            this.cmbTP05.DropDownWidth = 160;
            ReplaceControl(this.TP05Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbTP05, grpTP.Controls);
            #endregion
            #region txtIdSubjektu
            // txtIdSubjektu
            //
            this.txtIdSubjektu = new NctsButtonEdit();
            this.txtIdSubjektu.Location = new System.Drawing.Point(192, 104);
            this.txtIdSubjektu.Name = "txtIdSubjektu";
            this.txtIdSubjektu.Size = new System.Drawing.Size(160, 21);
            this.txtIdSubjektu.TabIndex = 2;
            // The button and Ctrl+Enter open the subject id list, which also fills the permit
            // number field.
            this.txtIdSubjektu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIdSubjektu_ButtonClick);
            this.txtIdSubjektu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdSubjektu_KeyDown);
            this.txtIdSubjektu.Properties.MaxLength = 30;
            ReplaceControl(this.IdSubjektuMaster, this.txtIdSubjektu, tabHlavicka.Controls);
            #endregion
            #region txtH63
            // txtH63
            //
            this.txtH63 = new NctsButtonEdit();
            this.txtH63.EditValue = "";
            this.txtH63.Location = new System.Drawing.Point(200, 122);
            this.txtH63.Name = "txtH63";
            this.txtH63.Size = new System.Drawing.Size(160, 21);
            this.txtH63.TabIndex = 4;
            this.txtH63.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH63_ButtonClick);
            this.txtH63.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH63_KeyDown);
            // Typed letters are turned into uppercase, so codes entered by hand match the form the
            // list dialog returns.
            this.txtH63.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtH63.Properties.MaxLength = 17;
            ReplaceControl(this.H63Master, this.txtH63, grpUmisteniZboziPriPrijezdu.Controls);
            #endregion
            #region txtH61
            // txtH61
            //
            this.txtH61 = new NctsButtonEdit();
            this.txtH61.EditValue = "";
            this.txtH61.Location = new System.Drawing.Point(200, 58);
            this.txtH61.Name = "txtH61";
            this.txtH61.Size = new System.Drawing.Size(160, 21);
            this.txtH61.TabIndex = 2;
            this.txtH61.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtH61_ButtonClick);
            this.txtH61.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtH61_KeyDown);
            // This editor alone among the button editors also has a TextChanged handler. That
            // handler takes part in the mutual clearing with cmbH78 and txtH62.
            this.txtH61.TextChanged += new System.EventHandler(this.txtH61_TextChanged);
            this.txtH61.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtH61.Properties.MaxLength = 35;
            ReplaceControl(this.H61Master, this.txtH61, grpUmisteniZboziPriPrijezdu.Controls);
            #endregion
            #region H78
            this.cmbH78 = new GridCombo();
            this.cmbH78.Location = new System.Drawing.Point(192, 168);
            this.cmbH78.Name = "cmbH78";
            this.cmbH78.Size = new System.Drawing.Size(160, 21);
            this.cmbH78.TabIndex = 4;
            this.cmbH78.TextChanged += new System.EventHandler(this.cmbH78_TextChanged);
            // Clears the two location fields whenever an office code is chosen.
            this.cmbH78.EditValueChanged += new System.EventHandler(this.cmbH78_EditValueChanged);
            this.cmbH78.DropDownWidth = 280;
            ReplaceControl(this.H78Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbH78, tabHlavicka.Controls);
            #endregion
            #region QDOR07
            this.cmbQDOR07 = new GridCombo();
            this.cmbQDOR07.Location = new System.Drawing.Point(192, 232);
            this.cmbQDOR07.Name = "cmbQDOR07";
            this.cmbQDOR07.Size = new System.Drawing.Size(160, 21);
            this.cmbQDOR07.TabIndex = 6;
            this.cmbQDOR07.EditValueChanged += new System.EventHandler(this.cmbQDOR07_EditValueChanged);
            this.cmbQDOR07.DropDownWidth = 300;
            ReplaceControl(this.QDOR07Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbQDOR07, tabHlavicka.Controls);
            #endregion
            #region COP01
            // Office of presentation. BindCombos binds it directly to the shared "celu" table,
            // whereas cmbH78 gets a copy of that table.
            this.cmbCOPEX01 = new GridCombo();
            this.cmbCOPEX01.Location = new System.Drawing.Point(192, 264);
            this.cmbCOPEX01.Name = "cmbCOP01";
            this.cmbCOPEX01.Size = new System.Drawing.Size(160, 21);
            this.cmbCOPEX01.TabIndex = 7;
            this.cmbCOPEX01.DropDownWidth = 280;
            ReplaceControl(this.COPEX01Master, (DevExpress.XtraEditors.ButtonEdit)this.cmbCOPEX01, tabHlavicka.Controls);
            #endregion
            #region H16N
            // Unlike the other combos, this one gets its columns here rather than in InitCombos.
            this.cmbH16N = new GridCombo();
            this.cmbH16N.DropDownWidth = 210;
            this.cmbH16N.Name = "cmbH16N";
            this.cmbH16N.AddColumn("ZPZAST", 50, "Kód");
            this.cmbH16N.AddColumn("POPIS", 150, "Popis");
            // cmbH16N is given no size or position of its own; it relies entirely on the
            // placeholder's geometry.
            ReplaceControl(this.H16NMaster, (DevExpress.XtraEditors.ButtonEdit)this.cmbH16N, tabHlavicka.Controls);
            #endregion
            #region txtRE01N
            // txtRE01N

            this.txtREP01N = new NctsButtonEdit();
            this.txtREP01N.Location = new System.Drawing.Point(144, 24);
            this.txtREP01N.Name = "txtREP01N";
            this.txtREP01N.Size = new System.Drawing.Size(160, 21);
            this.txtREP01N.TabIndex = 2;
            this.txtREP01N.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtREP01N_ButtonClick);
            this.txtREP01N.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtREP01N_KeyDown);
            this.txtREP01N.Properties.MaxLength = 35;

            // After the swap, txtREP01N is the only name editor in the representative group.
            ReplaceControl(this.REP01NMaster, this.txtREP01N, grpREP.Controls);
            #endregion
            #region REP05Master

            // Country combo for the representative. It shares the "zeme" table with cmbTP05.
            this.cmbREP05N = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.cmbREP05N.Location = new System.Drawing.Point(144, 184);
            this.cmbREP05N.Name = "cmbREP05N";
            this.cmbREP05N.Size = new System.Drawing.Size(160, 21);
            this.cmbREP05N.TabIndex = 10;
            this.cmbREP05N.DropDownWidth = 160;
            ReplaceControl(this.REP05NMaster, (DevExpress.XtraEditors.ButtonEdit)this.cmbREP05N, grpREP.Controls);

            #endregion
        }

		/// <summary>
		/// Each AddColumn call gives the field name, the column width and the caption of a
		/// drop-down column. The combos must already exist, so this runs after
		/// SetNonStandardControls.
		/// </summary>
		private void InitCombos()
		{
			this.cmbH78.AddColumn("CELU", 55, "Kód");
			this.cmbH78.AddColumn("POPIS", 170, "Název celního úřadu");

			this.cmbQDOR07.AddColumn("DRUDO", 30, "Kód");
			this.cmbQDOR07.AddColumn("POPIS2", 150, "Druh dopravy");

			this.cmbCOPEX01.AddColumn("CELU", 55, "Kód");
			this.cmbCOPEX01.AddColumn("POPIS", 170, "Název celního úřadu");

			this.cmbTP05.AddColumn("ZEME", 60, "Kód");
			this.cmbTP05.AddColumn("POPIS", 120, "Název země");

            this.cmbREP05N.AddColumn("ZEME", 60, "Kód");
            this.cmbREP05N.AddColumn("POPIS", 120, "Název země");
		}

		/// <summary>
		/// Binds each combo to its code list. The code column is both the display and the value
		/// member, so EditValue holds the bare code that UpdateUkonceniVyvozuSO stores.
		/// </summary>
		private void BindCombos()
		{
			// The arrival office combo gets its own copy of the office table, so its sort and
			// filter do not affect cmbCOPEX01, which shares the table's default view.
			this.cmbH78.Properties.DataSource = cis.Tables["celu"].Copy();
			((DataTable)this.cmbH78.Properties.DataSource).DefaultView.Sort = "POPIS ASC";
			((DataTable)this.cmbH78.Properties.DataSource).DefaultView.RowFilter = "ZEME='CZ' OR CELU=''";
			// The combo shows the office code itself, and the office names appear only in the
			// drop-down list.
			this.cmbH78.Properties.DisplayMember = "CELU";
			this.cmbH78.Properties.ValueMember = "CELU";

            // These settings change the shared code list's DefaultView, so every other user of
            // that table sees the same sort and filter.
            cis.Tables["drudo"].DefaultView.Sort = "POPIS2 ASC";
            // Transport modes are stored as numbers. UpdateControls passes them in as strings, and
            // UpdateUkonceniVyvozuSO converts the chosen code back to CeleCislo.
            this.cmbQDOR07.Properties.DataSource = cis.Tables["drudo"];
			this.cmbQDOR07.Properties.DisplayMember = "DRUDO";
			this.cmbQDOR07.Properties.ValueMember = "DRUDO";

			cis.Tables["celu"].DefaultView.Sort = "POPIS ASC";
			// Shows only Czech offices plus the row with an empty code, so the user can pick an
			// empty value.
			cis.Tables["celu"].DefaultView.RowFilter = "ZEME='CZ' OR CELU=''";
			this.cmbCOPEX01.Properties.DataSource = cis.Tables["celu"];
			this.cmbCOPEX01.Properties.DisplayMember = "CELU";
			this.cmbCOPEX01.Properties.ValueMember = "CELU";

			// cmbTP05 and cmbREP05N are bound to the same country table and share its default
			// view.
			cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
			this.cmbTP05.Properties.DataSource = cis.Tables["zeme"];
			this.cmbTP05.Properties.DisplayMember = "ZEME";
			this.cmbTP05.Properties.ValueMember = "ZEME";

            // Bound through the combo's own members rather than Properties. The "zpzast" view gets
            // no sort or filter here.
            cmbH16N.DataSource = cis.Tables["zpzast"];
            cmbH16N.DisplayMember = "ZPZAST";
            cmbH16N.ValueMember = "ZPZAST";

            this.cmbREP05N.Properties.DataSource = cis.Tables["zeme"];
            this.cmbREP05N.Properties.DisplayMember = "ZEME";
            this.cmbREP05N.Properties.ValueMember = "ZEME";

        }


        /// <summary>
        /// Close runs TcpPrijateForm_Closing, so the unsaved-changes prompt still applies. The
        /// button is also the form's CancelButton, so Esc takes this path.
        /// </summary>
        private void btnZavrit_Click(object sender, EventArgs e)
		{
            Close();
		}


        /// <summary>
        /// Opens the address book and copies the chosen address into the principal ("TD") or the
        /// representative ("REP") fields. Any other element value copies nothing. Null address
        /// parts become empty strings, except the name.
        /// </summary>
        private void VyberAdresu(string Element)
        {
            // Opened modally, and the form waits until the dialog returns.
            AdresarForm f = new AdresarForm(db, cis, uživatelskéČíselníky, true);
            f.Icon = this.Icon;
            f.ShowInTaskbar = false;
            DialogResult dr = f.ShowDialog();
            // The dialog may change the user code lists even when cancelled, so its copy is taken
            // before the result is checked.
            uživatelskéČíselníky = f.UživatelskéČíselníky;
            if (dr == DialogResult.Cancel)
            {
                f.Dispose();
                return;
            }

            Adresa a = f.VybranáAdresa;

            // An OK with no address chosen leaves the fields untouched.
            if (a == null)
            {
                f.Dispose();
                return;
            }

            switch (Element)
            {
                case "TD":
                    this.txtTP01.Text = a.NázevJméno;
                    this.txtTP02.Text = a.Ulice != null ? a.Ulice : "";
                    this.txtTP03.Text = a.PSČ != null ? a.PSČ : "";
                    this.txtTP04.Text = a.Město != null ? a.Město : "";
                    // The country is set through EditValue, so the combo selects it by country
                    // code.
                    this.cmbTP05.EditValue = a.Stát != null ? a.Stát : "";
                    this.txtTP07.Text = a.TIN != null ? a.TIN : "";
                    this.txtTP01.Focus();
                    break;

                case "REP":
                    this.txtREP01N.Text = a.NázevJméno;
                    this.txtREP02N.Text = a.Ulice != null ? a.Ulice : "";
                    this.txtREP03N.Text = a.PSČ != null ? a.PSČ : "";
                    this.txtREP04N.Text = a.Město != null ? a.Město : "";
                    this.cmbREP05N.EditValue = a.Stát != null ? a.Stát : "";
                    this.txtREP07N.Text = a.TIN != null ? a.TIN : "";
                    this.txtREP01N.Focus();
                    break;
            }
            
            // Each path through this method disposes the dialog before returning.
            f.Dispose();

        }

        /// <summary>
        /// Vybere ID Subjektu z adresáře ID subjektů
        /// </summary>
        private void VyberIdSubjektu(Control ctl)
        {
            // Lets the user pick a subject id; on OK, the chosen id and its permit number are
            // filled in together.
            IdSubjektuSeznamForm f = new IdSubjektuSeznamForm(db, cis, uživatelskéČíselníky, true);
            f.Icon = this.Icon;

            DialogResult dr = f.ShowDialog();
            // Taken regardless of the dialog result, for the same reason as in VyberAdresu.
            uživatelskéČíselníky = f.UživatelskéČíselníky;

            if (dr == DialogResult.OK)
            {
                // Only OK copies values; any other result leaves both fields as they were.
                ctl.Text = f.VybranéIdSubjektu;
                this.txtZJP02.Text = f.VybranéČísloJednacíhoPovolení;
                // Moves focus to the next control after the filled field, within the tab that is
                // currently shown.
                pcTranzitPrijaty.SelectedTabPage.SelectNextControl(ctl, true, false, false, false);
            }

            f.Dispose();
        }


        /// <summary>
        /// Shared by txtH61 and txtH63. Filling txtH61 raises its TextChanged, which clears cmbH78
        /// and txtH62.
        /// </summary>
        private void VyberKodUmisteniZbozi(Control ctl)
        {
            KódSchválenéhoUZSeznamForm f = new KódSchválenéhoUZSeznamForm(db, cis, uživatelskéČíselníky, true);
            f.Icon = this.Icon;

            DialogResult dr = f.ShowDialog();
            uživatelskéČíselníky = f.UživatelskéČíselníky;

            if (dr == DialogResult.OK)
            {

                ctl.Text = f.VybranýKódSchválenéhoUZ;
            }

            f.Dispose();
        }


        /// <summary>
        /// Keeps the flag correct when the user closes the report window directly, so later close
        /// paths do not call Close on a window that is already closed.
        /// </summary>
        private void formKontrola_Closed(object sender, EventArgs e)
        {
            formKontrolaShown = false;
        }

        #region QDORS

        private void btnQDORSPridat_Click(object sender, EventArgs e)
        {
            // Allows no more than three vehicles, matching the limit shown in the group caption;
            // further clicks do nothing.
            if (tcpv.QDORS.Rows.Count >= 3)
                return;

            // The cursor stays a wait cursor while the dialog is shown and is reset after it
            // closes.
            this.Cursor = Cursors.WaitCursor;

            // The current transport mode is passed so the vehicle dialog can take it into account.
            DopravniProstredekForm f = new DopravniProstredekForm(cis, this.cmbQDOR07.Text.Trim());

			f.ShowDialog(this);
			if(f.DialogResult == DialogResult.OK)
			{
                // Built from dtQDORS, so the three columns match the index assignments below.
                DataRow dr = this.dtQDORS.NewRow();
                // An empty identity is stored as null, not as an empty string. Column 1 records
                // the user's language setting.
                dr[0] = f.txtTotoznost.Text.Length > 0 ? f.txtTotoznost.Text.Trim() : null;
				dr[1] = LNG;
				// A dialog that returns no country leaves the cell null.
				dr[2] = f.cmbStatniPrislusnost.EditValue != null ? f.cmbStatniPrislusnost.EditValue.ToString().Trim() : null;
                // The row appears in the grid at once. It reaches tcpv.QDORS only when
                // UpdateUkonceniVyvozuSO runs.
                this.dtQDORS.Rows.Add(dr);
			}
            f.Dispose();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The grid disallows sorting, so the current row index is also the row's position in
        /// dtQDORS.
        /// </summary>
        private void btnQDORSOdebrat_Click(object sender, EventArgs e)
        {
            // CurrentRowIndex is -1 when no row is selected; in that case nothing is removed.
            if (gridQDORS.CurrentRowIndex != -1)
                this.dtQDORS.Rows.Remove(dtQDORS.Rows[this.gridQDORS.CurrentRowIndex]);
        }

        private void btnQDORSUpravit_Click(object sender, EventArgs e)
        {
            if (gridQDORS.CurrentRowIndex == -1)
                return;

            // The selected row is passed to the dialog for editing; on OK it is overwritten in
            // place with the same rules as when adding.
            DopravniProstredekForm f = new DopravniProstredekForm(cis, this.dtQDORS.Rows[this.gridQDORS.CurrentRowIndex], this.cmbQDOR07.Text.Trim());

			f.ShowDialog(this);
			if(f.DialogResult == DialogResult.OK)
			{
				// The row is looked up again by the same index; the grid is read-only, so the
				// selection cannot change while the modal dialog is open.
				DataRow dr = this.dtQDORS.Rows[this.gridQDORS.CurrentRowIndex];
                dr[0] = f.txtTotoznost.Text.Length > 0 ? f.txtTotoznost.Text.Trim() : null;
				dr[1] = LNG;
				dr[2] = f.cmbStatniPrislusnost.EditValue != null ? f.cmbStatniPrislusnost.EditValue.ToString().Trim() : null;
            }
            f.Dispose();
        }
        #endregion

		/// <summary>
		/// Trimming before the title update keeps stray spaces out of both the title and the saved
		/// name.
		/// </summary>
		private void txtNazevDokladu_Leave(object sender, System.EventArgs e)
		{
			this.txtNazevDokladu.Text = this.txtNazevDokladu.Text.Trim();
			NazevDokladu();
		}
        
        private void cmbQDOR07_EditValueChanged(object sender, EventArgs e)
		{
			
		}

        private void TcpPrijateForm_Closing(object sender, CancelEventArgs e)
        {
            // When the main window's handler has already decided the outcome, this form closes
            // without asking again.
            if (zavíráníHlavníhoFormuláře)
                return;

            // Aktuálně editované pole je chybně vyplněno, doklad nelze zavřít.
            if (!this.canClose)
            {
                e.Cancel = true;
                return;
            }

            // Copies the controls into tcpv so that its text form can be compared with the
            // baseline.
            UpdateUkonceniVyvozuSO();

            // The save prompt appears only for unsent records whose text form differs from the
            // baseline. A new record's baseline is null, so it always counts as changed.
            if (obsahDokladu != tcpv.ToString()&& !this.odeslano)
            {
                DialogResult confirm = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (confirm == DialogResult.Yes)
                {
                    // Closing goes ahead after Yes whatever the save did; the save result is not
                    // checked here.
                    this.btnUlozit_Click(sender, e);
                    // The check window, if open, is closed together with this form.
                    if (formKontrolaShown)
                        formKontrola.Close();
                    e.Cancel = false;
                    // The main window no longer calls FormMain_Closing once this form has agreed
                    // to close.
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    
                    return;
                }
                else if (confirm == DialogResult.No)
                {
                    if (formKontrolaShown)
                        formKontrola.Close();
                    e.Cancel = false;
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    
                    return;
                }
                else if (confirm == DialogResult.Cancel)
                {
                    // The form stays open and its subscription to the main window stays in place.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                if (formKontrolaShown)
                    formKontrola.Close();
                e.Cancel = false;
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                
            }
            
        }

        /// <summary>
        /// Runs when the main window closes. It asks about this form's changes, then closes this
        /// form itself with zavíráníHlavníhoFormuláře set, so its own Closing handler does not
        /// prompt a second time.
        /// </summary>
        public void FormMain_Closing(Object sender, CancelEventArgs e)
        {
            // Moving focus forces validation of the field being edited; if validation cancels,
            // focus stays in that field.
            btnZavrit.Focus(); // vynutíme si focus na formuláři a tím i validaci, pokud se teď zavře, tak je vše v pořádku

            // Focus stays in the field being edited only when its Validating handler cancelled, so
            // a move that does not happen means the form holds invalid input.
            if (!btnZavrit.Focused)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Aplikaci nelze zavřít, protože jeden z upravovaných tranzitů je ve stavu, kdy nelze uložit (aktuálně vyplňované pole je chybně vyplněno). Chcete-li aplikaci zavřít, opravte tuto položku a zavřete doklad.", "Nelze ukončit program", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancels the application close while this form holds an invalid field.
                e.Cancel = true;
                return;
            }

            UpdateUkonceniVyvozuSO();
            // Unlike the form's own close, this check does not exclude records that have already
            // been sent.
            if (obsahDokladu != tcpv.ToString())
            {
                DialogResult confirm = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (confirm == DialogResult.Yes)
                {
                    // The save runs before the unsubscribe and the close, so a new record gets its
                    // id before FormClosed reports it.
                    this.btnUlozit_Click(sender, e);
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    // Must be set before Close so TcpPrijateForm_Closing returns at once.
                    zavíráníHlavníhoFormuláře = true;
                    // Close raises TcpPrijateForm_Closing, which returns at once because the flag
                    // is already set.
                    this.Close();// zavře i sub-formuláře (tento)
                    return;
                }
                else if (confirm == DialogResult.No)
                {
                    FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                    zavíráníHlavníhoFormuláře = true;
                    this.Close();// zavře i sub-formuláře
                    return;
                }
                else if (confirm == DialogResult.Cancel)
                {
                    // Cancelling here cancels the closing of the whole application.
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // No changes: the form closes without a prompt, in the same way as after No.
                FormMain.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
                zavíráníHlavníhoFormuláře = true;
                this.Close();// zavře i sub-formuláře
            }
        }





		/// <summary>
		/// Dates are normalised or rejected when the field loses focus.
		/// </summary>
		private void txtH30_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			HandleTextBoxDatum(this.txtH30, ref e);
		}

        /// <summary>
        /// MRN format and check digit are tested when the field loses focus.
        /// </summary>
        private void txtH01_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
            HandleTextBoxMRN(this.txtH01, ref e);
        }


        private void gridQDORS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+Insert adds a vehicle, Ctrl+Delete removes the selected one, and Enter edits
            // it.
            if (e.KeyCode == Keys.Insert && e.Control)
            {
                btnQDORSPridat_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Delete && e.Control)
            {
                btnQDORSOdebrat_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                btnQDORSUpravit_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Up moves to the document name and Down moves to the MRN field.
        /// </summary>
        private void chkH64_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                this.txtNazevDokladu.Select();
            }
            if (e.KeyCode == Keys.Down)
            {
                this.txtH01.Select();
            }
        }

        /// <summary>
        /// Down jumps from the MRN field to the arrival office combo.
        /// </summary>
        private void txtH01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                this.cmbH78.Select();
            }

        }

        /// <summary>
        /// The arrival office, the goods location code and the agreed location are mutually
        /// exclusive: filling one clears the other two. Each handler clears only when its own field
        /// becomes non-empty, which stops the clearing from bouncing back and forth.
        /// </summary>
        private void cmbH78_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue can be null or an empty code, for example from the empty row that the
            // "celu" filter keeps. Neither clears the other fields.
            if (this.cmbH78.EditValue != null && this.cmbH78.EditValue.ToString().Length > 0)
            {
                // Clearing txtH61 raises its TextChanged, but the empty text leaves cmbH78
                // untouched.
                this.txtH61.EditValue = null;
                // Example: choosing an office clears both location fields. txtH62's TextChanged
                // then sees empty text and changes nothing.
                this.txtH62.Text = "";
            }
        }

        private void txtH61_TextChanged(object sender, EventArgs e)
        {
            // Example: typing "X" here clears cmbH78 and txtH62. Their handlers see empty values
            // and do not clear this field back.
            if (this.txtH61.Text.Length > 0)
            {
                this.cmbH78.EditValue = null;
                this.txtH62.Text = "";
            }
        }

        private void txtH62_TextChanged(object sender, EventArgs e)
        {
            // The third branch of the same rule: any agreed-location text clears the office and
            // the location code.
            if (this.txtH62.Text.Length > 0)
            {
                this.cmbH78.EditValue = null;
                this.txtH61.EditValue = null;
            }
                
        }

        private void cmbH78_TextChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Ctrl+Enter opens the address book for the principal, the same as clicking the editor's
        /// button.
        /// </summary>
        private void txtTP01_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                VyberAdresu("TD");
            }
        }


        private void txtTP01_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberAdresu("TD");
        }


        /// <summary>
        /// The representative's counterpart of txtTP01_KeyDown.
        /// </summary>
        private void txtREP01N_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                VyberAdresu("REP");
            }
        }


        private void txtREP01N_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberAdresu("REP");
        }


        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused editor.
        /// </summary>
        private void TcpPrijateForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+1 to Ctrl+4 switch tabs. The switch happens only if the tab control can take
            // focus, which fails while a field's validation is holding focus. Ctrl+4 does nothing
            // with the three tabs shown here.
            if (e.Control && e.KeyCode == Keys.D1)
            {
                // Taking focus triggers validation of the field being left; if that validation
                // cancels, the tab control does not gain focus and the tab stays as it is.
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused)
                {
                    this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[0];
                    this.txtNazevDokladu.Focus();
                }
                // The key is marked handled even when validation blocked the switch, so the editor
                // does not receive it.
                e.Handled = true;
                return;
            }
            if (e.Control && e.KeyCode == Keys.D2)
            {
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused)
                {
                    this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[1];
                    this.txtTP01.Focus();
                }
                e.Handled = true;
                return;
            }
            if (e.Control && e.KeyCode == Keys.D3)
            {
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused)
                {
                    this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[2];
                    this.gridQDORS.Focus();
                }
                e.Handled = true;
                return;
            }
            if (e.Control && e.KeyCode == Keys.D4)
            {
                this.pcTranzitPrijaty.Focus();
                if (this.pcTranzitPrijaty.Focused && this.pcTranzitPrijaty.TabPages.Count > 3)
                {
                    this.pcTranzitPrijaty.SelectedTabPage = this.pcTranzitPrijaty.TabPages[3];
                }
                e.Handled = true;
                return;
            }


        }

        /// <summary>
        /// Ctrl+Enter opens the subject id list, the same as the button.
        /// </summary>
        private void txtIdSubjektu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                VyberIdSubjektu(this.txtIdSubjektu);
            }
        }

        
        private void txtIdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberIdSubjektu(this.txtIdSubjektu);
        }

        #region Umístění zboží
        /// <summary>
        /// The button and Ctrl+Enter on either location code field open the same list of approved
        /// location codes.
        /// </summary>
        private void txtH61_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberKodUmisteniZbozi(this.txtH61);
        }

        private void txtH61_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                VyberKodUmisteniZbozi(this.txtH61);
            }
        }

        private void txtH63_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberKodUmisteniZbozi(this.txtH63);
        }

        private void txtH63_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                VyberKodUmisteniZbozi(this.txtH63);
            }
        }
        #endregion

        /// <summary>TIN může obsahovat pouze čísla a velká písmena</summary>
        private void txtTP07_Validating(object sender, CancelEventArgs e)
        {
            ((DevExpress.XtraEditors.TextEdit)sender).Text = ((DevExpress.XtraEditors.TextEdit)sender).Text.Trim();
            // Char.IsLetterOrDigit also accepts lowercase and accented letters such as "č". Typed
            // letters arrive uppercase because of the field's CharacterCasing. An empty TIN
            // passes.
            char[] tin = ((DevExpress.XtraEditors.TextEdit)sender).Text.ToCharArray();
            foreach (char znak in tin)
            {
                if (!Char.IsLetterOrDigit(znak))
                {
                    XtraMessageBox.Show("TIN může obsahovat pouze čísla a velká písmena.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Focus stays in the field until the TIN holds only letters and digits.
                    e.Cancel = true;
                    return;
                }
            }
        }


        /// <summary>
        /// Fills in today's date.
        /// </summary>
        private void btH30Dnes_Click(object sender, EventArgs e)
        {
            // Uses the same "d. M. yyyy" format that HandleTextBoxDatum produces.
            this.txtH30.Text = DateTime.Now.ToString("d. M. yyyy");
            // Focus goes to the date field, so its Validating handler runs when the user leaves
            // it.
            this.txtH30.Focus();
        }

        // ------------------------------------------------------- Doklad <-> formulář

        /// <summary>Naplní ovládací prvky z dokladu tcpv.</summary>
        private void UpdateControls()
        {
            this.txtNazevDokladu.Text = tcpv.Nazev;
            this.txtH01.Text = tcpv.H01;
            // An unset date shows as an empty field.
            this.txtH30.Text = tcpv.H30.IsSet ? tcpv.H30.ToString() : "";
            this.cmbH78.EditValue = tcpv.H78;
            // The numeric transport mode is given as a string, so the combo can match it against
            // the DRUDO codes; an unset mode clears the combo.
            this.cmbQDOR07.EditValue = tcpv.QDOR07.IsSet ? tcpv.QDOR07.ToString() : null;
            this.cmbCOPEX01.EditValue = tcpv.COP01;
            this.cmbH16N.EditValue = tcpv.H16N;
            this.txtIdSubjektu.Text = tcpv.IdSubjektu;
            this.txtZJP02.Text = tcpv.ZJP02;
            this.txtPoznamka.Text = tcpv.Poznamka;
            this.txtH60.Text = tcpv.H60;
            this.txtH61.Text = tcpv.H61;
            this.txtH62.Text = tcpv.H62;
            this.txtH63.Text = tcpv.H63;

            this.txtTP01.Text = tcpv.TP01;
            this.txtTP02.Text = tcpv.TP02;
            this.txtTP03.Text = tcpv.TP03;
            this.txtTP04.Text = tcpv.TP04;
            this.cmbTP05.EditValue = tcpv.TP05;
            this.txtTP07.Text = tcpv.TP07;

            this.txtREP01N.Text = tcpv.REP01N;
            this.txtREP02N.Text = tcpv.REP02N;
            this.txtREP03N.Text = tcpv.REP03N;
            this.txtREP04N.Text = tcpv.REP04N;
            this.cmbREP05N.EditValue = tcpv.REP05N;
            this.txtREP07N.Text = tcpv.REP07N;

            // Cleared before refilling, so repeated calls do not duplicate vehicles.
            this.dtQDORS.Rows.Clear();
            foreach (DataRow r in tcpv.QDORS.Rows)
                this.dtQDORS.Rows.Add(r["QDORS01"], r["QDORS01LNG"], r["QDORS02"]);

            this.hasMrn = tcpv.H01 != null && tcpv.H01.Length > 0;
            // Any status other than unset or "being entered" counts as sent.
            this.odeslano = tcpv.Stav != TcpVydaneStav.Nenastaven && tcpv.Stav != TcpVydaneStav.UVSO_Porizovano;
            this.btnUlozit.Enabled = !this.odeslano;
        }

        /// <summary>Přenese hodnoty ovládacích prvků do dokladu tcpv.</summary>
        private void UpdateUkonceniVyvozuSO()
        {
            // The first write-back moves a new record from unset to "being entered". A new
            // record's text form therefore differs from its null baseline.
            if (tcpv.Stav == TcpVydaneStav.Nenastaven)
                tcpv.Stav = TcpVydaneStav.UVSO_Porizovano;
            // Hodnota turns blank text into null, so empty editors store null rather than "".
            tcpv.Nazev = Hodnota(this.txtNazevDokladu.Text);
            tcpv.H01 = Hodnota(this.txtH01.Text);
            // The date field was normalised on leave, so its text is expected to convert; blank
            // text stores an unset Datum.
            tcpv.H30 = this.txtH30.Text.Trim().Length > 0 ? (Datum)this.txtH30.Text : new Datum();
            tcpv.H78 = Hodnota(this.cmbH78.EditValue);
            // The chosen transport code, a string, is cast to CeleCislo; no choice stores an unset
            // number.
            tcpv.QDOR07 = Hodnota(this.cmbQDOR07.EditValue) != null ? (CeleCislo)Hodnota(this.cmbQDOR07.EditValue) : new CeleCislo();
            tcpv.COP01 = Hodnota(this.cmbCOPEX01.EditValue);
            tcpv.H16N = Hodnota(this.cmbH16N.EditValue);
            tcpv.IdSubjektu = Hodnota(this.txtIdSubjektu.Text);
            tcpv.ZJP02 = Hodnota(this.txtZJP02.Text);
            tcpv.Poznamka = Hodnota(this.txtPoznamka.Text);
            tcpv.H60 = Hodnota(this.txtH60.Text);
            tcpv.H61 = Hodnota(this.txtH61.Text);
            tcpv.H62 = Hodnota(this.txtH62.Text);
            tcpv.H63 = Hodnota(this.txtH63.Text);

            tcpv.TP01 = Hodnota(this.txtTP01.Text);
            tcpv.TP02 = Hodnota(this.txtTP02.Text);
            tcpv.TP03 = Hodnota(this.txtTP03.Text);
            tcpv.TP04 = Hodnota(this.txtTP04.Text);
            tcpv.TP05 = Hodnota(this.cmbTP05.EditValue);
            tcpv.TP07 = Hodnota(this.txtTP07.Text);

            tcpv.REP01N = Hodnota(this.txtREP01N.Text);
            tcpv.REP02N = Hodnota(this.txtREP02N.Text);
            tcpv.REP03N = Hodnota(this.txtREP03N.Text);
            tcpv.REP04N = Hodnota(this.txtREP04N.Text);
            tcpv.REP05N = Hodnota(this.cmbREP05N.EditValue);
            tcpv.REP07N = Hodnota(this.txtREP07N.Text);

            // The record's vehicle list is replaced as a whole from dtQDORS, so removals in the
            // grid carry over.
            tcpv.QDORS.Rows.Clear();
            foreach (DataRow r in this.dtQDORS.Rows)
                tcpv.QDORS.Add(Hodnota(r["QDORS01"]), Hodnota(r["QDORS01LNG"]), Hodnota(r["QDORS02"]));
            // Počet položek (doklad ukončení vývozu položky nemá)
            tcpv.H43 = tcpv.G.Count;
        }

        /// <summary>
        /// Examples: null or DBNull gives null, "  AB " gives "AB", "   " gives null and the number
        /// 5 gives "5".
        /// </summary>
        private static string Hodnota(object o)
        {
            if (o == null || o == DBNull.Value)
                return null;
            string s = o.ToString().Trim();
            return s.Length > 0 ? s : null;
        }

        private void btnUlozit_Click(object sender, EventArgs e)
        {
            // A record that has already been sent is never saved again from this form.
            if (this.odeslano)
                return;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                UpdateUkonceniVyvozuSO();
                // Each save stamps the current user and workplace as the owner.
                tcpv.VlastnikId = (long)db.Uživatel.Id;
                tcpv.VlastnikPracoviste = db.Uživatel.Pracoviště;

                // Nový doklad se vloží, uložený se upraví
                UpravaVysledek vysledek = tcpv.Id.IsSet ? db.UpravTcpVydané(tcpv.ToString()) : db.VložTcpVydané(tcpv.ToString());
                // After an insert, the returned id is stored, so later saves take the update path;
                // the creation time is the first modification time.
                if (!tcpv.Id.IsSet)
                {
                    tcpv.Id = vysledek.Id;
                    tcpv.Vytvoreno = vysledek.NaposledyUpraveno;
                }
                tcpv.NaposledyUpraveno = vysledek.NaposledyUpraveno;

                // The new baseline matches the saved content, so closing straight afterwards does
                // not prompt.
                obsahDokladu = tcpv.ToString();
                dokladUlozen = true;
                NazevDokladu();
                // Reports the saved id; the close path reports it again with the extra flag.
                OnDocumentSavedOrClosed((int)tcpv.Id);
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box, so the error is not shown under a
                // wait cursor.
                this.Cursor = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Doklad se nepodařilo uložit", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnKontrola_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The check works on the record, so the editors are copied into it first.
            UpdateUkonceniVyvozuSO();
            // Built from the record and the code lists; its HtmlReport is what the report window
            // shows.
            KontrolaTcpV tcpk = new KontrolaTcpV(tcpv, cis);

            // uzavře se dříve otevřené okno reportu
            if (formKontrolaShown)
            {
                // Closing the old window also runs formKontrola_Closed; the flag is cleared here
                // as well, before a new window replaces it.
                formKontrola.Close();
                formKontrola.Dispose();
                this.BringToFront();
                formKontrolaShown = false;
            }

            // Shown non-modally, so the user can keep editing while reading the report.
            formKontrola = new BrowserForm(tcpk.HtmlReport, false);
            formKontrola.Text = "Výsledek kontroly";
            formKontrola.Icon = this.Icon;
            formKontrola.Width = 600;
            formKontrola.Height = 500;
            formKontrola.StartPosition = FormStartPosition.CenterParent;
            formKontrola.Closed += new EventHandler(formKontrola_Closed);
            formKontrola.Show();
            formKontrolaShown = true;

            this.Cursor = Cursors.Default;
        }

    }
}
