/*
 * Lays out the 2FA setup dialog and generates the key. Each press of the new-code button makes a
 * fresh random key, stores it in Secret, and replaces both the text and the QR picture, so only
 * the last key shown is kept. Whether the skip checkbox is enabled is decided once, in the
 * constructor.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.TwoFactorAuthentication
{
    /// <summary>
    /// Sets up 2FA for a user who has none: "Nový QR kód" makes a new TOTP key (Base32, as the server's
    /// VerifyTwoFactorCode reads it) and shows its otpauth address as a QR code (drawn with ZXing.Net) and as text for
    /// the authenticator app. While the
    /// user's pending state allows it (TwoFactorStates.IsSkipCodes), the set-up may be postponed (chbSkip).
    /// LoginManager wires Continue and Storno.
    /// </summary>
    public class FormLogin2FAQRCode : DevExpress.XtraEditors.XtraForm
    {
        private readonly Uživatel uživatel;

        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.MemoEdit txtSecret;
        private PictureBox pbQRCode;
        private DevExpress.XtraEditors.SimpleButton btnNewCode;
        public DevExpress.XtraEditors.CheckEdit chbSkip;
        public DevExpress.XtraEditors.SimpleButton btnContinue;
        public DevExpress.XtraEditors.SimpleButton btnStorno;

        /// <summary>
        /// The new key (null until "Nový QR kód" is pressed).
        /// </summary>
        public string Secret { get; private set; }

        public FormLogin2FAQRCode(Uživatel uživatel)
        {
            this.uživatel = uživatel;
            InitializeComponent();
            meltaRex.ApplicationIcon.ApplyTo(this);
            chbSkip.Enabled = TwoFactorStates.IsSkipCodes(uživatel?.Klic2FA);
        }

        private void btnNewCode_Click(object sender, EventArgs e)
        {
            // 20 random bytes are 160 bits, which Base32 writes as exactly 32 characters at 5 bits
            // each, with no padding.
            Secret = OtpNet.Base32Encoding.ToString(OtpNet.KeyGeneration.GenerateRandomKey(20));
            // The whole label, fixed prefix and login, is escaped as one data string, so its colon
            // becomes %3A; a null user or login yields the prefix by itself.
            string účet = Uri.EscapeDataString("POSTLINE:" + (uživatel?.Login ?? ""));
            string adresa = "otpauth://totp/" + účet + "?secret=" + Secret + "&issuer=POSTLINE";
            txtSecret.Text = "Klíč: " + Secret + Environment.NewLine + adresa;
            var qr = new ZXing.BarcodeWriter { Format = ZXing.BarcodeFormat.QR_CODE };
            // The QR image is made the size of the picture box, 180 by 180, with a one-module
            // margin, so the box shows it unscaled.
            qr.Options = new ZXing.Common.EncodingOptions { Width = pbQRCode.Width, Height = pbQRCode.Height, Margin = 1 };
            // A copy: Mono's PictureBox does not draw the bitmap ZXing fills through LockBits.
            pbQRCode.Image = new System.Drawing.Bitmap(qr.Write(adresa));
        }

        /// <summary>
        /// Only the new-code button gets a Click handler here; Continue and Storno have none in
        /// this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.txtSecret = new DevExpress.XtraEditors.MemoEdit();
            this.pbQRCode = new PictureBox();
            this.btnNewCode = new DevExpress.XtraEditors.SimpleButton();
            this.chbSkip = new DevExpress.XtraEditors.CheckEdit();
            this.btnContinue = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblInfo.Location = new System.Drawing.Point(20, 15);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(450, 13);
            this.lblInfo.Text = "Vygenerujte nový klíč a zadejte ho do ověřovací aplikace.";
            this.btnNewCode.Location = new System.Drawing.Point(20, 40);
            this.btnNewCode.Name = "btnNewCode";
            this.btnNewCode.Size = new System.Drawing.Size(120, 23);
            this.btnNewCode.TabIndex = 0;
            this.btnNewCode.Text = "Nový QR kód";
            this.btnNewCode.Click += new EventHandler(this.btnNewCode_Click);
            this.pbQRCode.Location = new System.Drawing.Point(20, 72);
            this.pbQRCode.Name = "pbQRCode";
            this.pbQRCode.Size = new System.Drawing.Size(180, 180);
            this.txtSecret.Location = new System.Drawing.Point(210, 72);
            this.txtSecret.Name = "txtSecret";
            this.txtSecret.Properties.ReadOnly = true;
            this.txtSecret.Size = new System.Drawing.Size(260, 180);
            this.txtSecret.TabIndex = 1;
            this.chbSkip.Location = new System.Drawing.Point(20, 262);
            this.chbSkip.Name = "chbSkip";
            this.chbSkip.Properties.Caption = "Nastavit později";
            this.chbSkip.Size = new System.Drawing.Size(200, 20);
            this.chbSkip.TabIndex = 2;
            this.btnContinue.Location = new System.Drawing.Point(314, 292);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 3;
            this.btnContinue.Text = "Pokračovat";
            this.btnStorno.Location = new System.Drawing.Point(395, 292);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            this.ClientSize = new System.Drawing.Size(490, 330);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnNewCode);
            this.Controls.Add(this.pbQRCode);
            this.Controls.Add(this.txtSecret);
            this.Controls.Add(this.chbSkip);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin2FAQRCode";
            this.Text = "Nastavení dvoufázového ověření";
            this.ResumeLayout(false);
        }
    }
}
