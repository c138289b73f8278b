/*
 * Shows a dialog where the user picks which parts of an item to copy and from which item number.
 * The caller reads the public check boxes and seCP after the dialog closes. The "copy all" button
 * ticks the six section boxes and, having DialogResult OK, also closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Summary description for FormKopirovatPolozku.
	/// </summary>
	public class FormKopirovatPolozku : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		public DevExpress.XtraEditors.CheckEdit chkGP;
		public DevExpress.XtraEditors.CheckEdit chkGC;
		public DevExpress.XtraEditors.CheckEdit chkGPA;
		public DevExpress.XtraEditors.CheckEdit chkGPD;
		public DevExpress.XtraEditors.CheckEdit chkGSM;
		private DevExpress.XtraEditors.SimpleButton btnKopirovat;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnKopirovatVse;
		public DevExpress.XtraEditors.CheckEdit chkGVOZ;
		public DevExpress.XtraEditors.CheckEdit chkZ1DoVsech;
		public DevExpress.XtraEditors.CheckEdit chkPrepisovat;
		public DevExpress.XtraEditors.CheckEdit chkHrubaHm;
		public DevExpress.XtraEditors.CheckEdit chkG;
		/// <summary>
		/// Starts at 0, and the "N00" mask with IsFloatValue off allows whole numbers only.
		/// </summary>
		public DevExpress.XtraEditors.SpinEdit seCP;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		
		public FormKopirovatPolozku()
		{
			InitializeComponent();		
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		#endregion
		//----------EVENTS-----
		
		private void btnKopirovatVse_Click(object sender, System.EventArgs e)
		{
			// Leaves chkG, chkZ1DoVsech, chkPrepisovat and chkHrubaHm unchanged.
			chkGP.Checked=true;
			chkGC.Checked=true;
			chkGPA.Checked=true;
			chkGPD.Checked=true;
			chkGSM.Checked=true;
			chkGVOZ.Checked=true;
		}

		private void InitializeComponent()
		{
			this.chkGP = new DevExpress.XtraEditors.CheckEdit();
			this.chkGC = new DevExpress.XtraEditors.CheckEdit();
			this.chkGPA = new DevExpress.XtraEditors.CheckEdit();
			this.chkGPD = new DevExpress.XtraEditors.CheckEdit();
			this.chkGSM = new DevExpress.XtraEditors.CheckEdit();
			this.btnKopirovat = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnKopirovatVse = new DevExpress.XtraEditors.SimpleButton();
			this.chkGVOZ = new DevExpress.XtraEditors.CheckEdit();
			this.chkZ1DoVsech = new DevExpress.XtraEditors.CheckEdit();
			this.chkPrepisovat = new DevExpress.XtraEditors.CheckEdit();
			this.chkHrubaHm = new DevExpress.XtraEditors.CheckEdit();
			this.chkG = new DevExpress.XtraEditors.CheckEdit();
			this.seCP = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.chkGP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGPA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGPD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGSM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGVOZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZ1DoVsech.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrepisovat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHrubaHm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seCP.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkGP
			// 
			this.chkGP.Location = new System.Drawing.Point(13, 55);
			this.chkGP.Name = "chkGP";
			this.chkGP.Properties.Caption = "Nákladové kusy";
			this.chkGP.Size = new System.Drawing.Size(132, 20);
			this.chkGP.TabIndex = 0;
			// 
			// chkGC
			// 
			this.chkGC.Location = new System.Drawing.Point(13, 80);
			this.chkGC.Name = "chkGC";
			this.chkGC.Properties.Caption = "Kontejnery";
			this.chkGC.Size = new System.Drawing.Size(132, 20);
			this.chkGC.TabIndex = 1;
			// 
			// chkGPA
			// 
			this.chkGPA.Location = new System.Drawing.Point(13, 105);
			this.chkGPA.Name = "chkGPA";
			this.chkGPA.Properties.Caption = "Předchozí doklady";
			this.chkGPA.Size = new System.Drawing.Size(132, 20);
			this.chkGPA.TabIndex = 2;
			// 
			// chkGPD
			// 
			this.chkGPD.Location = new System.Drawing.Point(13, 130);
			this.chkGPD.Name = "chkGPD";
			this.chkGPD.Properties.Caption = "Předložené doklady";
			this.chkGPD.Size = new System.Drawing.Size(132, 20);
			this.chkGPD.TabIndex = 3;
			// 
			// chkGSM
			// 
			this.chkGSM.Location = new System.Drawing.Point(13, 155);
			this.chkGSM.Name = "chkGSM";
			this.chkGSM.Properties.Caption = "Zvláštní záznamy";
			this.chkGSM.Size = new System.Drawing.Size(132, 20);
			this.chkGSM.TabIndex = 4;
			// 
			// btnKopirovat
			// 
			this.btnKopirovat.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnKopirovat.Location = new System.Drawing.Point(205, 286);
			this.btnKopirovat.Name = "btnKopirovat";
			this.btnKopirovat.Size = new System.Drawing.Size(73, 27);
			this.btnKopirovat.TabIndex = 21;
			this.btnKopirovat.Text = "Kopírovat";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(284, 286);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(73, 27);
			this.btnStorno.TabIndex = 20;
			this.btnStorno.Text = "Storno";
			// 
			// btnKopirovatVse
			// 
			this.btnKopirovatVse.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnKopirovatVse.Location = new System.Drawing.Point(12, 286);
			this.btnKopirovatVse.Name = "btnKopirovatVse";
			this.btnKopirovatVse.Size = new System.Drawing.Size(84, 27);
			this.btnKopirovatVse.TabIndex = 22;
			this.btnKopirovatVse.Text = "Kopírovat vše";
			this.btnKopirovatVse.Click += new System.EventHandler(this.btnKopirovatVse_Click);
			// 
			// chkGVOZ
			// 
			this.chkGVOZ.Location = new System.Drawing.Point(13, 180);
			this.chkGVOZ.Name = "chkGVOZ";
			this.chkGVOZ.Properties.Caption = "Motorová vozidla";
			this.chkGVOZ.Size = new System.Drawing.Size(132, 20);
			this.chkGVOZ.TabIndex = 23;
			// 
			// chkZ1DoVsech
			// 
			this.chkZ1DoVsech.Location = new System.Drawing.Point(151, 55);
			this.chkZ1DoVsech.Name = "chkZ1DoVsech";
			this.chkZ1DoVsech.Properties.Caption = "Z 1. položky do všech";
			this.chkZ1DoVsech.Size = new System.Drawing.Size(146, 20);
			this.chkZ1DoVsech.TabIndex = 24;
			// 
			// chkPrepisovat
			// 
			this.chkPrepisovat.Location = new System.Drawing.Point(151, 80);
			this.chkPrepisovat.Name = "chkPrepisovat";
			this.chkPrepisovat.Properties.Caption = "Přepisovat";
			this.chkPrepisovat.Size = new System.Drawing.Size(146, 20);
			this.chkPrepisovat.TabIndex = 25;
			// 
			// chkHrubaHm
			// 
			this.chkHrubaHm.Location = new System.Drawing.Point(151, 105);
			this.chkHrubaHm.Name = "chkHrubaHm";
			this.chkHrubaHm.Properties.Caption = "Hrubá hm. z položky do předchozích";
			this.chkHrubaHm.Size = new System.Drawing.Size(207, 20);
			this.chkHrubaHm.TabIndex = 26;
			// 
			// chkG
			// 
			this.chkG.Location = new System.Drawing.Point(13, 227);
			this.chkG.Name = "chkG";
			this.chkG.Properties.Caption = "Celou položku";
			this.chkG.Size = new System.Drawing.Size(107, 20);
			this.chkG.TabIndex = 27;
			// 
			// seCP
			// 
			this.seCP.EditValue = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.seCP.Location = new System.Drawing.Point(73, 9);
			this.seCP.Name = "seCP";
			this.seCP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seCP.Properties.IsFloatValue = false;
			this.seCP.Properties.Mask.EditMask = "N00";
			this.seCP.Size = new System.Drawing.Size(47, 20);
			this.seCP.TabIndex = 33;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(13, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(45, 13);
			this.labelControl1.TabIndex = 32;
			this.labelControl1.Text = "Z položky";
			// 
			// FormKopirovatPolozku
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(369, 325);
			this.Controls.Add(this.seCP);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.chkG);
			this.Controls.Add(this.chkHrubaHm);
			this.Controls.Add(this.chkPrepisovat);
			this.Controls.Add(this.chkZ1DoVsech);
			this.Controls.Add(this.chkGVOZ);
			this.Controls.Add(this.btnKopirovatVse);
			this.Controls.Add(this.btnKopirovat);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.chkGSM);
			this.Controls.Add(this.chkGPD);
			this.Controls.Add(this.chkGPA);
			this.Controls.Add(this.chkGC);
			this.Controls.Add(this.chkGP);
			this.Name = "FormKopirovatPolozku";
			this.Text = "Z předchozí položky kopírovat:";
			((System.ComponentModel.ISupportInitialize)(this.chkGP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGPA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGPD.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGSM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGVOZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZ1DoVsech.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrepisovat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkHrubaHm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seCP.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
