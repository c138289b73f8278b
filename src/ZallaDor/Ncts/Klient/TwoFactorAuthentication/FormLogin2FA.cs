/*
 * Lays out the dialog where the user enters the authenticator code; the text box, checkbox, info
 * label and buttons are public so that code outside can read and wire them.
 */
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.TwoFactorAuthentication
{
    /// <summary>
    /// Asks for the 6-digit code of the authenticator app. LoginManager wires the buttons and checks the code.
    /// </summary>
    public class FormLogin2FA : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblCode;
        public DevExpress.XtraEditors.LabelControl lblInfo;
        public DevExpress.XtraEditors.TextEdit txtCode1;
        public DevExpress.XtraEditors.CheckEdit chbRemember30days;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnStorno;

        public FormLogin2FA()
        {
            InitializeComponent();
            meltaRex.ApplicationIcon.ApplyTo(this);
        }

        /// <summary>
        /// Enter presses OK through AcceptButton; no CancelButton or DialogResult is set, so how
        /// the form closes depends on handlers added from outside.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtCode1 = new DevExpress.XtraEditors.TextEdit();
            this.chbRemember30days = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblCode.Location = new System.Drawing.Point(20, 23);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(150, 13);
            this.lblCode.Text = "Kód z ověřovací aplikace";
            this.txtCode1.Location = new System.Drawing.Point(180, 20);
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.Size = new System.Drawing.Size(100, 20);
            this.txtCode1.TabIndex = 0;
            this.chbRemember30days.Location = new System.Drawing.Point(20, 50);
            this.chbRemember30days.Name = "chbRemember30days";
            this.chbRemember30days.Properties.Caption = "Zapamatovat na 30 dní";
            this.chbRemember30days.Size = new System.Drawing.Size(260, 20);
            this.chbRemember30days.TabIndex = 1;
            this.lblInfo.Location = new System.Drawing.Point(20, 78);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(260, 13);
            this.lblInfo.Text = "";
            this.btnOK.Location = new System.Drawing.Point(124, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnStorno.Location = new System.Drawing.Point(205, 104);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode1);
            this.Controls.Add(this.chbRemember30days);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin2FA";
            this.Text = "Dvoufázové ověření";
            this.ResumeLayout(false);
        }
    }
}
