/*
 * Shows a small fixed-size modal dialog with one text box that upper-cases what is typed and stops
 * at 17 characters; Uložit closes it with OK, and Storno or Esc closes it with Cancel.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FormETD
{
    public class FormKontejner : XtraForm
    {
        private LabelControl lblCislo;
        /// <summary>
        /// Public, so the entered value can still be read from the form instance after the dialog
        /// closes.
        /// </summary>
        public TextEdit txtCislo;
        private SimpleButton btnUlozit;
        private SimpleButton btnStorno;

        private System.ComponentModel.Container components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Inicializace formulare

        /// <summary>
        /// Layout is suspended while the controls are set up and resumed at the end, so the form is
        /// laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCislo = new LabelControl();
            this.txtCislo = new TextEdit();
            this.btnUlozit = new SimpleButton();
            this.btnStorno = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCislo
            // 
            this.lblCislo.Location = new System.Drawing.Point(12, 12);
            this.lblCislo.Name = "lblCislo";
            this.lblCislo.Size = new System.Drawing.Size(45, 13);
            this.lblCislo.TabIndex = 0;
            this.lblCislo.Text = "Číslo [31]";
            // 
            // txtCislo
            // 
            this.txtCislo.EditValue = "";
            this.txtCislo.Location = new System.Drawing.Point(63, 9);
            this.txtCislo.Name = "txtCislo";
            this.txtCislo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCislo.Properties.MaxLength = 17;
            this.txtCislo.Size = new System.Drawing.Size(149, 20);
            this.txtCislo.TabIndex = 1;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(56, 43);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(137, 43);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // FormKontejner
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(224, 77);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtCislo);
            this.Controls.Add(this.lblCislo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKontejner";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Kontejnery";
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Konstruktory, destruktory

        public FormKontejner(Ciselniky cis)
        {
            InitializeComponent();
        }
        #endregion
    }
}
