/*
 * Modal dialog for editing one timestamp filter item: a name and EORI taken from the address book,
 * plus a set of message-type check boxes. The caller assigns TSFilter to load values, shows the
 * dialog, and reads TSFilter back after DialogResult.OK. The getter builds a new object on each
 * read. The name and EORI boxes are read-only, so they get values only from the setter or from
 * VyberZAdresáře, and each change of the name turns the save button on or off. Saving goes through
 * only when EORI is filled and at least one message is checked.
 */
using DevExpress.XtraGrid;
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// Formulář pro zadání (úpravu) položky filtru časových razítek.
    /// </summary>
    public class TSFilterForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.LabelControl lblNázevJméno;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPSČ;
        private DevExpress.XtraEditors.LabelControl lblEORI;
        /// <summary>
        /// Both text boxes are public and read-only in the designer. Their text comes either from
        /// the TSFilter setter or from an address picked in the address book.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtNázevJméno;
        public DevExpress.XtraEditors.TextEdit txtEORI;
        private DevExpress.XtraEditors.SimpleButton sbSelectFromAddressBook;
        private DevExpress.XtraEditors.CheckEdit checkBox_CZ429A;
        private DevExpress.XtraEditors.CheckEdit checkBox_CZ599A;
        private DevExpress.XtraEditors.CheckEdit checkBox_CZ602A;
        private DevExpress.XtraEditors.CheckEdit checkBox_CZ102A;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Vrací/nastavuje aktuální nastavení v okně (TSFilter).
        /// </summary>
        public TSFilter TSFilter
        {
            get
            {
                // Empty text becomes null, so a blank field is stored as missing rather than as an
                // empty string. The returned object carries no Id.
                return new TSFilter()
                {
                    Nazev = (txtNázevJméno.Text.Length > 0) ? txtNázevJméno.Text : null,
                    EORI = (txtEORI.Text.Length > 0) ? txtEORI.Text : null,
                    Messages = GetMessages()
                };
            }
            set
            {
                // Nulls are turned into empty strings. Assigning the name raises TextChanged,
                // which enables the save button whenever the name is not empty.
                txtNázevJméno.Text = (value.Nazev != null) ? value.Nazev : "";
                txtEORI.Text = (value.EORI != null) ? value.EORI : "";
                SetMessages(value.Messages != null ? value.Messages : "");
            }
        }
        /// <summary>
        /// Nastaví zatržítka zpráv podle řetězce z databáze.
        /// </summary>
        /// <param name="messages">Zprávy z databáze.</param>
        private void SetMessages(string messages)
        {
            // An empty or null string leaves every check box as it was instead of clearing them.
            if (string.IsNullOrEmpty(messages)) { return; }
            // Matches the check box text as a substring of the stored string. GetMessages puts a
            // space before every entry, so an entry it wrote is found at index 1 or later. For
            // example, with checked texts X and Y the stored string is " X, Y", where X is at
            // index 1 and Y at index 4.
            checkBox_CZ429A.Checked = (messages.IndexOf(checkBox_CZ429A.Text) > 0);
            checkBox_CZ599A.Checked = (messages.IndexOf(checkBox_CZ599A.Text) > 0);
            checkBox_CZ102A.Checked = (messages.IndexOf(checkBox_CZ102A.Text) > 0);
            checkBox_CZ602A.Checked = (messages.IndexOf(checkBox_CZ602A.Text) > 0);
        }
        /// <summary>
        /// Převede zatržítka zpráv na řetězec pro databázi.
        /// </summary>
        /// <returns>Zatržené zprávy oddělené čárkou.</returns>
        private string GetMessages()
        {
            // Each checked item is appended as a space, its text and a comma, always in the fixed
            // order CZ429A, CZ599A, CZ102A, CZ602A.
            string messages = string.Empty;
            string b;
            if ((b = (checkBox_CZ429A.Checked ? checkBox_CZ429A.Text : null)) != null)
            {
                messages = string.Format("{0} {1},", messages, b);
            }
            if ((b = (checkBox_CZ599A.Checked ? checkBox_CZ599A.Text : null)) != null)
            {
                messages = string.Format("{0} {1},", messages, b);
            }
            if ((b = (checkBox_CZ102A.Checked ? checkBox_CZ102A.Text : null)) != null)
            {
                messages = string.Format("{0} {1},", messages, b);
            }
            if ((b = (checkBox_CZ602A.Checked ? checkBox_CZ602A.Text : null)) != null)
            {
                messages = string.Format("{0} {1},", messages, b);
            }
            // Drops only the trailing comma and keeps the leading space: two checked texts X and Y
            // give " X, Y". With nothing checked the result is the empty string.
            return (messages.Length > 0) ? messages.Substring(0, messages.Length - 1) : "";
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not when
            // running from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblZucastnenyPSČ = new DevExpress.XtraEditors.LabelControl();
            this.txtEORI = new DevExpress.XtraEditors.TextEdit();
            this.lblEORI = new DevExpress.XtraEditors.LabelControl();
            this.txtNázevJméno = new DevExpress.XtraEditors.TextEdit();
            this.lblNázevJméno = new DevExpress.XtraEditors.LabelControl();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.sbSelectFromAddressBook = new DevExpress.XtraEditors.SimpleButton();
            this.checkBox_CZ429A = new DevExpress.XtraEditors.CheckEdit();
            this.checkBox_CZ599A = new DevExpress.XtraEditors.CheckEdit();
            this.checkBox_CZ102A = new DevExpress.XtraEditors.CheckEdit();
            this.checkBox_CZ602A = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEORI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ429A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ599A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ102A.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ602A.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblZucastnenyPSČ
            // 
            this.lblZucastnenyPSČ.Location = new System.Drawing.Point(21, 88);
            this.lblZucastnenyPSČ.Name = "lblZucastnenyPSČ";
            this.lblZucastnenyPSČ.Size = new System.Drawing.Size(246, 13);
            this.lblZucastnenyPSČ.TabIndex = 8;
            this.lblZucastnenyPSČ.Text = "Zprávy, které mají být opatřeny časovým razítkem:";
            // 
            // txtEORI
            // 
            this.txtEORI.EditValue = "";
            this.txtEORI.Location = new System.Drawing.Point(152, 52);
            this.txtEORI.Name = "txtEORI";
            this.txtEORI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEORI.Properties.Appearance.Options.UseBackColor = true;
            this.txtEORI.Properties.MaxLength = 17;
            this.txtEORI.Properties.ReadOnly = true;
            this.txtEORI.Size = new System.Drawing.Size(150, 20);
            this.txtEORI.TabIndex = 2;
            // 
            // lblEORI
            // 
            this.lblEORI.Location = new System.Drawing.Point(21, 55);
            this.lblEORI.Name = "lblEORI";
            this.lblEORI.Size = new System.Drawing.Size(29, 13);
            this.lblEORI.TabIndex = 5;
            this.lblEORI.Text = "EORI:";
            // 
            // txtNázevJméno
            // 
            this.txtNázevJméno.EditValue = "";
            this.txtNázevJméno.Location = new System.Drawing.Point(152, 26);
            this.txtNázevJméno.Name = "txtNázevJméno";
            this.txtNázevJméno.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNázevJméno.Properties.Appearance.Options.UseBackColor = true;
            this.txtNázevJméno.Properties.MaxLength = 250;
            this.txtNázevJméno.Properties.ReadOnly = true;
            this.txtNázevJméno.Size = new System.Drawing.Size(250, 20);
            this.txtNázevJméno.TabIndex = 0;
            // 
            // lblNázevJméno
            // 
            this.lblNázevJméno.Location = new System.Drawing.Point(21, 29);
            this.lblNázevJméno.Name = "lblNázevJméno";
            this.lblNázevJméno.Size = new System.Drawing.Size(75, 13);
            this.lblNázevJméno.TabIndex = 0;
            this.lblNázevJméno.Text = "Název / Jméno:";
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(354, 226);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 8;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUlozit.Location = new System.Drawing.Point(273, 226);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 7;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // sbSelectFromAddressBook
            // 
            this.sbSelectFromAddressBook.Location = new System.Drawing.Point(405, 26);
            this.sbSelectFromAddressBook.Name = "sbSelectFromAddressBook";
            this.sbSelectFromAddressBook.Size = new System.Drawing.Size(24, 20);
            this.sbSelectFromAddressBook.TabIndex = 1;
            this.sbSelectFromAddressBook.Text = "...";
            this.sbSelectFromAddressBook.Click += new System.EventHandler(this.sbSelectFromAddressBook_Click);
            // 
            // checkBox_CZ429A
            // 
            this.checkBox_CZ429A.Location = new System.Drawing.Point(150, 107);
            this.checkBox_CZ429A.Name = "checkBox_CZ429A";
            this.checkBox_CZ429A.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkBox_CZ429A.Properties.Appearance.Options.UseBackColor = true;
            this.checkBox_CZ429A.Properties.Caption = " C_R_PROD (CZ429A)";
            this.checkBox_CZ429A.Size = new System.Drawing.Size(152, 18);
            this.checkBox_CZ429A.TabIndex = 3;
            // 
            // checkBox_CZ599A
            // 
            this.checkBox_CZ599A.Location = new System.Drawing.Point(150, 127);
            this.checkBox_CZ599A.Name = "checkBox_CZ599A";
            this.checkBox_CZ599A.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkBox_CZ599A.Properties.Appearance.Options.UseBackColor = true;
            this.checkBox_CZ599A.Properties.Caption = " C_R_DPH (CZ599A)";
            this.checkBox_CZ599A.Size = new System.Drawing.Size(152, 18);
            this.checkBox_CZ599A.TabIndex = 4;
            // 
            // checkBox_CZ102A
            // 
            this.checkBox_CZ102A.Location = new System.Drawing.Point(150, 147);
            this.checkBox_CZ102A.Name = "checkBox_CZ102A";
            this.checkBox_CZ102A.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkBox_CZ102A.Properties.Appearance.Options.UseBackColor = true;
            this.checkBox_CZ102A.Properties.Caption = " C_I_PAT (CZ102A)";
            this.checkBox_CZ102A.Size = new System.Drawing.Size(152, 18);
            this.checkBox_CZ102A.TabIndex = 5;
            // 
            // checkBox_CZ602A
            // 
            this.checkBox_CZ602A.Location = new System.Drawing.Point(150, 167);
            this.checkBox_CZ602A.Name = "checkBox_CZ602A";
            this.checkBox_CZ602A.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.checkBox_CZ602A.Properties.Appearance.Options.UseBackColor = true;
            this.checkBox_CZ602A.Properties.Caption = " C_I_PATV (CZ602A)";
            this.checkBox_CZ602A.Size = new System.Drawing.Size(152, 18);
            this.checkBox_CZ602A.TabIndex = 6;
            // 
            // TSFilterForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(453, 262);
            this.Controls.Add(this.checkBox_CZ602A);
            this.Controls.Add(this.checkBox_CZ599A);
            this.Controls.Add(this.checkBox_CZ102A);
            this.Controls.Add(this.checkBox_CZ429A);
            this.Controls.Add(this.sbSelectFromAddressBook);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblZucastnenyPSČ);
            this.Controls.Add(this.txtEORI);
            this.Controls.Add(this.lblEORI);
            this.Controls.Add(this.txtNázevJméno);
            this.Controls.Add(this.lblNázevJméno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TSFilterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Položka filtru časových razítek";
            ((System.ComponentModel.ISupportInitialize)(this.txtEORI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ429A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ599A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ102A.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox_CZ602A.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private IAppServerConnection AppServer { get; set; }
        /// <summary>
        /// Replaced by the address form's copy after each address book dialog, so it follows
        /// whatever that form holds.
        /// </summary>
        private System.Data.DataSet UživatelskéČíselníky { get; set; }
        private AdresarForm AddressForm { get; set; }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="server">Klient-server zprostředkovatel.</param>
        /// <param name="uživatelskéČísleníky">Kolekce potřebných uživatelských číselníků.</param>
        /// <param name="addressForm">Formulář adresáře.</param>
        public TSFilterForm(IAppServerConnection server,
            System.Data.DataSet uživatelskéČísleníky,
            AdresarForm addressForm)
        {
            AppServer = server;
            UživatelskéČíselníky = uživatelskéČísleníky;
            AddressForm = addressForm;
            // The controls exist only after InitializeComponent, so the handler is attached
            // afterwards. The save button starts disabled until a name appears.
            InitializeComponent();
            txtNázevJméno.TextChanged += new EventHandler(this.txtNázevJméno_TextChanged);
            btnUlozit.Enabled = false;
        }
        /// <summary>
        /// Zpracují se změny v názvu/jménu.
        /// </summary>
        public void txtNázevJméno_TextChanged(object sender, EventArgs ea)
        {
            // Save is allowed only while the name has text.
            if (txtNázevJméno.Text.Length == 0)
            {
                btnUlozit.Enabled = false;
                return;
            }
            btnUlozit.Enabled = true;
        }
        /// <summary>
        /// Výběr adresy z adresáře.
        /// </summary>
        private void sbSelectFromAddressBook_Click(object sender, EventArgs e)
        {
            VyberZAdresáře();
        }
        /// <summary>
        /// Výběr adresy z adresáře.
        /// </summary>
        private void VyberZAdresáře()
        {
            AddressForm.Icon = Icon;
            DialogResult r = AddressForm.ShowDialog();
            // Copied back before the dialog result is checked, so it is refreshed even when the
            // address book is cancelled.
            UživatelskéČíselníky = AddressForm.UživatelskéČíselníky;
            if (r == DialogResult.Cancel) { return; }
            Adresa a = AddressForm.VybranáAdresa;
            // A confirmed dialog with no selected address leaves both fields untouched.
            if (a == null) { return; }
            txtNázevJméno.Text = a.NázevJméno;
            // The EORI box is filled from the address's TIN, or cleared when the address has none.
            txtEORI.Text = (a.TIN != null) ? a.TIN : "";
            txtNázevJméno.Focus();
        }
        /// <summary>
        /// Kontrola a potvrzení formuláře.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            string uživatelskáChyba = string.Empty;
            // Errors are collected first so that one message box lists every problem at once.
            if (string.IsNullOrEmpty(txtEORI.Text)) { uživatelskáChyba += "EORI nesmí být prázdné (doplňte prosím nejdříve EORI do adresáře)." + Environment.NewLine; }
            if (string.IsNullOrEmpty(GetMessages())) { uživatelskáChyba += "Není vybraná žádná zpráva" + " (vyberte prosím typy zpráv, které mají být opatřeny časovým razítkem)." + Environment.NewLine; }
            if (uživatelskáChyba.Length > 0)
            {
                MessageBox.Show(this, uživatelskáChyba + "", "Formulář není správně vyplněn", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNázevJméno.Focus();
                return;
            }
            // Setting DialogResult closes the modal dialog, and the caller then reads TSFilter.
            DialogResult = DialogResult.OK;
        }
    }

}
