/*
 * Dialog that shows a total, lets the user edit it and pick one of two modes (values 0 and 1 in
 * rgZpusob), and closes through the buttons' DialogResult values OK or Cancel. Callers read the
 * result from the public txtDopravne and rgZpusob. The amount is checked on Validating: non-empty
 * text must convert to DesetinneCislo and pass ZkontrolujVelikost(9, 2), or focus stays in the
 * field and an error is shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CommonForms;
using ZallaDor.Common;
using ZallaDor.Ncts.Libr;
using ZallaDor.Ncts.MultiSrv.ReferencePro;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public class FormDopravne : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lblDopravne;
		public DevExpress.XtraEditors.RadioGroup rgZpusob;
		private DevExpress.XtraEditors.LabelControl lblZpusob;
		private ErrorProvider errProvider;
		public DevExpress.XtraEditors.TextEdit txtDopravne;
		private DevExpress.XtraEditors.SimpleButton CancelBtn;
		private DevExpress.XtraEditors.SimpleButton OKBtn;

		private System.ComponentModel.IContainer components;

		public FormDopravne(DesetinneCislo dopravneSum)
		{
			InitializeComponent();
			txtDopravne.Text = dopravneSum.ToString();
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDopravne));
			this.lblDopravne = new DevExpress.XtraEditors.LabelControl();
			this.rgZpusob = new DevExpress.XtraEditors.RadioGroup();
			this.lblZpusob = new DevExpress.XtraEditors.LabelControl();
			this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.txtDopravne = new DevExpress.XtraEditors.TextEdit();
			this.CancelBtn = new DevExpress.XtraEditors.SimpleButton();
			this.OKBtn = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.rgZpusob.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDopravne.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDopravne
			// 
			this.lblDopravne.Location = new System.Drawing.Point(8, 20);
			this.lblDopravne.Name = "lblDopravne";
			this.lblDopravne.Size = new System.Drawing.Size(91, 13);
			this.lblDopravne.TabIndex = 80;
			this.lblDopravne.Text = "Celkové dopravné:";
			// 
			// rgZpusob
			// 
			this.rgZpusob.EditValue = 0;
			this.rgZpusob.Location = new System.Drawing.Point(120, 52);
			this.rgZpusob.Name = "rgZpusob";
			this.rgZpusob.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Podle hmotnosti"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Podle ceny")});
			this.rgZpusob.Size = new System.Drawing.Size(120, 60);
			this.rgZpusob.TabIndex = 2;
			// 
			// lblZpusob
			// 
			this.lblZpusob.Location = new System.Drawing.Point(8, 62);
			this.lblZpusob.Name = "lblZpusob";
			this.lblZpusob.Size = new System.Drawing.Size(92, 13);
			this.lblZpusob.TabIndex = 83;
			this.lblZpusob.Text = "Způsob rozpuštění:";
			// 
			// errProvider
			// 
			this.errProvider.ContainerControl = this;
			// 
			// txtDopravne
			// 
			this.txtDopravne.EditValue = "";
			this.txtDopravne.Location = new System.Drawing.Point(120, 17);
			this.txtDopravne.Name = "txtDopravne";
			this.txtDopravne.Size = new System.Drawing.Size(120, 20);
			this.txtDopravne.TabIndex = 1;
			this.txtDopravne.Validating += new System.ComponentModel.CancelEventHandler(this.txtDopravne_Validating);
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Location = new System.Drawing.Point(120, 138);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 25);
			this.CancelBtn.TabIndex = 4;
			this.CancelBtn.Text = "Zpět";
			// 
			// OKBtn
			// 
			this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OKBtn.Location = new System.Drawing.Point(16, 138);
			this.OKBtn.Name = "OKBtn";
			this.OKBtn.Size = new System.Drawing.Size(75, 25);
			this.OKBtn.TabIndex = 3;
			this.OKBtn.Text = "OK";
			// 
			// FormDopravne
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(256, 169);
			this.ControlBox = false;
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.OKBtn);
			this.Controls.Add(this.txtDopravne);
			this.Controls.Add(this.lblZpusob);
			this.Controls.Add(this.rgZpusob);
			this.Controls.Add(this.lblDopravne);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "FormDopravne";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rozpuštění dopravného";
			((System.ComponentModel.ISupportInitialize)(this.rgZpusob.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDopravne.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void txtDopravne_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string errMsg = "";
			try 
			{
				// Empty text is accepted and clears any earlier error.
				if (((TextEdit)sender).Text.Length > 0)
				{
					if (!((DesetinneCislo) ((TextEdit) sender).Text).ZkontrolujVelikost(9, 2))
					{
						throw new Exception();
					}

				}
				errProvider.SetError((Control) sender, "");
				return;
			}
			catch(ApplicationException ea)
			{
				// An ApplicationException shows its own message; any other failure, including the
				// bare Exception for a number that is too large, gets the fixed message.
				errMsg = ea.Message;
			}
			catch
			{
				errMsg = "Toto pole může obsahovat pouze celá nebo desetinná čísla (max 9 míst celého čísla a 2 desetinné části).";
			}
			// Cancelling keeps focus in the field, and the whole text is selected so it can be
			// retyped.
			e.Cancel = true;
			((TextEdit) sender).Select(0, ((TextEdit) sender).Text.Length);
			errProvider.SetError((Control) sender, errMsg);
		}
	}
}
