/*
 * Dialog that collects a free-text reason of at most 350 characters and an optional justification
 * type for a cancellation request on the declaration identified by TcpId. The editors and TcpId
 * are public, so the opening code can read them once the dialog ends, and Escape closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;

using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;


using ZallaDor.Common;

using ZallaDor.Ncts.DataTypes;

using ZallaDor.Reports;


using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using DevExpress.Utils;

using ZallaDor.Ncts.Server.AppServ.Proxy;
using ZallaDor.Ncts.Klient.FrmVyvoz;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.DokladyCommon;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	/// <summary>
	/// Summary description for StornoForm.
	/// </summary>
	public class StornoForm : DevExpress.XtraEditors.XtraForm
	{
		public DevExpress.XtraEditors.MemoEdit txtDůvodStorna;
		public DevExpress.XtraEditors.SimpleButton btnOK;
		public readonly int TcpId;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds a blank entry plus the two justification types added in the constructor, and the
		/// designer gives it no list of its own.
		/// </summary>
		public DevExpress.XtraEditors.ComboBoxEdit cmbQSTO14;
		private DevExpress.XtraEditors.LabelControl lblQSTO14;
		private string Report;

		/// <summary>
		/// Keeps the declaration id and preview text for the caller; the id is read-only once the
		/// form exists.
		/// </summary>
		public StornoForm(int tcpId, string náhled)
		{
			TcpId = tcpId;

			// This must run before the combo items are added below, because cmbQSTO14 is created
			// here and is still null until then.
			InitializeComponent();
			Report = náhled;
			// Typy odůvodnění
			cmbQSTO14.Properties.Items.Add("");
			// The blank item added just above matches the designer's initial EditValue, so the
			// form opens with no justification type chosen.
			cmbQSTO14.Properties.Items.Add("omyl");
			cmbQSTO14.Properties.Items.Add("zvláštní okolnosti");

		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then lets the base form
		/// release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.txtDůvodStorna = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.cmbQSTO14 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblQSTO14 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtDůvodStorna.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQSTO14.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtDůvodStorna
			// 
			this.txtDůvodStorna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtDůvodStorna.Location = new System.Drawing.Point(10, 11);
			this.txtDůvodStorna.Name = "txtDůvodStorna";
			this.txtDůvodStorna.Properties.MaxLength = 350;
			this.txtDůvodStorna.Size = new System.Drawing.Size(480, 86);
			this.txtDůvodStorna.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Location = new System.Drawing.Point(225, 140);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// cmbQSTO14
			// 
			this.cmbQSTO14.EditValue = "";
			this.cmbQSTO14.Location = new System.Drawing.Point(108, 109);
			this.cmbQSTO14.Name = "cmbQSTO14";
			this.cmbQSTO14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbQSTO14.Size = new System.Drawing.Size(112, 20);
			this.cmbQSTO14.TabIndex = 8;
			// 
			// lblQSTO14
			// 
			this.lblQSTO14.Location = new System.Drawing.Point(12, 112);
			this.lblQSTO14.Name = "lblQSTO14";
			this.lblQSTO14.Size = new System.Drawing.Size(77, 13);
			this.lblQSTO14.TabIndex = 7;
			this.lblQSTO14.Text = "Typ odůvodnění";
			// 
			// StornoForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(500, 172);
			this.Controls.Add(this.cmbQSTO14);
			this.Controls.Add(this.lblQSTO14);
			this.Controls.Add(this.txtDůvodStorna);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 135);
			this.Name = "StornoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Uveďte důvod žádosti o storno";
			((System.ComponentModel.ISupportInitialize)(this.txtDůvodStorna.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQSTO14.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		protected override void OnLoad(EventArgs ea)
		{
			base.OnLoad (ea);
		}

		/// <summary>
		/// KeyPreview is on, so Escape is seen here even while the memo has focus; there is no
		/// CancelButton, so this is the only key that closes the dialog.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs ea)
		{
			if((ea.KeyCode == Keys.Escape)) {
				ea.Handled = true;
				Close();
			}	
		}

	}
}
