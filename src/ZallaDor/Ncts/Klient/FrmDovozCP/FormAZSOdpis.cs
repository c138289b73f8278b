/*
 * A dialog for editing one GPA record. The second constructor reads the fields that are set on a
 * passed GPA into three text boxes and a unit combo. Validating handlers reject malformed numeric
 * text and mark it with an ErrorProvider. The save button then writes the trimmed values into the
 * public gpa field, where the caller reads them once the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    public class FormAZSOdpis : XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblGPA02;
        private DevExpress.XtraEditors.LabelControl lblQGPA01;
        private DevExpress.XtraEditors.LabelControl lblQGPA03;
        private DevExpress.XtraEditors.LabelControl lblQGPA04;
        public DevExpress.XtraEditors.TextEdit txtGPA02;
        public DevExpress.XtraEditors.TextEdit txtQGPA01;
        public DevExpress.XtraEditors.TextEdit txtQGPA04;
        internal NewCombo cmbQGPA03;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        public DevExpress.XtraEditors.TextEdit txtGPA05;
        private DevExpress.XtraEditors.LabelControl lblGPA05;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Target that UpdateGPA fills in on save; both constructors leave it as a fresh GPA, and
        /// the passed record is only read.
        /// </summary>
        public Dovoz_ZV.GPA gpa = new Dovoz_ZV.GPA();
        /// <summary>
        /// Shared by every Validating handler to show its message; txtX_Validated clears the mark
        /// for the same control.
        /// </summary>
        private ErrorProvider errProvider = new ErrorProvider();
        private string g25;
        private Ciselniky cis;
        public FormAZSOdpis(Ciselniky cis)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.Text = "Předchozí doklad";
            this.BindCombos(cis);
            this.cis = cis;
        }
        public FormAZSOdpis(Ciselniky cis, Dovoz_ZV.GPA gpa)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // InitializeComponent must run first so the controls exist; this title replaces the
            // plural one the designer sets.
            this.Text = "Předchozí doklad";
            this.BindCombos(cis);
            this.cis = cis;
            if (gpa.GPA02 != null) this.txtGPA02.Text = gpa.GPA02;
            // Only set values are copied, so an unset field keeps the designer's empty EditValue
            // and is written back as unset on save.
            if (gpa.GPA05.IsSet) this.txtGPA05.Text = gpa.GPA05.ToString();
            if (gpa.QGPA01.IsSet) this.txtQGPA01.Text = gpa.QGPA01.ToString();
            // Works only because BindCombos already ran, so the code can match a row in the MJT
            // column.
            if (gpa.QGPA03 != null) this.cmbQGPA03.SelectedValue = gpa.QGPA03;
            if (gpa.QGPA04.IsSet) this.txtQGPA04.Text = gpa.QGPA04.ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGPA02 = new DevExpress.XtraEditors.LabelControl();
            this.lblQGPA01 = new DevExpress.XtraEditors.LabelControl();
            this.lblQGPA03 = new DevExpress.XtraEditors.LabelControl();
            this.lblQGPA04 = new DevExpress.XtraEditors.LabelControl();
            this.txtGPA02 = new DevExpress.XtraEditors.TextEdit();
            this.txtQGPA01 = new DevExpress.XtraEditors.TextEdit();
            this.txtQGPA04 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.txtGPA05 = new DevExpress.XtraEditors.TextEdit();
            this.lblGPA05 = new DevExpress.XtraEditors.LabelControl();
            this.cmbQGPA03 = new NewCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGPA02
            // 
            this.lblGPA02.Location = new System.Drawing.Point(7, 9);
            this.lblGPA02.Name = "lblGPA02";
            this.lblGPA02.Size = new System.Drawing.Size(107, 13);
            this.lblGPA02.TabIndex = 21;
            this.lblGPA02.Text = "Označení dokladu [40]";
            // 
            // lblQGPA01
            // 
            this.lblQGPA01.Location = new System.Drawing.Point(7, 61);
            this.lblQGPA01.Name = "lblQGPA01";
            this.lblQGPA01.Size = new System.Drawing.Size(114, 13);
            this.lblQGPA01.TabIndex = 23;
            this.lblQGPA01.Text = "Odpisové mn. v MJ [40]";
            // 
            // lblQGPA03
            // 
            this.lblQGPA03.Location = new System.Drawing.Point(7, 86);
            this.lblQGPA03.Name = "lblQGPA03";
            this.lblQGPA03.Size = new System.Drawing.Size(84, 13);
            this.lblQGPA03.TabIndex = 24;
            this.lblQGPA03.Text = "Odpisová MJ [40]";
            // 
            // lblQGPA04
            // 
            this.lblQGPA04.Location = new System.Drawing.Point(7, 112);
            this.lblQGPA04.Name = "lblQGPA04";
            this.lblQGPA04.Size = new System.Drawing.Size(84, 13);
            this.lblQGPA04.TabIndex = 25;
            this.lblQGPA04.Text = "Číslo položky [40]";
            // 
            // txtGPA02
            // 
            this.txtGPA02.EditValue = "";
            this.txtGPA02.Location = new System.Drawing.Point(187, 6);
            this.txtGPA02.Name = "txtGPA02";
            this.txtGPA02.Properties.MaxLength = 20;
            this.txtGPA02.Size = new System.Drawing.Size(127, 20);
            this.txtGPA02.TabIndex = 1;
            // 
            // txtQGPA01
            // 
            this.txtQGPA01.EditValue = "";
            this.txtQGPA01.Location = new System.Drawing.Point(187, 58);
            this.txtQGPA01.Name = "txtQGPA01";
            this.txtQGPA01.Size = new System.Drawing.Size(127, 20);
            this.txtQGPA01.TabIndex = 3;
            this.txtQGPA01.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            this.txtQGPA01.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // txtQGPA04
            // 
            this.txtQGPA04.EditValue = "";
            this.txtQGPA04.Location = new System.Drawing.Point(187, 109);
            this.txtQGPA04.Name = "txtQGPA04";
            this.txtQGPA04.Size = new System.Drawing.Size(127, 20);
            this.txtQGPA04.TabIndex = 5;
            this.txtQGPA04.Validating += new System.ComponentModel.CancelEventHandler(this.txtCeleCislo3_Validating);
            this.txtQGPA04.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(282, 160);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 24);
            this.btnUlozit.TabIndex = 6;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(359, 160);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 24);
            this.btnStorno.TabIndex = 7;
            this.btnStorno.Text = "Storno";
            // 
            // txtGPA05
            // 
            this.txtGPA05.EditValue = "";
            this.txtGPA05.Location = new System.Drawing.Point(187, 32);
            this.txtGPA05.Name = "txtGPA05";
            this.txtGPA05.Size = new System.Drawing.Size(127, 20);
            this.txtGPA05.TabIndex = 2;
            this.txtGPA05.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo12_2_Validating);
            this.txtGPA05.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // lblGPA05
            // 
            this.lblGPA05.Location = new System.Drawing.Point(8, 35);
            this.lblGPA05.Name = "lblGPA05";
            this.lblGPA05.Size = new System.Drawing.Size(127, 13);
            this.lblGPA05.TabIndex = 45;
            this.lblGPA05.Text = "Částka navržená k vrácení";
            // 
            // cmbQGPA03
            // 
            this.cmbQGPA03.DataSource = null;
            this.cmbQGPA03.DisplayMember = "";
            this.cmbQGPA03.DropDownWidth = 500;
            this.cmbQGPA03.Location = new System.Drawing.Point(187, 83);
            this.cmbQGPA03.Name = "cmbQGPA03";
            this.cmbQGPA03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQGPA03.Properties.DropDownRows = 10;
            this.cmbQGPA03.Properties.NullText = "";
            this.cmbQGPA03.Properties.PopupWidth = 500;
            this.cmbQGPA03.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbQGPA03.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbQGPA03.SelectedValue = null;
            this.cmbQGPA03.Size = new System.Drawing.Size(127, 20);
            this.cmbQGPA03.TabIndex = 4;
            this.cmbQGPA03.ValueMember = "";
            // 
            // FormAZSOdpis
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(453, 207);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.cmbQGPA03);
            this.Controls.Add(this.txtGPA05);
            this.Controls.Add(this.lblGPA05);
            this.Controls.Add(this.txtGPA02);
            this.Controls.Add(this.txtQGPA01);
            this.Controls.Add(this.txtQGPA04);
            this.Controls.Add(this.lblGPA02);
            this.Controls.Add(this.lblQGPA01);
            this.Controls.Add(this.lblQGPA03);
            this.Controls.Add(this.lblQGPA04);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAZSOdpis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Předchozí doklady";
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPA05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Kontroly textu
        #region Desetinné čísla
        /// <summary>
        /// An empty field passes. Otherwise the text is cast to DesetinneCislo and checked for at
        /// most 11 integer and 3 decimal digits. A failed cast and a failed size check both reach
        /// the catch, which cancels the focus change, selects the whole text and sets the error
        /// message.
        /// </summary>
        private void txtDesetinneCislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3) == false) throw (new Exception());
                }
                return;
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
            }
        }
        /// <summary>
        /// Same pattern as the 11/3 check, applied to txtGPA05 with at most 12 integer and 2
        /// decimal digits.
        /// </summary>
        private void txtDesetinneCislo12_2_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(12, 2) == false) throw (new Exception());
                }
                return;
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze desetinná číslo (12 míst před desetinnou čárkou, 2 za ní).");
            }
        }
        #endregion
        #region Datum
        /// <summary>
        /// The cast to Datum is the whole check; the value d is not used further, and a cast that
        /// throws is what marks the field invalid.
        /// </summary>
        private void txtDatumPropuštění_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    Datum d = (Datum)((TextEdit)sender).Text;
                    return;
                }
                return;
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
            }

        }
        #endregion

        #region Celé číslo
        /// <summary>
        /// Guards txtQGPA04. Text that is not an integer, or has more than 3 digits, is caught and
        /// rejected, so "1234" keeps focus with the error shown.
        /// </summary>
        private void txtCeleCislo3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(3) == false) throw (new Exception());
                }
                return;
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá čísla (max 3 cifry).");
            }
        }
        #endregion
        #region Celé číslo
        /// <summary>
        /// Same integer check as txtCeleCislo3_Validating, with an 11-digit limit.
        /// </summary>
        private void txtCeleCislo11_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
        {
            try
            {
                if (((TextEdit)sender).Text.Length > 0)
                {
                    if (((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11) == false) throw (new Exception());
                }
                return;
            }
            catch
            {
                ea.Cancel = true;
                ((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
                this.errProvider.SetError((Control)sender, "Toto pole může obsahovat pouze celá čísla (max 11 cifry).");
            }
        }
        #endregion

        #endregion


        #region Metody

        /// <summary>
        /// Runs only after Validating finished without cancelling; an empty string removes the
        /// error icon.
        /// </summary>
        private void txtX_Validated(object sender, EventArgs ea)
        {
            this.errProvider.SetError((Control)sender, "");
        }

        /// <summary>
        /// Loads the unit list from the cs_mjt table. The MJT code is both the stored value and the
        /// shown text, and the dropdown lists code and description columns.
        /// </summary>
        private void BindCombos(Ciselniky cis)
        {
            this.cmbQGPA03.DataSource = cis.Tables["cs_mjt"];
            this.cmbQGPA03.ValueMember = "MJT";
            this.cmbQGPA03.DisplayMember = "MJT";
            this.cmbQGPA03.PřidejSloupec("MJT", 50, "Kód");
            this.cmbQGPA03.PřidejSloupec("POPIS", 200, "Popis");
        }

        #endregion

        private void UpdateGPA()
        {
            // Whitespace-only input becomes null. For example, "  ABC " is stored as "ABC".
            this.gpa.GPA02 = (this.txtGPA02.Text.Trim().Length > 0) ? this.txtGPA02.Text.Trim() : null;
            // Each numeric field follows one rule: trimmed empty text unsets the value, and
            // anything else is cast from the trimmed text. The Validating handlers are what keep
            // that cast from receiving malformed input.
            if (this.txtGPA05.Text.Trim().Length > 0)
            {
                this.gpa.GPA05 = (DesetinneCislo)this.txtGPA05.Text.Trim();
            }
            else
            {
                this.gpa.GPA05.UnSet();
            }
            if (this.txtQGPA01.Text.Trim().Length > 0)
            {
                this.gpa.QGPA01 = (DesetinneCislo)this.txtQGPA01.Text.Trim();
            }
            else
            {
                this.gpa.QGPA01.UnSet();
            }
            // The null check must precede ToString. An empty selection also counts as no unit and
            // stores null.
            if (this.cmbQGPA03.SelectedValue != null && this.cmbQGPA03.SelectedValue.ToString().Length > 0)
            {
                this.gpa.QGPA03 = this.cmbQGPA03.SelectedValue.ToString().Trim();
            }
            else
            {
                this.gpa.QGPA03 = null;
            }
            if (this.txtQGPA04.Text.Trim().Length > 0)
            {
                this.gpa.QGPA04 = (CeleCislo)this.txtQGPA04.Text.Trim();
            }
            else
            {
                this.gpa.QGPA04.UnSet();
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so this handler fills gpa before the caller sees the
        /// dialog close with OK.
        /// </summary>
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            this.UpdateGPA();
        }

    }
}
