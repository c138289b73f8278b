using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.EORI
{
	/// <summary>
	/// Before a declaration is sent: lists the parties whose EORI numbers are to be checked (one line each, as the
	/// module controllers build it). "Ověřit EORI" ends with OK and the caller sends the EORI query (CZE01A) instead of
	/// the declaration; "Odeslat bez ověření" ends with Ignore and the caller sends the declaration.
	/// </summary>
	public class FormEORIValidate : XtraForm
	{
		private LabelControl lblInfo;
		private MemoEdit meSeznam;
		private SimpleButton btOverit;
		private SimpleButton btIgnorovat;

		public FormEORIValidate(string info)
		{
			InitializeComponent();
			meSeznam.Text = info;
		}

		private void InitializeComponent()
		{
			this.lblInfo = new LabelControl();
			this.meSeznam = new MemoEdit();
			this.btOverit = new SimpleButton();
			this.btIgnorovat = new SimpleButton();
			this.SuspendLayout();
			// 
			// lblInfo
			// 
			this.lblInfo.Location = new System.Drawing.Point(12, 12);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Text = "Doklad obsahuje subjekty s číslem EORI, které je třeba ověřit:";
			// 
			// meSeznam
			// 
			this.meSeznam.Location = new System.Drawing.Point(12, 32);
			this.meSeznam.Name = "meSeznam";
			this.meSeznam.Properties.ReadOnly = true;
			this.meSeznam.Size = new System.Drawing.Size(456, 180);
			this.meSeznam.TabIndex = 2;
			// 
			// btOverit
			// 
			this.btOverit.DialogResult = DialogResult.OK;
			this.btOverit.Location = new System.Drawing.Point(212, 224);
			this.btOverit.Name = "btOverit";
			this.btOverit.Size = new System.Drawing.Size(120, 24);
			this.btOverit.TabIndex = 0;
			this.btOverit.Text = "Ověřit EORI";
			// 
			// btIgnorovat
			// 
			this.btIgnorovat.DialogResult = DialogResult.Ignore;
			this.btIgnorovat.Location = new System.Drawing.Point(338, 224);
			this.btIgnorovat.Name = "btIgnorovat";
			this.btIgnorovat.Size = new System.Drawing.Size(130, 24);
			this.btIgnorovat.TabIndex = 1;
			this.btIgnorovat.Text = "Odeslat bez ověření";
			// 
			// FormEORIValidate
			// 
			this.AcceptButton = this.btOverit;
			this.ClientSize = new System.Drawing.Size(480, 260);
			this.Controls.Add(this.lblInfo);
			this.Controls.Add(this.meSeznam);
			this.Controls.Add(this.btOverit);
			this.Controls.Add(this.btIgnorovat);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormEORIValidate";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Ověření EORI";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
