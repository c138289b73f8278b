namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
    partial class FormKopirovatPolozku
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.CheckEdit chkGPA;
        public DevExpress.XtraEditors.CheckEdit chkGPD;
        private DevExpress.XtraEditors.SimpleButton btnKopirovat;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnKopirovatVse;
        public DevExpress.XtraEditors.CheckEdit chkZ1DoVsech;
        public DevExpress.XtraEditors.CheckEdit chkPrepisovat;
        public DevExpress.XtraEditors.CheckEdit chkG;
        public DevExpress.XtraEditors.SpinEdit seCP;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.chkGPA = new DevExpress.XtraEditors.CheckEdit();
            this.chkGPD = new DevExpress.XtraEditors.CheckEdit();
            this.btnKopirovat = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnKopirovatVse = new DevExpress.XtraEditors.SimpleButton();
            this.chkZ1DoVsech = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrepisovat = new DevExpress.XtraEditors.CheckEdit();
            this.chkG = new DevExpress.XtraEditors.CheckEdit();
            this.seCP = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkGPA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGPD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZ1DoVsech.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrepisovat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkGPA
            // 
            this.chkGPA.Location = new System.Drawing.Point(13, 56);
            this.chkGPA.Name = "chkGPA";
            this.chkGPA.Properties.Caption = "Předchozí doklady";
            this.chkGPA.Size = new System.Drawing.Size(132, 20);
            this.chkGPA.TabIndex = 2;
            // 
            // chkGPD
            // 
            this.chkGPD.Location = new System.Drawing.Point(13, 81);
            this.chkGPD.Name = "chkGPD";
            this.chkGPD.Properties.Caption = "Předložené doklady";
            this.chkGPD.Size = new System.Drawing.Size(132, 20);
            this.chkGPD.TabIndex = 3;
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
            // chkZ1DoVsech
            // 
            this.chkZ1DoVsech.Location = new System.Drawing.Point(151, 55);
            this.chkZ1DoVsech.Name = "chkZ1DoVsech";
            this.chkZ1DoVsech.Properties.Caption = "z 1. položky do všech";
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
            // chkG
            // 
            this.chkG.Location = new System.Drawing.Point(13, 227);
            this.chkG.Name = "chkG";
            this.chkG.Properties.Caption = "celou položku";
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
            this.Controls.Add(this.chkPrepisovat);
            this.Controls.Add(this.chkZ1DoVsech);
            this.Controls.Add(this.btnKopirovatVse);
            this.Controls.Add(this.btnKopirovat);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.chkGPD);
            this.Controls.Add(this.chkGPA);
            this.Name = "FormKopirovatPolozku";
            this.Text = "Z předchozí položky kopírovat:";
            ((System.ComponentModel.ISupportInitialize)(this.chkGPA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGPD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZ1DoVsech.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrepisovat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
