/*
 * Shows a modal dialog for one motor vehicle's make and type, VIN and year of manufacture, held in
 * three public text boxes. The GVOZ constructor prefills them from an existing record. The form
 * builds no result object, so a caller reads the text boxes after the dialog closes. The Ciselniky
 * argument is not used by either constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public class FormMotorovaVozidla : XtraForm
	{
		private ErrorProvider errProvider = new ErrorProvider();

		private SimpleButton btnUlozit;

		private SimpleButton btnStorno;

		private Container components = null;

		private LabelControl lblGVOZ03;

		public TextEdit txtGVOZ03;

		public TextEdit txtGVOZ01;

		private LabelControl lblGVOZ01;

		public TextEdit txtGVOZ02;

		private LabelControl lblGVOZ02;

		public FormMotorovaVozidla(Ciselniky cis)
		{
			InitializeComponent();
			BindEvents();
		}

		public FormMotorovaVozidla(Ciselniky cis, GVOZ gvoz)
		{
			InitializeComponent();
			txtGVOZ01.Text = gvoz.GVOZ01;
			txtGVOZ02.Text = gvoz.GVOZ02;
			txtGVOZ03.Text = gvoz.GVOZ03;
			BindEvents();
		}

		protected override void Dispose(bool disposing)
		{
			if ((disposing) && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblGVOZ03 = new DevExpress.XtraEditors.LabelControl();
            this.txtGVOZ03 = new DevExpress.XtraEditors.TextEdit();
            this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.txtGVOZ01 = new DevExpress.XtraEditors.TextEdit();
            this.lblGVOZ01 = new DevExpress.XtraEditors.LabelControl();
            this.txtGVOZ02 = new DevExpress.XtraEditors.TextEdit();
            this.lblGVOZ02 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVOZ03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVOZ01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVOZ02.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGVOZ03
            // 
            this.lblGVOZ03.Location = new System.Drawing.Point(8, 35);
            this.lblGVOZ03.Name = "lblGVOZ03";
            this.lblGVOZ03.Size = new System.Drawing.Size(55, 13);
            this.lblGVOZ03.TabIndex = 0;
            this.lblGVOZ03.Text = "Rok výroby";
            // 
            // txtGVOZ03
            // 
            this.txtGVOZ03.EditValue = "";
            this.txtGVOZ03.Location = new System.Drawing.Point(112, 58);
            this.txtGVOZ03.Name = "txtGVOZ03";
            this.txtGVOZ03.Size = new System.Drawing.Size(152, 20);
            this.txtGVOZ03.TabIndex = 2;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(104, 135);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 5;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(184, 135);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // txtGVOZ01
            // 
            this.txtGVOZ01.EditValue = "";
            this.txtGVOZ01.Location = new System.Drawing.Point(112, 6);
            this.txtGVOZ01.Name = "txtGVOZ01";
            this.txtGVOZ01.Size = new System.Drawing.Size(152, 20);
            this.txtGVOZ01.TabIndex = 0;
            // 
            // lblGVOZ01
            // 
            this.lblGVOZ01.Location = new System.Drawing.Point(8, 9);
            this.lblGVOZ01.Name = "lblGVOZ01";
            this.lblGVOZ01.Size = new System.Drawing.Size(62, 13);
            this.lblGVOZ01.TabIndex = 5;
            this.lblGVOZ01.Text = "Značka a typ";
            // 
            // txtGVOZ02
            // 
            this.txtGVOZ02.EditValue = "";
            this.txtGVOZ02.Location = new System.Drawing.Point(112, 32);
            this.txtGVOZ02.Name = "txtGVOZ02";
            this.txtGVOZ02.Size = new System.Drawing.Size(152, 20);
            this.txtGVOZ02.TabIndex = 1;
            this.txtGVOZ02.Validated += new System.EventHandler(this.txtX_Validated);
            // 
            // lblGVOZ02
            // 
            this.lblGVOZ02.Location = new System.Drawing.Point(8, 61);
            this.lblGVOZ02.Name = "lblGVOZ02";
            this.lblGVOZ02.Size = new System.Drawing.Size(37, 13);
            this.lblGVOZ02.TabIndex = 7;
            this.lblGVOZ02.Text = "VIN kód";
            // 
            // FormMotorovaVozidla
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(282, 167);
            this.Controls.Add(this.txtGVOZ02);
            this.Controls.Add(this.txtGVOZ01);
            this.Controls.Add(this.txtGVOZ03);
            this.Controls.Add(this.lblGVOZ02);
            this.Controls.Add(this.lblGVOZ01);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblGVOZ03);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMotorovaVozidla";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Motorová vozidla";
            ((System.ComponentModel.ISupportInitialize)(this.txtGVOZ03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVOZ01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGVOZ02.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// The body is empty. Both constructors call it after the controls exist.
		/// </summary>
		private void BindEvents()
		{
		}

		/// <summary>
		/// Only txtGVOZ02 is wired to this handler. It clears any error shown for the box once
		/// validation succeeds.
		/// </summary>
		private void txtX_Validated(object sender, EventArgs ea)
		{
			errProvider.SetError((Control)sender, "");
		}
	}
}
