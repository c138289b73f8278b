namespace ZallaDor.Ncts.Klient.Frm
{
    partial class UživatelskýČíselníkForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnPoužít = new DevExpress.XtraEditors.SimpleButton();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnPřidat = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpravit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSmazat = new DevExpress.XtraEditors.SimpleButton();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblFiltr = new DevExpress.XtraEditors.LabelControl();
            this.cmbFiltr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFiltr = new DevExpress.XtraEditors.TextEdit();
            this.Seznam = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPoužít
            // 
            this.btnPoužít.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPoužít.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPoužít.Location = new System.Drawing.Point(148, 280);
            this.btnPoužít.Name = "btnPoužít";
            this.btnPoužít.Size = new System.Drawing.Size(75, 23);
            this.btnPoužít.TabIndex = 3;
            this.btnPoužít.Text = "Použít";
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(229, 280);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 4;
            this.btnStorno.Text = "Storno";
            // 
            // btnPřidat
            // 
            this.btnPřidat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPřidat.Location = new System.Drawing.Point(8, 248);
            this.btnPřidat.Name = "btnPřidat";
            this.btnPřidat.Size = new System.Drawing.Size(75, 23);
            this.btnPřidat.TabIndex = 5;
            this.btnPřidat.Text = "Přidat";
            // 
            // btnUpravit
            // 
            this.btnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpravit.Location = new System.Drawing.Point(0, 248);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.Size = new System.Drawing.Size(75, 23);
            this.btnUpravit.TabIndex = 6;
            this.btnUpravit.Text = "Upravit";
            // 
            // btnSmazat
            // 
            this.btnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSmazat.Location = new System.Drawing.Point(0, 248);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.Size = new System.Drawing.Size(75, 23);
            this.btnSmazat.TabIndex = 7;
            this.btnSmazat.Text = "Smazat";
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(0, 248);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 8;
            this.btnImport.Text = "Import";
            // 
            // lblFiltr
            // 
            this.lblFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFiltr.Location = new System.Drawing.Point(12, 219);
            this.lblFiltr.Name = "lblFiltr";
            this.lblFiltr.Size = new System.Drawing.Size(18, 13);
            this.lblFiltr.TabIndex = 1;
            this.lblFiltr.Text = "Filtr";
            // 
            // cmbFiltr
            // 
            this.cmbFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbFiltr.Location = new System.Drawing.Point(50, 216);
            this.cmbFiltr.Name = "cmbFiltr";
            this.cmbFiltr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiltr.Size = new System.Drawing.Size(100, 20);
            this.cmbFiltr.TabIndex = 1;
            // 
            // txtFiltr
            // 
            this.txtFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFiltr.Location = new System.Drawing.Point(178, 216);
            this.txtFiltr.Name = "txtFiltr";
            this.txtFiltr.Size = new System.Drawing.Size(100, 20);
            this.txtFiltr.TabIndex = 2;
            // 
            // Seznam
            // 
            this.Seznam.AllowColumnReorder = true;
            this.Seznam.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Seznam.FullRowSelect = true;
            this.Seznam.HideSelection = false;
            this.Seznam.Location = new System.Drawing.Point(8, 8);
            this.Seznam.MultiSelect = false;
            this.Seznam.Name = "Seznam";
            this.Seznam.Size = new System.Drawing.Size(300, 200);
            this.Seznam.TabIndex = 0;
            this.Seznam.UseCompatibleStateImageBehavior = false;
            this.Seznam.View = System.Windows.Forms.View.Details;
            // 
            // UživatelskýČíselníkForm
            // 
            this.AcceptButton = this.btnPoužít;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(316, 314);
            this.Controls.Add(this.Seznam);
            this.Controls.Add(this.lblFiltr);
            this.Controls.Add(this.cmbFiltr);
            this.Controls.Add(this.txtFiltr);
            this.Controls.Add(this.btnPoužít);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnPřidat);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.btnImport);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UživatelskýČíselníkForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uživatelský číselník";
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblFiltr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFiltr;
        private DevExpress.XtraEditors.TextEdit txtFiltr;
    }
}
