namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public partial class NakladoveKusyForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private DevExpress.XtraEditors.LabelControl label4;
		private DevExpress.XtraEditors.LabelControl label5;
		public DevExpress.XtraEditors.TextEdit txtZnackyACisla;
		public NctsCombo cmbJazyk;
		internal NewCombo cmbDruh;
		public DevExpress.XtraEditors.TextEdit txtPocetNakladovychKusu;
		public DevExpress.XtraEditors.TextEdit txtPocetKusu;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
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
            this.txtZnackyACisla = new DevExpress.XtraEditors.TextEdit();
            this.cmbJazyk = new NctsCombo();
            this.cmbDruh = new NewCombo();
            this.txtPocetNakladovychKusu = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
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
            this.txtZnackyACisla.Location = new System.Drawing.Point(112, 60);
            this.txtZnackyACisla.Name = "txtZnackyACisla";
            this.txtZnackyACisla.Properties.MaxLength = 42;
            this.txtZnackyACisla.Size = new System.Drawing.Size(120, 20);
            this.txtZnackyACisla.TabIndex = 2;
            // 
            // cmbJazyk
            // 
            this.cmbJazyk.Location = new System.Drawing.Point(112, 34);
            this.cmbJazyk.Name = "cmbJazyk";
            this.cmbJazyk.Size = new System.Drawing.Size(121, 21);
            this.cmbJazyk.TabIndex = 1;
            this.cmbJazyk.Visible = false;
            // 
            // cmbDruh
            // 
            this.cmbDruh.DataSource = null;
            this.cmbDruh.DisplayMember = "";
            this.cmbDruh.DropDownWidth = 250;
            this.cmbDruh.Location = new System.Drawing.Point(112, 9);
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
            this.txtPocetNakladovychKusu.Location = new System.Drawing.Point(112, 85);
            this.txtPocetNakladovychKusu.Name = "txtPocetNakladovychKusu";
            this.txtPocetNakladovychKusu.Size = new System.Drawing.Size(121, 20);
            this.txtPocetNakladovychKusu.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Značky a čísla";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Jazyk";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Druh";
            // 
            // label4
            // 
            this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label4.Location = new System.Drawing.Point(8, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 26);
            this.label4.TabIndex = 7;
            this.label4.Text = "Počet nákladových kusů";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Počet kusů";
            // 
            // txtPocetKusu
            // 
            this.txtPocetKusu.EditValue = "";
            this.txtPocetKusu.Location = new System.Drawing.Point(112, 110);
            this.txtPocetKusu.Name = "txtPocetKusu";
            this.txtPocetKusu.Size = new System.Drawing.Size(121, 20);
            this.txtPocetKusu.TabIndex = 4;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(77, 146);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 10;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(158, 146);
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
            this.ClientSize = new System.Drawing.Size(248, 182);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtPocetKusu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPocetNakladovychKusu);
            this.Controls.Add(this.cmbDruh);
            this.Controls.Add(this.cmbJazyk);
            this.Controls.Add(this.txtZnackyACisla);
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
		#endregion
	}
}
