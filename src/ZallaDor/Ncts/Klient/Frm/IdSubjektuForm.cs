/*
 * Modal dialog that collects the five text values of one IdSubjektu entry. IdSubjektuSeznamForm
 * sets the properties to prefill an edit, calls ShowDialog, and on OK reads the same properties
 * back to pass to the server. Uložit closes with OK and Storno with Cancel, also through Enter and
 * Esc. No check runs before closing, so empty fields are returned as empty strings.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient;


namespace ZallaDor.Ncts.Klient.Frm
{
	/// <summary>
	/// Zobrazí formulář na zadání položky číselníku IdSubjektu.
	/// </summary>
	public class IdSubjektuForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Labels carry captions only and are never read back.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblIdSubjektu;
        private DevExpress.XtraEditors.LabelControl lblČísloJednacíhoPovolení;
        private DevExpress.XtraEditors.LabelControl lblKódovéČíslo;
        private DevExpress.XtraEditors.LabelControl lblPoznámka;
        private DevExpress.XtraEditors.LabelControl lblPracoviste;
        /// <summary>
        /// These text boxes are the only storage behind the five public properties. Each is limited
        /// to 50 typed characters in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtIdSubjektu;
        private DevExpress.XtraEditors.TextEdit txtČísloJednacíhoPovolení;
        private DevExpress.XtraEditors.TextEdit txtKódovéČíslo;
        private DevExpress.XtraEditors.TextEdit txtPoznámka;
        private DevExpress.XtraEditors.TextEdit txtPracoviste;
        /// <summary>
        /// The two buttons close the dialog through their DialogResult values, so no click handlers
        /// are needed.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnUlozit;
        /// <summary>
        /// This stays null unless a designer component is added. In that case Dispose releases it.
        /// </summary>
        private System.ComponentModel.Container components = null;

		/// <summary>
		/// vlastnost obsahující vybrané IdSubjektu
		/// </summary>
		public string IdSubjektu
		{
			// The dialog is only a holder for five text fields; each property reads or writes its
			// box directly.
			get
			{
                return txtIdSubjektu.Text;
			}
			set
			{
                txtIdSubjektu.Text = value;
			}
		}

        /// <summary>
        /// vlastnost obsahující vybrané číslo jednacího povolení
        /// </summary>
        public string ČísloJednacíhoPovolení
        {
            // The list form fills this from the CisloJednacihoPovoleni column and sends it back as
            // the second add or edit argument.
            get
            {
                return txtČísloJednacíhoPovolení.Text;
            }
            set
            {
                txtČísloJednacíhoPovolení.Text = value;
            }
        }

        /// <summary>
        /// vlastnost obsahující vybrané kódové číslo
        /// </summary>
        public string KódovéČíslo
        {
            get
            {
                return txtKódovéČíslo.Text;
            }
            set
            {
                txtKódovéČíslo.Text = value;
            }
        }

        /// <summary>
        /// vlastnost obsahující vybranou poznámku
        /// </summary>
        public string Poznámka
        {
            get
            {
                return txtPoznámka.Text;
            }
            set
            {
                txtPoznámka.Text = value;
            }
        }

        /// <summary>
        /// vlastnost obsahující pracoviště
        /// </summary>
        public string Pracoviste
        {
            // The list form compares this value against the user's workplace when filtering. An
            // empty value keeps the row visible to every workplace.
            get
            {
                return txtPracoviste.Text;
            }
            set
            {
                txtPracoviste.Text = value;
            }
        }


        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not from the finalizer.
			if( disposing && components != null )
			{
				components.Dispose();
			}
            // The base form is disposed on both paths, after the designer components are released.
            base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.lblIdSubjektu = new DevExpress.XtraEditors.LabelControl();
            this.lblČísloJednacíhoPovolení = new DevExpress.XtraEditors.LabelControl();
            this.lblKódovéČíslo = new DevExpress.XtraEditors.LabelControl();
            this.lblPoznámka = new DevExpress.XtraEditors.LabelControl();
            this.lblPracoviste = new DevExpress.XtraEditors.LabelControl();
            this.txtIdSubjektu = new DevExpress.XtraEditors.TextEdit();
            this.txtČísloJednacíhoPovolení = new DevExpress.XtraEditors.TextEdit();
            this.txtKódovéČíslo = new DevExpress.XtraEditors.TextEdit();
            this.txtPoznámka = new DevExpress.XtraEditors.TextEdit();
            this.txtPracoviste = new DevExpress.XtraEditors.TextEdit();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblIdSubjektu
            // 
            this.lblIdSubjektu.Location = new System.Drawing.Point(8, 8);
            this.lblIdSubjektu.Name = "lblIdSubjektu";
            this.lblIdSubjektu.Text = "IdSubjektu";
            // 
            // txtIdSubjektu
            // 
            this.txtIdSubjektu.Location = new System.Drawing.Point(152, 8);
            this.txtIdSubjektu.Name = "txtIdSubjektu";
            this.txtIdSubjektu.Size = new System.Drawing.Size(144, 20);
            this.txtIdSubjektu.Text = "";
            this.txtIdSubjektu.Properties.MaxLength = 50;
            // 
            // lblČísloJednacíhoPovolení
            // 
            this.lblČísloJednacíhoPovolení.Location = new System.Drawing.Point(8, 40);
            this.lblČísloJednacíhoPovolení.Name = "lblČísloJednacíhoPovolení";
            this.lblČísloJednacíhoPovolení.Text = "Číslo povolení ZJP";
            this.lblČísloJednacíhoPovolení.Width = 140;
            // 
            // txtČísloJednacíhoPovolení
            // 
            this.txtČísloJednacíhoPovolení.Location = new System.Drawing.Point(152, 40);
            this.txtČísloJednacíhoPovolení.Name = "txtČísloJednacíhoPovolení";
            this.txtČísloJednacíhoPovolení.Size = new System.Drawing.Size(144, 20);
            this.txtČísloJednacíhoPovolení.Text = "";
            this.txtČísloJednacíhoPovolení.Properties.MaxLength = 50;
            // 
            // lblKódovéČíslo
            // 
            this.lblKódovéČíslo.Location = new System.Drawing.Point(8, 72);
            this.lblKódovéČíslo.Name = "lblKódovéČíslo";
            this.lblKódovéČíslo.Text = "Kódové číslo schváleného odesilatele";
            this.lblKódovéČíslo.Size = new System.Drawing.Size(144, 20);
            this.lblKódovéČíslo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblKódovéČíslo.Width = 140;
            // 
            // txtKódovéČíslo
            // 
            this.txtKódovéČíslo.Location = new System.Drawing.Point(152, 72);
            this.txtKódovéČíslo.Name = "txtKódovéČíslo";
            this.txtKódovéČíslo.Size = new System.Drawing.Size(144, 20);
            this.txtKódovéČíslo.Text = "";
            this.txtKódovéČíslo.Properties.MaxLength = 50;
            // 
            // lblPoznámka
            // 
            this.lblPoznámka.Location = new System.Drawing.Point(8, 104);
            this.lblPoznámka.Name = "lblPoznámka";
            this.lblPoznámka.Text = "Poznámka";
            // 
            // txtPoznámka
            // 
            this.txtPoznámka.Location = new System.Drawing.Point(152, 104);
            this.txtPoznámka.Name = "txtPoznámka";
            this.txtPoznámka.Size = new System.Drawing.Size(144, 20);
            this.txtPoznámka.Text = "";
            this.txtPoznámka.Properties.MaxLength = 50;
            // 
            // lblPracoviste
            // 
            this.lblPracoviste.Location = new System.Drawing.Point(8, 136);
            this.lblPracoviste.Name = "lblPracoviste";
            this.lblPracoviste.Text = "Pracoviště";
            // 
            // txtPracoviste
            // 
            this.txtPracoviste.Location = new System.Drawing.Point(152, 136);
            this.txtPracoviste.Name = "txtPracoviste";
            this.txtPracoviste.Size = new System.Drawing.Size(144, 20);
            this.txtPracoviste.Text = "";
            this.txtPracoviste.Properties.MaxLength = 50;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(216, 168);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Text = "Storno";
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(136, 168);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // IdSubjektuForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(304, 200);
            this.Controls.Add(this.lblIdSubjektu);
            this.Controls.Add(this.lblČísloJednacíhoPovolení);
            this.Controls.Add(this.lblKódovéČíslo);
            this.Controls.Add(this.lblPoznámka);
            this.Controls.Add(this.lblPracoviste);
            this.Controls.Add(this.txtIdSubjektu);
            this.Controls.Add(this.txtČísloJednacíhoPovolení);
            this.Controls.Add(this.txtKódovéČíslo);
            this.Controls.Add(this.txtPoznámka);
            this.Controls.Add(this.txtPracoviste);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IdSubjektuForm";
            this.Text = "Položka číselníku IdSubjektu";
            this.AcceptButton = this.btnUlozit;
            this.CancelButton = this.btnStorno;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// konstruktor formuláře
		/// </summary>
		public IdSubjektuForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
	}
}
