/*
 * A fixed-size dialog for editing one packaging entry: a kind picked from the "baleni" code table,
 * marks and numbers, a count of packages and a count of pieces. The chosen kind decides which
 * count field can be filled. cmbDruh_Leave applies that rule once in each constructor and again
 * each time focus leaves the combo. Both count fields must hold whole numbers of at most five
 * digits, and one ErrorProvider shows or clears the error. The caller reads the public editors
 * once the dialog closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class NakladoveKusyForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label5;
		public DevExpress.XtraEditors.TextEdit txtZnackyACisla;
		internal NewCombo cmbDruh;
		public DevExpress.XtraEditors.TextEdit txtPocetNakladovychKusu;
		public DevExpress.XtraEditors.TextEdit txtPocetKusu;
		/// <summary>
		/// Shared by both count fields, each of which keeps its own message: set when its check
		/// fails and reset to empty once it passes.
		/// </summary>
		System.Windows.Forms.ErrorProvider errProvider = new ErrorProvider();

		private System.ComponentModel.Container components = null;

		public NakladoveKusyForm(Ciselniky cis)
		{
			this.InitializeComponent();
			this.cmbDruh.DataSource = cis.Tables["baleni"];
			this.cmbDruh.DisplayMember = "BALENI";
			this.cmbDruh.ValueMember = "BALENI";
			// With no kind selected the Leave rule only disables Save, so a new entry can't be
			// saved until a kind is chosen and the combo is left.
			this.cmbDruh_Leave(null, null);
			// Events are attached only after the initial Leave pass, so that pass runs without any
			// handler wired.
			this.BindEvents();
		}
		public NakladoveKusyForm(Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz.GP gp)
		{
			this.InitializeComponent();
			this.txtZnackyACisla.Text = gp.GP01;
			this.cmbDruh.DataSource = cis.Tables["baleni"];
			this.cmbDruh.DisplayMember = "BALENI";
			this.cmbDruh.ValueMember = "BALENI";
			this.cmbDruh.SelectedValue = gp.GP03;
			// Only values marked as set are written; otherwise the count fields keep their empty
			// text.
			if( gp.GP04.IsSet ) {
				this.txtPocetNakladovychKusu.Text = gp.GP04.ToString();
			}
			if( gp.GP05.IsSet ) {
				this.txtPocetKusu.Text = gp.GP05.ToString();
			}
			this.cmbDruh_Leave(null, null);
			// Coming after the Leave rule, this overrides it: even with a prefilled kind, Save
			// starts disabled and is enabled only when the user leaves the combo with a kind
			// selected.
			this.btnUlozit.Enabled = false;
			this.BindEvents();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.txtZnackyACisla = new DevExpress.XtraEditors.TextEdit();
			this.cmbDruh = new NewCombo();
			this.txtPocetNakladovychKusu = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.txtPocetKusu = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtZnackyACisla.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDruh.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPocetNakladovychKusu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPocetKusu.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtZnackyACisla
			// 
			this.txtZnackyACisla.EditValue = "";
			this.txtZnackyACisla.Location = new System.Drawing.Point(135, 60);
			this.txtZnackyACisla.Name = "txtZnackyACisla";
			this.txtZnackyACisla.Properties.MaxLength = 42;
			this.txtZnackyACisla.Size = new System.Drawing.Size(120, 20);
			this.txtZnackyACisla.TabIndex = 2;
			// 
			// cmbDruh
			// 
			this.cmbDruh.DataSource = null;
			this.cmbDruh.DisplayMember = "";
			this.cmbDruh.DropDownWidth = 250;
			this.cmbDruh.Location = new System.Drawing.Point(135, 9);
			this.cmbDruh.Name = "cmbDruh";
			this.cmbDruh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
																												new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BALENI", 50, "Kód"),
																												new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 200, "Popis")});
			this.cmbDruh.Properties.DropDownRows = 10;
			this.cmbDruh.Properties.NullText = "";
			this.cmbDruh.Properties.PopupWidth = 250;
			this.cmbDruh.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbDruh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbDruh.SelectedValue = null;
			this.cmbDruh.Size = new System.Drawing.Size(121, 20);
			this.cmbDruh.TabIndex = 0;
			this.cmbDruh.ValueMember = "";
			// 
			// txtPocetNakladovychKusu
			// 
			this.txtPocetNakladovychKusu.EditValue = "";
			this.txtPocetNakladovychKusu.Location = new System.Drawing.Point(135, 86);
			this.txtPocetNakladovychKusu.Name = "txtPocetNakladovychKusu";
			this.txtPocetNakladovychKusu.Size = new System.Drawing.Size(121, 20);
			this.txtPocetNakladovychKusu.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Značky a čísla";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(23, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Druh";
			// 
			// label4
			// 
			this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.label4.Location = new System.Drawing.Point(12, 89);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(118, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Počet nákladových kusů";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 115);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Počet kusů";
			// 
			// txtPocetKusu
			// 
			this.txtPocetKusu.EditValue = "";
			this.txtPocetKusu.Location = new System.Drawing.Point(135, 112);
			this.txtPocetKusu.Name = "txtPocetKusu";
			this.txtPocetKusu.Size = new System.Drawing.Size(121, 20);
			this.txtPocetKusu.TabIndex = 4;
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(100, 148);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 10;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(181, 148);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 11;
			this.btnStorno.Text = "Storno";
			// 
			// NakladoveKusyForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(268, 185);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.txtPocetKusu);
			this.Controls.Add(this.txtPocetNakladovychKusu);
			this.Controls.Add(this.txtZnackyACisla);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbDruh);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NakladoveKusyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nákladové kusy";
			((System.ComponentModel.ISupportInitialize)(this.txtZnackyACisla.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDruh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPocetNakladovychKusu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPocetKusu.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void BindEvents()
		{
			this.txtPocetNakladovychKusu.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCisloN5_Validating);
			this.txtPocetNakladovychKusu.Validated += new System.EventHandler(this.txtX_Validated);
			this.txtPocetKusu.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCisloN5_Validating);
			this.txtPocetKusu.Validated += new System.EventHandler(this.txtX_Validated);
			this.cmbDruh.Leave += new System.EventHandler(this.cmbDruh_Leave);
		}

		private void cmbDruh_Leave(object sender, EventArgs ea)
		{
			// A missing or empty kind disables Save and leaves both count fields as they are.
			if( this.cmbDruh.SelectedValue == null || this.cmbDruh.SelectedValue.ToString() == "" ) {
				this.btnUlozit.Enabled = false;
				return;
			}
			// Kinds in this first group clear and lock both counts; NE, NF and NG lock only the
			// package count; any other kind takes a package count and clears pieces. For example,
			// choosing NE empties txtPocetNakladovychKusu and enables txtPocetKusu.
			if( this.cmbDruh.SelectedValue.ToString() == "VQ" || this.cmbDruh.SelectedValue.ToString() == "VG" || this.cmbDruh.SelectedValue.ToString() == "VL" || this.cmbDruh.SelectedValue.ToString() == "VY" || this.cmbDruh.SelectedValue.ToString() == "VR" || this.cmbDruh.SelectedValue.ToString() == "VO" ) {
				this.txtPocetNakladovychKusu.Enabled = false;
				this.txtPocetNakladovychKusu.Text = "";
				this.txtPocetKusu.Enabled = false;
				this.txtPocetKusu.Text = "";
			}
			else if( this.cmbDruh.SelectedValue.ToString() == "NE" || this.cmbDruh.SelectedValue.ToString() == "NF" || this.cmbDruh.SelectedValue.ToString() == "NG" ) {
				this.txtPocetNakladovychKusu.Enabled = false;
				this.txtPocetNakladovychKusu.Text = "";
				this.txtPocetKusu.Enabled = true;
			}
			else {
				this.txtPocetNakladovychKusu.Enabled = true;
				this.txtPocetKusu.Enabled = false;
				this.txtPocetKusu.Text = "";
			}
			this.btnUlozit.Enabled = true;
		}

		private void txtCeleCisloN5_Validating(object sender, CancelEventArgs ea)
		{
			try {
				// An empty field passes. Any exception from the CeleCislo conversion or the
				// five-digit check ends in the catch below.
				if( ((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0 ) {
					if( ((ZallaDor.Common.CeleCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(5) == false ) {
						throw new Exception();
					}
				}
			}
			catch {
				// Cancelling keeps focus in the field, and selecting all of its text lets the user
				// retype it at once.
				ea.Cancel = true;
				((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
				this.errProvider.SetError(((DevExpress.XtraEditors.TextEdit)sender), "Toto pole může obsahovat pouze celá čísla (max 5 cifer).");
			}
		}
		private void txtX_Validated(object sender, System.EventArgs ea)
		{
			this.errProvider.SetError((Control)sender, "");
		}
	}
}
