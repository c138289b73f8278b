/*
 * Lets a user view and edit one guarantee record in a modal dialog. The caller builds the form
 * from a code-list set, may assign Zajištění, shows it, and after OK reads Zajištění back. The
 * getter builds that object fresh from the trimmed field texts. While the user types,
 * aplikujPravidla enables or disables the reference-number field, the other-identifier field and
 * OK according to the chosen type. The amount field's Validating handler keeps focus there until
 * the amount parses and fits its range. The country-restriction values assigned through Zajištění
 * are held aside and returned as assigned, and OnLoad builds one checkbox object per country
 * description read in the constructor.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Klient.Frm
{
    /// <summary>
    /// OK and Storno each close the dialog with their DialogResult, and AcceptButton and
    /// CancelButton tie them to Enter and Esc.
    /// </summary>
    internal class FormZajisteni : XtraForm
    {
        #region definice controlů
        // layout
        private DevExpress.XtraEditors.LabelControl lblTyp;
        private DevExpress.XtraEditors.LabelControl lblReferenčníČíslo;
        private DevExpress.XtraEditors.LabelControl lblJinéOznačení;
        /// <summary>
        /// These labels and the matching editors below are public, so a caller can reach the
        /// controls directly as well as through the properties.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl lblMaximálníVýše;
        public DevExpress.XtraEditors.LabelControl lblPřístupovýKód;
        public DevExpress.XtraEditors.LabelControl lblPoznámka;

        // edity
        private GridCombo cmbTyp;
        private DevExpress.XtraEditors.TextEdit txtReferenčníČíslo;
        private DevExpress.XtraEditors.TextEdit txtJinéOznačení;
        public DevExpress.XtraEditors.TextEdit txtMaximálníVýše;
        public DevExpress.XtraEditors.TextEdit txtPřístupovýKód;
        public DevExpress.XtraEditors.TextEdit txtPoznámka;

        // prikazaci tlacitka
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnStorno;

        /// <summary>
        /// Filled in OnLoad with one CheckEdit per ZeměOmezení entry, in the same order; it is null
        /// before OnLoad runs.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit[] chkZeměOmezení;
        /// <summary>
        /// Created with components, so the container owns it; only the amount validation sets or
        /// clears its message.
        /// </summary>
        private ErrorProvider errorProvider;
        private System.ComponentModel.IContainer components;

        public DevExpress.XtraEditors.LabelControl lblPracoviste;
        public DevExpress.XtraEditors.TextEdit txtPracoviste;

        private DevExpress.XtraEditors.LabelControl lblVariabilniSymbol;
        public DevExpress.XtraEditors.TextEdit txtVariabilniSymbol;
        #endregion

        #region Deklarace properties formulare
        /// <summary>
        /// The getter returns the selected code as text, or empty when nothing is selected. The
        /// setter writes the code into the combo, which raises EditValueChanged and so runs
        /// aplikujPravidla.
        /// </summary>
        public string Typ
        {
            get
            {
                if (cmbTyp.EditValue != null)
                    return cmbTyp.EditValue.ToString();
                else
                    return string.Empty;
            }
            set { cmbTyp.EditValue = value; }
        }

        /// <summary>
        /// Like the other text properties, the getter trims surrounding blanks while the setter
        /// stores the value untrimmed.
        /// </summary>
        public string PřístupovýKód
        {
            get { return txtPřístupovýKód.Text.Trim(); }
            set { txtPřístupovýKód.Text = value; }
        }

        public string ReferenčníČíslo
        {
            get { return txtReferenčníČíslo.Text.Trim(); }
            set { txtReferenčníČíslo.Text = value; }
        }

        public string JinéOznačení
        {
            get { return txtJinéOznačení.Text.Trim(); }
            set { txtJinéOznačení.Text = value; }
        }

        public string Poznámka
        {
            get { return txtPoznámka.Text.Trim(); }
            set { txtPoznámka.Text = value; }
        }

        public string Pracoviste
        {
            get { return txtPracoviste.Text.Trim(); }
            set { txtPracoviste.Text = value; }
        }

        /// <summary>
        /// The getter does no range check of its own; it relies on the Validating handler having
        /// accepted the text.
        /// </summary>
        public DesetinneCislo MaximálníVýše
        {
            get
            {
                // An empty field yields an unset DesetinneCislo rather than zero, so "no amount"
                // stays distinguishable.
                if (txtMaximálníVýše.Text.Trim().Length > 0)
                    return (DesetinneCislo)txtMaximálníVýše.Text.Trim();
                else
                    return new DesetinneCislo();
            }
            set
            {
                // An unset amount leaves the text as it is, so assigning an unset value never
                // clears an amount already shown.
                if (value.IsSet)
                    txtMaximálníVýše.Text = value.ToString();
            }
        }
        public string VariabilniSymbol
        {
            get { return txtVariabilniSymbol.Text.Trim(); }
            set { txtVariabilniSymbol.Text = value; }
        }

        /// <summary>
        /// Country descriptions mapped to country codes, filled once in the constructor and read by
        /// OnLoad to build the checkboxes.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection ZeměOmezení;

        /// <summary>
        /// Holds the restricted-country list from the last Zajištění assignment, so the getter can
        /// return it unchanged. It is null until then, and the getter turns that into an empty
        /// array.
        /// </summary>
        private string[] NeplatiProStatyInit { get; set; }

        /// <summary>
        /// Keeps NeplatíProES from the last assignment in the same way; it is false if Zajištění
        /// was never assigned.
        /// </summary>
        private bool NeplatiProESInit { get; set; }


        /// <summary>
        /// Each get builds a new object from the current, trimmed field values and the restrictions
        /// the set kept; the set copies the fields in and keeps NeplatíProES and NeplatíProStáty.
        /// </summary>
        public Tcp.Zajištění Zajištění
        {
            get
            {
                Tcp.Zajištění zajisteni = new Tcp.Zajištění()
                {
                    Typ = Typ,
                    ReferenčníČíslo = ReferenčníČíslo,
                    JinéOznačení = JinéOznačení,
                    PřístupovýKód = PřístupovýKód,
                    MaximálníVýše = MaximálníVýše,
                    Poznámka = Poznámka,
                    Pracoviste = Pracoviste,
                    VariabilniSymbol = VariabilniSymbol,
                    NeplatíProES = NeplatiProESInit,
                    NeplatíProStáty = NeplatiProStatyInit ?? new string[0]
                };
                return zajisteni;
            }
            set
            {
                // Setting Typ raises EditValueChanged, so the rules run and may clear the field
                // the new type does not use before the next lines refill it.
                Typ = value.Typ;
                ReferenčníČíslo = value.ReferenčníČíslo;
                PřístupovýKód = value.PřístupovýKód;
                JinéOznačení = value.JinéOznačení;
                // No control edits these two restriction values, so they round-trip from this
                // setter to the getter exactly as assigned.
                NeplatiProStatyInit = value.NeplatíProStáty;
                NeplatiProESInit = value.NeplatíProES;
                MaximálníVýše = value.MaximálníVýše;
                Poznámka = value.Poznámka;
                Pracoviste = value.Pracoviste;
                VariabilniSymbol = value.VariabilniSymbol;
            }
        }
        #endregion

        #region inicializace komponent
        /// <summary>
        /// Builds and places the labels, editors and buttons. MaxLength caps entry, e.g. 24
        /// characters for the reference number and 4 for the masked access code. By TabIndex the
        /// editors run type, reference, other identifier, amount, variable symbol, access code,
        /// note, workplace, then OK and Storno.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTyp = new DevExpress.XtraEditors.LabelControl();
            this.lblReferenčníČíslo = new DevExpress.XtraEditors.LabelControl();
            this.lblJinéOznačení = new DevExpress.XtraEditors.LabelControl();
            this.lblMaximálníVýše = new DevExpress.XtraEditors.LabelControl();
            this.lblPřístupovýKód = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznámka = new DevExpress.XtraEditors.LabelControl();
            this.cmbTyp = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.txtReferenčníČíslo = new DevExpress.XtraEditors.TextEdit();
            this.txtJinéOznačení = new DevExpress.XtraEditors.TextEdit();
            this.txtMaximálníVýše = new DevExpress.XtraEditors.TextEdit();
            this.txtPřístupovýKód = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznámka = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblPracoviste = new DevExpress.XtraEditors.LabelControl();
            this.txtPracoviste = new DevExpress.XtraEditors.TextEdit();
            this.lblVariabilniSymbol = new DevExpress.XtraEditors.LabelControl();
            this.txtVariabilniSymbol = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenčníČíslo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJinéOznačení.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximálníVýše.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPřístupovýKód.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznámka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPracoviste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVariabilniSymbol.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTyp
            // 
            this.lblTyp.Location = new System.Drawing.Point(10, 14);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(18, 13);
            this.lblTyp.TabIndex = 0;
            this.lblTyp.Text = "Typ";
            // 
            // lblReferenčníČíslo
            // 
            this.lblReferenčníČíslo.Location = new System.Drawing.Point(10, 40);
            this.lblReferenčníČíslo.Name = "lblReferenčníČíslo";
            this.lblReferenčníČíslo.Size = new System.Drawing.Size(75, 13);
            this.lblReferenčníČíslo.TabIndex = 1;
            this.lblReferenčníČíslo.Text = "Referenční číslo";
            // 
            // lblJinéOznačení
            // 
            this.lblJinéOznačení.Location = new System.Drawing.Point(10, 65);
            this.lblJinéOznačení.Name = "lblJinéOznačení";
            this.lblJinéOznačení.Size = new System.Drawing.Size(65, 13);
            this.lblJinéOznačení.TabIndex = 2;
            this.lblJinéOznačení.Text = "Jiné označení";
            // 
            // lblMaximálníVýše
            // 
            this.lblMaximálníVýše.Location = new System.Drawing.Point(10, 117);
            this.lblMaximálníVýše.Name = "lblMaximálníVýše";
            this.lblMaximálníVýše.Size = new System.Drawing.Size(58, 13);
            this.lblMaximálníVýše.TabIndex = 3;
            this.lblMaximálníVýše.Text = "Výše záruky";
            // 
            // lblPřístupovýKód
            // 
            this.lblPřístupovýKód.Location = new System.Drawing.Point(10, 171);
            this.lblPřístupovýKód.Name = "lblPřístupovýKód";
            this.lblPřístupovýKód.Size = new System.Drawing.Size(71, 13);
            this.lblPřístupovýKód.TabIndex = 4;
            this.lblPřístupovýKód.Text = "Přístupový kód";
            // 
            // lblPoznámka
            // 
            this.lblPoznámka.Location = new System.Drawing.Point(10, 197);
            this.lblPoznámka.Name = "lblPoznámka";
            this.lblPoznámka.Size = new System.Drawing.Size(48, 13);
            this.lblPoznámka.TabIndex = 5;
            this.lblPoznámka.Text = "Poznámka";
            // 
            // cmbTyp
            // 
            this.cmbTyp.DataSource = null;
            this.cmbTyp.DisplayMember = "";
            this.cmbTyp.DropDownWidth = 0;
            this.cmbTyp.Location = new System.Drawing.Point(130, 11);
            this.cmbTyp.Name = "cmbTyp";
            this.cmbTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTyp.Properties.NullText = "";
            this.cmbTyp.SelectedValue = null;
            this.cmbTyp.Size = new System.Drawing.Size(121, 20);
            this.cmbTyp.TabIndex = 0;
            this.cmbTyp.ValueMember = "";
            // 
            // txtReferenčníČíslo
            // 
            this.txtReferenčníČíslo.EditValue = "";
            this.txtReferenčníČíslo.Location = new System.Drawing.Point(130, 37);
            this.txtReferenčníČíslo.Name = "txtReferenčníČíslo";
            this.txtReferenčníČíslo.Properties.MaxLength = 24;
            this.txtReferenčníČíslo.Size = new System.Drawing.Size(120, 20);
            this.txtReferenčníČíslo.TabIndex = 1;
            // 
            // txtJinéOznačení
            // 
            this.txtJinéOznačení.EditValue = "";
            this.txtJinéOznačení.Location = new System.Drawing.Point(130, 62);
            this.txtJinéOznačení.Name = "txtJinéOznačení";
            this.txtJinéOznačení.Properties.MaxLength = 35;
            this.txtJinéOznačení.Size = new System.Drawing.Size(120, 20);
            this.txtJinéOznačení.TabIndex = 2;
            // 
            // txtMaximálníVýše
            // 
            this.txtMaximálníVýše.EditValue = "";
            this.txtMaximálníVýše.Location = new System.Drawing.Point(130, 114);
            this.txtMaximálníVýše.Name = "txtMaximálníVýše";
            this.txtMaximálníVýše.Properties.MaxLength = 50;
            this.txtMaximálníVýše.Size = new System.Drawing.Size(120, 20);
            this.txtMaximálníVýše.TabIndex = 4;
            // 
            // txtPřístupovýKód
            // 
            this.txtPřístupovýKód.EditValue = "";
            this.txtPřístupovýKód.Location = new System.Drawing.Point(130, 168);
            this.txtPřístupovýKód.Name = "txtPřístupovýKód";
            this.txtPřístupovýKód.Properties.MaxLength = 4;
            this.txtPřístupovýKód.Properties.PasswordChar = '*';
            this.txtPřístupovýKód.Size = new System.Drawing.Size(120, 20);
            this.txtPřístupovýKód.TabIndex = 6;
            // 
            // txtPoznámka
            // 
            this.txtPoznámka.EditValue = "";
            this.txtPoznámka.Location = new System.Drawing.Point(130, 194);
            this.txtPoznámka.Name = "txtPoznámka";
            this.txtPoznámka.Properties.MaxLength = 50;
            this.txtPoznámka.Size = new System.Drawing.Size(120, 20);
            this.txtPoznámka.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(107, 269);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(187, 269);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 14;
            this.btnStorno.Text = "Storno";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblPracoviste
            // 
            this.lblPracoviste.Location = new System.Drawing.Point(10, 223);
            this.lblPracoviste.Name = "lblPracoviste";
            this.lblPracoviste.Size = new System.Drawing.Size(50, 13);
            this.lblPracoviste.TabIndex = 15;
            this.lblPracoviste.Text = "Pracoviště";
            // 
            // txtPracoviste
            // 
            this.txtPracoviste.EditValue = "";
            this.txtPracoviste.Location = new System.Drawing.Point(130, 220);
            this.txtPracoviste.Name = "txtPracoviste";
            this.txtPracoviste.Properties.MaxLength = 50;
            this.txtPracoviste.Size = new System.Drawing.Size(120, 20);
            this.txtPracoviste.TabIndex = 8;
            // 
            // lblVariabilniSymbol
            // 
            this.lblVariabilniSymbol.Location = new System.Drawing.Point(10, 143);
            this.lblVariabilniSymbol.Name = "lblVariabilniSymbol";
            this.lblVariabilniSymbol.Size = new System.Drawing.Size(101, 13);
            this.lblVariabilniSymbol.TabIndex = 17;
            this.lblVariabilniSymbol.Text = "Variabilní symbol [44]";
            // 
            // txtVariabilniSymbol
            // 
            this.txtVariabilniSymbol.EditValue = "";
            this.txtVariabilniSymbol.Location = new System.Drawing.Point(130, 140);
            this.txtVariabilniSymbol.Name = "txtVariabilniSymbol";
            this.txtVariabilniSymbol.Properties.MaxLength = 35;
            this.txtVariabilniSymbol.Size = new System.Drawing.Size(120, 20);
            this.txtVariabilniSymbol.TabIndex = 5;
            // 
            // FormZajisteni
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(274, 306);
            this.Controls.Add(this.lblVariabilniSymbol);
            this.Controls.Add(this.txtVariabilniSymbol);
            this.Controls.Add(this.lblPracoviste);
            this.Controls.Add(this.txtPracoviste);
            this.Controls.Add(this.lblTyp);
            this.Controls.Add(this.lblReferenčníČíslo);
            this.Controls.Add(this.lblJinéOznačení);
            this.Controls.Add(this.lblMaximálníVýše);
            this.Controls.Add(this.lblPřístupovýKód);
            this.Controls.Add(this.lblPoznámka);
            this.Controls.Add(this.cmbTyp);
            this.Controls.Add(this.txtReferenčníČíslo);
            this.Controls.Add(this.txtJinéOznačení);
            this.Controls.Add(this.txtMaximálníVýše);
            this.Controls.Add(this.txtPřístupovýKód);
            this.Controls.Add(this.txtPoznámka);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZajisteni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "  Zajištění";
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferenčníČíslo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJinéOznačení.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximálníVýše.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPřístupovýKód.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznámka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPracoviste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVariabilniSymbol.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Event handlers, eventy

        /// <summary>
        /// Called once from the constructor. Edits to the type, reference number, other identifier
        /// or variable symbol rerun the rules, while amount edits are tied only to validation.
        /// </summary>
        private void BindEvents()
        {
            cmbTyp.EditValueChanged += aplikujPravidla;
            txtReferenčníČíslo.TextChanged += aplikujPravidla;
            txtJinéOznačení.TextChanged += aplikujPravidla;
            txtMaximálníVýše.Validating += txtMaximálníVýše_Validating;
            txtVariabilniSymbol.TextChanged += aplikujPravidla;
        }

        /// <summary>
        /// Recomputes enabling from the current control state alone and ignores sender and ea, so
        /// it can be called directly, as OnLoad does.
        /// </summary>
        private void aplikujPravidla(object sender, System.EventArgs ea)
        {
            string typ = "";
            try
            {
                // EditValue is null until a type is chosen; the exception is swallowed so typ
                // stays empty and the default branch applies.
                typ = cmbTyp.EditValue.ToString();
            }
            catch
            {
                ;
            }
            // Types 0, 1, 2 and 4 require the reference number, type 3 requires the other
            // identifier; any other value, including no selection, leaves both fields editable and
            // OK enabled.
            switch (typ)
            {
                case "0":
                case "1":
                case "2":
                case "4":
                    txtReferenčníČíslo.Enabled = true;
                    txtJinéOznačení.Enabled = false;
                    // Clearing the disabled field keeps the returned Zajištění from carrying a
                    // value the chosen type does not use.
                    txtJinéOznačení.Text = string.Empty;
                    // Uses the trimmed property, so a reference of only spaces still disables OK.
                    // E.g. with type "1" and a blank reference OK is disabled, and typing one
                    // character re-enables it through TextChanged.
                    if (ReferenčníČíslo == string.Empty)
                    {
                        btnOK.Enabled = false;
                    }
                    else
                    {
                        btnOK.Enabled = true;
                    }
                    break;

                case "3":
                    txtReferenčníČíslo.Enabled = false;
                    // Clearing a field here or in the branch above raises TextChanged when the
                    // text changes, which reruns this method. The nested run takes the same branch
                    // and ends in the same state.
                    txtReferenčníČíslo.Text = string.Empty;
                    txtJinéOznačení.Enabled = true;
                    if (JinéOznačení == string.Empty)
                    {
                        btnOK.Enabled = false;
                    }
                    else
                    {
                        btnOK.Enabled = true;
                    }
                    break;

                default:
                    txtReferenčníČíslo.Enabled = true;
                    txtJinéOznačení.Enabled = true;
                    btnOK.Enabled = true;
                    break;
            }

            // A non-empty variable symbol enables OK even when the chosen type's required field is
            // blank, so it overrides the switch above.
            if (!string.IsNullOrEmpty(txtVariabilniSymbol.Text))
                btnOK.Enabled = true;
        }

        private void txtMaximálníVýše_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            // Takes the untrimmed text, so a field holding only spaces goes to the cast instead of
            // passing as empty.
            string value = txtMaximálníVýše.Text;
            try
            {
                if (value.Length > 0)
                {
                    DesetinneCislo desCislo = (DesetinneCislo)value;
                    // Zero and negative amounts are rejected, as is anything beyond 12 digits
                    // before and 2 after the decimal point.
                    if ((decimal)desCislo <= 0 || !desCislo.ZkontrolujVelikost(12, 2))
                    {
                        // Throwing routes the range failure into the same catch as a parse
                        // failure, so both show one message and cancel.
                        throw new System.Exception();
                    }
                }
            }
            catch
            {
                // Cancelling keeps focus in the amount field until it is valid or emptied; an
                // empty field passes.
                ea.Cancel = true;
                // Selecting the whole text lets the user overwrite the rejected value at once.
                txtMaximálníVýše.Select(0, txtMaximálníVýše.Text.Length);
                this.errorProvider.SetError(txtMaximálníVýše, "Toto pole může obsahovat pouze kladná čísla (12 cifer před a 2 za desetinnou čárkou).");
                return;
            }
            // Reached only on success; clears any error left by an earlier failed attempt.
            this.errorProvider.SetError(txtMaximálníVýše, "");
        }
        #endregion
        
        #region Metody 

        /// <summary>
        /// Passes a null filter; the two-argument constructor does all the setup.
        /// </summary>
        public FormZajisteni(Ciselniky cis) : this(cis, null)
        {}

        /// <summary>
        /// The country table is read before InitializeComponent because OnLoad builds one checkbox
        /// per row from it; the type combo is bound after the controls exist.
        /// </summary>
        public FormZajisteni(Ciselniky cis, string filtrTypů)
        {
            ZeměOmezení = new NameValueCollection();
            // Reads every row of the ZEME71 table, so cis must contain that table with POPIS and
            // ZEME columns.
            foreach (DataRow row in cis.Tables["ZEME71"].Rows)
            {
                // Keys are the descriptions shown as checkbox text, values are country codes used
                // as control names; a repeated description adds a value under the same key, so the
                // list has fewer entries than rows.
                ZeměOmezení.Add(row["POPIS"].ToString(), row["ZEME"].ToString());
            }

            InitializeComponent();

            // The combo displays, stores and returns the ZAJDL_KO_NCTS code column, so Typ and
            // aplikujPravidla see bare codes such as "3".
            cmbTyp.Properties.DataSource = cis.Tables["ZAJDL_KO_NCTS"];
            cmbTyp.Properties.DisplayMember = "ZAJDL_KO_NCTS";
            cmbTyp.Properties.ValueMember = "ZAJDL_KO_NCTS";

            // Adds the code and description columns to the dropdown, 50 and 150 px wide.
            cmbTyp.AddColumn("ZAJDL_KO_NCTS", 50, "Kód");
            cmbTyp.AddColumn("POPIS", 150, "Popis");

            // Handlers are attached only after the combo is bound, so filling the data source does
            // not trigger the rules early.
            BindEvents();
        }

        private void OnLoad(object sender, System.EventArgs e)
        {
            // Runs the rules once so OK and field enabling match the values set through Zajištění
            // before the form is shown.
            aplikujPravidla(null, EventArgs.Empty);

            // Sized to the number of distinct descriptions, so index i pairs AllKeys[i] with the
            // values stored under that key.
            chkZeměOmezení = new DevExpress.XtraEditors.CheckEdit[ZeměOmezení.Count];
            for (int i = 0; i < ZeměOmezení.Count; i++)
            {
                chkZeměOmezení[i] = new DevExpress.XtraEditors.CheckEdit();
                // Two columns, 100 px apart; row i/2 is 24 px lower, e.g. i = 5 lands at (120,
                // 73).
                chkZeměOmezení[i].Location = new System.Drawing.Point(i % 2 == 0 ? 20 : 120, 25 + (i / 2) * 24);
                chkZeměOmezení[i].Width = 100;
                // The checkbox text is the country description at index i, taken from AllKeys in
                // the order the keys were first added.
                chkZeměOmezení[i].Text = ZeměOmezení.AllKeys[i];
                // The NameValueCollection indexer joins all values under a key with commas, so a
                // repeated description yields a name such as two codes separated by a comma.
                chkZeměOmezení[i].Name = ZeměOmezení[i];
                chkZeměOmezení[i].Properties.Appearance.Options.UseTextOptions = true;
                chkZeměOmezení[i].Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                chkZeměOmezení[i].Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            }
        }
        #endregion
    }
}
