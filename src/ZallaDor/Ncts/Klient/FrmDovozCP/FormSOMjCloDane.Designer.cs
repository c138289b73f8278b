using ZallaDor.Ncts.Klient.Dovoz_SO;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public class FormSOMjCloDane : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblGVMJD02;
        private DevExpress.XtraEditors.LabelControl lblGVMJD01;
        public DevExpress.XtraEditors.TextEdit txtGMJD02;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        internal NewCombo cmbGMJD01;
        public GPAGMJD gpagmjd;
        private DevExpress.XtraEditors.LabelControl lblGVMJD03;
        private DevExpress.XtraEditors.LabelControl lblGVMJD04;
        internal NewCombo cmbGMJD03;
        internal NewCombo cmbGMJD04;
        System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.lblGVMJD02 = new DevExpress.XtraEditors.LabelControl();
            this.lblGVMJD01 = new DevExpress.XtraEditors.LabelControl();
            this.txtGMJD02 = new DevExpress.XtraEditors.TextEdit();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.cmbGMJD01 = new NewCombo();
            this.lblGVMJD03 = new DevExpress.XtraEditors.LabelControl();
            this.lblGVMJD04 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGMJD03 = new NewCombo();
            this.cmbGMJD04 = new NewCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtGMJD02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD04.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGVMJD02
            // 
            this.lblGVMJD02.Location = new System.Drawing.Point(5, 41);
            this.lblGVMJD02.Name = "lblGVMJD02";
            this.lblGVMJD02.Size = new System.Drawing.Size(65, 13);
            this.lblGVMJD02.TabIndex = 3;
            this.lblGVMJD02.Text = "Množství [31]";
            // 
            // lblGVMJD01
            // 
            this.lblGVMJD01.Location = new System.Drawing.Point(5, 15);
            this.lblGVMJD01.Name = "lblGVMJD01";
            this.lblGVMJD01.Size = new System.Drawing.Size(98, 13);
            this.lblGVMJD01.TabIndex = 2;
            this.lblGVMJD01.Text = "Měrná jednotka [31]";
            // 
            // txtGMJD02
            // 
            this.txtGMJD02.EditValue = "";
            this.txtGMJD02.Location = new System.Drawing.Point(125, 38);
            this.txtGMJD02.Name = "txtGMJD02";
            this.txtGMJD02.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGMJD02.Properties.MaxLength = 27;
            this.txtGMJD02.Size = new System.Drawing.Size(160, 20);
            this.txtGMJD02.TabIndex = 1;
            this.txtGMJD02.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            this.txtGMJD02.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(206, 137);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(121, 137);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "&Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // cmbGMJD01
            // 
            this.cmbGMJD01.DataSource = null;
            this.cmbGMJD01.DisplayMember = "";
            this.cmbGMJD01.DropDownWidth = 0;
            this.cmbGMJD01.Location = new System.Drawing.Point(125, 12);
            this.cmbGMJD01.Name = "cmbGMJD01";
            this.cmbGMJD01.Properties.DropDownRows = 10;
            this.cmbGMJD01.Properties.NullText = "";
            this.cmbGMJD01.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbGMJD01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGMJD01.SelectedValue = null;
            this.cmbGMJD01.Size = new System.Drawing.Size(160, 20);
            this.cmbGMJD01.TabIndex = 0;
            this.cmbGMJD01.ValueMember = "";
            // 
            // lblGVMJD03
            // 
            this.lblGVMJD03.Location = new System.Drawing.Point(5, 67);
            this.lblGVMJD03.Name = "lblGVMJD03";
            this.lblGVMJD03.Size = new System.Drawing.Size(85, 13);
            this.lblGVMJD03.TabIndex = 5;
            this.lblGVMJD03.Text = "Upřesnění mj [31]";
            // 
            // lblGVMJD04
            // 
            this.lblGVMJD04.Location = new System.Drawing.Point(5, 93);
            this.lblGVMJD04.Name = "lblGVMJD04";
            this.lblGVMJD04.Size = new System.Drawing.Size(117, 13);
            this.lblGVMJD04.TabIndex = 7;
            this.lblGVMJD04.Text = "Přídavný kód SPD [33.3]";
            // 
            // cmbGMJD03
            // 
            this.cmbGMJD03.DataSource = null;
            this.cmbGMJD03.DisplayMember = "";
            this.cmbGMJD03.DropDownWidth = 0;
            this.cmbGMJD03.Location = new System.Drawing.Point(125, 64);
            this.cmbGMJD03.Name = "cmbGMJD03";
            this.cmbGMJD03.Properties.DropDownRows = 10;
            this.cmbGMJD03.Properties.NullText = "";
            this.cmbGMJD03.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbGMJD03.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGMJD03.SelectedValue = null;
            this.cmbGMJD03.Size = new System.Drawing.Size(160, 20);
            this.cmbGMJD03.TabIndex = 2;
            this.cmbGMJD03.ValueMember = "";
            // 
            // cmbGMJD04
            // 
            this.cmbGMJD04.DataSource = null;
            this.cmbGMJD04.DisplayMember = "";
            this.cmbGMJD04.DropDownWidth = 0;
            this.cmbGMJD04.Location = new System.Drawing.Point(125, 90);
            this.cmbGMJD04.Name = "cmbGMJD04";
            this.cmbGMJD04.Properties.DropDownRows = 10;
            this.cmbGMJD04.Properties.NullText = "";
            this.cmbGMJD04.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbGMJD04.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbGMJD04.SelectedValue = null;
            this.cmbGMJD04.Size = new System.Drawing.Size(160, 20);
            this.cmbGMJD04.TabIndex = 3;
            this.cmbGMJD04.ValueMember = "";
            // 
            // FormSOMjCloDane
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(290, 175);
            this.Controls.Add(this.cmbGMJD04);
            this.Controls.Add(this.cmbGMJD03);
            this.Controls.Add(this.lblGVMJD04);
            this.Controls.Add(this.lblGVMJD03);
            this.Controls.Add(this.cmbGMJD01);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.txtGMJD02);
            this.Controls.Add(this.lblGVMJD01);
            this.Controls.Add(this.lblGVMJD02);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSOMjCloDane";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Měrná jednotka  pro výpočet cel a daní";
            ((System.ComponentModel.ISupportInitialize)(this.txtGMJD02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGMJD04.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private void InitData(ZallaDor.Ncts.Klient.Ciselniky cis)
        {
            cmbGMJD01.Properties.PopupWidth = 250;
            cmbGMJD01.DataSource = cis.Tables["cs_mjt"];
            cmbGMJD01.ValueMember = "MJT";
            cmbGMJD01.DisplayMember = "MJT";
            cmbGMJD01.PřidejSloupec("MJT", 50, "Kód");
            cmbGMJD01.PřidejSloupec("POPIS", 200, "Popis");

            cmbGMJD03.DataSource = cis.Tables["cs_upresneni"];
            cmbGMJD03.ValueMember = "UPRESNENI";
            cmbGMJD03.DisplayMember = "UPRESNENI";
            cmbGMJD03.PřidejSloupec("UPRESNENI", 50, "Kód");
            cmbGMJD03.PřidejSloupec("POPIS", 200, "Popis");

            cmbGMJD04.DataSource = cis.Tables["cs_tarpkod"];
            cmbGMJD04.ValueMember = "PKOD";
            cmbGMJD04.DisplayMember = "PKOD";
            cmbGMJD04.PřidejSloupec("PKOD", 50, "Kód");
            cmbGMJD04.PřidejSloupec("POPIS", 200, "Popis");
        }

        private  void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                {
                    if (!((ZallaDor.Common.DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
                        throw new System.Exception();
                }
            }
            catch
            {
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                errProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
            }
        }

        private void txtX_Validated(object sender, System.EventArgs ea)
        {
            errProvider.SetError((System.Windows.Forms.Control)sender, "");
        }

        public FormSOMjCloDane(ZallaDor.Ncts.Klient.Ciselniky cis)
            : base()
        {
            InitializeComponent();
            InitData(cis);
        }

        public FormSOMjCloDane(ZallaDor.Ncts.Klient.Ciselniky cis, ZallaDor.Ncts.Klient.Dovoz_SO.GPAGMJD gpagmjd)
            : base()
        {
            InitializeComponent();
            InitData(cis);
            if (gpagmjd.GPAGMJD01 != null)
                cmbGMJD01.SelectedValue = gpagmjd.GPAGMJD01;
            txtGMJD02.Text = gpagmjd.GPAGMJD02.ToString();
            if (gpagmjd.GPAGMJD03 != null)
                cmbGMJD03.SelectedValue = gpagmjd.GPAGMJD03;
            if (gpagmjd.GPAGMJD04 != null)
                cmbGMJD04.SelectedValue = gpagmjd.GPAGMJD04;
        }

        private void UpdateDovoz()
        {
            this.gpagmjd = new ZallaDor.Ncts.Klient.Dovoz_SO.GPAGMJD("", (ZallaDor.Common.DesetinneCislo)decimal.Zero, "", "");
            if ((cmbGMJD01.SelectedValue != null) && (cmbGMJD01.SelectedValue.ToString().Length > 0))
                gpagmjd.GPAGMJD01 = cmbGMJD01.SelectedValue.ToString().Trim();
            else
                gpagmjd.GPAGMJD01 = null;
            if (txtGMJD02.Text.Trim().Length > 0)
                gpagmjd.GPAGMJD02 = (ZallaDor.Common.DesetinneCislo)txtGMJD02.Text.Trim();
            else
                gpagmjd.GPAGMJD02.UnSet();
            if ((cmbGMJD03.SelectedValue != null) && (cmbGMJD03.SelectedValue.ToString().Length > 0))
                gpagmjd.GPAGMJD03 = cmbGMJD03.SelectedValue.ToString().Trim();
            else
                gpagmjd.GPAGMJD03 = null;
            if ((cmbGMJD04.SelectedValue != null) && (cmbGMJD04.SelectedValue.ToString().Length > 0))
                gpagmjd.GPAGMJD04 = cmbGMJD04.SelectedValue.ToString().Trim();
            else
                gpagmjd.GPAGMJD04 = null;
        }

        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            UpdateDovoz();
        }

    }
}
