/*
 * Shows a fixed-size modal dialog with one multi-line box for free text of at most 512 characters;
 * Uložit closes it with OK, and Storno or Esc closes it with Cancel.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormETD
{
    public class FormNahlaseniNesrovnalosti : XtraForm
    {
        private LabelControl lblNesrovnalosti;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;

        /// <summary>
        /// Public, so the text can be read from the form instance once the dialog has closed.
        /// </summary>
        public MemoEdit meNesrovnalosti;

        private Container components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The memo's properties are set between BeginInit and EndInit, so they are applied
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNesrovnalosti = new LabelControl();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            this.meNesrovnalosti = new MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.meNesrovnalosti.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNesrovnalosti
            // 
            this.lblNesrovnalosti.Location = new Point(12, 12);
            this.lblNesrovnalosti.Name = "lblNesrovnalosti";
            this.lblNesrovnalosti.Size = new System.Drawing.Size(141, 13);
            this.lblNesrovnalosti.TabIndex = 0;
            this.lblNesrovnalosti.Text = "NESROVNALOSTI NA URČENÍ";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new Point(305, 217);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new Point(386, 217);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // meNesrovnalosti
            // 
            this.meNesrovnalosti.Location = new Point(12, 40);
            this.meNesrovnalosti.Name = "meNesrovnalosti";
            this.meNesrovnalosti.Properties.MaxLength = 512;
            this.meNesrovnalosti.Size = new System.Drawing.Size(449, 155);
            this.meNesrovnalosti.TabIndex = 6;
            // 
            // FormNahlaseniNesrovnalosti
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(473, 266);
            this.Controls.Add(this.meNesrovnalosti);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblNesrovnalosti);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNahlaseniNesrovnalosti";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nesrovnalosti";
            ((System.ComponentModel.ISupportInitialize)(this.meNesrovnalosti.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Constructor

        public FormNahlaseniNesrovnalosti()
        {
            InitializeComponent();
        }

        #endregion
    }
}
