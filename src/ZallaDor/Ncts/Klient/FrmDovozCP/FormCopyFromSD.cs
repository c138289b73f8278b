using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Parametry importu dat z dokladu DovozSD / Dovoz DU podle čísla zásilky: období (od, do; jen
	/// datum, obě meze včetně) a zda se kopírují všechna data, i společné údaje (hmotnost,
	/// kusy, zajištění), nebo jen položky. The search itself is run by the caller after OK.
	/// </summary>
	public class FormCopyFromSD : XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.LabelControl lblJcz;
		private DevExpress.XtraEditors.LabelControl lblDatumOd;
		private DevExpress.XtraEditors.DateEdit dtDatumOd;
		private DevExpress.XtraEditors.LabelControl lblDatumDo;
		private DevExpress.XtraEditors.DateEdit dtDatumDo;
		private DevExpress.XtraEditors.CheckEdit chkVsechnaData;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnStorno;

		/// <summary>Začátek hledaného období (datum bez času).</summary>
		public DateTime DatumOd
		{
			get { return dtDatumOd.DateTime.Date; }
		}

		/// <summary>Konec hledaného období (datum bez času, den se počítá celý).</summary>
		public DateTime DatumDo
		{
			get { return dtDatumDo.DateTime.Date; }
		}

		/// <summary>Kopírovat i společné údaje dokladu, ne jen položky.</summary>
		public bool VsechnaData
		{
			get { return chkVsechnaData.Checked; }
		}

		/// <param name="jcz">Jedinečné číslo zásilky (AWB), podle kterého se doklady hledají.</param>
		public FormCopyFromSD(string jcz)
		{
			InitializeComponent();
			lblJcz.Text = "Číslo zásilky: " + (jcz ?? "");
			// The period starts as the last month up to today.
			dtDatumDo.DateTime = DateTime.Today;
			dtDatumOd.DateTime = DateTime.Today.AddMonths(-1);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// A reversed period would find nothing; the dialog stays open to correct it.
			if (DatumOd > DatumDo)
			{
				XtraMessageBox.Show("Datum od nesmí být pozdější než datum do.", "Neplatné období", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblJcz = new DevExpress.XtraEditors.LabelControl();
			this.lblDatumOd = new DevExpress.XtraEditors.LabelControl();
			this.dtDatumOd = new DevExpress.XtraEditors.DateEdit();
			this.lblDatumDo = new DevExpress.XtraEditors.LabelControl();
			this.dtDatumDo = new DevExpress.XtraEditors.DateEdit();
			this.chkVsechnaData = new DevExpress.XtraEditors.CheckEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dtDatumOd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDatumDo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVsechnaData.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblJcz
			// 
			this.lblJcz.Location = new System.Drawing.Point(12, 12);
			this.lblJcz.Name = "lblJcz";
			// 
			// lblDatumOd
			// 
			this.lblDatumOd.Location = new System.Drawing.Point(12, 41);
			this.lblDatumOd.Name = "lblDatumOd";
			this.lblDatumOd.Text = "Datum od:";
			// 
			// dtDatumOd
			// 
			this.dtDatumOd.Location = new System.Drawing.Point(80, 38);
			this.dtDatumOd.Name = "dtDatumOd";
			this.dtDatumOd.Size = new System.Drawing.Size(110, 20);
			this.dtDatumOd.TabIndex = 0;
			// 
			// lblDatumDo
			// 
			this.lblDatumDo.Location = new System.Drawing.Point(12, 67);
			this.lblDatumDo.Name = "lblDatumDo";
			this.lblDatumDo.Text = "Datum do:";
			// 
			// dtDatumDo
			// 
			this.dtDatumDo.Location = new System.Drawing.Point(80, 64);
			this.dtDatumDo.Name = "dtDatumDo";
			this.dtDatumDo.Size = new System.Drawing.Size(110, 20);
			this.dtDatumDo.TabIndex = 1;
			// 
			// chkVsechnaData
			// 
			this.chkVsechnaData.Location = new System.Drawing.Point(10, 92);
			this.chkVsechnaData.Name = "chkVsechnaData";
			this.chkVsechnaData.Properties.Caption = "Kopírovat všechna data (i hmotnost, kusy a zajištění)";
			this.chkVsechnaData.Size = new System.Drawing.Size(300, 19);
			this.chkVsechnaData.TabIndex = 2;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(140, 124);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 24);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(228, 124);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(80, 24);
			this.btnStorno.TabIndex = 4;
			this.btnStorno.Text = "Storno";
			// 
			// FormCopyFromSD
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Controls.Add(this.lblJcz);
			this.Controls.Add(this.lblDatumOd);
			this.Controls.Add(this.dtDatumOd);
			this.Controls.Add(this.lblDatumDo);
			this.Controls.Add(this.dtDatumDo);
			this.Controls.Add(this.chkVsechnaData);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormCopyFromSD";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Import dat z dokladu podle čísla zásilky";
			((System.ComponentModel.ISupportInitialize)(this.dtDatumOd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDatumDo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVsechnaData.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
