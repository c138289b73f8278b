/*
 * Modal dialog with one text field, capped at 20 characters and exposed publicly. Uložit and
 * Storno close it with OK or Cancel, and Enter or Esc trigger the same buttons.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public class ZaveraForm : XtraForm
	{
		private LabelControl lblOznaceni;
		public TextEdit txtOznaceni;
		private SimpleButton btnUlozit;
		private SimpleButton btnStorno;
        private Container components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.lblOznaceni = new DevExpress.XtraEditors.LabelControl();
            this.txtOznaceni = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceni.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOznaceni
            // 
            this.lblOznaceni.Location = new System.Drawing.Point(12, 15);
            this.lblOznaceni.Name = "lblOznaceni";
            this.lblOznaceni.Size = new System.Drawing.Size(44, 13);
            this.lblOznaceni.TabIndex = 0;
            this.lblOznaceni.Text = "Označení";
            // 
            // txtOznaceni
            // 
            this.txtOznaceni.EditValue = "";
            this.txtOznaceni.Location = new System.Drawing.Point(106, 12);
            this.txtOznaceni.Name = "txtOznaceni";
            this.txtOznaceni.Properties.MaxLength = 20;
            this.txtOznaceni.Size = new System.Drawing.Size(156, 20);
            this.txtOznaceni.TabIndex = 1;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(106, 47);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 4;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(187, 47);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 5;
            this.btnStorno.Text = "Storno";
            // 
            // ZaveraForm
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(274, 80);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtOznaceni);
            this.Controls.Add(this.lblOznaceni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZaveraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Závěra";
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceni.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// The field starts empty because InitializeComponent sets EditValue to "".
		/// </summary>
		public ZaveraForm(Ciselniky cis)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the field from the given record so the user edits its current value.
		/// </summary>
		public ZaveraForm(Ciselniky cis, SIID siid)
		{
			InitializeComponent();
			txtOznaceni.Text = siid.SIID01;
		}

		public ZaveraForm(Ciselniky cis, EVSIID evsiid)
		{
			InitializeComponent();
			txtOznaceni.Text = evsiid.EVSIID01;
		}
	}
}
