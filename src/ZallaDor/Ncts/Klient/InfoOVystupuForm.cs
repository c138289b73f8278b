/*
 * Dialog that collects the exit date and time and two yes/no flags, with its controls public so
 * the opening code can read them after it closes. The date box is prefilled with the current local
 * time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Informace o výstupu a závěru
	/// </summary>
	public class InfoOVystupuForm : DevExpress.XtraEditors.XtraForm
	{
		#region WINFORMS
		public DevExpress.XtraEditors.CheckEdit chkCRES10;
		private DevExpress.XtraEditors.LabelControl label1;
		public DevExpress.XtraEditors.SimpleButton btnOdeslat;
		public DevExpress.XtraEditors.SimpleButton btnStorno;
		/// <summary>
		/// Starts checked because the designer sets its EditValue to true; chkCRES10 starts
		/// unchecked.
		/// </summary>
		public DevExpress.XtraEditors.CheckEdit chkCRES17;
		public DevExpress.XtraEditors.TextEdit txtCRES15;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Konstruktor formuláře
		/// </summary>
		public InfoOVystupuForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must run after InitializeComponent, which sets EditValue to empty. Day and month
			// have no leading zeros and hours use the 24-hour clock.
			txtCRES15.Text = DateTime.Now.ToString("d. M. yyyy HH:mm:ss");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never creates this container, so it can still be null here.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkCRES10 = new DevExpress.XtraEditors.CheckEdit();
			this.chkCRES17 = new DevExpress.XtraEditors.CheckEdit();
			this.txtCRES15 = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.btnOdeslat = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.chkCRES10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCRES17.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCRES15.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkCRES10
			// 
			this.chkCRES10.Location = new System.Drawing.Point(10, 84);
			this.chkCRES10.Name = "chkCRES10";
			this.chkCRES10.Properties.Caption = "Závěry neporušeny";
			this.chkCRES10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkCRES10.Size = new System.Drawing.Size(140, 19);
			this.chkCRES10.TabIndex = 48;
			// 
			// chkCRES17
			// 
			this.chkCRES17.EditValue = true;
			this.chkCRES17.Location = new System.Drawing.Point(10, 50);
			this.chkCRES17.Name = "chkCRES17";
			this.chkCRES17.Properties.Caption = "Výstup dokončen";
			this.chkCRES17.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkCRES17.Size = new System.Drawing.Size(140, 19);
			this.chkCRES17.TabIndex = 47;
			// 
			// txtCRES15
			// 
			this.txtCRES15.EditValue = "";
			this.txtCRES15.Location = new System.Drawing.Point(136, 17);
			this.txtCRES15.Name = "txtCRES15";
			this.txtCRES15.Size = new System.Drawing.Size(139, 20);
			this.txtCRES15.TabIndex = 45;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 13);
			this.label1.TabIndex = 44;
			this.label1.Text = "Datum výstupu";
			// 
			// btnOdeslat
			// 
			this.btnOdeslat.Location = new System.Drawing.Point(200, 81);
			this.btnOdeslat.Name = "btnOdeslat";
			this.btnOdeslat.Size = new System.Drawing.Size(75, 25);
			this.btnOdeslat.TabIndex = 41;
			this.btnOdeslat.Text = "Odeslat";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(200, 52);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 42;
			this.btnStorno.Text = "Storno";
			// 
			// InfoOVystupuForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(288, 118);
			this.Controls.Add(this.chkCRES10);
			this.Controls.Add(this.chkCRES17);
			this.Controls.Add(this.txtCRES15);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnOdeslat);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "InfoOVystupuForm";
			this.Text = "Informace o výstupu";
			((System.ComponentModel.ISupportInitialize)(this.chkCRES10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCRES17.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCRES15.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
