/*
 * Edits one transport document record of the declaration in place. The constructor builds the
 * controls, caps the editors' lengths and binds them to td, so typing updates td right away. OK
 * and Storno only set the dialog result: Storno does not put old values back.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Dialog for one TransportDocument row of the declaration; the caller reads the edited record from td.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormTransportDocument : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited is the caller's own object, so its properties already hold the
        /// edits when the dialog closes.
        /// </summary>
        public TransportDocument td;
        Ciselniky cis;

        public FormTransportDocument(TransportDocument td, Ciselniky cis)
        {
            this.cis = cis;
            this.td = td;
            InitializeComponent();
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            // OnPropertyChanged pushes each keystroke into td rather than waiting for the editor
            // to validate.
            teType.DataBindings.Add("Text", td, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumber.DataBindings.Add("Text", td, "referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            teType.Properties.MaxLength = 4;
            teReferenceNumber.Properties.MaxLength = 70;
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
            this.teType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Druh";
            // 
            // teType
            // 
            this.teType.Location = new System.Drawing.Point(183, 12);
            this.teType.Name = "teType";
            this.teType.Size = new System.Drawing.Size(225, 20);
            this.teType.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 221;
            this.labelControl2.Text = "Referenční číslo";
            // 
            // teReferenceNumber
            // 
            this.teReferenceNumber.Location = new System.Drawing.Point(183, 38);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teReferenceNumber.TabIndex = 1;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 77);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 77);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 23);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormTransportDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 112);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTransportDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dopravní doklad";
            ((System.ComponentModel.ISupportInitialize)(this.teType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
