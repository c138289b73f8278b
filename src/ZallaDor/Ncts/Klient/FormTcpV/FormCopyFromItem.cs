/*
 * Collects the choice for copying data from one goods item to another: the source item number, one
 * flag per part, whether lists are overwritten and whether the copy goes into all items. The
 * constructor keeps the item count that bounds the source number and puts the target number in the
 * title. The copy button checks the number, fills FormData from the check boxes and closes with
 * OK. Storno closes with Cancel through its designer DialogResult and leaves FormData at its
 * defaults.
 */
using System;
using System.Windows.Forms;
using CopyFromItemDataSource = ZallaDor.Ncts.Klient.FormVVyvoz.CopyFromItemDataSource;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Dialog of the goods-item copy: the number of the item to copy from, which parts to copy, and whether into the
    /// focused item or into all items. The caller reads the choice from FormData after OK.
    /// </summary>
    public class FormCopyFromItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created with the form, so it is never null. It is filled only after a valid OK, so a
        /// caller must check the dialog result before reading it.
        /// </summary>
        public CopyFromItemDataSource FormData = new CopyFromItemDataSource();
        /// <summary>
        /// Upper bound for the source item number. With 0, every number fails the range check and
        /// the dialog can only be cancelled.
        /// </summary>
        int itemCount;

        public FormCopyFromItem(int toItemNumber, int itemCount)
        {
            this.itemCount = itemCount;
            InitializeComponent();
            this.Text = string.Format("Kopírovat do položky {0}", toItemNumber);
            // Caps typing at five characters. The range itself is checked in the click handler.
            teFromItemNumber.Properties.MaxLength = 5;
        }

        /// <summary>
        /// Unlike Storno, this button has no designer DialogResult, so invalid input keeps the
        /// dialog open. The form closes only at the end of this handler.
        /// </summary>
        private void btUlozit_Click(object sender, EventArgs e)
        {
            int from;
            // TryParse rejects empty, non-numeric and overflowing text. For example, with
            // itemCount 12, "0" and "13" show the warning and "12" passes.
            if (!int.TryParse(teFromItemNumber.Text, out from) || from < 1 || from > itemCount)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("Číslo položky musí být od 1 do {0}.", itemCount), "Kopírovat z položky", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Every flag is copied whether or not WholeItem is checked, so the reader of FormData
            // decides how they combine.
            FormData.FromItemNumber = from;
            FormData.WholeItem = ceWholeItem.Checked;
            FormData.GrossMass = ceGrossMass.Checked;
            FormData.AdditionalInformation = ceAdditionalInformation.Checked;
            FormData.AdditionalReference = ceAdditionalReference.Checked;
            FormData.AdditionalSupplyChainActor = ceAdditionalSupplyChainActor.Checked;
            FormData.DangerousGoods = ceDangerousGoods.Checked;
            FormData.Packaging = cePackaging.Checked;
            FormData.PreviousDocument = cePreviousDocument.Checked;
            FormData.SupportingDocument = ceSupportingDocument.Checked;
            FormData.TransportDocument = ceTransportDocument.Checked;
            FormData.OverrideLists = ceOverrideLists.Checked;
            FormData.ToAllItems = ceToAllItems.Checked;
            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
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
            this.teFromItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.ceWholeItem = new DevExpress.XtraEditors.CheckEdit();
            this.ceGrossMass = new DevExpress.XtraEditors.CheckEdit();
            this.ceAdditionalInformation = new DevExpress.XtraEditors.CheckEdit();
            this.ceAdditionalReference = new DevExpress.XtraEditors.CheckEdit();
            this.ceAdditionalSupplyChainActor = new DevExpress.XtraEditors.CheckEdit();
            this.ceDangerousGoods = new DevExpress.XtraEditors.CheckEdit();
            this.cePackaging = new DevExpress.XtraEditors.CheckEdit();
            this.cePreviousDocument = new DevExpress.XtraEditors.CheckEdit();
            this.ceSupportingDocument = new DevExpress.XtraEditors.CheckEdit();
            this.ceTransportDocument = new DevExpress.XtraEditors.CheckEdit();
            this.ceOverrideLists = new DevExpress.XtraEditors.CheckEdit();
            this.ceToAllItems = new DevExpress.XtraEditors.CheckEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teFromItemNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Kopírovat z položky";
            // 
            // teFromItemNumber
            // 
            this.teFromItemNumber.Location = new System.Drawing.Point(183, 12);
            this.teFromItemNumber.Name = "teFromItemNumber";
            this.teFromItemNumber.Size = new System.Drawing.Size(70, 20);
            this.teFromItemNumber.TabIndex = 0;
            // 
            // ceWholeItem
            // 
            this.ceWholeItem.Location = new System.Drawing.Point(15, 41);
            this.ceWholeItem.Name = "ceWholeItem";
            this.ceWholeItem.Properties.Caption = "Celá položka";
            this.ceWholeItem.Size = new System.Drawing.Size(300, 19);
            this.ceWholeItem.TabIndex = 1;
            // 
            // ceGrossMass
            // 
            this.ceGrossMass.Location = new System.Drawing.Point(15, 65);
            this.ceGrossMass.Name = "ceGrossMass";
            this.ceGrossMass.Properties.Caption = "Hrubá hmotnost";
            this.ceGrossMass.Size = new System.Drawing.Size(300, 19);
            this.ceGrossMass.TabIndex = 2;
            // 
            // ceAdditionalInformation
            // 
            this.ceAdditionalInformation.Location = new System.Drawing.Point(15, 89);
            this.ceAdditionalInformation.Name = "ceAdditionalInformation";
            this.ceAdditionalInformation.Properties.Caption = "Další informace";
            this.ceAdditionalInformation.Size = new System.Drawing.Size(300, 19);
            this.ceAdditionalInformation.TabIndex = 3;
            // 
            // ceAdditionalReference
            // 
            this.ceAdditionalReference.Location = new System.Drawing.Point(15, 113);
            this.ceAdditionalReference.Name = "ceAdditionalReference";
            this.ceAdditionalReference.Properties.Caption = "Další reference";
            this.ceAdditionalReference.Size = new System.Drawing.Size(300, 19);
            this.ceAdditionalReference.TabIndex = 4;
            // 
            // ceAdditionalSupplyChainActor
            // 
            this.ceAdditionalSupplyChainActor.Location = new System.Drawing.Point(15, 137);
            this.ceAdditionalSupplyChainActor.Name = "ceAdditionalSupplyChainActor";
            this.ceAdditionalSupplyChainActor.Properties.Caption = "Další účastníci dodavatelského řetězce";
            this.ceAdditionalSupplyChainActor.Size = new System.Drawing.Size(300, 19);
            this.ceAdditionalSupplyChainActor.TabIndex = 5;
            // 
            // ceDangerousGoods
            // 
            this.ceDangerousGoods.Location = new System.Drawing.Point(15, 161);
            this.ceDangerousGoods.Name = "ceDangerousGoods";
            this.ceDangerousGoods.Properties.Caption = "Nebezpečné zboží";
            this.ceDangerousGoods.Size = new System.Drawing.Size(300, 19);
            this.ceDangerousGoods.TabIndex = 6;
            // 
            // cePackaging
            // 
            this.cePackaging.Location = new System.Drawing.Point(15, 185);
            this.cePackaging.Name = "cePackaging";
            this.cePackaging.Properties.Caption = "Obaly";
            this.cePackaging.Size = new System.Drawing.Size(300, 19);
            this.cePackaging.TabIndex = 7;
            // 
            // cePreviousDocument
            // 
            this.cePreviousDocument.Location = new System.Drawing.Point(15, 209);
            this.cePreviousDocument.Name = "cePreviousDocument";
            this.cePreviousDocument.Properties.Caption = "Předchozí doklady";
            this.cePreviousDocument.Size = new System.Drawing.Size(300, 19);
            this.cePreviousDocument.TabIndex = 8;
            // 
            // ceSupportingDocument
            // 
            this.ceSupportingDocument.Location = new System.Drawing.Point(15, 233);
            this.ceSupportingDocument.Name = "ceSupportingDocument";
            this.ceSupportingDocument.Properties.Caption = "Podpůrné doklady";
            this.ceSupportingDocument.Size = new System.Drawing.Size(300, 19);
            this.ceSupportingDocument.TabIndex = 9;
            // 
            // ceTransportDocument
            // 
            this.ceTransportDocument.Location = new System.Drawing.Point(15, 257);
            this.ceTransportDocument.Name = "ceTransportDocument";
            this.ceTransportDocument.Properties.Caption = "Dopravní doklady";
            this.ceTransportDocument.Size = new System.Drawing.Size(300, 19);
            this.ceTransportDocument.TabIndex = 10;
            // 
            // ceOverrideLists
            // 
            this.ceOverrideLists.Location = new System.Drawing.Point(15, 281);
            this.ceOverrideLists.Name = "ceOverrideLists";
            this.ceOverrideLists.Properties.Caption = "Přepsat seznamy (jinak přidat)";
            this.ceOverrideLists.Size = new System.Drawing.Size(300, 19);
            this.ceOverrideLists.TabIndex = 11;
            // 
            // ceToAllItems
            // 
            this.ceToAllItems.Location = new System.Drawing.Point(15, 305);
            this.ceToAllItems.Name = "ceToAllItems";
            this.ceToAllItems.Properties.Caption = "Do všech položek";
            this.ceToAllItems.Size = new System.Drawing.Size(300, 19);
            this.ceToAllItems.TabIndex = 12;
            // 
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 339);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 23);
            this.btStorno.TabIndex = 14;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Location = new System.Drawing.Point(252, 339);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 23);
            this.btUlozit.TabIndex = 13;
            this.btUlozit.Text = "Kopírovat";
            this.btUlozit.Click += new System.EventHandler(this.btUlozit_Click);
            // 
            // FormCopyFromItem
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 374);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.ceToAllItems);
            this.Controls.Add(this.ceOverrideLists);
            this.Controls.Add(this.ceTransportDocument);
            this.Controls.Add(this.ceSupportingDocument);
            this.Controls.Add(this.cePreviousDocument);
            this.Controls.Add(this.cePackaging);
            this.Controls.Add(this.ceDangerousGoods);
            this.Controls.Add(this.ceAdditionalSupplyChainActor);
            this.Controls.Add(this.ceAdditionalReference);
            this.Controls.Add(this.ceAdditionalInformation);
            this.Controls.Add(this.ceGrossMass);
            this.Controls.Add(this.ceWholeItem);
            this.Controls.Add(this.teFromItemNumber);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCopyFromItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.teFromItemNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teFromItemNumber;
        private DevExpress.XtraEditors.CheckEdit ceWholeItem;
        private DevExpress.XtraEditors.CheckEdit ceGrossMass;
        private DevExpress.XtraEditors.CheckEdit ceAdditionalInformation;
        private DevExpress.XtraEditors.CheckEdit ceAdditionalReference;
        private DevExpress.XtraEditors.CheckEdit ceAdditionalSupplyChainActor;
        private DevExpress.XtraEditors.CheckEdit ceDangerousGoods;
        private DevExpress.XtraEditors.CheckEdit cePackaging;
        private DevExpress.XtraEditors.CheckEdit cePreviousDocument;
        private DevExpress.XtraEditors.CheckEdit ceSupportingDocument;
        private DevExpress.XtraEditors.CheckEdit ceTransportDocument;
        private DevExpress.XtraEditors.CheckEdit ceOverrideLists;
        private DevExpress.XtraEditors.CheckEdit ceToAllItems;
        private DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
