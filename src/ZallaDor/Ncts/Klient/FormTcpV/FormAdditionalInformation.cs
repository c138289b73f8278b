/*
 * Edits one additional-information record, a code and a free text, in a modal dialog whose editors
 * write each change straight into ai. The constructor builds the controls, sets the length limits
 * and then binds.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Dialog for one AdditionalInformation row of the declaration; the caller reads the edited record from ai.
    /// Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormAdditionalInformation : DevExpress.XtraEditors.XtraForm
    {
        public AdditionalInformation ai;
        Ciselniky cis;

        public FormAdditionalInformation(AdditionalInformation ai, Ciselniky cis)
        {
            this.cis = cis;
            this.ai = ai;
            // The controls must exist before BindCombos and BindData touch them.
            InitializeComponent();
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            // Both bindings update ai on every change, so after Storno the record still holds what
            // was typed. Only DialogResult separates the outcomes: OK comes from Uložit or Enter,
            // Cancel from Storno or Esc.
            teCode.DataBindings.Add("Text", ai, "code", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teText.DataBindings.Add("Text", ai, "text", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            // Typing stops at 5 characters for the code and 512 for the text.
            teCode.Properties.MaxLength = 5;
            teText.Properties.MaxLength = 512;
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
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teText = new DevExpress.XtraEditors.TextEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Kód";
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(183, 12);
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(225, 20);
            this.teCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 221;
            this.labelControl2.Text = "Text";
            // 
            // teText
            // 
            this.teText.Location = new System.Drawing.Point(183, 38);
            this.teText.Name = "teText";
            this.teText.Size = new System.Drawing.Size(225, 20);
            this.teText.TabIndex = 1;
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
            // FormAdditionalInformation
            // 
            this.AcceptButton = this.btUlozit;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(424, 112);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.teText);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teCode);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Další informace";
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teText;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion
    }
}
