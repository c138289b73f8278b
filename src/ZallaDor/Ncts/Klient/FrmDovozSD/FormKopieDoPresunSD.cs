/*
 * Modal dialog with two check boxes; OK and Storno close it with DialogResult.OK or Cancel, and
 * Enter and Escape map to them through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    /// <summary>
    /// Options of the copy of a temporary-storage document into a new "přesun SD" document
    /// (ModulDovozSDController): the caller reads cheNullHH (leave the copied gross mass empty) and
    /// cheNullZajisteni (copy the guarantee as zero) after OK.
    /// </summary>
    public class FormKopieDoPresunSD : XtraForm
    {
        public CheckEdit cheNullHH;
        public CheckEdit cheNullZajisteni;
        private SimpleButton btnOK;
        private SimpleButton btnStorno;

        public FormKopieDoPresunSD()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.cheNullHH = new CheckEdit();
            this.cheNullZajisteni = new CheckEdit();
            this.btnOK = new SimpleButton();
            this.btnStorno = new SimpleButton();
            this.SuspendLayout();
            // 
            // cheNullHH
            // 
            this.cheNullHH.Location = new System.Drawing.Point(12, 12);
            this.cheNullHH.Name = "cheNullHH";
            this.cheNullHH.Properties.Caption = "Nekopírovat hrubou hmotnost";
            this.cheNullHH.Size = new System.Drawing.Size(250, 19);
            this.cheNullHH.TabIndex = 0;
            // 
            // cheNullZajisteni
            // 
            this.cheNullZajisteni.Location = new System.Drawing.Point(12, 37);
            this.cheNullZajisteni.Name = "cheNullZajisteni";
            this.cheNullZajisteni.Properties.Caption = "Zajištění nastavit na nulu";
            this.cheNullZajisteni.Size = new System.Drawing.Size(250, 19);
            this.cheNullZajisteni.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(106, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(187, 68);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 3;
            this.btnStorno.Text = "Storno";
            // 
            // FormKopieDoPresunSD
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(274, 105);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cheNullZajisteni);
            this.Controls.Add(this.cheNullHH);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKopieDoPresunSD";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kopie do přesunu SD";
            this.ResumeLayout(false);
        }
    }
}
