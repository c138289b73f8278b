/*
 * A fixed-size dialog that collects a free-text reason for a cancellation request, limited to 350
 * characters by the memo editor. The constructor stores the supplied id and a second string
 * argument. OK returns DialogResult.OK, and Escape closes the dialog without it.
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
	public class FormStorno : DevExpress.XtraEditors.XtraForm
	{
		public DevExpress.XtraEditors.MemoEdit txtDuvodStorna;
		public DevExpress.XtraEditors.SimpleButton btnOK; 
		
		/// <summary>
		/// This is set only by the constructor and stays fixed for the dialog's lifetime, so code
		/// holding the form can tell which item the entered reason belongs to.
		/// </summary>
		public readonly int Id;

		private System.ComponentModel.Container components = null;
		private string Report;

		public FormStorno(int Id, string náhled)
		{
			this.Id = Id;
			InitializeComponent();
			Report = náhled;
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
			this.txtDuvodStorna = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtDuvodStorna.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtDůvodStorna
			// 
			
			this.txtDuvodStorna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDuvodStorna.EditValue = "";
			this.txtDuvodStorna.Location = new System.Drawing.Point(10, 11);
			this.txtDuvodStorna.Name = "txtDůvodStorna";
			this.txtDuvodStorna.Properties.MaxLength = 350;
			this.txtDuvodStorna.Size = new System.Drawing.Size(480, 86);
			this.txtDuvodStorna.TabIndex = 0;
			// 
			// btnOK
			// 
			
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(213, 133);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			
			// 
			// FormStorno
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(500, 170);
			this.Controls.Add(this.txtDuvodStorna);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 135);
			this.Name = "FormStorno";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Uveďte důvod žádosti o storno";
			((System.ComponentModel.ISupportInitialize)(this.txtDuvodStorna.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		protected override void OnLoad(EventArgs ea)
		{
			base.OnLoad(ea);
		}

		/// <summary>
		/// KeyPreview must stay true for Escape to reach this handler while the memo editor has
		/// focus. Closing a modal form this way makes it return Cancel instead of OK.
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
