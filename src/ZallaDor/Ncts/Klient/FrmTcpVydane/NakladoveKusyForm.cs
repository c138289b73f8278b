/*
 * Dialog for one packaging entry: a kind from the "baleni" codebook, marks and numbers, a package
 * count and a piece count. The chosen kind decides which count box is enabled and whether saving
 * is allowed, and cmbDruh_Leave applies that rule. Each constructor fills the controls, either
 * empty or from a GP or QGPAP record. It then calls cmbDruh_Leave once directly and binds the
 * events last. Both count boxes accept only empty text or whole numbers that pass the five-digit
 * check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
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
		internal ZallaDor.Ncts.Klient.Frm.GridCombo cmbDruh;
		public DevExpress.XtraEditors.TextEdit txtPocetNakladovychKusu;
		public DevExpress.XtraEditors.TextEdit txtPocetKusu;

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
			this.txtZnackyACisla = new DevExpress.XtraEditors.TextEdit();
			this.cmbDruh = new ZallaDor.Ncts.Klient.Frm.GridCombo();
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
			this.txtZnackyACisla.Location = new System.Drawing.Point(112, 35);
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
			this.cmbDruh.Location = new System.Drawing.Point(112, 9);
			this.cmbDruh.Name = "cmbDruh";
			this.cmbDruh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbDruh.Properties.NullText = "";
			this.cmbDruh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbDruh.SelectedValue = null;
			this.cmbDruh.Size = new System.Drawing.Size(121, 20);
			this.cmbDruh.TabIndex = 0;
			this.cmbDruh.ValueMember = "";
			// 
			// txtPocetNakladovychKusu
			// 
			this.txtPocetNakladovychKusu.EditValue = "";
			this.txtPocetNakladovychKusu.Location = new System.Drawing.Point(112, 61);
			this.txtPocetNakladovychKusu.Name = "txtPocetNakladovychKusu";
			this.txtPocetNakladovychKusu.Size = new System.Drawing.Size(121, 20);
			this.txtPocetNakladovychKusu.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 38);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(66, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Značky a čísla";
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
			this.label4.Location = new System.Drawing.Point(8, 59);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(98, 26);
			this.label4.TabIndex = 7;
			this.label4.Text = "Počet nákladových kusů";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 90);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(52, 13);
			this.label5.TabIndex = 9;
			this.label5.Text = "Počet kusů";
			// 
			// txtPocetKusu
			// 
			this.txtPocetKusu.EditValue = "";
			this.txtPocetKusu.Location = new System.Drawing.Point(112, 87);
			this.txtPocetKusu.Name = "txtPocetKusu";
			this.txtPocetKusu.Size = new System.Drawing.Size(121, 20);
			this.txtPocetKusu.TabIndex = 4;
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(80, 146);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 10;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(160, 146);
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
			this.ClientSize = new System.Drawing.Size(248, 180);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.txtPocetKusu);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtPocetNakladovychKusu);
			this.Controls.Add(this.cmbDruh);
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

		/// <summary>
		/// Called last in every constructor, after the controls are prefilled.
		/// </summary>
		private void BindEvents()
		{
			txtPocetNakladovychKusu.Validating += new System.ComponentModel.CancelEventHandler(txtCeleCisloN5_Validating);
			txtPocetNakladovychKusu.Validated += new System.EventHandler(txtX_Validated);
			txtPocetKusu.Validating += new System.ComponentModel.CancelEventHandler(txtCeleCisloN5_Validating); // stejná metoda jako txtPocetNakladovychKusu
			txtPocetKusu.Validated += new System.EventHandler(txtX_Validated);
			cmbDruh.Leave +=new EventHandler(cmbDruh_Leave);
		}

		#endregion

		/// <summary>
		/// Ignores its arguments, so the constructors can call it with nulls. Example: "NE" clears
		/// and disables the package count, enables the piece count and enables saving. An empty
		/// selection only disables saving.
		/// </summary>
		private void cmbDruh_Leave(object sender, System.EventArgs ea)
		{
			if (cmbDruh.SelectedValue == null || cmbDruh.SelectedValue.ToString() == "")
			{
				btnUlozit.Enabled = false;
				return;
			}

			// vnejsi balicí prostředky
			if (   cmbDruh.SelectedValue.ToString() == "VQ" || cmbDruh.SelectedValue.ToString() == "VG"
				|| cmbDruh.SelectedValue.ToString() == "VL" || cmbDruh.SelectedValue.ToString() == "VY"
				|| cmbDruh.SelectedValue.ToString() == "VR" || cmbDruh.SelectedValue.ToString() == "VO"
				|| cmbDruh.SelectedValue.ToString() == "VS")
			{
				// Both counts are also cleared, so no stale number is left behind with these
				// codes.
				txtPocetNakladovychKusu.Enabled = false;
				txtPocetNakladovychKusu.Text = "";
				txtPocetKusu.Enabled = false;
				txtPocetKusu.Text = "";
			}
			// náklady - kusy
			else if (   cmbDruh.SelectedValue.ToString() == "NE" || cmbDruh.SelectedValue.ToString() == "NF"
				     || cmbDruh.SelectedValue.ToString() == "NG")
			{
				txtPocetNakladovychKusu.Enabled = false;
				txtPocetNakladovychKusu.Text = "";
				txtPocetKusu.Enabled = true;
			}
			// zboží - nakladové kusy
			else
			{
				txtPocetNakladovychKusu.Enabled = true;
				txtPocetKusu.Enabled = false;
				txtPocetKusu.Text = "";
			}

			btnUlozit.Enabled = true;
		}

		/// <summary>
		/// Empty text passes. Otherwise the text is cast to CeleCislo and checked with
		/// ZkontrolujVelikost(5). A false result throws, so it lands in the same catch as any
		/// failure of the cast.
		/// </summary>
		private void txtCeleCisloN5_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (! ((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(5))
						throw new System.Exception();
				}
			}
			catch
			{
				// Cancelling keeps focus in the box until the value is corrected or cleared.
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 5 cifer).");
			}
		}

		private void txtX_Validated(object sender, System.EventArgs ea)
		{
			errProvider.SetError((TextEdit)sender, "");
		}

		private System.Windows.Forms.ErrorProvider errProvider = new ErrorProvider();

		public NakladoveKusyForm(Ciselniky cis)
		{
			InitializeComponent();
			// Value and display member are both BALENI, so SelectedValue is the code string that
			// cmbDruh_Leave compares.
			cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
            cmbDruh.AddColumn("BALENI", 50, "Kód");
            cmbDruh.AddColumn("POPIS", 200, "Popis");
			cmbDruh_Leave(null, null);
			BindEvents();
		}

		public NakladoveKusyForm(Ciselniky cis, ZallaDor.Ncts.Klient.Tcp.GP gp)
		{
			InitializeComponent();
			txtZnackyACisla.Text = gp.GP01;
			cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
            cmbDruh.AddColumn("BALENI", 50, "Kód");
            cmbDruh.AddColumn("POPIS", 200, "Popis");
			cmbDruh.SelectedValue = gp.GP03;
			// Counts are filled only when set. cmbDruh_Leave then clears any count that the kind
			// does not allow.
			if (gp.GP04.IsSet) txtPocetNakladovychKusu.Text = gp.GP04.ToString();
			if (gp.GP05.IsSet) txtPocetKusu.Text = gp.GP05.ToString();
			cmbDruh_Leave(null, null);
			// Overrides the enabling done by cmbDruh_Leave, so saving stays disabled until the
			// kind box is entered and left.
			btnUlozit.Enabled = false;
			BindEvents();
		}

		/// <summary>
		/// Same as the GP constructor, except that marks and numbers stay empty.
		/// </summary>
		public NakladoveKusyForm(Ciselniky cis, ZallaDor.Ncts.Klient.Tcp.QGPAP qgpap)
		{
			InitializeComponent();
			cmbDruh.DataSource = cis.Tables["baleni"];
			cmbDruh.DisplayMember = "BALENI";
			cmbDruh.ValueMember = "BALENI";
            cmbDruh.AddColumn("BALENI", 50, "Kód");
            cmbDruh.AddColumn("POPIS", 200, "Popis");
			cmbDruh.SelectedValue = qgpap.QGPAP01;
			if (qgpap.QGPAP02.IsSet) txtPocetNakladovychKusu.Text = qgpap.QGPAP02.ToString();
			if (qgpap.QGPAP03.IsSet) txtPocetKusu.Text = qgpap.QGPAP03.ToString();
			cmbDruh_Leave(null, null);
			btnUlozit.Enabled = false;
			BindEvents();
		}

	}
}
