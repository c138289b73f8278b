namespace meltaRex.UserControls.Moduly.SeznamZprav
{
    partial class XucFiltrSeznamuZprav
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SpinEdit spinEditPocetDni;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditZobrazovatVcetnePrectenych;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.CheckEdit checkEditFiltrovatDlePoctuDni;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            spinEditPocetDni = new DevExpress.XtraEditors.SpinEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            checkEditZobrazovatVcetnePrectenych = new DevExpress.XtraEditors.CheckEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnStorno = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            checkEditFiltrovatDlePoctuDni = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)spinEditPocetDni.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditZobrazovatVcetnePrectenych.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditFiltrovatDlePoctuDni.Properties).BeginInit();
            SuspendLayout();
            // 
            // spinEditPocetDni
            // 
            spinEditPocetDni.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditPocetDni.Location = new System.Drawing.Point(171, 8);
            spinEditPocetDni.Name = "spinEditPocetDni";
            spinEditPocetDni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEditPocetDni.Properties.IsFloatValue = false;
            spinEditPocetDni.Properties.Mask.EditMask = "N00";
            spinEditPocetDni.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            spinEditPocetDni.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            spinEditPocetDni.Size = new System.Drawing.Size(58, 20);
            spinEditPocetDni.TabIndex = 0;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(7, 11);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(158, 13);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "Zobrazovat zprávy za posledních";
            // 
            // checkEditZobrazovatVcetnePrectenych
            // 
            checkEditZobrazovatVcetnePrectenych.EditValue = true;
            checkEditZobrazovatVcetnePrectenych.Location = new System.Drawing.Point(3, 74);
            checkEditZobrazovatVcetnePrectenych.Name = "checkEditZobrazovatVcetnePrectenych";
            checkEditZobrazovatVcetnePrectenych.Properties.Caption = "Zobrazovat včetně již přečtených zpráv";
            checkEditZobrazovatVcetnePrectenych.Size = new System.Drawing.Size(237, 19);
            checkEditZobrazovatVcetnePrectenych.TabIndex = 1;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(235, 11);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(14, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "dní";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(spinEditPocetDni);
            groupControl1.Location = new System.Drawing.Point(4, 32);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(298, 36);
            groupControl1.TabIndex = 4;
            groupControl1.Text = "groupControl1";
            // 
            // btnStorno
            // 
            btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnStorno.Location = new System.Drawing.Point(230, 106);
            btnStorno.Name = "btnStorno";
            btnStorno.Size = new System.Drawing.Size(72, 26);
            btnStorno.TabIndex = 3;
            btnStorno.Text = "Storno";
            btnStorno.Click += btnStorno_Click;
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(150, 106);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(72, 26);
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // checkEditFiltrovatDlePoctuDni
            // 
            checkEditFiltrovatDlePoctuDni.EditValue = true;
            checkEditFiltrovatDlePoctuDni.Location = new System.Drawing.Point(3, 9);
            checkEditFiltrovatDlePoctuDni.Name = "checkEditFiltrovatDlePoctuDni";
            checkEditFiltrovatDlePoctuDni.Properties.Caption = "Filtrovat dle počtu dní";
            checkEditFiltrovatDlePoctuDni.Size = new System.Drawing.Size(237, 19);
            checkEditFiltrovatDlePoctuDni.TabIndex = 0;
            checkEditFiltrovatDlePoctuDni.CheckedChanged += checkEditFiltrovatDlePoctuDni_CheckedChanged;
            // 
            // XucFiltrSeznamuZprav
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(checkEditFiltrovatDlePoctuDni);
            Controls.Add(btnStorno);
            Controls.Add(btnOK);
            Controls.Add(groupControl1);
            Controls.Add(checkEditZobrazovatVcetnePrectenych);
            Name = "XucFiltrSeznamuZprav";
            Size = new System.Drawing.Size(305, 135);
            Load += XucFiltrSeznamuZprav_Load;
            ((System.ComponentModel.ISupportInitialize)spinEditPocetDni.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditZobrazovatVcetnePrectenych.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditFiltrovatDlePoctuDni.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
