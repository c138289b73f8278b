/*
 * Modal dialog that edits the declarationGoodsItemNumber of one GoodsReference passed in by the
 * caller. The constructor stores the object, builds the controls, binds the text box to that
 * property, then tightens its length limit. Uložit and Storno close the form with OK or Cancel
 * through their DialogResult.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.ComponentModel;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public class FormGoodsReference : DevExpress.XtraEditors.XtraForm
    {
        #region PromenneData
        public GoodsReference gr;
        Ciselniky cis;                  //ciselniky
        #endregion PromenneData

        #region PromenneGUI
        private IContainer components;
        private DevExpress.XtraEditors.TextEdit teDeclarationGoodsItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion PromenneGUI
        public FormGoodsReference(GoodsReference gr, Ciselniky cis)
        {
            this.cis = cis;
            this.gr = gr;
            // The controls must exist before BindData attaches a binding to the text box.
            InitializeComponent();
            BindData();

            // Runs after InitializeComponent so it replaces the designer's limit of 100, capping
            // input at three characters, such as "125".
            this.teDeclarationGoodsItemNumber.Properties.MaxLength = 3;
        }

        #region FceDataToForm
        /// <summary>
        /// Svaz databaze a GUI
        /// </summary>
        private void BindData()
        {
            // Values are written into gr as the edit value changes, before either button is
            // pressed; a null property shows as an empty string.
            this.teDeclarationGoodsItemNumber.DataBindings.Add("EditValue", gr, "declarationGoodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
        }
        #endregion FceDataToForm

        #region GenerovanyKod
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


        #region Windows Form Designer generated code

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
            this.btStorno.Location = new System.Drawing.Point(214, 65);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 310;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(133, 65);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 309;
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormGoodsReference";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "REFERENČNÍ ČÍSLO ZBOŽÍ";
            ((System.ComponentModel.ISupportInitialize)(this.teDeclarationGoodsItemNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion GenerovanyKod
    }
}
