/*
 * Edits a single party address through six editors, and the Adresa property converts between those
 * editors and an Adresa object: empty text becomes null on read, and null becomes empty text on
 * write. The constructor binds the country lookup to the "zeme" code list. It also wires the name
 * box so that its text enables or disables Uložit. The name box's button or Ctrl+Enter opens the
 * address book, and VyberZAdresáře copies a picked address into the editors and keeps the user
 * code lists the address book returns. The TIN box is checked whenever it loses focus.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZallaDor.Ncts.Klient;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
    /// <summary>
    /// Dialog for editing one party's address. Uložit stays disabled until the name field holds
    /// text.
    /// </summary>
    public class AdresaVPolozkachForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyMěsto;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyNázevJméno;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyPSČ;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyStát;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyTIN;
        private DevExpress.XtraEditors.LabelControl lblZucastnenyUlice;
        /// <summary>
        /// The selected value is a ZEME code from the "zeme" table, and POPIS is the text shown.
        /// The constructor sets both, not the designer.
        /// </summary>
        internal NewCombo cmbStát;
        /// <summary>
        /// These editors are public, so callers can read or set single fields directly. The Adresa
        /// property reads and writes the same boxes.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtMěsto;
        public DevExpress.XtraEditors.ButtonEdit txtNázevJméno;
        public DevExpress.XtraEditors.TextEdit txtPSČ;
        public DevExpress.XtraEditors.TextEdit txtTIN;
        public DevExpress.XtraEditors.TextEdit txtUlice;

        public Adresa Adresa
        {
            get
            {
                // Empty text boxes become null rather than "". Stát is null when nothing is
                // selected or the selected value converts to an empty string.
                return new Adresa
                {
                    NázevJméno = this.txtNázevJméno.Text.Length > 0 ? this.txtNázevJméno.Text : null,
                    Ulice = this.txtUlice.Text.Length > 0 ? this.txtUlice.Text : null,
                    PSČ = this.txtPSČ.Text.Length > 0 ? this.txtPSČ.Text : null,
                    Město = this.txtMěsto.Text.Length > 0 ? this.txtMěsto.Text : null,
                    Stát = this.cmbStát.SelectedValue != null && this.cmbStát.SelectedValue.ToString().Length > 0 ? this.cmbStát.SelectedValue.ToString() : null,
                    TIN = this.txtTIN.Text.Length > 0 ? this.txtTIN.Text : null
                };
            }

            // Works the other way round: null parts become "" in the text boxes. The value itself
            // must not be null, since its members are read directly.
            set
            {
                this.txtNázevJméno.Text = value.NázevJméno != null ? value.NázevJméno : "";
                this.txtUlice.Text = value.Ulice != null ? value.Ulice : "";
                this.txtPSČ.Text = value.PSČ != null ? value.PSČ : "";
                this.txtMěsto.Text = value.Město != null ? value.Město : "";
                // Passing null clears the country selection.
                this.cmbStát.SelectedValue = value.Stát != null ? value.Stát : null;
                this.txtTIN.Text = value.TIN != null ? value.TIN : "";
            }
        }
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// Disposes the designer container when it exists, then lets the base form dispose its
		/// controls.
		/// </summary>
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
        /// Sets the tab order to name, TIN, street, city, postcode, country, Uložit and Storno. The
        /// MaxLength values cap typed text at 250, 17, 100, 35 and 9 characters for name, TIN,
        /// street, city and postcode. Uložit closes the dialog with OK and Storno closes it with
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbStát = new ZallaDor.Ncts.Klient.FrmDovozESD.NewCombo();
            this.lblZucastnenyStát = new DevExpress.XtraEditors.LabelControl();
            this.txtMěsto = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyMěsto = new DevExpress.XtraEditors.LabelControl();
            this.txtPSČ = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyPSČ = new DevExpress.XtraEditors.LabelControl();
            this.txtUlice = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyUlice = new DevExpress.XtraEditors.LabelControl();
            this.txtTIN = new DevExpress.XtraEditors.TextEdit();
            this.lblZucastnenyTIN = new DevExpress.XtraEditors.LabelControl();
            this.txtNázevJméno = new DevExpress.XtraEditors.ButtonEdit();
            this.lblZucastnenyNázevJméno = new DevExpress.XtraEditors.LabelControl();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbStát
            // 
            this.cmbStát.DataSource = null;
            this.cmbStát.DisplayMember = "";
            this.cmbStát.DropDownWidth = 0;
            this.cmbStát.Location = new System.Drawing.Point(152, 134);
            this.cmbStát.Name = "cmbStát";
            this.cmbStát.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZEME", 50, "Kód"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("POPIS", 150, "Popis")});
            this.cmbStát.Properties.DropDownRows = 10;
            this.cmbStát.Properties.NullText = "";
            this.cmbStát.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbStát.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbStát.SelectedValue = null;
            this.cmbStát.Size = new System.Drawing.Size(144, 20);
            this.cmbStát.TabIndex = 11;
            this.cmbStát.ValueMember = "";
            // 
            // lblZucastnenyStát
            // 
            this.lblZucastnenyStát.Location = new System.Drawing.Point(8, 137);
            this.lblZucastnenyStát.Name = "lblZucastnenyStát";
            this.lblZucastnenyStát.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyStát.TabIndex = 10;
            this.lblZucastnenyStát.Text = "Stát";
            // 
            // txtMěsto
            // 
            this.txtMěsto.EditValue = "";
            this.txtMěsto.Location = new System.Drawing.Point(152, 84);
            this.txtMěsto.Name = "txtMěsto";
            this.txtMěsto.Properties.MaxLength = 35;
            this.txtMěsto.Size = new System.Drawing.Size(144, 20);
            this.txtMěsto.TabIndex = 7;
            // 
            // lblZucastnenyMěsto
            // 
            this.lblZucastnenyMěsto.Location = new System.Drawing.Point(8, 87);
            this.lblZucastnenyMěsto.Name = "lblZucastnenyMěsto";
            this.lblZucastnenyMěsto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyMěsto.TabIndex = 6;
            this.lblZucastnenyMěsto.Text = "Město";
            // 
            // txtPSČ
            // 
            this.txtPSČ.EditValue = "";
            this.txtPSČ.Location = new System.Drawing.Point(152, 109);
            this.txtPSČ.Name = "txtPSČ";
            this.txtPSČ.Properties.MaxLength = 9;
            this.txtPSČ.Size = new System.Drawing.Size(80, 20);
            this.txtPSČ.TabIndex = 9;
            // 
            // lblZucastnenyPSČ
            // 
            this.lblZucastnenyPSČ.Location = new System.Drawing.Point(8, 112);
            this.lblZucastnenyPSČ.Name = "lblZucastnenyPSČ";
            this.lblZucastnenyPSČ.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPSČ.TabIndex = 8;
            this.lblZucastnenyPSČ.Text = "PSČ";
            // 
            // txtUlice
            // 
            this.txtUlice.EditValue = "";
            this.txtUlice.Location = new System.Drawing.Point(152, 59);
            this.txtUlice.Name = "txtUlice";
            this.txtUlice.Properties.MaxLength = 100;
            this.txtUlice.Size = new System.Drawing.Size(144, 20);
            this.txtUlice.TabIndex = 5;
            // 
            // lblZucastnenyUlice
            // 
            this.lblZucastnenyUlice.Location = new System.Drawing.Point(8, 62);
            this.lblZucastnenyUlice.Name = "lblZucastnenyUlice";
            this.lblZucastnenyUlice.Size = new System.Drawing.Size(58, 13);
            this.lblZucastnenyUlice.TabIndex = 4;
            this.lblZucastnenyUlice.Text = "Ulice + č. p.";
            // 
            // txtTIN
            // 
            this.txtTIN.EditValue = "";
            this.txtTIN.Location = new System.Drawing.Point(152, 34);
            this.txtTIN.Name = "txtTIN";
            this.txtTIN.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTIN.Properties.MaxLength = 17;
            this.txtTIN.Size = new System.Drawing.Size(144, 20);
            this.txtTIN.TabIndex = 3;
            this.txtTIN.Validating += new System.ComponentModel.CancelEventHandler(this.pr84_Validating);
            // 
            // lblZucastnenyTIN
            // 
            this.lblZucastnenyTIN.Location = new System.Drawing.Point(8, 37);
            this.lblZucastnenyTIN.Name = "lblZucastnenyTIN";
            this.lblZucastnenyTIN.Size = new System.Drawing.Size(107, 13);
            this.lblZucastnenyTIN.TabIndex = 2;
            this.lblZucastnenyTIN.Text = "TIN (identifikační číslo)";
            // 
            // txtNázevJméno
            // 
            this.txtNázevJméno.EditValue = "";
            this.txtNázevJméno.Location = new System.Drawing.Point(152, 9);
            this.txtNázevJméno.Name = "txtNázevJméno";
            this.txtNázevJméno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtNázevJméno.Properties.MaxLength = 250;
            this.txtNázevJméno.Size = new System.Drawing.Size(144, 20);
            this.txtNázevJméno.TabIndex = 1;
            // 
            // lblZucastnenyNázevJméno
            // 
            this.lblZucastnenyNázevJméno.Location = new System.Drawing.Point(8, 12);
            this.lblZucastnenyNázevJméno.Name = "lblZucastnenyNázevJméno";
            this.lblZucastnenyNázevJméno.Size = new System.Drawing.Size(71, 13);
            this.lblZucastnenyNázevJméno.TabIndex = 0;
            this.lblZucastnenyNázevJméno.Text = "Název / Jméno";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(221, 164);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 15;
            this.btnStorno.Text = "Storno";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(140, 164);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 14;
            this.btnUlozit.Text = "Uložit";
            // 
            // AdresaVPolozkachForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(304, 195);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.cmbStát);
            this.Controls.Add(this.lblZucastnenyStát);
            this.Controls.Add(this.txtMěsto);
            this.Controls.Add(this.lblZucastnenyMěsto);
            this.Controls.Add(this.txtPSČ);
            this.Controls.Add(this.lblZucastnenyPSČ);
            this.Controls.Add(this.txtUlice);
            this.Controls.Add(this.lblZucastnenyUlice);
            this.Controls.Add(this.txtTIN);
            this.Controls.Add(this.lblZucastnenyTIN);
            this.Controls.Add(this.txtNázevJméno);
            this.Controls.Add(this.lblZucastnenyNázevJméno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdresaVPolozkachForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adresa";
            ((System.ComponentModel.ISupportInitialize)(this.cmbStát.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMěsto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPSČ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNázevJméno.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected void PostInitializeComponents()
        {

        }
        #endregion


        /// <summary>
        /// The connection and both code-list objects are only kept here to be passed on to the
        /// address book.
        /// </summary>
        private IAppServerConnection Páťa;
        private Ciselniky číselníky;
        /// <summary>
        /// Public, and replaced after each visit to the address book, so the owner can read back
        /// any changes made there.
        /// </summary>
        public DataSet UživatelskéČíselníky;
        private System.Windows.Forms.ErrorProvider errProvider = new ErrorProvider();

        /// <summary>
        /// číselníky must not be null, because its "zeme" table is read at once.
        /// </summary>
        public AdresaVPolozkachForm(IAppServerConnection Páťa, Ciselniky číselníky, DataSet uživatelskéČíselníky)
            : base()
        {
            InitializeComponent();
            PostInitializeComponents();

            // Bound after InitializeComponent because the designer leaves the source empty. The
            // "zeme" table needs ZEME and POPIS, which the designer's lookup columns also refer
            // to.
            cmbStát.DataSource = číselníky.Tables["zeme"];
            cmbStát.DisplayMember = "POPIS";
            cmbStát.ValueMember = "ZEME";

            this.Páťa = Páťa;
            this.číselníky = číselníky;
            this.UživatelskéČíselníky = uživatelskéČíselníky;

            // Hooked after InitializeComponent, so setting Adresa after construction raises
            // TextChanged and enables Uložit whenever a name is present.
            this.txtNázevJméno.TextChanged += new EventHandler(txtNázevJméno_TextChanged);
            // The editor button and Ctrl+Enter both lead to VyberZAdresáře.
            this.txtNázevJméno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtNázevJméno_ButtonClick);
            this.txtNázevJméno.KeyDown += new KeyEventHandler(txtNázevJméno_KeyDown);
            // Starts disabled. Only txtNázevJméno_TextChanged turns it back on.
            this.btnUlozit.Enabled = false;
        }


        public void txtNázevJméno_ButtonClick(Object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs ea)
        {
            VyberZAdresáře();
        }

        /// <summary>
        /// Opens the address book modally. On Cancel or when no address was picked, the fields stay
        /// unchanged. The address book form is disposed on every path.
        /// </summary>
        public void VyberZAdresáře()
        {
            // Opened with the same connection, code lists and user code lists that this form
            // holds.
            ZallaDor.Ncts.Klient.Frm.AdresarForm Adresar = new ZallaDor.Ncts.Klient.Frm.AdresarForm(Páťa, číselníky, UživatelskéČíselníky, true);
            Adresar.Icon = base.Icon;
            Adresar.ShowInTaskbar = false;
            DialogResult result = Adresar.ShowDialog();
            // Taken back before the result is checked, so changes made in the address book are
            // kept even when the user cancels.
            UživatelskéČíselníky = Adresar.UživatelskéČíselníky;

            // Cancel is checked before VybranáAdresa is read, so a picked address is ignored when
            // the user cancels.
            if (result == DialogResult.Cancel)
            {
                Adresar.Dispose();
                return;
            }

            Adresa a = Adresar.VybranáAdresa;
            if (a == null)
            {
                Adresar.Dispose();
                return;
            }

            // Setting the name raises TextChanged, which enables Uložit if the name is non-empty.
            this.txtNázevJméno.Text = a.NázevJméno;
            // Null parts are turned into "" here, as in the Adresa setter. The name above is
            // copied as it stands.
            this.txtUlice.Text = (a.Ulice != null) ? a.Ulice : "";
            this.txtPSČ.Text = (a.PSČ != null) ? a.PSČ : "";
            this.txtMěsto.Text = (a.Město != null) ? a.Město : "";
            // A missing country is passed as "" here, whereas the Adresa setter passes null.
            this.cmbStát.SelectedValue = (a.Stát != null) ? a.Stát : "";
            this.txtTIN.Text = (a.TIN != null) ? a.TIN : "";
            // Disposed only after every field has been copied out of the selected address.
            Adresar.Dispose();
            return;
        }

        /// <summary>
        /// Accepts only ASCII characters for which char.IsLetterOrDigit is true, so an empty TIN passes.
        /// Upper case comes from the box's CharacterCasing. On failure, Cancel keeps focus in the
        /// field and the text is selected.
        /// </summary>
        private void pr84_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                // Each character is checked in turn, and the first bad one jumps to the catch. For
                // example, "CZ123" passes. "CZ-1" fails at '-'. "Č" fails on the ASCII bound even
                // though it counts as a letter. The sender must be a TextEdit.
                foreach (char c in ((Control)((TextEdit)sender)).Text.ToCharArray())
                    if (!char.IsLetterOrDigit(c) || c > '\u007F')
                        throw new Exception();
                // An empty message clears any error icon left by an earlier failed check.
                this.errProvider.SetError(((Control)sender), "");
            }
            catch
            {
                // Cancelling the Validating event keeps focus in the TIN box until the value
                // passes.
                ea.Cancel = true;
                ((TextEdit)sender).SelectAll();
                this.errProvider.SetError(((Control)sender), "Toto pole může obsahovat pouze velká písmena bez diakritiky a číslice.");
            }
        }

        private void txtNázevJméno_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter opens the address book. Plain Enter is left to the form's accept button.
            if (e.Control && (e.KeyCode == Keys.Return))
            {
                VyberZAdresáře();
            }
        }

        /// <summary>
        /// Runs on every change, including those made by the Adresa setter and by VyberZAdresáře.
        /// Saving is therefore enabled or disabled by whatever name those put into the box.
        /// </summary>
        public void txtNázevJméno_TextChanged(Object sender, EventArgs ea)
        {
            // Any non-empty name enables saving, including one that is only spaces.
            if (this.txtNázevJméno.Text.Length == 0)
            {
                this.btnUlozit.Enabled = false;
                return;
            }

            this.btnUlozit.Enabled = true;
        }

        /// <summary>
        /// Clicking the text area opens the address book too, just like the button and Ctrl+Enter.
        /// </summary>
        private void txtNázevJméno_Properties_Click(object sender, EventArgs e)
        {
            VyberZAdresáře();
        }

    }
}
