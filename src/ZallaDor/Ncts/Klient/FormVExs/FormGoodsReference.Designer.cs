using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    partial class FormGoodsReference
    {
        #region Vs generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.teDeclarationGoodsItemNumber.Location = new System.Drawing.Point(134, 20);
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
            this.btStorno.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(311, 68);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(230, 68);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 1;
            this.btUlozit.Text = "Uložit";
            // 
            // FormGoodsReference
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(398, 104);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teDeclarationGoodsItemNumber);
            this.Controls.Add(this.labelControl4);
            this.Name = "FormGoodsReference";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "REFERENČNÍ ČÍSLO ZBOŽÍ";
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarationGoodsItemNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TextEdit teDeclarationGoodsItemNumber;
        private LabelControl labelControl4;
        private SimpleButton btUlozit;
        public SimpleButton btStorno;
    }
}
