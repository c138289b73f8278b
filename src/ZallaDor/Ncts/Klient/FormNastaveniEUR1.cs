/*
 * A fixed settings dialog for EUR1 declaration text. It has three groups of five single-line
 * editors, each group under its own label. Every editor starts empty and accepts at most 100
 * characters. Uložit closes the dialog with DialogResult.OK and Storno with Cancel, and these are
 * also the Enter and Escape buttons. The editors are public fields, so values are written into and
 * read out of the form directly.
 */
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Komunikace;
using ZallaDor.Ncts.Komunikace.Klient;
using ZallaDor.Ncts.Komunikace.parametry;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient
{
	public class FormNastaveniEUR1 : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		/// <summary>
		/// The middle digits of each name give the group (00, 01, 02) and the last two give the row
		/// (01 to 05).
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtHB0205;
		public DevExpress.XtraEditors.TextEdit txtHB0204;
		public DevExpress.XtraEditors.TextEdit txtHB0203;
        public DevExpress.XtraEditors.TextEdit txtHB0202;
		public DevExpress.XtraEditors.TextEdit txtHB0201;
		private DevExpress.XtraEditors.LabelControl lblHB02;
		public DevExpress.XtraEditors.TextEdit txtHB0105;
		public DevExpress.XtraEditors.TextEdit txtHB0104;
		public DevExpress.XtraEditors.TextEdit txtHB0103;
		public DevExpress.XtraEditors.TextEdit txtHB0102;
		public DevExpress.XtraEditors.TextEdit txtHB0101;
		private DevExpress.XtraEditors.LabelControl lblHB01;
        /// <summary>
        /// txtHB0004 and txtHB0005 are built with Visible = false, so only three rows of the first
        /// group are shown. Their text can still be set and read through these fields.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtHB0005;
        public DevExpress.XtraEditors.TextEdit txtHB0004;
        public DevExpress.XtraEditors.TextEdit txtHB0003;
        public DevExpress.XtraEditors.TextEdit txtHB0002;
        public DevExpress.XtraEditors.TextEdit txtHB0001;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// Only builds the controls. Every editor starts with an empty EditValue.
        /// </summary>
        public FormNastaveniEUR1(Ciselniky ciselniky)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // components is initialised to null and InitializeComponent never assigns it, so
                // this check skips the Dispose call.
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
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.txtHB0205 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0204 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0203 = new DevExpress.XtraEditors.TextEdit();
            this.txtHB0202 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0201 = new DevExpress.XtraEditors.TextEdit();
			this.lblHB02 = new DevExpress.XtraEditors.LabelControl();
			this.txtHB0105 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0104 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0103 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0102 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0101 = new DevExpress.XtraEditors.TextEdit();
			this.lblHB01 = new DevExpress.XtraEditors.LabelControl();
			this.txtHB0005 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0004 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0003 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0002 = new DevExpress.XtraEditors.TextEdit();
			this.txtHB0001 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0205.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0204.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0203.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0202.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0201.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0105.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0104.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0103.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0102.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0101.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0005.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0004.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0003.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0002.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0001.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(657, 514);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 23);
			this.btnStorno.TabIndex = 15;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(576, 514);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 23);
			this.btnUlozit.TabIndex = 14;
			this.btnUlozit.Text = "Uložit";
			// 
			// txtHB0205
			// 
			this.txtHB0205.EditValue = "";
			this.txtHB0205.Location = new System.Drawing.Point(8, 473);
			this.txtHB0205.Name = "txtHB0205";
			this.txtHB0205.Properties.MaxLength = 100;
			this.txtHB0205.Size = new System.Drawing.Size(724, 20);
			this.txtHB0205.TabIndex = 102;
			// 
			// txtHB0204
			// 
			this.txtHB0204.EditValue  = "";
			this.txtHB0204.Location = new System.Drawing.Point(8, 447);
			this.txtHB0204.Name = "txtHB0204";
			this.txtHB0204.Properties.MaxLength = 100;
			this.txtHB0204.Size = new System.Drawing.Size(724, 20);
			this.txtHB0204.TabIndex = 101;
			// 
			// txtHB0203
			// 
			this.txtHB0203.EditValue  = "";
			this.txtHB0203.Location = new System.Drawing.Point(8, 421);
			this.txtHB0203.Name = "txtHB0203";
			this.txtHB0203.Properties.MaxLength = 100;
			this.txtHB0203.Size = new System.Drawing.Size(724, 20);
			this.txtHB0203.TabIndex = 100;
			// 
			// txtHB0202
			// 
			this.txtHB0202.EditValue  = "";
			this.txtHB0202.Location = new System.Drawing.Point(8, 395);
			this.txtHB0202.Name = "txtHB0202";
			this.txtHB0202.Properties.MaxLength = 100;
			this.txtHB0202.Size = new System.Drawing.Size(724, 20);
			this.txtHB0202.TabIndex = 99;
			// 
			// txtHB0201
			// 
			this.txtHB0201.EditValue  = "";
			this.txtHB0201.Location = new System.Drawing.Point(8, 369);
			this.txtHB0201.Name = "txtHB0201";
			this.txtHB0201.Properties.MaxLength = 100;
			this.txtHB0201.Size = new System.Drawing.Size(724, 20);
			this.txtHB0201.TabIndex = 97;
			// 
			// lblHB02
			// 
			this.lblHB02.Location = new System.Drawing.Point(8, 350);
			this.lblHB02.Name = "lblHB02";
			this.lblHB02.Size = new System.Drawing.Size(55, 13);
			this.lblHB02.TabIndex = 98;
			this.lblHB02.Text = "Předkládám";
			// 
			// txtHB0105
			// 
			this.txtHB0105.EditValue  = "";
			this.txtHB0105.Location = new System.Drawing.Point(8, 283);
			this.txtHB0105.Name = "txtHB0105";
			this.txtHB0105.Properties.MaxLength = 100;
            this.txtHB0105.Size = new System.Drawing.Size(724, 20);
			this.txtHB0105.TabIndex = 96;
			// 
			// txtHB0104
			// 
			this.txtHB0104.EditValue  = "";
			this.txtHB0104.Location = new System.Drawing.Point(8, 257);
			this.txtHB0104.Name = "txtHB0104";
			this.txtHB0104.Properties.MaxLength = 100;
			this.txtHB0104.Size = new System.Drawing.Size(724, 20);
			this.txtHB0104.TabIndex = 95;
			// 
			// txtHB0103
			// 
			this.txtHB0103.EditValue  = "";
			this.txtHB0103.Location = new System.Drawing.Point(8, 231);
			this.txtHB0103.Name = "txtHB0103";
			this.txtHB0103.Properties.MaxLength = 100;
			this.txtHB0103.Size = new System.Drawing.Size(724, 20);
			this.txtHB0103.TabIndex = 94;
			// 
			// txtHB0102
			// 
			this.txtHB0102.EditValue  = "";
			this.txtHB0102.Location = new System.Drawing.Point(8, 205);
			this.txtHB0102.Name = "txtHB0102";
			this.txtHB0102.Properties.MaxLength = 100;
			this.txtHB0102.Size = new System.Drawing.Size(724, 20);
			this.txtHB0102.TabIndex = 93;
			// 
			// txtHB0101
			// 
			this.txtHB0101.EditValue  = "";
			this.txtHB0101.Location = new System.Drawing.Point(8, 179);
			this.txtHB0101.Name = "txtHB0101";
			this.txtHB0101.Properties.MaxLength = 100;
			this.txtHB0101.Size = new System.Drawing.Size(724, 20);
			this.txtHB0101.TabIndex = 91;
			// 
			// lblHB01
			// 
			this.lblHB01.Location = new System.Drawing.Point(8, 160);
			this.lblHB01.Name = "lblHB01";
			this.lblHB01.Size = new System.Drawing.Size(80, 13);
			this.lblHB01.TabIndex = 92;
			this.lblHB01.Text = "Výslovně uvádím";
			// 
			// txtHB0005
			// 
			this.txtHB0005.EditValue  = "";
			this.txtHB0005.Location = new System.Drawing.Point(8, 129);
			this.txtHB0005.Name = "txtHB0005";
			this.txtHB0005.Properties.MaxLength = 100;
			this.txtHB0005.Size = new System.Drawing.Size(724, 20);
			this.txtHB0005.TabIndex = 107;
			this.txtHB0005.Visible = false;
			// 
			// txtHB0004
			// 
			this.txtHB0004.EditValue  = "";
			this.txtHB0004.Location = new System.Drawing.Point(8, 104);
			this.txtHB0004.Name = "txtHB0004";
			this.txtHB0004.Properties.MaxLength = 100;
			this.txtHB0004.Size = new System.Drawing.Size(724, 20);
			this.txtHB0004.TabIndex = 106;
			this.txtHB0004.Visible = false;
			// 
			// txtHB0003
			// 
			this.txtHB0003.EditValue  = "";
			this.txtHB0003.Location = new System.Drawing.Point(8, 78);
			this.txtHB0003.Name = "txtHB0003";
			this.txtHB0003.Properties.MaxLength = 100;
			this.txtHB0003.Size = new System.Drawing.Size(724, 20);
			this.txtHB0003.TabIndex = 105;
			// 
			// txtHB0002
			// 
			this.txtHB0002.EditValue  = "";
			this.txtHB0002.Location = new System.Drawing.Point(8, 52);
			this.txtHB0002.Name = "txtHB0002";
			this.txtHB0002.Properties.MaxLength = 100;
			this.txtHB0002.Size = new System.Drawing.Size(724, 20);
			this.txtHB0002.TabIndex = 104;
			// 
			// txtHB0001
			// 
			this.txtHB0001.EditValue  = "";
			this.txtHB0001.Location = new System.Drawing.Point(8, 26);
			this.txtHB0001.Name = "txtHB0001";
			this.txtHB0001.Properties.MaxLength = 100;
			this.txtHB0001.Size = new System.Drawing.Size(724, 20);
			this.txtHB0001.TabIndex = 103;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(8, 7);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(50, 13);
			this.labelControl1.TabIndex = 108;
			this.labelControl1.Text = "Prohlašuji:";
			// 
			// FormNastaveniEUR1
			// 
			this.AcceptButton = this.btnUlozit;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(749, 557);
			this.Controls.Add(this.txtHB0005);
			this.Controls.Add(this.txtHB0004);
			this.Controls.Add(this.txtHB0003);
			this.Controls.Add(this.txtHB0002);
			this.Controls.Add(this.txtHB0001);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.txtHB0205);
			this.Controls.Add(this.txtHB0204);
			this.Controls.Add(this.txtHB0203);
			this.Controls.Add(this.txtHB0202);
			this.Controls.Add(this.txtHB0201);
			this.Controls.Add(this.lblHB02);
			this.Controls.Add(this.txtHB0105);
			this.Controls.Add(this.txtHB0104);
			this.Controls.Add(this.txtHB0103);
			this.Controls.Add(this.txtHB0102);
			this.Controls.Add(this.txtHB0101);
			this.Controls.Add(this.lblHB01);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormNastaveniEUR1";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Nastavení EUR1";
			((System.ComponentModel.ISupportInitialize)(this.txtHB0205.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0204.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0203.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0202.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0201.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0105.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0104.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0103.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0102.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0101.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0005.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0004.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0003.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0002.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHB0001.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
