/*
 * Dialog of check boxes and a whole-number spinner for picking which parts of an item to copy.
 * Every option control is a public field, so the caller reads the choices after the dialog closes.
 * Both btnKopirovat and btnKopirovatVse close it with DialogResult.OK, and Storno closes it with
 * Cancel.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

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
		public DevExpress.XtraEditors.CheckEdit chkGZEM;
		public DevExpress.XtraEditors.CheckEdit chkG;
		public DevExpress.XtraEditors.CheckEdit chkZ1DoVsech;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// Whole-number spinner: IsFloatValue is false, the mask is N00 and it starts at 0.
		/// </summary>
		public DevExpress.XtraEditors.SpinEdit seCP;
		public DevExpress.XtraEditors.CheckEdit chkPrepisovat;

		public FormKopirovatPolozku()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Ticks only the six section boxes chkGP, chkGC, chkGPA, chkGPD, chkGSM and chkGZEM,
		/// leaving chkG, chkZ1DoVsech and chkPrepisovat as the user set them. Because the button's
		/// DialogResult is OK, the dialog then closes with those boxes ticked.
		/// </summary>
		private void btnKopirovatVse_Click(object sender, System.EventArgs e)
		{
			chkGP.Checked = true;
			chkGC.Checked = true;
			chkGPA.Checked = true;
			chkGPD.Checked = true;
			chkGSM.Checked = true;
			chkGZEM.Checked = true;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
			this.chkGZEM = new DevExpress.XtraEditors.CheckEdit();
			this.chkG = new DevExpress.XtraEditors.CheckEdit();
			this.chkZ1DoVsech = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.seCP = new DevExpress.XtraEditors.SpinEdit();
			this.chkPrepisovat = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.chkGP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGPA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGPD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGSM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkGZEM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZ1DoVsech.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.seCP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrepisovat.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// chkGP
			// 
			this.chkGP.Location = new System.Drawing.Point(12, 52);
			this.chkGP.Name = "chkGP";
			this.chkGP.Properties.Caption = "Nákladové kusy";
			this.chkGP.Size = new System.Drawing.Size(201, 20);
			this.chkGP.TabIndex = 0;
			// 
			// chkGC
			// 
			this.chkGC.Location = new System.Drawing.Point(12, 77);
			this.chkGC.Name = "chkGC";
			this.chkGC.Properties.Caption = "Kontejnery";
			this.chkGC.Size = new System.Drawing.Size(201, 20);
			this.chkGC.TabIndex = 1;
			// 
			// chkGPA
			// 
			this.chkGPA.Location = new System.Drawing.Point(12, 102);
			this.chkGPA.Name = "chkGPA";
			this.chkGPA.Properties.Caption = "Předchozí doklady";
			this.chkGPA.Size = new System.Drawing.Size(201, 20);
			this.chkGPA.TabIndex = 2;
			// 
			// chkGPD
			// 
			this.chkGPD.Location = new System.Drawing.Point(12, 127);
			this.chkGPD.Name = "chkGPD";
			this.chkGPD.Properties.Caption = "Předložené doklady";
			this.chkGPD.Size = new System.Drawing.Size(201, 20);
			this.chkGPD.TabIndex = 3;
			// 
			// chkGSM
			// 
			this.chkGSM.Location = new System.Drawing.Point(12, 152);
			this.chkGSM.Name = "chkGSM";
			this.chkGSM.Properties.Caption = "Zvláštní záznamy";
			this.chkGSM.Size = new System.Drawing.Size(201, 20);
			this.chkGSM.TabIndex = 4;
			// 
			// btnKopirovat
			// 
			this.btnKopirovat.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnKopirovat.Location = new System.Drawing.Point(169, 286);
			this.btnKopirovat.Name = "btnKopirovat";
			this.btnKopirovat.Size = new System.Drawing.Size(73, 27);
			this.btnKopirovat.TabIndex = 21;
			this.btnKopirovat.Text = "Kopírovat";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(248, 286);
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
			// chkGZEM
			// 
			this.chkGZEM.Location = new System.Drawing.Point(12, 177);
			this.chkGZEM.Name = "chkGZEM";
			this.chkGZEM.Properties.Caption = "Zemědělská politika";
			this.chkGZEM.Size = new System.Drawing.Size(201, 20);
			this.chkGZEM.TabIndex = 23;
			// 
			// chkG
			// 
			this.chkG.Location = new System.Drawing.Point(12, 221);
			this.chkG.Name = "chkG";
			this.chkG.Properties.Caption = "Celou položku";
			this.chkG.Size = new System.Drawing.Size(107, 20);
			this.chkG.TabIndex = 28;
			// 
			// chkZ1DoVsech
			// 
			this.chkZ1DoVsech.Location = new System.Drawing.Point(169, 52);
			this.chkZ1DoVsech.Name = "chkZ1DoVsech";
			this.chkZ1DoVsech.Properties.Caption = "Z 1. položky do všech";
			this.chkZ1DoVsech.Size = new System.Drawing.Size(129, 20);
			this.chkZ1DoVsech.TabIndex = 29;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(45, 13);
			this.labelControl1.TabIndex = 30;
			this.labelControl1.Text = "Z položky";
			// 
			// seCP
			// 
			this.seCP.EditValue = new decimal(new int[] {
															0,
															0,
															0,
															0});
			this.seCP.Location = new System.Drawing.Point(72, 9);
			this.seCP.Name = "seCP";
			this.seCP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.seCP.Properties.IsFloatValue = false;
			this.seCP.Properties.Mask.EditMask = "N00";
			this.seCP.Size = new System.Drawing.Size(47, 20);
			this.seCP.TabIndex = 31;
			// 
			// chkPrepisovat
			// 
			this.chkPrepisovat.Location = new System.Drawing.Point(169, 77);
			this.chkPrepisovat.Name = "chkPrepisovat";
			this.chkPrepisovat.Properties.Caption = "Přepisovat";
			this.chkPrepisovat.Size = new System.Drawing.Size(146, 20);
			this.chkPrepisovat.TabIndex = 33;
			// 
			// FormKopirovatPolozku
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(332, 325);
			this.Controls.Add(this.chkPrepisovat);
			this.Controls.Add(this.seCP);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.chkZ1DoVsech);
			this.Controls.Add(this.chkG);
			this.Controls.Add(this.chkGZEM);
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
			((System.ComponentModel.ISupportInitialize)(this.chkGZEM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkZ1DoVsech.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.seCP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPrepisovat.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
