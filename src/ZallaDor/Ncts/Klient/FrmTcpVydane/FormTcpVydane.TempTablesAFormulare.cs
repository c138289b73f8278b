/*
 * Defines an in-memory DataSet of small fixed-schema DataTables, and three modal DevExpress
 * dialogs that each collect one value. The first dialog picks a customs office code from the
 * "COT01" table of a Ciselniky object and enables Save only after a non-empty choice. The second
 * picks a country code from "zeme_v" and can be opened with text already in the combo. The third
 * takes a gross weight as text, checks it against digit limits and a minimum of 1 while the box is
 * validated, and returns it through Value as a DesetinneCislo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using ZallaDor.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.DokladyCommon;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	/// <summary>
	/// Each table is exposed as a public field that holds a new instance, so every dsTempTables
	/// object gets its own empty tables with the column schemas defined below.
	/// </summary>
	public class dsTempTables :System.Data.DataSet
	{
		public tblZajisteni Zajisteni = new tblZajisteni();
		public tblOznaceniZajisteni OznaceniZajisteni = new tblOznaceniZajisteni();
		public tblPolozkyZbozi PolozkyZbozi = new tblPolozkyZbozi();
		public tblNakladoveKusy NakladoveKusy = new tblNakladoveKusy();
		public tblKontejnery Kontejnery = new tblKontejnery();
		public tblPredchoziDoklady PredchoziDoklady = new tblPredchoziDoklady();
		public tblPredlozeneDoklady PredlozeneDoklady = new tblPredlozeneDoklady();
		public tblZvlastniZaznamy ZvlastniZaznamy = new tblZvlastniZaznamy();
		public tblEV EV = new tblEV();
		public tblEVTC EVTC = new tblEVTC();
		public tblQEVT QEVT = new tblQEVT();
		public tblEVSIID EVSIID = new tblEVSIID();

		public dsTempTables()
		{
		}
	}
	
	/// <summary>
	/// Holds a single Int32 column, "Index", so rows hold whole numbers only.
	/// </summary>
	public class tblZajisteni : System.Data.DataTable
	{
		public tblZajisteni()
		{
			this.Columns.Add(new System.Data.DataColumn("Index", System.Type.GetType("System.Int32")));
		}
	}

	public class tblOznaceniZajisteni : System.Data.DataTable
	{
		public tblOznaceniZajisteni()
		{
			this.Columns.Add(new System.Data.DataColumn("GRN", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("JineZajisteni", System.Type.GetType("System.String")));
		}
	}

	public class tblPolozkyZbozi : System.Data.DataTable
	{
		public tblPolozkyZbozi()
		{
			this.Columns.Add(new System.Data.DataColumn("ZbozovyKod", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("DruhProhlaseni", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("Text", System.Type.GetType("System.String")));
			// CelniHodnota is stored as Int64, so this column holds whole numbers only.
			this.Columns.Add(new System.Data.DataColumn("CelniHodnota", System.Type.GetType("System.Int64")));

		}
	}

	public class tblNakladoveKusy : System.Data.DataTable
	{
		public tblNakladoveKusy()
		{
			this.Columns.Add(new System.Data.DataColumn("Druh", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("Pocet", System.Type.GetType("System.Int32")));
			this.Columns.Add(new System.Data.DataColumn("ZnackaACislo", System.Type.GetType("System.String")));
		}
	}

	public class tblKontejnery : System.Data.DataTable
	{
		public tblKontejnery()
		{
			this.Columns.Add(new System.Data.DataColumn("Cislo", System.Type.GetType("System.String")));
		}
	}

	public class tblPredchoziDoklady : System.Data.DataTable
	{
		public tblPredchoziDoklady()
		{
			// tblPredchoziDoklady and tblPredlozeneDoklady share the same two string columns but
			// are separate classes, so each dataset field is a distinct table.
			this.Columns.Add(new System.Data.DataColumn("Druh", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("Oznaceni", System.Type.GetType("System.String")));
		}
	}

	public class tblPredlozeneDoklady : System.Data.DataTable
	{
		public tblPredlozeneDoklady()
		{
			this.Columns.Add(new System.Data.DataColumn("Druh", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("Oznaceni", System.Type.GetType("System.String")));
		}
	}

	public class tblZvlastniZaznamy : System.Data.DataTable
	{
		public tblZvlastniZaznamy()
		{
			this.Columns.Add(new System.Data.DataColumn("Id", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("Text", System.Type.GetType("System.String")));
		}
	}

	public class tblEV : System.Data.DataTable
	{
		public tblEV(){
			this.Columns.Add(new System.Data.DataColumn("EV", System.Type.GetType("System.String")));
		}
	}

	public class tblEVTC : System.Data.DataTable
	{
		public tblEVTC(){
			this.Columns.Add(new System.Data.DataColumn("EVTC01", System.Type.GetType("System.String")));
		}
	}

	public class tblQEVT : System.Data.DataTable
	{
		public tblQEVT(){
			this.Columns.Add(new System.Data.DataColumn("QEVT01", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("txQEVT01LNG", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("txQEVT03", System.Type.GetType("System.String")));
		}
	}

	public class tblEVSIID : System.Data.DataTable
	{
		public tblEVSIID(){
			this.Columns.Add(new System.Data.DataColumn("EVSIID01", System.Type.GetType("System.String")));
			this.Columns.Add(new System.Data.DataColumn("txEVSIID01LNG", System.Type.GetType("System.String")));
		}
	}

	public class TranzitniCUForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblTranzitniCU;
		/// <summary>
		/// Declared internal rather than private, so code in the same assembly can read the chosen
		/// value after the dialog closes.
		/// </summary>
		internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbTranzitniCU;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent never assigns components in this form, so it stays null and the null
		/// check skips its disposal.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTranzitniCU = new DevExpress.XtraEditors.LabelControl();
			this.cmbTranzitniCU = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbTranzitniCU.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTranzitniCU
			// 
			this.lblTranzitniCU.Location = new System.Drawing.Point(12, 12);
			this.lblTranzitniCU.Name = "lblTranzitniCU";
			this.lblTranzitniCU.Size = new System.Drawing.Size(58, 13);
			this.lblTranzitniCU.TabIndex = 0;
			this.lblTranzitniCU.Text = "Tranzitní CÚ";
			// 
			// cmbTranzitniCU
			// 
			this.cmbTranzitniCU.DataSource = null;
			this.cmbTranzitniCU.DisplayMember = "";
			this.cmbTranzitniCU.DropDownWidth = 450;
			this.cmbTranzitniCU.Location = new System.Drawing.Point(124, 9);
			this.cmbTranzitniCU.Name = "cmbTranzitniCU";
			this.cmbTranzitniCU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTranzitniCU.Properties.NullText = "";
			this.cmbTranzitniCU.SelectedValue = null;
			this.cmbTranzitniCU.Size = new System.Drawing.Size(156, 20);
			this.cmbTranzitniCU.TabIndex = 1;
			this.cmbTranzitniCU.ValueMember = "";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(205, 43);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(124, 43);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "Uložit";
			// 
			// TranzitniCUForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(288, 76);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.cmbTranzitniCU);
			this.Controls.Add(this.lblTranzitniCU);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TranzitniCUForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tranzitní celní úřad";
			((System.ComponentModel.ISupportInitialize)(this.cmbTranzitniCU.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Save is disabled for both a null and an empty selected value. The check only runs when
		/// focus leaves the combo, so the constructor starts Save disabled.
		/// </summary>
		private void cmbTranzitniCU_Leave(object sender, EventArgs ea)
		{
			// Nebude se ukládat, pokud nebude zadáno tranzitní CÚ
			if(cmbTranzitniCU.SelectedValue == null || cmbTranzitniCU.SelectedValue.ToString().Length == 0) 
			{
				this.btnUlozit.Enabled = false;
			} else {
				this.btnUlozit.Enabled = true;
			}
		}


		/// <summary>
		/// Value and display member are both CELU, so SelectedValue, which the Leave handler
		/// checks, is the office number shown in the box. InitializeComponent must run first
		/// because it creates the combo that the following lines configure.
		/// </summary>
		public TranzitniCUForm(Ciselniky ciselniky)
		{
			InitializeComponent();
			cmbTranzitniCU.DataSource = ciselniky.Tables["COT01"];
			cmbTranzitniCU.DisplayMember = "CELU";
			cmbTranzitniCU.ValueMember = "CELU";
			// The drop-down lists three columns: office number, name and street.
			cmbTranzitniCU.AddColumn("CELU", 50, "Číslo CÚ");
			cmbTranzitniCU.AddColumn("POPIS", 150, "Název CÚ");
			cmbTranzitniCU.AddColumn("ULICE", 150, "Ulice");
			cmbTranzitniCU.Leave +=new EventHandler(cmbTranzitniCU_Leave);
			btnUlozit.Enabled = false;
		}
	}

	/// <summary>
	/// Neither AcceptButton nor CancelButton is set here, but both buttons carry a DialogResult, so
	/// clicking either one closes the dialog with OK or Cancel. Nothing disables OK, so the dialog
	/// can return OK with no country chosen.
	/// </summary>
	public class TrasaForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.LabelControl lblZeme;
		internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbZeme;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblZeme = new DevExpress.XtraEditors.LabelControl();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.cmbZeme = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblZeme
			// 
			this.lblZeme.Location = new System.Drawing.Point(12, 12);
			this.lblZeme.Name = "lblZeme";
			this.lblZeme.Size = new System.Drawing.Size(26, 13);
			this.lblZeme.TabIndex = 0;
			this.lblZeme.Text = "Země";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(108, 47);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 4;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(189, 47);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 5;
			this.btnStorno.Text = "Storno";
			// 
			// cmbZeme
			// 
			this.cmbZeme.DataSource = null;
			this.cmbZeme.DisplayMember = "";
			this.cmbZeme.DropDownWidth = 0;
			this.cmbZeme.Location = new System.Drawing.Point(108, 9);
			this.cmbZeme.Name = "cmbZeme";
			this.cmbZeme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbZeme.Properties.NullText = "";
			this.cmbZeme.SelectedValue = null;
			this.cmbZeme.Size = new System.Drawing.Size(156, 20);
			this.cmbZeme.TabIndex = 6;
			this.cmbZeme.ValueMember = "";
			// 
			// TrasaForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(274, 80);
			this.Controls.Add(this.cmbZeme);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.lblZeme);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TrasaForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Trasa";
			((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Binds the combo to the "zeme_v" table, with ZEME as both the shown and the returned
		/// value, and starts with no text.
		/// </summary>
		public TrasaForm(Ciselniky cis)
		{
			InitializeComponent();
			cmbZeme.DataSource = cis.Tables["zeme_v"];
			cmbZeme.DisplayMember = "ZEME";
			cmbZeme.ValueMember = "ZEME";
			cmbZeme.AddColumn("ZEME", 50, "Kód");
			cmbZeme.AddColumn("POPIS", 200, "Popis");
		}
		public TrasaForm(Ciselniky cis, string ITI)
		{
			InitializeComponent();
			// The passed text is assigned before the data source and columns are set. This is the
			// only difference from the other constructor.
			cmbZeme.Text = ITI;
			cmbZeme.DataSource = cis.Tables["zeme_v"];
			cmbZeme.DisplayMember = "ZEME";
			cmbZeme.ValueMember = "ZEME";
			cmbZeme.AddColumn("ZEME", 50, "Kód");
			cmbZeme.AddColumn("POPIS", 200, "Popis");
		}
	
	}

	/// <summary>
	/// OK starts disabled in InitializeComponent and is enabled by OnTextChanged only while the box
	/// holds text. OnValidating checks the value when the box is validated and keeps focus there
	/// until the text is fixed.
	/// </summary>
	public class ZadejHmotnostForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.TextEdit ValueBox;
		private DevExpress.XtraEditors.SimpleButton OKBtn;
		private DevExpress.XtraEditors.SimpleButton CancelBtn;
		/// <summary>
		/// Shows the validation message next to ValueBox and is cleared again once the value
		/// passes.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider;

		private System.ComponentModel.IContainer components;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ValueBox = new DevExpress.XtraEditors.TextEdit();
			this.OKBtn = new DevExpress.XtraEditors.SimpleButton();
			this.CancelBtn = new DevExpress.XtraEditors.SimpleButton();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ValueBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ValueBox
			// 
			this.ValueBox.EditValue = "";
			this.ValueBox.Location = new System.Drawing.Point(12, 12);
			this.ValueBox.Name = "ValueBox";
			this.ValueBox.Size = new System.Drawing.Size(112, 20);
			this.ValueBox.TabIndex = 0;
			this.ValueBox.TextChanged += new System.EventHandler(this.OnTextChanged);
			this.ValueBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
			// 
			// OKBtn
			// 
			this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKBtn.Enabled = false;
			this.OKBtn.Location = new System.Drawing.Point(144, 12);
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.Size = new System.Drawing.Size(75, 24);
			this.OKBtn.TabIndex = 1;
			this.OKBtn.Text = "OK";
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(144, 42);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 25);
			this.CancelBtn.TabIndex = 2;
			this.CancelBtn.Text = "Zpět";
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// ZadejHmotnostForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(232, 79);
			this.ControlBox = false;
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OKBtn);
			this.Controls.Add(this.ValueBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MinimizeBox = false;
			this.Name = "ZadejHmotnostForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Celková hrubá hmotnost";
			this.Load += new System.EventHandler(this.OnLoad);
			((System.ComponentModel.ISupportInitialize)(this.ValueBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			this.ResumeLayout(false);

		}

		public ZadejHmotnostForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Unlike the forms above, InitializeComponent creates components here, and the
		/// ErrorProvider is registered in it, so disposing the container also disposes the
		/// ErrorProvider.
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
    
		// Cancel event if the value is not valid
		private void OnValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try 
			{
				// Empty text skips every check and only clears the error, so leaving the box empty
				// never blocks focus. OK stays disabled in that case.
				if(((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
				{
					// Test for a valid quantity value
					DesetinneCislo qty = (DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text;

					// A false result throws a plain Exception. The general catch below handles it
					// and shows the message about at most 8 integer digits and 3 decimal places.
					// If the conversion to DesetinneCislo throws, the same catch applies.
					if(! qty.ZkontrolujVelikost(8,3)) throw new Exception();
					// ApplicationException is caught on its own so that its message is shown. For
					// example, "0.5" passes the size check but is below 1, so validation is
					// cancelled with the minimum-weight message.
					if((decimal)qty < 1) throw new System.ApplicationException("Hrubá hmotnost musí být větší nebo rovna 1.");

					// No error, so clear the error provider.
				}
				errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "");
			} 
			catch(System.ApplicationException ex)
			{
				// Cancelling keeps focus in the box. Selecting all the text lets the next
				// keystroke replace the bad value.
				e.Cancel = true;
				((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
				errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), ex.Message);
			}
			catch 
			{
				// Cancel the event and select the text to be corrected by the user.
				e.Cancel = true;
				((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);

				// Set the ErrorProvider error with the text to display. 
				errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 8 míst celého čísla a 3 desetinné části).");
			}
		}
    
		/// <summary>
		/// Checks only whether the text is empty, not whether it is valid. Invalid text is caught
		/// later by OnValidating.
		/// </summary>
		private void OnTextChanged(object sender, System.EventArgs e)
		{
			if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
				OKBtn.Enabled = true;
			else
				OKBtn.Enabled = false;
		}

		/// <summary>
		/// Converts the current text on every read, not a stored copy of the value that passed
		/// validation.
		/// </summary>
		public DesetinneCislo Value { get { return (DesetinneCislo)this.ValueBox.Text; } }

		/// <summary>
		/// Clears the box each time the form loads, so it opens empty and OK stays disabled.
		/// </summary>
		private void OnLoad(object sender, System.EventArgs e)
		{
			ValueBox.Text = "";
		}
	}
}
