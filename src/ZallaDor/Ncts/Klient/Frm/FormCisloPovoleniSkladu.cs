/*
 * A modal dialog that edits three strings: CisloPovoleniSkladu, Poznamka and Pracoviste. Each
 * property reads and writes its text box directly. The caller sets the properties before
 * ShowDialog and reads them back when the result is OK. Uložit returns OK and Storno returns
 * Cancel, and they are also the Enter and Escape buttons.
 */
namespace ZallaDor.Ncts.Klient.Frm
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class FormCisloPovoleniSkladu : XtraForm
    {
        private DevExpress.XtraEditors.LabelControl lblCisloPovoleniSkladu;
        private DevExpress.XtraEditors.LabelControl lblPoznamka;
        private DevExpress.XtraEditors.LabelControl lblPracoviste;
        private DevExpress.XtraEditors.TextEdit txtCisloPovoleniSkladu;
        private DevExpress.XtraEditors.TextEdit txtPoznamka;
        private DevExpress.XtraEditors.TextEdit txtPracoviste;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        private System.ComponentModel.Container components = null;

        public FormCisloPovoleniSkladu()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Číslo povolení skladu.
        /// </summary>
        public string CisloPovoleniSkladu
        {
            // This reads the editor's text live, so it returns whatever is typed when it is
            // called. MaxLength limits the value to 35 characters.
            get { return this.txtCisloPovoleniSkladu.Text; }
            // Setting this before ShowDialog pre-fills the editor. The list form does this to load
            // an existing row for editing.
            set { this.txtCisloPovoleniSkladu.Text = value; }
        }

        /// <summary>
        /// Poznámka.
        /// </summary>
        public string Poznamka
        {
            // Reads the editor live. MaxLength limits the value to 50 characters.
            get { return this.txtPoznamka.Text; }
            set { this.txtPoznamka.Text = value; }
        }

        /// <summary>
        /// Pracoviště.
        /// </summary>
        public string Pracoviste
        {
            // Reads the editor live. MaxLength limits the value to 50 characters, the same as
            // Poznamka.
            get { return this.txtPracoviste.Text; }
            set { this.txtPracoviste.Text = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Kód vygenerovaný programem Microsoft Windows Form Designér

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCisloPovoleniSkladu = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznamka = new DevExpress.XtraEditors.LabelControl();
            this.lblPracoviste = new DevExpress.XtraEditors.LabelControl();
            this.txtCisloPovoleniSkladu = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznamka = new DevExpress.XtraEditors.TextEdit();
            this.txtPracoviste = new DevExpress.XtraEditors.TextEdit();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblCisloPovoleniSkladu
            // 
            this.lblCisloPovoleniSkladu.Location = new System.Drawing.Point(8, 8);
            this.lblCisloPovoleniSkladu.Name = "lblCisloPovoleniSkladu";
            this.lblCisloPovoleniSkladu.Text = "Číslo povolení skladu";
            // 
            // txtCisloPovoleniSkladu
            // 
            this.txtCisloPovoleniSkladu.Location = new System.Drawing.Point(172, 8);
            this.txtCisloPovoleniSkladu.Name = "txtCisloPovoleniSkladu";
            this.txtCisloPovoleniSkladu.Size = new System.Drawing.Size(144, 20);
            this.txtCisloPovoleniSkladu.Text = "";
            this.txtCisloPovoleniSkladu.Properties.MaxLength = 35;

            // 
            // lblPoznamka
            // 
            this.lblPoznamka.Location = new System.Drawing.Point(8, 40);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.Text = "Poznámka";
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.Location = new System.Drawing.Point(172, 40);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Size = new System.Drawing.Size(144, 20);
            this.txtPoznamka.Text = "";
            this.txtPoznamka.Properties.MaxLength = 50;

            // 
            // lblPracoviste
            // 
            this.lblPracoviste.Location = new System.Drawing.Point(8, 70);
            this.lblPracoviste.Name = "lblPracoviste";
            this.lblPracoviste.Text = "Pracoviště";
            // 
            // txtPracoviste
            // 
            this.txtPracoviste.Location = new System.Drawing.Point(172, 70);
            this.txtPracoviste.Name = "txtPracoviste";
            this.txtPracoviste.Size = new System.Drawing.Size(144, 20);
            this.txtPracoviste.Text = "";
            this.txtPracoviste.Properties.MaxLength = 50;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(216, 102);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Text = "Storno";
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(136, 102);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;

            // 
            // FormCisloPovoleniSkladu
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(324, 134);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblCisloPovoleniSkladu,
            this.lblPoznamka,
            this.lblPracoviste,
            this.txtCisloPovoleniSkladu,
            this.txtPoznamka,
            this.txtPracoviste,
            this.btnUlozit,
            this.btnStorno});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCisloPovoleniSkladu";
            this.Text = "Číslo povolení skladu";
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
