/*
 * Shows a small progress dialog that runs one IntrastatDb or FormIntrastat operation when first
 * shown and then closes itself. The constructor chosen fixes the operation string and title:
 * header and line tables for saving or checking, a bare operation name for the rate update, or a
 * FormIntrastat whose SetValues is called. A timer displays IntrastatDb's shared row counters
 * while the operation is running. The check result is left in err.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;


namespace ZallaDor.Intrastat
{
	/// <summary>
	/// Summary description for FormWait.
	/// </summary>
	public class FormWait : DevExpress.XtraEditors.XtraForm
	{

		#region === variables ===
		private DataTable dtIS_H;
		private DataTable dtIS_P;
		string oper = "";
		/// <summary>
		/// Holds the string returned by IntrastatDb.CheckIS; it stays empty for every other
		/// operation.
		/// </summary>
		public string err = "";
		private FormIntrastat formInfo;	
	
		#endregion

		#region === variables for form ===
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl info;
		private System.Windows.Forms.Timer timer;
		#endregion

		#region === konstruktors a destruktors ==
		/// <summary>
		/// Defaults to saving; only UpdateIS and CheckIS change the title, any other value keeps
		/// the designer title "Wait".
		/// </summary>
		public FormWait(DataTable dtIS_H, DataTable dtIS_P, string oper = "UpdateIS")
		{
			InitializeComponent();

			this.dtIS_H = dtIS_H;
			this.dtIS_P = dtIS_P;
			this.oper = oper;

			if (oper == "UpdateIS") this.Text = "Ukládání:";
			if (oper == "CheckIS") this.Text = "Kontrola:";

		}
		/// <summary>
		/// With the default empty string no branch in the Shown handler matches, so the dialog
		/// closes right after appearing.
		/// </summary>
		public FormWait(string oper = "")
		{
			InitializeComponent();

			this.oper = oper;

			if (oper == "UpdateKlistCNB") this.Text = "Aktualizace kurzů ČNB:";

		}

		public FormWait(FormIntrastat formIntrastat)
		{
			InitializeComponent();

			formInfo = formIntrastat;
			oper = "SetValues";

			this.Text = "Nastavuji:";


		}
		#endregion

		#region === methods of events from form ===

		/// <summary>
		/// Reads the static counters on each 500 ms tick, e.g. 120 processed and 37 changed shows
		/// "120 / 37".
		/// </summary>
		private void timer_Tick(object sender, System.EventArgs e)
		{
			info.Text = IntrastatDb.rowCounter.ToString() + " / " + IntrastatDb.rowChanged.ToString();
		}
		#endregion

		#region === methods of events from RaportFakProList

		/// <summary>
		/// Runs the selected operation on the UI thread inside the Shown event; the timer is
		/// stopped and the form closed only after the call returns.
		/// </summary>
		private void FormSave_Shown(object sender, System.EventArgs e)
		{
			timer.Enabled = true;

			if (oper == "UpdateIS") IntrastatDb.UpdateIS(dtIS_H, dtIS_P);
			if (oper == "CheckIS") err = IntrastatDb.CheckIS(dtIS_H, dtIS_P);
			if (oper == "UpdateKlistCNB") IntrastatDb.UpdateKlistCNB();
			if (oper == "SetValues") formInfo.SetValues();


			timer.Enabled = false;
			this.Close();

		}
		#endregion

		#region === dispose ===

			protected override void Dispose(bool disposing) 
			{
				if (disposing)
				{
					if (components != null) 
						components.Dispose();
				}
				base.Dispose(disposing);
			}
		#endregion

		#region === Windows Form Designer generated code ===

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.info = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // info
            // 
            this.info.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.info.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.info.Appearance.Options.UseFont = true;
            this.info.Appearance.Options.UseForeColor = true;
            this.info.Location = new System.Drawing.Point(21, 10);
            this.info.Margin = new System.Windows.Forms.Padding(4);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(44, 21);
            this.info.TabIndex = 0;
            this.info.Text = "INFO";
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FormWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 66);
            this.Controls.Add(this.info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wait";
            this.Shown += new System.EventHandler(this.FormSave_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
