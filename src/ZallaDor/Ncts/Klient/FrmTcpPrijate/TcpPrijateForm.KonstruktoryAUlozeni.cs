/*
 * Edits a received transit document held in tcpp through this form. The constructors create a new
 * document, load one from the server by id, or parse a template string. Each then binds the grids
 * to tcpp and to TempTables and copies the document into the controls with UpdateControls.
 * UpdateTpp copies the controls back into the document, turning blanks into null through Hodnota;
 * the save and check buttons both run it first. Handlers for checkboxes and transport-mode codes
 * enable or clear groups of fields, and the MRN and date validators set canClose together with the
 * cancel flag. Saving sends the serialised document to the server, takes back the Id and
 * timestamps, and records the saved text in obsahDokladu.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Communication;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate {
	/// <summary>
	/// Popis elementu PřijatáDeklaraceTranzitníForm.
	/// </summary>
	public partial class TcpPrijateForm : ZallaDor.CommonForms.PostLineBaseForm 
	{
        private ErrorProvider errProvider = new ErrorProvider();
        /// <summary>
        /// Working tables for the event grids (EV, EVTC, QEVT, EVSIID). The constructors bind those
        /// grids here, while the QDORS grid is bound straight to tcpp.
        /// </summary>
        private dsTempTables TempTables = new dsTempTables();
        /// <summary>
        /// Set to false by HandleTextBoxMRN and HandleTextBoxDatum when they reject input, and back
        /// to true when input is accepted.
        /// </summary>
        private bool canClose = true;
        /// <summary>
        /// Overwritten in every constructor from the CheckExistingMrn app setting. It is true when
        /// the key is absent or equals "true" in any letter case, and false for any other value.
        /// </summary>
        private bool checkExistingMrn = true;

		/// <summary>
		/// Builds the window caption from the document name, the chkH64 state and the template
		/// flag. For example, name "ABC" with chkH64 checked gives "Tranzit přijatý - ABC -
		/// Zjednodušený postup", and a template adds " - Šablona" after that.
		/// </summary>
		private void NazevDokladu()
        {
			if (txtNazevDokladu.Text.Length > 0)
				this.Text = "Tranzit přijatý - " + txtNazevDokladu.Text + (chkH64.Checked ? " - Zjednodušený postup" : "");
			else
				this.Text = "Tranzit přijatý" + (chkH64.Checked ? " - Zjednodušený postup" : "");
            if (šablona) this.Text += " - Šablona";
        }

        /// <summary>
        /// Keeps only one set of goods-location fields editable: H63 and ZJP02 when chkH64 is
        /// checked, otherwise H78, H61 and H62. The set being switched off is also cleared.
        /// ChybejiciUdaje follows the same split: it requires H63 when H64 is "1" and one of
        /// H78/H61/H62 otherwise.
        /// </summary>
        private void ZjednodusenyPostup()
        {
            if (chkH64.Checked)
            {
                this.txtH62.Text = "";
                this.txtH61.EditValue = null;
                this.cmbH78.EditValue = null;

                this.txtH62.Enabled = false;
                this.txtH61.Enabled = false;
                this.cmbH78.Enabled = false;

                this.txtH63.Enabled = true;
                this.txtZJP02.Enabled = true;
            }
            else
            {
                this.txtH63.EditValue = null;
                this.txtH63.Enabled = false;
                this.cmbH78.Enabled = true;
                this.txtH62.Enabled = true;
                this.txtH61.Enabled = true;
                this.txtZJP02.Enabled = false;
                this.txtZJP02.Text = null;
            }
        }

        #region operace kontroly vyplnění properties modulu H80
        /// <summary>
        /// Only the first character of the transport-mode code in cmbQDOR07 decides the branch. '5'
        /// or '7' empties tcpp.QDORS and disables its group, '2' keeps the group enabled and
        /// rewrites the rows, and any other value or no value just enables the group.
        /// </summary>
        private void DruhDopravyQDOR()
        {
            // A missing value becomes an empty string, so both first-character tests are skipped
            // and the final else enables the group.
            string idx = (cmbQDOR07.EditValue != null ? cmbQDOR07.EditValue.ToString() : "");
            if (idx.Length > 0)
            {
                if (idx[0] == '5' || idx[0] == '7')
                {
                    this.tcpp.QDORS.Clear();
                    grpQDORS.Enabled = false;

                    return;
                }
            }

            if (idx.Length > 0 && idx[0] == '2')
            {
                grpQDORS.Enabled = true;
                for (int i = 0; i < tcpp.QDORS.Rows.Count; ++i)
                {
                    // Each row is replaced rather than edited: QDORS01 and QDORS01LNG are kept and
                    // the third value is set to null.
                    tcpp.QDORS[i] = new QDORS(tcpp.QDORS[i].QDORS01, tcpp.QDORS[i].QDORS01LNG, null);
                }
            }
            else
                grpQDORS.Enabled = true;
        }
        #endregion operace kontroly vyplnění properties modulu H80

        #region operace kontroly vyplnění properties modulu H80.H80
        /// <summary>
        /// Same first-character rules as DruhDopravyQDOR, applied to the QEVT list of the event at
        /// gridEV.CurrentRowIndex. A current row must therefore exist in gridEV, and the QEVT grid
        /// is refreshed after each change.
        /// </summary>
        private void DruhDopravyQEVT()
        {
            string idx = (cmbEVT04.EditValue != null ? cmbEVT04.EditValue.ToString() : "");
            if (idx.Length > 0)
            {
                if (idx[0] == '5' || idx[0] == '7')
                {
                    ((ZallaDor.Ncts.Klient.Tcp.EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT.Clear();
                    // The grid is refreshed before returning so that it no longer shows the
                    // cleared rows.
                    this.UpdateGridQEVT();
                    grpQEVT.Enabled = false;
                    return;
                }
            }

            if (idx.Length > 0 && idx[0] == '2')
            {
                grpQEVT.Enabled = true;
                for (int i = 0; i < ((ZallaDor.Ncts.Klient.Tcp.EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT.Count; ++i)
                {
                    // Each entry is rebuilt keeping only QEVT01, with its second value set to
                    // null. The grid is refreshed after every single replacement.
                    QEVT q = (QEVT)((ZallaDor.Ncts.Klient.Tcp.EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT[i];
                    ((ZallaDor.Ncts.Klient.Tcp.EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT[i] = new QEVT(q.QEVT01, null);
                    this.UpdateGridQEVT();
                }
            }
            else
                grpQEVT.Enabled = true;
        }
        #endregion operace kontroly vyplnění properties modulu H80.H80

        #region event handlery H80.H80

        /// <summary>
        /// When chkEVI01 is checked, the five EVI/EVI10 fields are emptied and locked. Unchecking
        /// only unlocks them; earlier values are not restored.
        /// </summary>
        private void PriznakUdalosti()
        {
            if (chkEVI01.Checked)
            {
                this.txtEVI04.Text = "";
                this.txtEVI05.Text = "";
                this.txtEVI07.Text = "";
                this.cmbEVI10.EditValue = null;
                this.txtEVI02.Text = "";

                this.txtEVI04.Enabled = false;
                this.txtEVI05.Enabled = false;
                this.txtEVI07.Enabled = false;
                this.cmbEVI10.Enabled = false;
                this.txtEVI02.Enabled = false;
            }
            else
            {
                this.txtEVI04.Enabled = true;
                this.txtEVI05.Enabled = true;
                this.txtEVI07.Enabled = true;
                this.cmbEVI10.Enabled = true;
                this.txtEVI02.Enabled = true;
            }
        }

        /// <summary>
        /// When chkEV04 is checked, the event detail tables in TempTables and all event, incident
        /// and transhipment fields are wiped. The tab control is then locked on its first page.
        /// Unchecking only unlocks the tab control.
        /// </summary>
        private void UdajeZadaneDoSystemu()
        {
            if (chkEV04.Checked)
            {
                TempTables.EVTC.Rows.Clear();
                TempTables.QEVT.Rows.Clear();
                TempTables.EVSIID.Rows.Clear();

                this.chkEVI01.Checked = false;
                this.txtEVI04.Text = "";
                this.txtEVI05.Text = "";
                this.txtEVI07.Text = "";
                this.cmbEVI10.EditValue = null;
                this.txtEVI02.Text = "";

                this.cmbEVT04.EditValue = null;
                this.txtEVT06.Text = "";
                this.txtEVT07.Text = "";
                this.txtEVT10.Text = "";
                this.cmbEVT12.EditValue = null;

                // The first page is selected before the whole page control is disabled.
                pcUdalosti.SelectedTabPageIndex = 0;
                pcUdalosti.Enabled = false;
            }
            else
            {
                this.pcUdalosti.Enabled = true;
            }
        }

        #endregion event handlery H80.H80

        #region operace smazání existujících dat

        private void SmazUdalostiHlavicka()
        {
        }

        private void SmazUdalostiUdalost()
        {
        }

        private void SmazUdalostiPrekladka()
        {
        }

        private void SmazUdalostiZavery()
        {
        }


        #endregion operace smazání existujících dat

        #region event handlery H80

        //MRN
        private void HandleTextBoxMRN(DevExpress.XtraEditors.TextEdit textBox,ref System.ComponentModel.CancelEventArgs e)
        {
            // The trimmed text is written back into the editor, so both the stored value and the
            // value that is validated have no surrounding spaces.
            textBox.Text = textBox.Text.Trim();
            // An empty MRN is accepted; only non-empty text goes through MRN.Validate.
            if (textBox.Text.Length > 0 && !MRN.Validate(textBox.Text))
            {
                XtraMessageBox.Show("Unikátní identifikátor MRN není zadán v platném formátu.\r\nTento identifikátor může obsahovat pouze čísla a velká\r\npísmena a musí být dlouhý 18 znaků.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox.SelectAll();
                // Cancelling the Validating event keeps focus in the editor until the MRN is
                // corrected or erased.
                e.Cancel = true;
                this.canClose = false;
            }
            else
            {
                e.Cancel = false;
                this.canClose = true;
            }
        }

        /// <summary>
        /// Treats text as a date when the explicit conversion to Datum succeeds. Any exception from
        /// that conversion counts as invalid.
        /// </summary>
        private bool ValidDatum(string txtDatum)
		{
			try 
			{
				Datum d = (Datum)txtDatum;
				return true;
			}
			catch
			{
				return false;
			}
		}

		//Datum, Čas
		private void HandleTextBoxDatum(DevExpress.XtraEditors.TextEdit textBox,ref System.ComponentModel.CancelEventArgs e)
		{
			bool valid = false;
			// All spaces are removed first so that the next step does not double existing spaces;
			// for example "1 .2.3" becomes "1.2.3" and then "1. 2. 3".
			textBox.Text = textBox.Text.Replace(" ","");
			textBox.Text = textBox.Text.Replace(".",". ");	//Zjednodušení pro zadávání - automaticky přidá mezeru za tečku
			if (textBox.Text.Length > 0)
			{
				// Text that is not a date is tried as a whole number of days from today. "3"
				// becomes today plus three days and "-1" becomes yesterday, both in the "d. M.
				// yyyy" format. Text that is neither shows the warning and cancels validation.
				if (!(valid = ValidDatum(textBox.Text)))
				{//Pokud zadaná hodnota nelze brát jako datum, zkusí ji potraktovat jako počet dní + dnešní datum
					try
					{
						int dny = Int32.Parse(textBox.Text);
						textBox.Text = (System.DateTime.Today.AddDays(dny)).ToString("d. M. yyyy");
					}
					catch
					{
						XtraMessageBox.Show("Datum není zadán v platném formátu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBox.SelectAll();
						e.Cancel = true;
						this.canClose = false;
						return;
					}
				}
			}
			// valid is true only when the first conversion succeeded, so a day offset already
			// formatted above is not converted again. An empty field is accepted unchanged.
			if (valid)
			{
				textBox.Text = ((Datum)textBox.Text).ToString("d. M. yyyy");
			}
			e.Cancel = false;
			this.canClose = true;
		}
		
        #endregion event handlery H80
		#region Konstruktory
		/// <summary>
		/// Konstruktor
		/// </summary>
		public TcpPrijateForm	()
		{
			//
			// Nutné pro Windows.Forms Designer podporu
			//
			this.InitializeComponent();

			// Runs the same post-designer setup that the other constructors run straight after
			// InitializeComponent.
			PostInitializeComponents();
		}

		/// <summary>
		/// Konstruktor tcp_prijate
		/// 
		/// Konstruktor pro případ založení nového záznamu (dokumentu Tranzit příjezd)
		/// </summary>
		/// <param name="Db"></param>
		public TcpPrijateForm (IAppServerConnection Db, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, Form fm, string status = null)
		{
			this.cis = cis;
			this.db = Db;
            this.LNG = Db.Uživatel.Nastavení.Jazyk;
			// The new document is created before InitializeComponent, so tcpp already exists while
			// the controls are being set up.
			this.tcpp = new ZallaDor.Ncts.Klient.Tcp.TcpPrijate(cis);
			this.FormMain = fm;
			// Subscribes to the main form's Closing event through FormMain_Closing.
			fm.Closing +=new CancelEventHandler(FormMain_Closing);
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.tcpp.Nazev = "Nový doklad";
			this.status = status;
			// A status passed in overrides the document's own status; status "D" also gets the
			// demo title.
			if (status != null)
				tcpp.Status = this.status;
			if (tcpp.Status == "D")
			{
				tcpp.Nazev = "Demoverze - nový doklad";
			}
			this.InitializeComponent();
			this.PostInitializeComponents();

			// The combos are filled and bound before UpdateControls assigns their EditValue
			// values.
			this.InitCombos();
			this.InitButtonEdits();
			this.BindCombos();
			// QDORS rows are edited directly in tcpp, whereas the event grids work on TempTables.
			gridQDORS.DataSource = tcpp.QDORS;
			gridEV.DataSource = TempTables.EV;
			gridEVTC.DataSource = TempTables.EVTC;
			gridQEVT.DataSource = TempTables.QEVT;
			gridEVSIID.DataSource = TempTables.EVSIID;
			// The arrival date is preset to the current time before UpdateControls displays it.
			this.tcpp.H30 = (Datum)System.DateTime.Now;

			// The order matters: ZjednodusenyPostup reads chkH64, which UpdateControls has just
			// set from tcpp.H64.
			UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();

			checkExistingMrn = (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"] == null || (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"].ToLower() == "true"));

			// Calls the validated handler with null sender and arguments to apply its effect to
			// the initial SKL02 value, so the handler has to accept nulls.
			CmbSKL02_Validated(null,null);
        }

		#region konstruktory na základě uloženého PTD
		/// <summary>
		/// Konstruktor tcp_prijate
		/// 
		/// Konstruktor pro otevření existujícího záznamu
		/// </summary>
		/// <param name="Db"></param>
		/// <param name="id"></param>
		public TcpPrijateForm(IAppServerConnection Db, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, Form fm, int id, string status = null)
		{
			this.cis = cis;
			this.db = Db;
			this.LNG = Db.Uživatel.Nastavení.Jazyk;
			this.FormMain = fm;
			fm.Closing +=new CancelEventHandler(FormMain_Closing);
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.status = status;

			this.InitializeComponent();
			this.PostInitializeComponents();

			this.InitCombos();
			this.InitButtonEdits();
			this.BindCombos();

            // The stored document is fetched by id and parsed after the combos are prepared, then
            // bound to the grids.
            this.tcpp = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(cis,db.NačtiTcpPřijaté(id));

			gridQDORS.DataSource = tcpp.QDORS;
			gridEV.DataSource = TempTables.EV;
			gridEVTC.DataSource = TempTables.EVTC;
			gridQEVT.DataSource = TempTables.QEVT;
			gridEVSIID.DataSource = TempTables.EVSIID;

			// The event controls are enabled only when the loaded document already contains
			// events.
			if (tcpp.EV.Count > 0)
			{
				this.txtEV01.Enabled = true;
				this.cmbEV03.Enabled = true;
				this.chkEV04.Enabled = true;
				this.cmbEVI10.Enabled = true;
				this.pcUdalosti.Enabled = true;
			}

			// hasMrn is set only when H01 holds a non-empty MRN.
			if (tcpp.H01 != null && tcpp.H01.Length > 0)
				this.hasMrn = true;

			UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();

			// After ZjednodusenyPostup has enabled the location fields, only the one that is
			// already filled stays editable, checked in the order H78, H61, H62. If none is
			// filled, all three stay enabled.
			if (cmbH78.EditValue != null && cmbH78.EditValue.ToString().Length > 0)
			{
				txtH61.Enabled = false;
				txtH62.Enabled = false;
			}
			else if (txtH61.Text.Length > 0)
			{
				cmbH78.Enabled = false;
				txtH62.Enabled = false;
			}
			else if (txtH62.Text.Length > 0)
			{
				cmbH78.Enabled = false;
				txtH61.Enabled = false;
			}

			// Records the serialised document, the same value btnUlozit_Click stores after every
			// successful save.
			obsahDokladu = tcpp.ToString();

			checkExistingMrn = (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"] == null || (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"].ToLower() == "true"));

			CmbSKL02_Validated(null,null);
		}
		#endregion konstruktory na základě uloženého PTD

		#region konstruktory na základě šablony
		/// <summary>
		/// Konstruktor tcp_prijate
		/// 
		/// Konstruktor pro otevření šablony
		/// </summary>
		/// <param name="Db"></param>
		public TcpPrijateForm(IAppServerConnection Db, Ciselniky cis, System.Data.DataSet uživatelskéČíselníky, Form fm, bool šablona, string strTcp)
		{
			// Set before anything else so that NazevDokladu adds the template suffix to the
			// caption.
			this.šablona = šablona;
			this.cis = cis;
			this.db = Db;
			this.LNG = Db.Uživatel.Nastavení.Jazyk;
			this.FormMain = fm;
			fm.Closing +=new CancelEventHandler(FormMain_Closing);
			this.uživatelskéČíselníky = uživatelskéČíselníky;

			this.InitializeComponent();
			this.PostInitializeComponents();

			this.InitCombos();
			this.InitButtonEdits();
			this.BindCombos();

            // The document comes from the template string passed in, not from the server.
            this.tcpp = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(cis,strTcp);

			gridQDORS.DataSource = tcpp.QDORS;
			gridEV.DataSource = TempTables.EV;
			gridEVTC.DataSource = TempTables.EVTC;
			gridQEVT.DataSource = TempTables.QEVT;
			gridEVSIID.DataSource = TempTables.EVSIID;

			if (tcpp.EV.Count > 0)
			{
				this.txtEV01.Enabled = true;
				this.cmbEV03.Enabled = true;
				this.chkEV04.Enabled = true;
				this.cmbEVI10.Enabled = true;
				this.pcUdalosti.Enabled = true;
			}

			if (tcpp.H01 != null && tcpp.H01.Length > 0)
				this.hasMrn = true;

			UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();

			if (cmbH78.EditValue != null && cmbH78.EditValue.ToString().Length > 0)
			{
				txtH61.Enabled = false;
				txtH62.Enabled = false;
			}
			else if (txtH61.Text.Length > 0)
			{
				cmbH78.Enabled = false;
				txtH62.Enabled = false;
			}
			else if (txtH62.Text.Length > 0)
			{
				cmbH78.Enabled = false;
				txtH61.Enabled = false;
			}

			// obsahDokladu is recorded only when the form is opened as a template.
			if (šablona)
				obsahDokladu = tcpp.ToString();

			checkExistingMrn = (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"] == null || (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"].ToLower() == "true"));
		}
		#endregion konstruktory na základě šablony
		#endregion Konstruktory

		#region doklad <-> formulář
		/// <summary>Naplní ovládací prvky z dokladu tcpp.</summary>
		private void UpdateControls()
		{
			txtNazevDokladu.Text = tcpp.Nazev;
			txtH01.Text = tcpp.H01;
			// An unset date is shown as empty text rather than as a formatted default value.
			txtH30.Text = tcpp.H30.IsSet ? tcpp.H30.ToString() : "";
			// Only the exact value "1" checks the box; null or any other value leaves it
			// unchecked.
			chkH64.Checked = tcpp.H64 == "1";
			cmbH78.EditValue = tcpp.H78;
			txtH60.Text = tcpp.H60;
			txtH61.EditValue = tcpp.H61;
			txtH62.Text = tcpp.H62;
			txtH63.EditValue = tcpp.H63;
			cmbQDOR07.EditValue = tcpp.QDOR07.IsSet ? tcpp.QDOR07.ToString() : null;
			cmbCOP01.EditValue = tcpp.COP01;
			cmbH27.EditValue = tcpp.H27;
			txtH24D.Text = tcpp.H24D.IsSet ? tcpp.H24D.ToString() : "";
			txtH81.Text = tcpp.H81;
			txtIdSubjektu.Text = tcpp.IdSubjektu;
			txtZJP02.Text = tcpp.ZJP02;
			txtPoznamka.Text = tcpp.Poznamka;
			txtSVP01.Text = tcpp.SVP01;
			txtSVP07.Text = tcpp.SVP07;

			txtTD01.Text = tcpp.TD01;
			txtTD02.Text = tcpp.TD02;
			txtTD03.Text = tcpp.TD03;
			txtTD04.Text = tcpp.TD04;
			cmbTD05.EditValue = tcpp.TD05;
			txtTD07.Text = tcpp.TD07;

			txtSKL01.Text = tcpp.SKL01;
			cmbSKL02.EditValue = tcpp.SKL02;
			txtSKL05.Text = tcpp.SKL05;
			txtSKLA01.Text = tcpp.SKLA01;
			txtSKLA02.Text = tcpp.SKLA02;
			txtSKLA03.Text = tcpp.SKLA03;
			txtSKLA04.Text = tcpp.SKLA04;
			txtSKLA05.Text = tcpp.SKLA05;

			// Zajištění: sloupce 0 GUF01, 1 GUF02VS, 2 GUF03, 3 GUF05, 4 GUF01Z
			gridGUF.DataSource = null;
			// gridGUF is detached above while dtGUF is rebuilt and reattached after the loop.
			dtGUF.Rows.Clear();
			cmbGU01D.EditValue = null;
			// The GUF rows of every GU are merged into one table, and the combo shows the GU01D of
			// the last GU that has one.
			foreach (GU gu in tcpp.GU)
			{
				if (gu.GU01D != null)
					cmbGU01D.EditValue = gu.GU01D;
				foreach (ZallaDor.Ncts.Klient.Tcp.GUF guf in gu.GUF)
				{
					DataRow dr = dtGUF.NewRow();
					// Null values are stored as empty strings; Hodnota turns them back into null
					// in UpdateTpp.
					dr[0] = guf.GUF01 ?? "";
					dr[1] = guf.GUF02VS ?? "";
					dr[2] = guf.GUF03 ?? "";
					dr[3] = guf.GUF05.IsSet ? guf.GUF05.ToString() : "";
					dr[4] = guf.GUF01Z ?? "";
					dtGUF.Rows.Add(dr);
				}
			}
			gridGUF.DataSource = dtGUF;

			UpdateGridEV();
			// The event tab is filled only when the grid's current row points at an existing
			// event.
			if (tcpp.EV.Count > 0 && gridEV.CurrentRowIndex >= 0 && gridEV.CurrentRowIndex < tcpp.EV.Count)
				UpdateTabUdalost();
		}

		/// <summary>Přenese hodnoty ovládacích prvků do dokladu tcpp.</summary>
		private void UpdateTpp()
		{
			// Every text goes through Hodnota, so a blank field is stored as null, which is what
			// ChybejiciUdaje tests for.
			tcpp.Nazev = Hodnota(txtNazevDokladu.Text);
			tcpp.H01 = Hodnota(txtH01.Text);
			// Blank text gives an unset Datum. Non-blank text that the Datum conversion rejects
			// throws here; btnUlozit_Click catches this and shows it as a save error.
			tcpp.H30 = txtH30.Text.Trim().Length > 0 ? (Datum)txtH30.Text.Trim() : default(Datum);
			tcpp.H64 = chkH64.Checked ? "1" : "0";
			tcpp.H78 = Hodnota(cmbH78.EditValue);
			tcpp.H60 = Hodnota(txtH60.Text);
			tcpp.H61 = Hodnota(txtH61.Text);
			tcpp.H62 = Hodnota(txtH62.Text);
			tcpp.H63 = Hodnota(txtH63.Text);
			// The code is first normalised by Hodnota and only non-null text is converted to
			// CeleCislo; otherwise the default value is used.
			tcpp.QDOR07 = Hodnota(cmbQDOR07.EditValue) != null ? (CeleCislo)Hodnota(cmbQDOR07.EditValue) : default(CeleCislo);
			tcpp.COP01 = Hodnota(cmbCOP01.EditValue);
			tcpp.H27 = Hodnota(cmbH27.EditValue);
			tcpp.H24D = Hodnota(txtH24D.Text) != null ? (CeleCislo)Hodnota(txtH24D.Text) : default(CeleCislo);
			tcpp.H81 = Hodnota(txtH81.Text);
			tcpp.IdSubjektu = Hodnota(txtIdSubjektu.Text);
			tcpp.ZJP02 = Hodnota(txtZJP02.Text);
			tcpp.Poznamka = Hodnota(txtPoznamka.Text);
			tcpp.SVP01 = Hodnota(txtSVP01.Text);
			tcpp.SVP07 = Hodnota(txtSVP07.Text);

			tcpp.TD01 = Hodnota(txtTD01.Text);
			tcpp.TD02 = Hodnota(txtTD02.Text);
			tcpp.TD03 = Hodnota(txtTD03.Text);
			tcpp.TD04 = Hodnota(txtTD04.Text);
			tcpp.TD05 = Hodnota(cmbTD05.EditValue);
			tcpp.TD07 = Hodnota(txtTD07.Text);

			tcpp.SKL01 = Hodnota(txtSKL01.Text);
			tcpp.SKL02 = Hodnota(cmbSKL02.EditValue);
			tcpp.SKL05 = Hodnota(txtSKL05.Text);
			tcpp.SKLA01 = Hodnota(txtSKLA01.Text);
			tcpp.SKLA02 = Hodnota(txtSKLA02.Text);
			tcpp.SKLA03 = Hodnota(txtSKLA03.Text);
			tcpp.SKLA04 = Hodnota(txtSKLA04.Text);
			tcpp.SKLA05 = Hodnota(txtSKLA05.Text);

			// GU is rebuilt from scratch: at most one GU is created, holding all dtGUF rows.
			// Several GU entries loaded by UpdateControls therefore come back as one.
			tcpp.GU.Clear();
			if (dtGUF.Rows.Count > 0 || Hodnota(cmbGU01D.EditValue) != null)
			{
				GU gu = new GU();
				gu.GU01D = Hodnota(cmbGU01D.EditValue);
				// The GUF constructor takes the columns in a different order: 0, 4, 1, 2, then
				// column 3 converted to DesetinneCislo, or an empty DesetinneCislo when the cell
				// is blank.
				foreach (DataRow r in dtGUF.Rows)
					gu.GUF.Add(new ZallaDor.Ncts.Klient.Tcp.GUF(Hodnota(r[0]), Hodnota(r[4]), Hodnota(r[1]), Hodnota(r[2]),
						Hodnota(r[3]) != null ? (DesetinneCislo)Hodnota(r[3]) : new DesetinneCislo()));
				tcpp.GU.Add(gu);
			}

			// Event fields are copied back only for the current event row, mirroring the condition
			// in UpdateControls.
			if (tcpp.EV.Count > 0 && gridEV.CurrentRowIndex >= 0 && gridEV.CurrentRowIndex < tcpp.EV.Count)
				UpdateTppUdalost(gridEV.CurrentRowIndex);
		}

		/// <summary>
		/// Turns null, DBNull and whitespace-only values into null and trims everything else. For
		/// example "  ab " becomes "ab" and "   " becomes null.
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
			Cursor = Cursors.WaitCursor;
			try
			{
				// The form is copied into tcpp before serialising, so both the template path and
				// the document path save what is currently on screen.
				UpdateTpp();
				// A template is saved through its own call and the method returns; the finally
				// block still resets the cursor.
				if (šablona)
				{
					db.UpravŠablonuTcpPřijaté(tcpp.ToString());
					obsahDokladu = tcpp.ToString();
					return;
				}
				// A document that has no state yet is moved to Pořizování before its first save.
				if (tcpp.Stav == TcpPrijateStav.Nenastaven)
					tcpp.Stav = TcpPrijateStav.Pořizování;
				// Server vrací uložený doklad s jeho Id a časy
				ZallaDor.Ncts.Klient.Tcp.TcpPrijate ulozeny = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(cis,
					tcpp.Id.IsSet ? db.UpravTcpPřijaté(tcpp.ToString()) : db.VložTcpPřijaté(tcpp.ToString()));
				// tcpp.Id being set decides update versus insert. Only the Id and the two
				// timestamps are taken from the response; the rest of tcpp keeps the values from
				// UpdateTpp.
				tcpp.Id = ulozeny.Id;
				tcpp.Vytvoreno = ulozeny.Vytvoreno;
				tcpp.NaposledyUpraveno = ulozeny.NaposledyUpraveno;
				// Recorded after the Id is copied so that the stored text matches what the server
				// now holds. If the save fails, obsahDokladu keeps its earlier value.
				obsahDokladu = tcpp.ToString();
				NazevDokladu();
				// Reports the saved document's Id, converted to int.
				OnDocumentSavedOrClosed((int)tcpp.Id);
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				XtraMessageBox.Show(ex.Message, "Doklad se nepodařilo uložit", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>Povinné údaje přijatého tranzitu, které nejsou vyplněny.</summary>
		internal static System.Collections.Specialized.StringCollection ChybejiciUdaje(ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcpp)
		{
			// Relies on UpdateTpp having turned blank fields into null. Each missing field adds
			// one Czech label to the returned collection.
			System.Collections.Specialized.StringCollection chybějící = new System.Collections.Specialized.StringCollection();
			if (tcpp.H01 == null) chybějící.Add("MRN");
			if (!tcpp.H30.IsSet) chybějící.Add("Datum příjezdu");
			if (tcpp.COP01 == null) chybějící.Add("Pracoviště CÚ předložení zboží");
			// The location rule depends on H64. With H64 "1", a null H63 is reported. With any
			// other value, the item is reported only when H78, H61 and H62 are all null.
			if (tcpp.H64 == "1" ? tcpp.H63 == null : (tcpp.H78 == null && tcpp.H61 == null && tcpp.H62 == null)) chybějící.Add("Umístění zboží");
			if (tcpp.TD01 == null) chybějící.Add("Název/jméno příjemce");
			if (tcpp.TD02 == null) chybějící.Add("Ulice a číslo domu příjemce");
			if (tcpp.TD03 == null) chybějící.Add("PSČ příjemce");
			if (tcpp.TD04 == null) chybějící.Add("Město příjemce");
			if (tcpp.TD05 == null) chybějící.Add("Stát příjemce");
			return chybějící;
		}

		/// <summary>
		/// Builds an HTML report from ChybejiciUdaje and shows it in a non-modal browser window.
		/// Any earlier report window is replaced.
		/// </summary>
		private void btnKontrola_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			UpdateTpp();
			System.Collections.Specialized.StringCollection chybějící = ChybejiciUdaje(tcpp);
			string html = "<html>\n<head>\n<title>Výsledek kontrol</title>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n</head>\n<body>";
			if (chybějící.Count == 0)
				html += "<p>Kontrola nenalezla žádné chyby.</p>";
			else
			{
				html += "<p>Chybí povinné údaje:</p>\n<ul>";
				foreach (string název in chybějící)
					html += "<li>" + System.Net.WebUtility.HtmlEncode(název) + "</li>\n";
				html += "</ul>";
			}
			html += "</body>\n</html>";

			// uzavře se dříve otevřené okno reportu
			if (formKontrolaShown)
			{
				formKontrola.Close();
				formKontrola.Dispose();
				formKontrolaShown = false;
			}
			formKontrola = new BrowserForm(html, false);
			formKontrola.Text = "Výsledek kontroly";
			formKontrola.Icon = this.Icon;
			formKontrola.Width = 600;
			formKontrola.Height = 500;
			formKontrola.StartPosition = FormStartPosition.CenterParent;
			// Resets the flag when the user closes the window, so the next check does not try to
			// close a form that is already closed.
			formKontrola.Closed += delegate { formKontrolaShown = false; };
			formKontrola.Show();
			formKontrolaShown = true;
			Cursor = Cursors.Default;
		}
		#endregion doklad <-> formulář

		#region překryté metody
		/// <summary>
		/// Vyčiští všechny použité prostředky.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
            // The designer components are released only on an explicit Dispose, not from a
            // finaliser.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
		}

		#endregion
	}
}
