/*
 * Dialog that edits the goods item number of a GoodsReference supplied by the caller; both buttons
 * only close it, with OK or Cancel as the result.
 */
#region

using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public class FormGoodsReference : XtraForm
    {
        private Ciselniky cis;
        private IContainer components;
        public GoodsReference gr;
        private TextEdit teDeclarationGoodsItemNumber;
        private LabelControl labelControl4;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;

        public FormGoodsReference(GoodsReference gr, Ciselniky cis)
        {
            this.cis = cis;
            this.gr = gr;
            this.InitializeComponent();
            this.BindData();
            // Must follow InitializeComponent, which sets MaxLength to 100; this caps entry at 4
            // characters.
            this.teDeclarationGoodsItemNumber.Properties.MaxLength = 4;
        }

        private void BindData()
        {
            // OnPropertyChanged writes each edit straight into gr, so pressing Storno does not
            // undo it.
            this.teDeclarationGoodsItemNumber.DataBindings.Add("EditValue", this.gr, "declarationGoodsItemNumber",
                true, DataSourceUpdateMode.OnPropertyChanged, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoodsReference));
            this.teDeclarationGoodsItemNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarationGoodsItemNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // teDeclarationGoodsItemNumber
            // 
            this.teDeclarationGoodsItemNumber.EditValue = "";
            this.teDeclarationGoodsItemNumber.Location = new System.Drawing.Point(118, 20);
            this.teDeclarationGoodsItemNumber.Name = "teDeclarationGoodsItemNumber";
            this.teDeclarationGoodsItemNumber.Properties.MaxLength = 100;
            this.teDeclarationGoodsItemNumber.Properties.Tag = "Metadata_Nazev";
            this.teDeclarationGoodsItemNumber.Size = new System.Drawing.Size(86, 20);
            this.teDeclarationGoodsItemNumber.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(89, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Číslo položky zboží";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(211, 62);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 234;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(130, 62);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 233;
            this.btUlozit.Text = "Uložit";
            // 
            // FormGoodsReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(298, 98);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teDeclarationGoodsItemNumber);
            this.Controls.Add(this.labelControl4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("FormGoodsReference.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoodsReference";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "REFERENČNÍ ČÍSLO  ZBOŽÍ";
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarationGoodsItemNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
