/*
 * Dialog that edits one PreviousENS record through five plain text editors, bound to its type,
 * reference number, transport document reference number, house consignment sequence number and
 * goods item number. Every binding updates the record as the user types. The passed object
 * therefore already holds the edits when the dialog closes, whichever way it is closed. Save and
 * Storno close the dialog with OK and Cancel, mapped to Enter and Escape through AcceptButton and
 * CancelButton.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpP;

namespace ZallaDor.Ncts.Klient.FormTcpP
{
    /// <summary>
    /// Dialog for one PreviousENS row of the declaration; the caller reads the edited record from Data.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormPreviousENS : DevExpress.XtraEditors.XtraForm
    {
        public PreviousENS Data;
        Ciselniky cis;

        public FormPreviousENS(PreviousENS Data, Ciselniky cis)
        {
            this.cis = cis;
            // Data is set before InitializeComponent, and BindData then binds to this same object,
            // not to a copy.
            this.Data = Data;
            InitializeComponent();
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            // formattingEnabled is on, so the binding converts between the editor text and the
            // property type in both directions.
            teType.DataBindings.Add("Text", Data, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumber.DataBindings.Add("Text", Data, "referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teTransportDocumentReferenceNumber.DataBindings.Add("Text", Data, "transportDocumentReferenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teHouseConsignmentSequenceNumber.DataBindings.Add("Text", Data, "houseConsignmentSequenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teGoodsItemNumber.DataBindings.Add("Text", Data, "goodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        /// <summary>
        /// No combos exist here; this only sets the maximum input lengths: 4 for the type, 70 for
        /// the two reference numbers and 5 for the two numbers.
        /// </summary>
        private void BindCombos()
        {
            teType.Properties.MaxLength = 4;
            teReferenceNumber.Properties.MaxLength = 70;
            teTransportDocumentReferenceNumber.Properties.MaxLength = 70;
            teHouseConsignmentSequenceNumber.Properties.MaxLength = 5;
            teGoodsItemNumber.Properties.MaxLength = 5;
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teTransportDocumentReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teHouseConsignmentSequenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teGoodsItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransportDocumentReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHouseConsignmentSequenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsItemNumber.Properties)).BeginInit();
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
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 222;
            this.labelControl3.Text = "Číslo dopravního dokladu";
            // 
            // teTransportDocumentReferenceNumber
            // 
            this.teTransportDocumentReferenceNumber.Location = new System.Drawing.Point(183, 64);
            this.teTransportDocumentReferenceNumber.Name = "teTransportDocumentReferenceNumber";
            this.teTransportDocumentReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teTransportDocumentReferenceNumber.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 223;
            this.labelControl4.Text = "Pořadí dílčí zásilky";
            // 
            // teHouseConsignmentSequenceNumber
            // 
            this.teHouseConsignmentSequenceNumber.Location = new System.Drawing.Point(183, 90);
            this.teHouseConsignmentSequenceNumber.Name = "teHouseConsignmentSequenceNumber";
            this.teHouseConsignmentSequenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teHouseConsignmentSequenceNumber.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 224;
            this.labelControl5.Text = "Číslo položky";
            // 
            // teGoodsItemNumber
            // 
            this.teGoodsItemNumber.Location = new System.Drawing.Point(183, 116);
            this.teGoodsItemNumber.Name = "teGoodsItemNumber";
            this.teGoodsItemNumber.Size = new System.Drawing.Size(225, 20);
            this.teGoodsItemNumber.TabIndex = 4;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 155);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 6;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 155);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 23);
            this.btUlozit.TabIndex = 5;
            this.btUlozit.Text = "Uložit";
            // 
            // FormPreviousENS
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 190);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.teGoodsItemNumber);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.teHouseConsignmentSequenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.teTransportDocumentReferenceNumber);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teType);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreviousENS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Předchozí ENS";
            ((System.ComponentModel.ISupportInitialize)(this.teType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTransportDocumentReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHouseConsignmentSequenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teGoodsItemNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teTransportDocumentReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teHouseConsignmentSequenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teGoodsItemNumber;
        /// <summary>
        /// Public so a caller can disable it, as the consignment edit handlers do with the other
        /// dialogs.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
