/*
 * Shows one guarantee's fields in a fixed-size modal dialog and checks the guarantee value when
 * the user leaves that box. Each constructor builds the controls first. The editing variant then
 * copies the GUF fields into the boxes, and only after that do both variants attach the validator
 * to the value box. OK and Storno close the dialog with their DialogResult, and Enter and Esc
 * trigger them through AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZallaDor.Ncts.Gui;
using System.ComponentModel;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz;
using DevExpress.XtraEditors;
using static ZallaDor.Ncts.Klient.Ciselniky;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    /// <summary>
    /// Dialog that edits one GUF guarantee. Callers read the public text boxes after OK, because
    /// the form never writes back to the GUF.
    /// </summary>
    class FormZajištění : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblReferenčníČíslo;
        private DevExpress.XtraEditors.LabelControl lblJinéOznačení;
        public DevExpress.XtraEditors.LabelControl lblPřístupovýKód;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private System.Windows.Forms.ErrorProvider errorProvider;
        public DevExpress.XtraEditors.TextEdit txtGUF01;
        public DevExpress.XtraEditors.TextEdit txtGUF02VS;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Tab order runs 0 to 4 from top to bottom: reference number, foreign designation,
        /// variable symbol, access code, value. The buttons come after the fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblReferenčníČíslo = new DevExpress.XtraEditors.LabelControl();
            this.lblJinéOznačení = new DevExpress.XtraEditors.LabelControl();
            this.lblPřístupovýKód = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF01 = new DevExpress.XtraEditors.TextEdit();
            this.txtGUF02VS = new DevExpress.XtraEditors.TextEdit();
            this.txtGUF03 = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblGUF05 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF05 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtGUF01Z = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF02VS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF05.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01Z.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReferenčníČíslo
            // 
            this.lblReferenčníČíslo.Location = new System.Drawing.Point(16, 12);
            this.lblReferenčníČíslo.Name = "lblReferenčníČíslo";
            this.lblReferenčníČíslo.Size = new System.Drawing.Size(75, 13);
            this.lblReferenčníČíslo.TabIndex = 1;
            this.lblReferenčníČíslo.Text = "Referenční číslo";
            // 
            // lblJinéOznačení
            // 
            this.lblJinéOznačení.Location = new System.Drawing.Point(16, 62);
            this.lblJinéOznačení.Name = "lblJinéOznačení";
            this.lblJinéOznačení.Size = new System.Drawing.Size(78, 13);
            this.lblJinéOznačení.TabIndex = 2;
            this.lblJinéOznačení.Text = "Variabilní symbol";
            // 
            // lblPřístupovýKód
            // 
            this.lblPřístupovýKód.Location = new System.Drawing.Point(16, 87);
            this.lblPřístupovýKód.Name = "lblPřístupovýKód";
            this.lblPřístupovýKód.Size = new System.Drawing.Size(71, 13);
            this.lblPřístupovýKód.TabIndex = 4;
            this.lblPřístupovýKód.Text = "Přístupový kód";
            // 
            // txtGUF01
            // 
            this.txtGUF01.Location = new System.Drawing.Point(179, 9);
            this.txtGUF01.Name = "txtGUF01";
            this.txtGUF01.Properties.MaxLength = 24;
            this.txtGUF01.Size = new System.Drawing.Size(208, 20);
            this.txtGUF01.TabIndex = 0;
            // 
            // txtGUF02VS
            // 
            this.txtGUF02VS.Location = new System.Drawing.Point(179, 59);
            this.txtGUF02VS.Name = "txtGUF02VS";
            this.txtGUF02VS.Properties.MaxLength = 35;
            this.txtGUF02VS.Size = new System.Drawing.Size(208, 20);
            this.txtGUF02VS.TabIndex = 2;
            // 
            // txtGUF03
            // 
            this.txtGUF03.Location = new System.Drawing.Point(179, 84);
            this.txtGUF03.Name = "txtGUF03";
            this.txtGUF03.Properties.MaxLength = 4;
            this.txtGUF03.Properties.PasswordChar = '*';
            this.txtGUF03.Size = new System.Drawing.Size(127, 20);
            this.txtGUF03.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(231, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(312, 145);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblGUF05
            // 
            this.lblGUF05.Location = new System.Drawing.Point(16, 112);
            this.lblGUF05.Name = "lblGUF05";
            this.lblGUF05.Size = new System.Drawing.Size(130, 13);
            this.lblGUF05.TabIndex = 15;
            this.lblGUF05.Text = "Hodnota záručního dokladu";
            // 
            // txtGUF05
            // 
            this.txtGUF05.EditValue = "";
            this.txtGUF05.Location = new System.Drawing.Point(179, 109);
            this.txtGUF05.Name = "txtGUF05";
            this.txtGUF05.Properties.MaxLength = 50;
            this.txtGUF05.Size = new System.Drawing.Size(127, 20);
            this.txtGUF05.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Označení zahraničního zajištění";
            // 
            // txtGUF01Z
            // 
            this.txtGUF01Z.Location = new System.Drawing.Point(179, 34);
            this.txtGUF01Z.Name = "txtGUF01Z";
            this.txtGUF01Z.Properties.MaxLength = 128;
            this.txtGUF01Z.Size = new System.Drawing.Size(208, 20);
            this.txtGUF01Z.TabIndex = 1;
            // 
            // FormZajištění
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(406, 202);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtGUF01Z);
            this.Controls.Add(this.lblGUF05);
            this.Controls.Add(this.txtGUF05);
            this.Controls.Add(this.lblReferenčníČíslo);
            this.Controls.Add(this.lblJinéOznačení);
            this.Controls.Add(this.lblPřístupovýKód);
            this.Controls.Add(this.txtGUF01);
            this.Controls.Add(this.txtGUF02VS);
            this.Controls.Add(this.txtGUF03);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormZajištění";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "  Zajištění";
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF02VS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGUF01Z.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Event handlery

        /// <summary>
        /// Validator for the guarantee value. Empty text passes. Otherwise the text must convert to
        /// DesetinneCislo and fit 15 integer and 2 decimal digits. Any exception, including one
        /// from the conversion, counts as invalid.
        /// </summary>
        private void txtDesetinneCislo15_2_Validating(object sender, CancelEventArgs ea)
        {
            try
            {
                if (((DevExpress.XtraEditors.TextEdit)sender).Text.Length > 0)
                {
                    // The cast to DesetinneCislo can throw for non-numeric text, which also lands
                    // in the catch below.
                    if (!((DesetinneCislo)((DevExpress.XtraEditors.TextEdit)sender).Text).ZkontrolujVelikost(15, 2))
                    {
                        // Sends a failed size check into the same catch as a failed conversion, so
                        // both show one message.
                        throw new Exception();
                    }
                }
                // Clears a mark left by an earlier invalid entry.
                this.errorProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "");
            }
            catch
            {
                // Cancelling keeps focus in the field, and selecting the text lets the user retype
                // it at once.
                ea.Cancel = true;
                ((DevExpress.XtraEditors.TextEdit)sender).Select(0, ((DevExpress.XtraEditors.TextEdit)sender).Text.Length);
                // The mark stays beside the field until a later valid entry clears it in the try
                // branch.
                this.errorProvider.SetError((DevExpress.XtraEditors.TextEdit)sender, "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 15 míst celého čísla a 2 desetinné části).");
            }
        }
        #endregion
        #region Metody

        void BindEvents()
        {
            // Only the value box gets a validator. The other boxes are limited only by their
            // MaxLength.
            txtGUF05.Validating += new CancelEventHandler(txtDesetinneCislo15_2_Validating);
        }
        #endregion
        #region Konstruktor

        public FormZajištění(Ciselniky cis)
        {
            InitializeComponent();
            // Bound in both constructors, so the value check applies to new and edited guarantees
            // alike.
            BindEvents();
        }

        public FormZajištění(Ciselniky cis, GUF guf)
        {
            InitializeComponent();

            // The editing variant copies the text fields unchanged.
            this.txtGUF01.Text = guf.GUF01;
            this.txtGUF01Z.Text = guf.GUF01Z;
            this.txtGUF02VS.Text = guf.GUF02VS;
            this.txtGUF03.Text = guf.GUF03;
            // An unset value is shown as empty text, which the validator accepts.
            this.txtGUF05.Text = guf.GUF05.IsSet ? guf.GUF05.ToString() : "";

            BindEvents();
        }


        #endregion
        public DevExpress.XtraEditors.LabelControl lblGUF05;
        public DevExpress.XtraEditors.TextEdit txtGUF05;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.TextEdit txtGUF01Z;
        /// <summary>
        /// Masked with '*' and limited to 4 characters, so the access code is not shown while it is
        /// typed.
        /// </summary>
        public TextEdit txtGUF03;
    }
}
