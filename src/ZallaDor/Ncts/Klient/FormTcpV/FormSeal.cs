/*
 * Edits one seal's identifier. The constructor stores the record, builds the controls, binds the
 * text box to the record's identifier property and then tightens the length limit. Uložit closes
 * the dialog with OK and Storno with Cancel, and the caller reads the record back from s.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public class FormSeal : XtraForm
    {
        public ZallaDor.PostLine.DataEF.Models.TcpV.Seal s;
        private Ciselniky cis;
        private IContainer components;
        private TextEdit teIdentifier;
        private LabelControl labelControl4;
        /// <summary>
        /// Unlike btUlozit, btStorno is public, so code outside the form can reach the cancel
        /// button.
        /// </summary>
        public SimpleButton btStorno;
        private SimpleButton btUlozit;

        public FormSeal(ZallaDor.PostLine.DataEF.Models.TcpV.Seal s, Ciselniky cis)
        {
            this.cis = cis;
            this.s = s;
            this.InitializeComponent();
            this.BindData();
            // Runs after InitializeComponent so the 20-character limit replaces the 100 set there.
            this.teIdentifier.Properties.MaxLength = 20;
        }

        private void BindData()
        {
            // Edits go straight into the seal passed to the constructor, which must expose a
            // property named "identifier".
            this.teIdentifier.DataBindings.Add("Text", this.s, "identifier");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (FormSeal));
            this.teIdentifier = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            this.teIdentifier.Properties.BeginInit();
            this.SuspendLayout();
            this.teIdentifier.EditValue = (object) "";
            this.teIdentifier.Location = new System.Drawing.Point(118, 20);
            this.teIdentifier.Name = "teIdentifier";
            this.teIdentifier.Properties.MaxLength = 100;
            this.teIdentifier.Properties.Tag = (object) "Metadata_Nazev";
            this.teIdentifier.Size = new System.Drawing.Size(225, 20);
            this.teIdentifier.TabIndex = 0;
            this.labelControl4.Location = new System.Drawing.Point(15, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(59, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Identifikátor";
            this.btStorno.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(268, 62);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 234;
            this.btStorno.Text = "Storno";
            this.btUlozit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(187, 62);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 233;
            this.btUlozit.Text = "Uložit";
            this.AcceptButton = (IButtonControl) this.btUlozit;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = (IButtonControl) this.btStorno;
            this.ClientSize = new System.Drawing.Size(355, 98);
            this.Controls.Add((Control) this.btStorno);
            this.Controls.Add((Control) this.btUlozit);
            this.Controls.Add((Control) this.teIdentifier);
            this.Controls.Add((Control) this.labelControl4);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = (Image) resources.GetObject("FormSeal.IconOptions.LargeImage");
            this.MinimizeBox = false;
            this.Name = nameof (FormSeal);
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ZÁVĚRA";
            this.teIdentifier.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
