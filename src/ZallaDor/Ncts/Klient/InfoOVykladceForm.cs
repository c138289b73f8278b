/*
 * Builds a fixed-size dialog, centered on its parent, that collects details about an unloading.
 * Checking that the goods match the data empties and locks the notes. The controls are public so
 * the code that shows the form can read the entered values.
 */
using System;
using System.Windows.Forms;

using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Informace o vykládce
	/// </summary>
	public class InfoOVykladceForm : DevExpress.XtraEditors.XtraForm
	{
		#region WINFORMS

		public DevExpress.XtraEditors.SimpleButton btnOdeslat;
		public DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.GroupControl groupBox1;
		private DevExpress.XtraEditors.LabelControl label1;
		public DevExpress.XtraEditors.TextEdit txtVYK01;
		public DevExpress.XtraEditors.CheckEdit chkVYK02;
		/// <summary>
		/// Holds up to 350 characters, a limit set by MaxLength in InitializeComponent.
		/// </summary>
		public DevExpress.XtraEditors.MemoEdit txtVYK03;
		public DevExpress.XtraEditors.CheckEdit chkVYK04;
		public DevExpress.XtraEditors.CheckEdit chkCRES10;
		public DevExpress.XtraEditors.TextEdit txtQUKO06;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.TextEdit txtQUKO05;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Konstruktor formuláře
		/// </summary>
		public InfoOVykladceForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			// Stamped once when the form is built, not when it is sent. It uses local time, day
			// and month without leading zeros and a 24-hour clock, and is disabled so the user
			// cannot change it.
			txtVYK01.Text = DateTime.Now.ToString("d. M. yyyy HH:mm:ss");
			txtVYK01.Enabled = false;
			// This handler is attached outside InitializeComponent. Because the designer also sets
			// this button as CancelButton, pressing Esc clicks it and runs the same handler.
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);

		}
		/// <summary>
		/// Close also ends a modeless Show; when shown modally, the Cancel DialogResult already
		/// closes the dialog.
		/// </summary>
		private void btnStorno_Click(object sender, System.EventArgs ea)
		{
			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The contained components are released only on an explicit Dispose. The finalizer
			// path skips them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class disposes the child controls added to Controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOdeslat = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
			this.txtVYK03 = new DevExpress.XtraEditors.MemoEdit();
			this.txtVYK01 = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.chkVYK02 = new DevExpress.XtraEditors.CheckEdit();
			this.chkVYK04 = new DevExpress.XtraEditors.CheckEdit();
			this.chkCRES10 = new DevExpress.XtraEditors.CheckEdit();
			this.txtQUKO06 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtQUKO05 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtVYK03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVYK01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVYK02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVYK04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCRES10.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQUKO06.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQUKO05.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOdeslat
			// 
			this.btnOdeslat.Location = new System.Drawing.Point(432, 162);
			this.btnOdeslat.Name = "btnOdeslat";
			this.btnOdeslat.Size = new System.Drawing.Size(75, 25);
			this.btnOdeslat.TabIndex = 7;
			this.btnOdeslat.Text = "Odeslat";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(517, 162);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 8;
			this.btnStorno.Text = "Storno";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtVYK03);
			this.groupBox1.Location = new System.Drawing.Point(264, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(328, 147);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.Text = "Poznámky k vykládce";
			// 
			// txtVYK03
			// 
			this.txtVYK03.EditValue = "";
			this.txtVYK03.Location = new System.Drawing.Point(8, 27);
			this.txtVYK03.Name = "txtVYK03";
			this.txtVYK03.Properties.MaxLength = 350;
			this.txtVYK03.Size = new System.Drawing.Size(312, 113);
			this.txtVYK03.TabIndex = 6;
			// 
			// txtVYK01
			// 
			this.txtVYK01.EditValue = "";
			this.txtVYK01.Location = new System.Drawing.Point(140, 17);
			this.txtVYK01.Name = "txtVYK01";
			this.txtVYK01.Size = new System.Drawing.Size(108, 20);
			this.txtVYK01.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 13);
			this.label1.TabIndex = 14;
			this.label1.Text = "Datum vykládky";
			// 
			// chkVYK02
			// 
			this.chkVYK02.Location = new System.Drawing.Point(16, 52);
			this.chkVYK02.Name = "chkVYK02";
			this.chkVYK02.Properties.Caption = "Zboží souhlasí s daty";
			this.chkVYK02.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkVYK02.Size = new System.Drawing.Size(140, 19);
			this.chkVYK02.TabIndex = 1;
			this.chkVYK02.CheckedChanged += new System.EventHandler(this.chkVYK02_CheckedChanged);
			// 
			// chkVYK04
			// 
			this.chkVYK04.Location = new System.Drawing.Point(16, 77);
			this.chkVYK04.Name = "chkVYK04";
			this.chkVYK04.Properties.Caption = "Vykládka dokončena";
			this.chkVYK04.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkVYK04.Size = new System.Drawing.Size(140, 19);
			this.chkVYK04.TabIndex = 2;
			// 
			// chkCRES10
			// 
			this.chkCRES10.Location = new System.Drawing.Point(16, 102);
			this.chkCRES10.Name = "chkCRES10";
			this.chkCRES10.Properties.Caption = "Závěry neporušeny";
			this.chkCRES10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkCRES10.Size = new System.Drawing.Size(140, 19);
			this.chkCRES10.TabIndex = 3;
			// 
			// txtQUKO06
			// 
			this.txtQUKO06.EditValue = "";
			this.txtQUKO06.Location = new System.Drawing.Point(140, 159);
			this.txtQUKO06.Name = "txtQUKO06";
			this.txtQUKO06.Size = new System.Drawing.Size(35, 20);
			this.txtQUKO06.TabIndex = 5;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 162);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(83, 13);
			this.labelControl1.TabIndex = 42;
			this.labelControl1.Text = "Kód TIR vykládky";
			// 
			// txtQUKO05
			// 
			this.txtQUKO05.EditValue = "";
			this.txtQUKO05.Location = new System.Drawing.Point(140, 133);
			this.txtQUKO05.Name = "txtQUKO05";
			this.txtQUKO05.Size = new System.Drawing.Size(55, 20);
			this.txtQUKO05.TabIndex = 4;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 136);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(104, 13);
			this.labelControl2.TabIndex = 44;
			this.labelControl2.Text = "Číslo listu TIR karnetu";
			// 
			// InfoOVykladceForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(600, 193);
			this.Controls.Add(this.txtQUKO05);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtQUKO06);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.chkCRES10);
			this.Controls.Add(this.chkVYK04);
			this.Controls.Add(this.chkVYK02);
			this.Controls.Add(this.txtVYK01);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnOdeslat);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InfoOVykladceForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Informace o vykládce";
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtVYK03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVYK01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVYK02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkVYK04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCRES10.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQUKO06.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQUKO05.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Notes can be edited only when the goods do not match. Checking clears them, and
		/// unchecking does not bring the cleared text back.
		/// </summary>
		private void chkVYK02_CheckedChanged(object sender, System.EventArgs ea)
		{
			// This handler runs on any change to the box, including changes made from code.
			if (chkVYK02.Checked)
			{
				txtVYK03.Text = "";
				txtVYK03.Enabled = false;
			}
			else
			{
				txtVYK03.Enabled = true;
			}
		}
	}
}
