/*
 * Edits one additional information record in a modal dialog: the constructor keeps the record,
 * creates the controls and binds the code box and the memo to the record's code and text
 * properties, so the record itself is changed. Uložit and Storno carry OK and Cancel dialog
 * results, and Enter and Esc trigger them.
 */
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TETDU;

namespace ZallaDor.Ncts.Klient.FormTETDU
{
    /// <summary>
    /// Dialog for one additional information row; the caller reads the edited record from ai.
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
            // InitializeComponent has to run before the binding calls, because it creates the
            // editors they attach to.
            InitializeComponent();
            BindCombos();
            BindData();

            teCode.Properties.MaxLength = 5;
            meText.Properties.MaxLength = 512;
        }

        private void BindData()
        {
            // These bindings use the default update mode, so a value is written when the editor
            // validates (usually when focus leaves it), not on each keystroke.
            teCode.DataBindings.Add("Text", ai, "code");
            meText.DataBindings.Add("Text", ai, "text");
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
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meText = new DevExpress.XtraEditors.MemoEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Kód";
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(183, 12);
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(300, 20);
            this.teCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Text";
            // 
            // meText
            // 
            this.meText.Location = new System.Drawing.Point(183, 38);
            this.meText.Name = "meText";
            this.meText.Size = new System.Drawing.Size(300, 60);
            this.meText.TabIndex = 1;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(408, 116);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(327, 116);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAdditionalInformation
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(495, 152);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teCode);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.meText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalInformation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DOPLŇUJÍCÍ INFORMACE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit meText;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
