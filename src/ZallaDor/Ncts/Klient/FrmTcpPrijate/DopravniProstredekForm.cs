/*
 * Shows a fixed-size dialog for entering a transport vehicle's registration plate (SPZ) and its
 * country, with the country picked from the "zeme" table of a Ciselniky object. Each constructor
 * builds the controls, then adjusts the lookup, then adds its columns and decides from druhDopravy
 * whether the country can be edited. Two constructors also prefill the plate and country from a
 * QDORS or QEVT record. The buttons only set DialogResult. The Closing handler checks the input
 * only for OK and keeps the dialog open with a message until the checks pass.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient.FrmTcpPrijate
{
	class DopravniProstredekForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblTotoznost;
		private DevExpress.XtraEditors.LabelControl lblStatniPrislusnost;
		/// <summary>
		/// Public, unlike the other controls, so code outside the form can reach the entered plate
		/// and country.
		/// </summary>
		public NctsTextBox txtTotoznost;
		public NctsLookUpEdit cmbStatniPrislusnost;
		private System.ComponentModel.Container components = null;

		public ErrorProvider errProvider = new ErrorProvider();

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTotoznost = new DevExpress.XtraEditors.LabelControl();
			this.lblStatniPrislusnost = new DevExpress.XtraEditors.LabelControl();
			this.txtTotoznost = new ZallaDor.Ncts.Klient.FrmTcpPrijate.NctsTextBox();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.cmbStatniPrislusnost = new ZallaDor.Ncts.Klient.Frm.NctsLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTotoznost
			// 
			this.lblTotoznost.Location = new System.Drawing.Point(4, 12);
			this.lblTotoznost.Name = "lblTotoznost";
			this.lblTotoznost.Size = new System.Drawing.Size(18, 13);
			this.lblTotoznost.TabIndex = 3;
			this.lblTotoznost.Text = "SPZ";
			// 
			// lblStatniPrislusnost
			// 
			this.lblStatniPrislusnost.Location = new System.Drawing.Point(4, 47);
			this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
			this.lblStatniPrislusnost.Size = new System.Drawing.Size(82, 13);
			this.lblStatniPrislusnost.TabIndex = 2;
			this.lblStatniPrislusnost.Text = "Státní příslušnost";
			// 
			// txtTotoznost
			// 
			this.txtTotoznost.Location = new System.Drawing.Point(104, 9);
			this.txtTotoznost.Name = "txtTotoznost";
			this.txtTotoznost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTotoznost.Properties.MaxLength = 27;
			this.txtTotoznost.Size = new System.Drawing.Size(160, 20);
			this.txtTotoznost.TabIndex = 0;
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(189, 78);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(104, 78);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "&Uložit";
			// 
			// cmbStatniPrislusnost
			// 
			this.cmbStatniPrislusnost.Location = new System.Drawing.Point(104, 43);
			this.cmbStatniPrislusnost.Name = "cmbStatniPrislusnost";
			this.cmbStatniPrislusnost.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbStatniPrislusnost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbStatniPrislusnost.Size = new System.Drawing.Size(160, 22);
			this.cmbStatniPrislusnost.TabIndex = 1;
			// 
			// DopravniProstredekForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(272, 110);
			this.Controls.Add(this.cmbStatniPrislusnost);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.txtTotoznost);
			this.Controls.Add(this.lblStatniPrislusnost);
			this.Controls.Add(this.lblTotoznost);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DopravniProstredekForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dopravní prostředky";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.DopravniProstredekForm_Closing);
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		/// <summary>
		/// Must run after InitializeComponent, because it overrides some lookup settings made
		/// there. The popup width of 160 matches the editor's width, and an empty NullText leaves
		/// the box blank when no country is set.
		/// </summary>
		protected void PostInitializeComponents()
		{
			this.cmbStatniPrislusnost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cmbStatniPrislusnost.Properties.DropDownRows = 10;
			this.cmbStatniPrislusnost.Properties.PopupWidth = 160;
			this.cmbStatniPrislusnost.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			this.cmbStatniPrislusnost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbStatniPrislusnost.Properties.Properties.MaxLength = 0;
			this.cmbStatniPrislusnost.Properties.NullText = "";
		}
		#endregion

		/// <summary>
		/// Adds the code and name columns to the popup. The country box is disabled when the
		/// trimmed transport kind starts with '2': " 20" becomes "20" and is disabled, while "30"
		/// or "" stay enabled. A null druhDopravy throws at Trim.
		/// </summary>
		private void InitCombo(string druhDopravy)
		{
			this.cmbStatniPrislusnost.Properties.Columns.Add(
				new LookUpColumnInfo("ZEME", 60, "Kód"));
			this.cmbStatniPrislusnost.Properties.Columns.Add(
				new LookUpColumnInfo("POPIS", 120, "Název země"));
			this.cmbStatniPrislusnost.Properties.Columns["ZEME"].Alignment = HorzAlignment.Center;

			druhDopravy = druhDopravy.Trim();

			this.cmbStatniPrislusnost.Enabled = 
				(druhDopravy.Length > 0 && druhDopravy[0] == '2') ? false : true;
		}

		public DopravniProstredekForm(Ciselniky cis, string druhDopravy)
		{
			InitializeComponent();
			PostInitializeComponents();
			InitCombo(druhDopravy);

			// The sort is set on the shared table's DefaultView, so it lasts for every other
			// binding of that table. The popup lists countries by name, while both DisplayMember
			// and ValueMember are the code, so the box shows and stores the code.
			cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
			this.cmbStatniPrislusnost.Properties.DataSource = cis.Tables["zeme"];
			this.cmbStatniPrislusnost.Properties.DisplayMember = "ZEME";
			this.cmbStatniPrislusnost.Properties.ValueMember = "ZEME";
		}
		
		public DopravniProstredekForm(Ciselniky cis, QDORS qdors, string druhDopravy)
		{
			InitializeComponent();
			PostInitializeComponents();
			InitCombo(druhDopravy);

			cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
			this.cmbStatniPrislusnost.Properties.DataSource = cis.Tables["zeme"];
			this.cmbStatniPrislusnost.Properties.DisplayMember = "ZEME";
			this.cmbStatniPrislusnost.Properties.ValueMember = "ZEME";
			// The plate is always copied, but the country only when it is non-null, so a null
			// QDORS02 leaves the box empty and the OK check can catch it.
			this.txtTotoznost.Text = qdors.QDORS01;
			if (qdors.QDORS02 != null) this.cmbStatniPrislusnost.EditValue = qdors.QDORS02;
		}

		public DopravniProstredekForm(Ciselniky cis, QEVT qevt, string druhDopravy)
		{
			InitializeComponent();
			PostInitializeComponents();
			InitCombo(druhDopravy);

			cis.Tables["zeme"].DefaultView.Sort = "POPIS ASC";
			this.cmbStatniPrislusnost.Properties.DataSource = cis.Tables["zeme"];
			this.cmbStatniPrislusnost.Properties.DisplayMember = "ZEME";
			this.cmbStatniPrislusnost.Properties.ValueMember = "ZEME";
			// Same prefill as the QDORS constructor, with QEVT01 as the plate and QEVT03 as the
			// country.
			this.txtTotoznost.Text = qevt.QEVT01;
			if (qevt.QEVT03 != null) this.cmbStatniPrislusnost.EditValue = qevt.QEVT03;
		}

		/// <summary>
		/// Returns false for null or blank input, then trims and accepts only the characters A–Z
		/// and 0–9. For example, " 1AB2345 " passes, while "AB 12" (inner space) and "ab12" (lower
		/// case) fail.
		/// </summary>
		private bool ValidateSpz(string spz)
		{
			if (spz == null || spz.Trim().Length == 0) return false;
			spz = spz.Trim();

			for (int i = 0; i < spz.Length; i++)
			{
				if (('A' > spz[i] || spz[i] > 'Z') && ('0' > spz[i] || spz[i] > '9')) return false;
			}

			return true;
		}

		/// <summary>
		/// Checks run only when DialogResult is OK, in order: an empty plate, then bad characters,
		/// then a missing country. The first failure shows its message and cancels the close. The
		/// empty check comes first because ValidateSpz also rejects blanks and would give the wrong
		/// message. The country is required only while its box is enabled.
		/// </summary>
		private void DopravniProstredekForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.DialogResult == DialogResult.OK && 
				this.txtTotoznost.Text.Trim().Length == 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(
						"Není zadána SPZ dopravního prostředku.", 
						"Chyba", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Exclamation);
				e.Cancel = true;
			}
			else if (this.DialogResult == DialogResult.OK && 
					 ValidateSpz(this.txtTotoznost.Text) == false)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(
						"SPZ dopravního prostředku musí obsahovat pouze čísla a písmena.", 
						"Chyba", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Exclamation);
				e.Cancel = true;
			}
			else if (this.DialogResult == DialogResult.OK && 
				this.cmbStatniPrislusnost.Enabled == true && this.cmbStatniPrislusnost.EditValue == null)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(
						"Není zadána státní příslušnost dopravního prostředku.", 
						"Chyba", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Exclamation);
				e.Cancel = true;
			}
		}
	}
}
