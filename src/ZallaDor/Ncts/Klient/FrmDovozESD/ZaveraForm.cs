/*
 * A fixed-size dialog with one text box of at most 20 characters for an identifier. Its buttons
 * close it with OK or Cancel, and the caller then reads txtOznaceni.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class ZaveraForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lblOznaceni;
		public DevExpress.XtraEditors.TextEdit txtOznaceni;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;

		private System.ComponentModel.Container components = null;

		public ZaveraForm(Ciselniky cis)
		{
			this.InitializeComponent();
		}
		public ZaveraForm(Ciselniky cis, string siid)
		{
			this.InitializeComponent();
			this.txtOznaceni.Text = siid;
		}
		/// <summary>
		/// Prefills the box from EVSIID01 of the given record; the string constructor does the same
		/// from a plain value.
		/// </summary>
		public ZaveraForm(Ciselniky cis, EVSIID evsiid)
		{
			this.InitializeComponent();
			this.txtOznaceni.Text = evsiid.EVSIID01;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			this.lblOznaceni = new DevExpress.XtraEditors.LabelControl();
			this.txtOznaceni = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtOznaceni.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblOznaceni
			// 
			this.lblOznaceni.Location = new System.Drawing.Point(12, 16);
			this.lblOznaceni.Name = "lblOznaceni";
			this.lblOznaceni.Size = new System.Drawing.Size(44, 13);
			this.lblOznaceni.TabIndex = 0;
			this.lblOznaceni.Text = "Označení";
			// 
			// txtOznaceni
			// 
			this.txtOznaceni.EditValue = "";
			this.txtOznaceni.Location = new System.Drawing.Point(108, 13);
			this.txtOznaceni.Name = "txtOznaceni";
			this.txtOznaceni.Properties.MaxLength = 20;
			this.txtOznaceni.Size = new System.Drawing.Size(156, 20);
			this.txtOznaceni.TabIndex = 1;
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(108, 42);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 4;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(189, 42);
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
			this.ClientSize = new System.Drawing.Size(274, 79);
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
	}
}
