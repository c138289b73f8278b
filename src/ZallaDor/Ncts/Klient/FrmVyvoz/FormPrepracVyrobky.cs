/*
 * Shows a fixed-size modal dialog with a ten-character code box and two memo boxes. The save
 * button closes it with DialogResult.OK and the cancel button with DialogResult.Cancel. Callers
 * read the public edit controls after the dialog closes, and the DataRow constructor prefills them
 * so an existing row can be edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Common.Uzivatel;
using System.Data;
using ZallaDor.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public class FormPrepracVyrobky : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private System.ComponentModel.Container components = null;

		private DevExpress.XtraEditors.LabelControl lblGH02;
		/// <summary>
		/// Public so the caller can read the entered text after ShowDialog; input is capped at 10
		/// characters.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtGH01;
		private DevExpress.XtraEditors.LabelControl lblGH01;
		private DevExpress.XtraEditors.LabelControl lblGH03;
		public DevExpress.XtraEditors.MemoEdit txtGH02;
		public DevExpress.XtraEditors.MemoEdit txtGH03;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
            lblGH02 = new DevExpress.XtraEditors.LabelControl();
            btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            btnStorno = new DevExpress.XtraEditors.SimpleButton();
            txtGH01 = new DevExpress.XtraEditors.TextEdit();
            lblGH01 = new DevExpress.XtraEditors.LabelControl();
            lblGH03 = new DevExpress.XtraEditors.LabelControl();
            txtGH02 = new DevExpress.XtraEditors.MemoEdit();
            txtGH03 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGH01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGH02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGH03.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGH02
            // 
            this.lblGH02.Location = new System.Drawing.Point(8, 35);
            this.lblGH02.Name = "lblGH02";
            this.lblGH02.Size = new System.Drawing.Size(25, 13);
            this.lblGH02.TabIndex = 0;
            this.lblGH02.Text = "Popis";
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(447, 156);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 5;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(527, 156);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // txtGH01
            // 
            this.txtGH01.EditValue = "";
            this.txtGH01.Location = new System.Drawing.Point(112, 6);
            this.txtGH01.Name = "txtGH01";
            this.txtGH01.Properties.MaxLength = 10;
            this.txtGH01.Size = new System.Drawing.Size(152, 20);
            this.txtGH01.TabIndex = 0;
            // 
            // lblGH01
            // 
            this.lblGH01.Location = new System.Drawing.Point(8, 9);
            this.lblGH01.Name = "lblGH01";
            this.lblGH01.Size = new System.Drawing.Size(61, 13);
            this.lblGH01.TabIndex = 5;
            this.lblGH01.Text = "Zbožový kód";
            // 
            // lblGH03
            // 
            this.lblGH03.Location = new System.Drawing.Point(8, 92);
            this.lblGH03.Name = "lblGH03";
            this.lblGH03.Size = new System.Drawing.Size(48, 13);
            this.lblGH03.TabIndex = 7;
            this.lblGH03.Text = "Výtěžnost";
            // 
            // txtGH02
            // 
            this.txtGH02.Location = new System.Drawing.Point(112, 32);
            this.txtGH02.Name = "txtGH02";
            this.txtGH02.Size = new System.Drawing.Size(490, 52);
            this.txtGH02.TabIndex = 8;
            // 
            // txtGH03
            // 
            this.txtGH03.Location = new System.Drawing.Point(112, 90);
            this.txtGH03.Name = "txtGH03";
            this.txtGH03.Size = new System.Drawing.Size(490, 52);
            this.txtGH03.TabIndex = 9;
            // 
            // FormPrepracVyrobky
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(616, 189);
            this.Controls.Add(this.txtGH03);
            this.Controls.Add(this.txtGH02);
            this.Controls.Add(this.txtGH01);
            this.Controls.Add(this.lblGH03);
            this.Controls.Add(this.lblGH01);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.lblGH02);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPrepracVyrobky";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zušlechtěné nebo přepracované výrobky";
            ((System.ComponentModel.ISupportInitialize)(this.txtGH01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGH02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGH03.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Eventhandlery ovladacích prvků formuláře
		private void BindEvents()
		{
		}
		#endregion

		/// <summary>
		/// Shared by the form's validation handlers to show and clear an error icon next to a
		/// control.
		/// </summary>
		System.Windows.Forms.ErrorProvider errProvider= new System.Windows.Forms.ErrorProvider();

		/// =================================================================
		/// <summary>
		/// Vytvoří dialog
		/// </summary>
		/// =================================================================
		public FormPrepracVyrobky(Ciselniky cis):base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            BindEvents();
		}

		/// =================================================================
		/// <summary>
		/// Po validaci daného pole zruší případnou chybu
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ea"></param>
		/// =================================================================
		private void txtX_Validated(object sender, System.EventArgs ea)
		{
			// An empty message removes the error icon that a failed validation left on this
			// control.
			errProvider.SetError((System.Windows.Forms.Control) sender,"");
		}

		public FormPrepracVyrobky(Ciselniky cis, DataRow dr):base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Values are taken by column position, so the row needs at least three columns in this
			// order; a DBNull cell becomes an empty string through ToString.
			this.txtGH01.Text	= dr[0].ToString();
			this.txtGH02.Text	= dr[1].ToString();
			this.txtGH03.Text	= dr[2].ToString();
			BindEvents();
		}
	}
}
