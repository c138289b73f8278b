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
        private dsTempTables TempTables = new dsTempTables();
        private bool canClose = true;
        private bool checkExistingMrn = true;

		private void NazevDokladu()
        {
			// The title shows the document name if there is one, then marks the simplified
			// procedure and a template.
			if (txtNazevDokladu.Text.Length > 0)
				this.Text = "Tranzit přijatý - " + txtNazevDokladu.Text + (chkH64.Checked ? " - Zjednodušený postup" : "");
			else
				this.Text = "Tranzit přijatý" + (chkH64.Checked ? " - Zjednodušený postup" : "");
            if (šablona) this.Text += " - Šablona";
        }

        private void ZjednodusenyPostup()
        {
            // With the simplified procedure on, H62, H61 and H78 are cleared and locked, and H63
            // and ZJP02 are unlocked. Turning it off clears H63 and ZJP02 instead.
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
        private void DruhDopravyQDOR()
        {
            // A null EditValue counts as empty, and empty leaves the group enabled.
            string idx = (cmbQDOR07.EditValue != null ? cmbQDOR07.EditValue.ToString() : "");
            if (idx.Length > 0)
            {
                // A mode starting with 5 or 7 deletes all QDORS rows and locks the group.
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
                    // Each row is rebuilt with its third value set to null. The first two values
                    // are kept.
                    tcpp.QDORS[i] = new QDORS(tcpp.QDORS[i].QDORS01, tcpp.QDORS[i].QDORS01LNG, null);
                }
            }
            else
                grpQDORS.Enabled = true;
        }
        #endregion operace kontroly vyplnění properties modulu H80

        #region operace kontroly vyplnění properties modulu H80.H80
        private void DruhDopravyQEVT()
        {
            string idx = (cmbEVT04.EditValue != null ? cmbEVT04.EditValue.ToString() : "");
            // This works on the event at gridEV.CurrentRowIndex, so a current event row must
            // exist.
            if (idx.Length > 0)
            {
                if (idx[0] == '5' || idx[0] == '7')
                {
                    ((ZallaDor.Ncts.Klient.Tcp.EV)tcpp.EV[gridEV.CurrentRowIndex]).QEVT.Clear();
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

        private void PriznakUdalosti()
        {
            // Checking EVI01 clears the listed fields and locks them. Unchecking only unlocks them
            // and doesn't restore the old values.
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

        private void UdajeZadaneDoSystemu()
        {
            // Checking EV04 empties the temporary EVTC, QEVT and EVSIID tables and the event
            // fields. It also returns to the first tab and locks the tabs. Unchecking only unlocks
            // the tabs, and the cleared data is not restored.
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
            // The value is trimmed before validation. An empty MRN is allowed and doesn't block
            // closing.
            textBox.Text = textBox.Text.Trim();
            if (textBox.Text.Length > 0 && !MRN.Validate(textBox.Text))
            {
                XtraMessageBox.Show("Unikátní identifikátor MRN není zadán v platném formátu.\r\nTento identifikátor může obsahovat pouze čísla a velká\r\npísmena a musí být dlouhý 18 znaků.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox.SelectAll();
                e.Cancel = true;
                // canClose follows the most recently validated field. A later valid field sets it
                // back to true.
                this.canClose = false;
            }
            else
            {
                e.Cancel = false;
                this.canClose = true;
            }
        }

        private bool ValidDatum(string txtDatum)
		{
			try 
			{
				// Any exception from the cast counts as an invalid date. Nothing but the outcome
				// of the cast is used.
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
			textBox.Text = textBox.Text.Replace(" ","");
			// Spaces are stripped first so that an entry typed as "1. 2. 2024" doesn't end up with
			// double spaces. Then every dot gets one space after it, so "1.2.2024" becomes "1. 2.
			// 2024".
			textBox.Text = textBox.Text.Replace(".",". ");	//Zjednodušení pro zadávání - automaticky přidá mezeru za tečku
			if (textBox.Text.Length > 0)
			{
				// If the text won't cast to a date, it is read as a whole number of days from
				// today. For example, "3" gives today plus three days and "-1" gives yesterday.
				// Non-numeric or out-of-range input falls to the warning and keeps focus.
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
			// Only text that parsed as a date is reformatted here. The day-offset branch already
			// wrote "d. M. yyyy".
			if (valid)
			{
				textBox.Text = ((Datum)textBox.Text).ToString("d. M. yyyy");
			}
			// Empty input is accepted, as is any text that ended up as a date.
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
			this.tcpp = new ZallaDor.Ncts.Klient.Tcp.TcpPrijate(cis);
			this.FormMain = fm;
			// The main form keeps a reference to this form through this Closing subscription.
			fm.Closing +=new CancelEventHandler(FormMain_Closing);
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.tcpp.Nazev = "Nový doklad";
			this.status = status;
			// A non-null status overrides the status of the new document. "D" also renames the new
			// document.
			if (status != null)
				tcpp.Status = this.status;
			if (tcpp.Status == "D")
			{
				tcpp.Nazev = "Demoverze - nový doklad";
			}
			this.InitializeComponent();
			this.PostInitializeComponents();

			this.InitCombos();
			this.InitButtonEdits();
			this.BindCombos();
			// Only QDORS is bound to the document. The event grids show the form's own temporary
			// tables.
			gridQDORS.DataSource = tcpp.QDORS;
			gridEV.DataSource = TempTables.EV;
			gridEVTC.DataSource = TempTables.EVTC;
			gridQEVT.DataSource = TempTables.QEVT;
			gridEVSIID.DataSource = TempTables.EVSIID;
			// A new document is stamped with the current date and time in H30.
			this.tcpp.H30 = (Datum)System.DateTime.Now;

			UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();

			// If the CheckExistingMrn key is missing, the check is on. Otherwise only "true", in
			// any letter case, turns it on.
			checkExistingMrn = (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"] == null || (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"].ToLower() == "true"));

			// The handler is called directly so its effect applies to the opened document. It
			// therefore has to accept a null sender and null args.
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

            // tcpp is replaced only after the combos are bound, and the grids are pointed at the
            // new instance right after.
            this.tcpp = (ZallaDor.Ncts.Klient.Tcp.TcpPrijate)ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(cis,db.NačtiTcpPřijaté(id));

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

			// hasMrn is set only when H01 holds a non-empty value.
			if (tcpp.H01 != null && tcpp.H01.Length > 0)
				this.hasMrn = true;

			UpdateControls();
            NazevDokladu();
            ZjednodusenyPostup();

			// H78, H61 and H62 exclude each other, so whichever holds a value locks the other two.
			// They are checked in the order H78, H61, H62. This must run after ZjednodusenyPostup,
			// which re-enables all three when the simplified procedure is off.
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

			// This is a text snapshot of the document exactly as loaded.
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

            this.tcpp = (ZallaDor.Ncts.Klient.Tcp.TcpPrijate)ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(cis,strTcp);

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

			if (šablona)
				obsahDokladu = tcpp.ToString();

			checkExistingMrn = (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"] == null || (System.Configuration.ConfigurationSettings.AppSettings["CheckExistingMrn"].ToLower() == "true"));
		}
		#endregion konstruktory na základě šablony
		#endregion Konstruktory

		#region překryté metody
		/// <summary>
		/// Vyčiští všechny použité prostředky.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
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
