/*
 * A small modal dialog for entering the actual date and time of a departure, shown as a DevExpress
 * date editor that uses the pattern dd.MM.yyyy HH:mm:ss for display, editing and input masking.
 * The OK button closes the dialog with DialogResult.OK. Pressing Escape closes it without that
 * result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Data.OleDb;


namespace ZallaDor.Ncts.Klient.FrmManifest
{
	public class FormPotvrzeniOdletu : DevExpress.XtraEditors.XtraForm
	{
		public DevExpress.XtraEditors.SimpleButton btnOK;
		
		private System.ComponentModel.Container components = null;
		
		
		public DevExpress.XtraEditors.DateEdit deMH16;
		private DevExpress.XtraEditors.LabelControl lblMH12;
		public string test;

		public FormPotvrzeniOdletu()
		{
			
			
			InitializeComponent();


			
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
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.lblMH12 = new DevExpress.XtraEditors.LabelControl();
			this.deMH16 = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.deMH16.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deMH16.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(282, 60);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(59, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			
			// 
			// lblMH12
			// 
			this.lblMH12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseControlBounds;
			this.lblMH12.Location = new System.Drawing.Point(13, 15);
			this.lblMH12.Name = "lblMH12";
			this.lblMH12.Size = new System.Drawing.Size(151, 13);
			this.lblMH12.TabIndex = 98;
			this.lblMH12.Text = "Datum a čas skutečného odletu";
			// 
			// deMH16
			// 
			this.deMH16.EditValue = null;
			this.deMH16.Location = new System.Drawing.Point(182, 12);
			this.deMH16.Name = "deMH16";
			this.deMH16.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deMH16.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
			this.deMH16.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deMH16.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.deMH16.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.deMH16.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.deMH16.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.deMH16.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
			this.deMH16.Size = new System.Drawing.Size(159, 20);
			this.deMH16.TabIndex = 97;
			// 
			// FormPotvrzeniOdletu
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(356, 96);
			this.Controls.Add(this.lblMH12);
			this.Controls.Add(this.deMH16);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormStorno";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Odeslání potvrzení odletu";
			((System.ComponentModel.ISupportInitialize)(this.deMH16.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deMH16.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		
		/// <summary>
		/// This override works only because KeyPreview is true, which lets the form see Escape
		/// before the focused editor does. Closing a modal form this way, with no DialogResult set,
		/// reports Cancel to the caller.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs ea) 
		{
			if (ea.KeyCode == Keys.Escape) 
			{
				ea.Handled = true;
				this.Close();
			}	
		}
	
	}
}
