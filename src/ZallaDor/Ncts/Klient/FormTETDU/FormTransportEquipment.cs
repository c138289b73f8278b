/*
 * Edits one transport equipment record in a modal dialog: the constructor builds the controls and
 * binds the container number and seal count to the passed record, so the caller reads the changes
 * from te. Uložit and Storno only close the dialog with OK or Cancel, and Enter and Esc trigger
 * them as well.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// Dialog for one piece of transport equipment (container); the caller reads the edited record from te.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormTransportEquipment : DevExpress.XtraEditors.XtraForm
    {
        public TransportEquipment te;
        Ciselniky cis;

        public FormTransportEquipment(TransportEquipment te, Ciselniky cis)
        {
            this.cis = cis;
            this.te = te;
            // InitializeComponent must run first, because the binding and MaxLength steps below
            // use the editors it creates.
            InitializeComponent();
            BindCombos();
            BindData();

            // Caps what the user can type in the container number at 17 characters.
            teContainerIdentificationNumber.Properties.MaxLength = 17;
        }

        private void BindData()
        {
            teContainerIdentificationNumber.DataBindings.Add("Text", te, "containerIdentificationNumber");
            // The seal count is written to the record as it is typed, with formatting on so the
            // text is converted to the property's type. Nothing restores old values, so Storno
            // keeps whatever was already written.
            teNumberOfSeals.DataBindings.Add("EditValue", te, "numberOfSeals", true, DataSourceUpdateMode.OnPropertyChanged, "");
        }

        private void BindCombos()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teContainerIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teNumberOfSeals = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Identifikace kontejneru";
            // 
            // teContainerIdentificationNumber
            // 
            this.teContainerIdentificationNumber.Location = new System.Drawing.Point(183, 12);
            this.teContainerIdentificationNumber.Name = "teContainerIdentificationNumber";
            this.teContainerIdentificationNumber.Size = new System.Drawing.Size(300, 20);
            this.teContainerIdentificationNumber.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Počet závěr";
            // 
            // teNumberOfSeals
            // 
            this.teNumberOfSeals.Location = new System.Drawing.Point(183, 38);
            this.teNumberOfSeals.Name = "teNumberOfSeals";
            this.teNumberOfSeals.Size = new System.Drawing.Size(90, 20);
            this.teNumberOfSeals.TabIndex = 1;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(408, 76);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(327, 76);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormTransportEquipment
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(495, 112);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teContainerIdentificationNumber);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teNumberOfSeals);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTransportEquipment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DOPRAVNÍ ZAŘÍZENÍ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teContainerIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teNumberOfSeals;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
