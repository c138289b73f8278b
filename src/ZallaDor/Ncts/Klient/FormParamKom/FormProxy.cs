/*
 * Dialog that edits the proxy part of an AppConfig, with three choices: direct connection,
 * automatic detection, or a custom address, port and optional login. The constructor builds the
 * controls and then copies the stored values into them. The radio buttons and the credentials
 * checkbox switch whole groups of inputs on or off. OK checks the custom address and port, writes
 * the choices back to the config, saves it and closes. Storno closes without writing anything.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FormParamKom
{
    public class FormProxy : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblNazev;
        #region Vlastní objekty třídy

        /// <summary>
        /// The config object that is read into the controls at construction and written back only
        /// when OK passes validation.
        /// </summary>
        AppConfig Config { get; set; }

        #endregion


        #region Konstruktory

        public FormProxy(ref AppConfig config)
        {
            Config = config;

            InitializeComponent();

            // This must run after InitializeComponent, because it writes into controls that
            // InitializeComponent creates.
            ReadConfig();

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Designer

        private System.Data.DataSet dtSetTmp;
        private System.Data.DataTable dtTabCERSIGN;
        private System.Data.DataColumn dtColCERSIGN01;
        private System.Data.DataColumn dtColCERSIGN02;
        private System.Data.DataColumn dtColCERSIGN03;
        private System.Data.DataColumn dtColCERSIGN04;
        private System.Data.DataTable dtTabCERMAINT;
        private System.Data.DataColumn dtColCERMAINT01;
        private System.Data.DataColumn dtColCERMAINT02;
        private System.Data.DataColumn dtColCERMAINT03;
        private System.Data.DataColumn dtColCERMAINT04;
        private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;

        private void InitializeComponent()
        {
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.dtTabCERSIGN = new System.Data.DataTable();
            this.dtColCERSIGN01 = new System.Data.DataColumn();
            this.dtColCERSIGN02 = new System.Data.DataColumn();
            this.dtColCERSIGN03 = new System.Data.DataColumn();
            this.dtColCERSIGN04 = new System.Data.DataColumn();
            this.dtSetTmp = new System.Data.DataSet();
            this.dtTabCERMAINT = new System.Data.DataTable();
            this.dtColCERMAINT01 = new System.Data.DataColumn();
            this.dtColCERMAINT02 = new System.Data.DataColumn();
            this.dtColCERMAINT03 = new System.Data.DataColumn();
            this.dtColCERMAINT04 = new System.Data.DataColumn();
            this.errProvider = new System.Windows.Forms.ErrorProvider();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.lblPOZ01 = new DevExpress.XtraEditors.LabelControl();
            this.lblZJPDOT07 = new DevExpress.XtraEditors.LabelControl();
            this.lblPARKOM01 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.txtUrl = new DevExpress.XtraEditors.TextEdit();
            this.groupBox_Credentials = new System.Windows.Forms.GroupBox();
            this.groupBox_Custom = new System.Windows.Forms.GroupBox();
            this.radioButton_None = new System.Windows.Forms.RadioButton();
            this.radioButton_Auto = new System.Windows.Forms.RadioButton();
            this.radioButton_Custom = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit_UseCredentials = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERSIGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetTmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERMAINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
            this.groupBox_Credentials.SuspendLayout();
            this.groupBox_Custom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(33, 39);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(109, 13);
            this.lblNazev.TabIndex = 4;
            this.lblNazev.Text = "Adresa serveru proxy:";
            // 
            // dtSetTmp
            // 
            this.dtSetTmp.DataSetName = "NewDataSet";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnUlozit.Location = new System.Drawing.Point(316, 428);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 35;
            this.btnUlozit.Text = "OK";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnStorno.Location = new System.Drawing.Point(397, 428);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 36;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // lblPOZ01
            // 
            this.lblPOZ01.Location = new System.Drawing.Point(371, 39);
            this.lblPOZ01.Name = "lblPOZ01";
            this.lblPOZ01.Size = new System.Drawing.Size(24, 13);
            this.lblPOZ01.TabIndex = 6;
            this.lblPOZ01.Text = "Port:";
            // 
            // lblZJPDOT07
            // 
            this.lblZJPDOT07.Location = new System.Drawing.Point(56, 38);
            this.lblZJPDOT07.Name = "lblZJPDOT07";
            this.lblZJPDOT07.Size = new System.Drawing.Size(92, 13);
            this.lblZJPDOT07.TabIndex = 8;
            this.lblZJPDOT07.Text = "Přihlašovací jméno:";
            // 
            // lblPARKOM01
            // 
            this.lblPARKOM01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPARKOM01.Location = new System.Drawing.Point(56, 64);
            this.lblPARKOM01.Name = "lblPARKOM01";
            this.lblPARKOM01.Size = new System.Drawing.Size(122, 13);
            this.lblPARKOM01.TabIndex = 10;
            this.lblPARKOM01.Text = "Heslo:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(162, 61);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 100;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(232, 20);
            this.txtPassword.TabIndex = 9;
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(162, 35);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Properties.MaxLength = 100;
            this.txtLogin.Size = new System.Drawing.Size(232, 20);
            this.txtLogin.TabIndex = 7;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(371, 58);
            this.txtPort.Name = "txtPort";
            this.txtPort.Properties.MaxLength = 100;
            this.txtPort.Size = new System.Drawing.Size(60, 20);
            this.txtPort.TabIndex = 5;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(33, 58);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Properties.MaxLength = 100;
            this.txtUrl.Size = new System.Drawing.Size(332, 20);
            this.txtUrl.TabIndex = 1;
            // 
            // groupBox_Credentials
            // 
            this.groupBox_Credentials.Controls.Add(this.txtLogin);
            this.groupBox_Credentials.Controls.Add(this.lblZJPDOT07);
            this.groupBox_Credentials.Controls.Add(this.txtPassword);
            this.groupBox_Credentials.Controls.Add(this.lblPARKOM01);
            this.groupBox_Credentials.Location = new System.Drawing.Point(15, 110);
            this.groupBox_Credentials.Name = "groupBox_Credentials";
            this.groupBox_Credentials.Size = new System.Drawing.Size(416, 102);
            this.groupBox_Credentials.TabIndex = 40;
            this.groupBox_Credentials.TabStop = false;
            // 
            // groupBox_Custom
            // 
            this.groupBox_Custom.Controls.Add(this.checkEdit_UseCredentials);
            this.groupBox_Custom.Controls.Add(this.lblNazev);
            this.groupBox_Custom.Controls.Add(this.groupBox_Credentials);
            this.groupBox_Custom.Controls.Add(this.lblPOZ01);
            this.groupBox_Custom.Controls.Add(this.txtUrl);
            this.groupBox_Custom.Controls.Add(this.txtPort);
            this.groupBox_Custom.Enabled = false;
            this.groupBox_Custom.Location = new System.Drawing.Point(22, 154);
            this.groupBox_Custom.Name = "groupBox_Custom";
            this.groupBox_Custom.Size = new System.Drawing.Size(451, 232);
            this.groupBox_Custom.TabIndex = 41;
            this.groupBox_Custom.TabStop = false;
            // 
            // radioButton_None
            // 
            this.radioButton_None.AutoSize = true;
            this.radioButton_None.Checked = true;
            this.radioButton_None.Location = new System.Drawing.Point(18, 14);
            this.radioButton_None.Name = "radioButton_None";
            this.radioButton_None.Size = new System.Drawing.Size(151, 17);
            this.radioButton_None.TabIndex = 42;
            this.radioButton_None.TabStop = true;
            this.radioButton_None.Text = "Přímé připojení na internet";
            this.radioButton_None.UseVisualStyleBackColor = true;
            this.radioButton_None.CheckedChanged += new System.EventHandler(this.radioButton_None_CheckedChanged);
            // 
            // radioButton_Auto
            // 
            this.radioButton_Auto.AutoSize = true;
            this.radioButton_Auto.Location = new System.Drawing.Point(18, 37);
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.Size = new System.Drawing.Size(250, 17);
            this.radioButton_Auto.TabIndex = 43;
            this.radioButton_Auto.Text = "Automaticky zjišťovat nastavení serveru proxy";
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.CheckedChanged += new System.EventHandler(this.radioButton_None_CheckedChanged);
            // 
            // radioButton_Custom
            // 
            this.radioButton_Custom.AutoSize = true;
            this.radioButton_Custom.Location = new System.Drawing.Point(18, 60);
            this.radioButton_Custom.Name = "radioButton_Custom";
            this.radioButton_Custom.Size = new System.Drawing.Size(177, 17);
            this.radioButton_Custom.TabIndex = 44;
            this.radioButton_Custom.Text = "Vlastní nastavení serveru proxy";
            this.radioButton_Custom.UseVisualStyleBackColor = true;
            this.radioButton_Custom.CheckedChanged += new System.EventHandler(this.radioButton_None_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.radioButton_Auto);
            this.panel1.Controls.Add(this.radioButton_Custom);
            this.panel1.Controls.Add(this.radioButton_None);
            this.panel1.Location = new System.Drawing.Point(22, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 100);
            this.panel1.TabIndex = 45;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(330, 16);
            this.labelControl1.TabIndex = 46;
            this.labelControl1.Text = "Konfigurace serveru proxy  pro přístup na internet";
            // 
            // checkEdit_UseCredentials
            // 
            this.checkEdit_UseCredentials.AutoSize = true;
            this.checkEdit_UseCredentials.Location = new System.Drawing.Point(33, 109);
            this.checkEdit_UseCredentials.Name = "checkEdit_UseCredentials";
            this.checkEdit_UseCredentials.Size = new System.Drawing.Size(184, 17);
            this.checkEdit_UseCredentials.TabIndex = 42;
            this.checkEdit_UseCredentials.Text = "Je vyžadováno ověření uživatele";
            this.checkEdit_UseCredentials.UseVisualStyleBackColor = true;
            this.checkEdit_UseCredentials.Click += new System.EventHandler(this.checkEdit_UseCredentials_Click_1);
            // 
            // FormProxy
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(494, 465);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox_Custom);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormProxy";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Natavení PROXY serveru";
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERSIGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSetTmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTabCERMAINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
            this.groupBox_Credentials.ResumeLayout(false);
            this.groupBox_Credentials.PerformLayout();
            this.groupBox_Custom.ResumeLayout(false);
            this.groupBox_Custom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DevExpress.XtraEditors.LabelControl lblPOZ01;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.TextEdit txtUrl;
        private DevExpress.XtraEditors.LabelControl lblZJPDOT07;
        private DevExpress.XtraEditors.LabelControl lblPARKOM01;
        private System.Windows.Forms.GroupBox groupBox_Credentials;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton_Auto;
        private System.Windows.Forms.RadioButton radioButton_Custom;
        private System.Windows.Forms.RadioButton radioButton_None;
        private System.Windows.Forms.CheckBox checkEdit_UseCredentials;
        private System.Windows.Forms.GroupBox groupBox_Custom;
        #endregion
        #region Metody událostí
        /// <summary>
        /// Address, port and the credentials flag are written only in custom mode, so switching to
        /// None or Auto keeps the old custom values for later.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            if (TestSettings() == true)
            {
                if (radioButton_Custom.Checked)
                {
                    Config.ProxyAuthorization = checkEdit_UseCredentials.Checked;
                    Config.ProxyAddress = txtUrl.Text;
                    Config.ProxyPort = txtPort.Text;
                    // With the checkbox cleared, the stored user name and password are left as
                    // they were rather than cleared.
                    if (checkEdit_UseCredentials.Checked)
                    {
                        Config.ProxyUserName = txtLogin.Text;
                        Config.ProxyPassword = txtPassword.Text;
                    }
                }

                // Any state that is neither None nor Custom is saved as AutoDetect, including the
                // case where ReadConfig left all three buttons unchecked.
                if (radioButton_None.Checked)
                {
                    Config.ConnectionType = AppConfig.ConnectionTypes.None;
                }
                else if (radioButton_Custom.Checked)
                {
                    Config.ConnectionType = AppConfig.ConnectionTypes.Custom;
                }
                else
                {
                    Config.ConnectionType = AppConfig.ConnectionTypes.AutoDetect;
                }

                Config.Save();
                this.Close();
            }
        }


        #endregion

        #region Methods

        private void ReadConfig()
        {
            txtUrl.Text = Config.ProxyAddress;
            checkEdit_UseCredentials.Checked = Config.ProxyAuthorization;
            txtPort.Text = Config.ProxyPort;
            txtLogin.Text = Config.ProxyUserName;
            txtPassword.Text = Config.ProxyPassword;

            // If the stored type matches none of the three values, all three buttons end up
            // unchecked, even though the designer checks None by default.
            radioButton_None.Checked = Config.ConnectionType == AppConfig.ConnectionTypes.None;
            radioButton_Auto.Checked = Config.ConnectionType == AppConfig.ConnectionTypes.AutoDetect;
            radioButton_Custom.Checked = Config.ConnectionType == AppConfig.ConnectionTypes.Custom;

            // This is set directly, not left to the CheckedChanged handler, so the group state
            // matches the loaded values even if no event fired.
            this.groupBox_Custom.Enabled = radioButton_Custom.Checked;

            // Setting Checked from code does not raise the Click event, so the credentials group
            // has to be enabled or disabled here.
            this.groupBox_Credentials.Enabled = checkEdit_UseCredentials.Checked;
        }


        /// <summary>
        /// Returns true without any checks unless Custom is selected. It shows a message and
        /// focuses the bad field on the first error it finds.
        /// </summary>
        private bool TestSettings()
        {
            if (!radioButton_Custom.Checked)
                return true;

            // An empty port leaves this unused, because the one-argument constructor below is
            // chosen instead.
            int result = -1;

            // For example, "8080" parses to 8080 and is tested as WebProxy(url, 8080), while "80a"
            // fails here and the address is never tested.
            if (!string.IsNullOrEmpty(txtPort.Text))
            {
                bool ok = int.TryParse(txtPort.Text, out result);
                if (!ok)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Číslo portu musí být celé číslo.", "Chybné číslo portu");
                    txtPort.Focus();
                    txtPort.SelectAll();
                    return false;
                }
            }
            // The WebProxy objects are built only to see whether the constructor throws; any
            // exception is reported as a bad proxy address.
            try
            {
                if (string.IsNullOrEmpty(txtPort.Text))
                    new System.Net.WebProxy(txtUrl.Text);
                else
                    new System.Net.WebProxy(txtUrl.Text, result);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Url adresa serveru proxy je chybně zadaná.", "Chybná url adresa proxy");
                txtUrl.Focus();
                txtUrl.SelectAll();
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// All three radio buttons share this handler, so it reads radioButton_Custom rather than
        /// the sender.
        /// </summary>
        private void radioButton_None_CheckedChanged(object sender, EventArgs e)
        {
            groupBox_Custom.Enabled = radioButton_Custom.Checked;

        }

        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A Click event fires after the box has toggled, so Checked already holds the new state
        /// here.
        /// </summary>
        private void checkEdit_UseCredentials_Click_1(object sender, EventArgs e)
        {
            groupBox_Credentials.Enabled = checkEdit_UseCredentials.Checked;
        }
    }
}
