/*
 * Dialog that collects a date-time and a reason of up to 350 characters. The Uložit and Storno
 * buttons close it with DialogResult OK or Cancel, and the caller then reads the public editors
 * and Id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Dokumenty.DGW;

namespace ZallaDor.Ncts.Klient.FrmVManifest
{
	/// <summary>
	/// Formulář pro zrušení definitivního e-manifestu
	/// </summary>
	public class FormStorno : XtraForm
	{
		public DevExpress.XtraEditors.MemoEdit meDuvodStorna;

		public readonly int Id;

		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		public DevExpress.XtraEditors.SimpleButton btStorno;
		private DevExpress.XtraEditors.SimpleButton btUlozit;
		private DevExpress.XtraEditors.LabelControl lblMH12;
		public DevExpress.XtraEditors.DateEdit demanifestCancelRequestDateAndTime;
		string Report;
		public FormStorno(int Id, string náhled)
		{
			this.Id = Id;
			// The editors exist only after InitializeComponent, so this must come before any use
			// of them.
			InitializeComponent();
			Report = náhled;

			demanifestCancelRequestDateAndTime.Focus();
		}

		#region Windows Form Designer generated code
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

		private void InitializeComponent()
		{
			this.meDuvodStorna = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.btStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.lblMH12 = new DevExpress.XtraEditors.LabelControl();
			this.demanifestCancelRequestDateAndTime = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.meDuvodStorna.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.demanifestCancelRequestDateAndTime.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.demanifestCancelRequestDateAndTime.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// meDuvodStorna
			// 
			this.meDuvodStorna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.meDuvodStorna.EditValue = "";
			this.meDuvodStorna.Location = new System.Drawing.Point(8, 47);
			this.meDuvodStorna.Name = "meDuvodStorna";
			this.meDuvodStorna.Properties.MaxLength = 350;
			this.meDuvodStorna.Size = new System.Drawing.Size(480, 86);
			this.meDuvodStorna.TabIndex = 1;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(8, 31);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(115, 13);
			this.labelControl4.TabIndex = 223;
			this.labelControl4.Text = "Důvod žádosti o zrušení";
			// 
			// btStorno
			// 
			this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btStorno.Location = new System.Drawing.Point(413, 151);
			this.btStorno.Name = "btStorno";
			this.btStorno.Size = new System.Drawing.Size(75, 24);
			this.btStorno.TabIndex = 3;
			this.btStorno.Text = "Storno";
			// 
			// btUlozit
			// 
			this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btUlozit.Location = new System.Drawing.Point(332, 151);
			this.btUlozit.Name = "btUlozit";
			this.btUlozit.Size = new System.Drawing.Size(75, 24);
			this.btUlozit.TabIndex = 2;
			this.btUlozit.Text = "Uložit";
			// 
			// lblMH12
			// 
			this.lblMH12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblMH12.Location = new System.Drawing.Point(8, 12);
			this.lblMH12.Name = "lblMH12";
			this.lblMH12.Size = new System.Drawing.Size(151, 13);
			this.lblMH12.TabIndex = 225;
			this.lblMH12.Text = "Datum a čas skutečného odletu";
			// 
            // demanifestCancelRequestDateAndTime
            // 
			this.demanifestCancelRequestDateAndTime.EditValue = null;
			this.demanifestCancelRequestDateAndTime.Location = new System.Drawing.Point(177, 9);
			this.demanifestCancelRequestDateAndTime.Name = "demanifestCancelRequestDateAndTime";
			this.demanifestCancelRequestDateAndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.demanifestCancelRequestDateAndTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False;
			this.demanifestCancelRequestDateAndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.demanifestCancelRequestDateAndTime.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.demanifestCancelRequestDateAndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.demanifestCancelRequestDateAndTime.Properties.EditFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.demanifestCancelRequestDateAndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.demanifestCancelRequestDateAndTime.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm:ss";
			this.demanifestCancelRequestDateAndTime.Size = new System.Drawing.Size(159, 20);
			this.demanifestCancelRequestDateAndTime.TabIndex = 0;
			// 
			// FormStorno
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(500, 187);
			this.Controls.Add(this.lblMH12);
			this.Controls.Add(this.demanifestCancelRequestDateAndTime);
			this.Controls.Add(this.btStorno);
			this.Controls.Add(this.btUlozit);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.meDuvodStorna);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 135);
			this.Name = "FormStorno";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zrušení eCM";
			((System.ComponentModel.ISupportInitialize)(this.meDuvodStorna.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.demanifestCancelRequestDateAndTime.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.demanifestCancelRequestDateAndTime.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		protected override void OnLoad(EventArgs ea)
		{
			base.OnLoad(ea);
            // Focus is requested again here because the constructor's call runs before the form is
            // shown.
            demanifestCancelRequestDateAndTime.Focus();
		}

		protected override void OnKeyDown(KeyEventArgs ea)
		{
			if (ea.KeyCode == Keys.Escape)
			{
				// KeyPreview lets the form see Escape before the focused editor does, and Handled
				// stops further processing.
				ea.Handled = true;
				Close();
			}
		}
	}
}
