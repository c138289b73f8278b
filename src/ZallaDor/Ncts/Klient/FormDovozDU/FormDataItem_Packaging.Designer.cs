namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    partial class FormDataItem_Packaging
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gctypeOfPackages = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.senumberOfPackages = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.meshippingMarks = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfPackages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.senumberOfPackages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meshippingMarks.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point( 15, 15 );
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size( 111, 13 );
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh nákladových kusů";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point( 15, 41 );
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size( 115, 13 );
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Počet nákladových kusů";
            // 
            // gctypeOfPackages
            // 
            this.gctypeOfPackages.DataSource = null;
            this.gctypeOfPackages.DisplayMember = "";
            this.gctypeOfPackages.DropDownWidth = 0;
            this.gctypeOfPackages.Location = new System.Drawing.Point( 138, 12 );
            this.gctypeOfPackages.Name = "gctypeOfPackages";
            this.gctypeOfPackages.Properties.AllowMouseWheel = false;
            this.gctypeOfPackages.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gctypeOfPackages.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.gctypeOfPackages.Properties.NullText = "";
            this.gctypeOfPackages.Properties.PopupView = this.gridView2;
            this.gctypeOfPackages.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gctypeOfPackages.SelectedValue = null;
            this.gctypeOfPackages.Size = new System.Drawing.Size( 70, 20 );
            this.gctypeOfPackages.TabIndex = 0;
            this.gctypeOfPackages.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point( 446, 186 );
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size( 75, 24 );
            this.btStorno.TabIndex = 4;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point( 365, 186 );
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size( 75, 24 );
            this.btUlozit.TabIndex = 3;
            this.btUlozit.Text = "Uložit";
            // 
            // senumberOfPackages
            // 
            this.senumberOfPackages.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
            this.senumberOfPackages.Location = new System.Drawing.Point( 138, 38 );
            this.senumberOfPackages.Name = "senumberOfPackages";
            this.senumberOfPackages.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.senumberOfPackages.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.senumberOfPackages.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.senumberOfPackages.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.senumberOfPackages.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.senumberOfPackages.Properties.MaxLength = 100;
            this.senumberOfPackages.Properties.Tag = "Metadata_Nazev";
            this.senumberOfPackages.Size = new System.Drawing.Size( 70, 20 );
            this.senumberOfPackages.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point( 15, 72 );
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size( 117, 13 );
            this.labelControl1.TabIndex = 223;
            this.labelControl1.Text = "Dopravní označení obalu";
            // 
            // meshippingMarks
            // 
            this.meshippingMarks.Location = new System.Drawing.Point( 137, 72 );
            this.meshippingMarks.Name = "meshippingMarks";
            this.meshippingMarks.Size = new System.Drawing.Size( 384, 96 );
            this.meshippingMarks.TabIndex = 2;
            // 
            // FormDataItem_Packaging
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size( 533, 222 );
            this.ControlBox = false;
            this.Controls.Add( this.meshippingMarks );
            this.Controls.Add( this.labelControl1 );
            this.Controls.Add( this.btStorno );
            this.Controls.Add( this.btUlozit );
            this.Controls.Add( this.labelControl4 );
            this.Controls.Add( this.labelControl5 );
            this.Controls.Add( this.gctypeOfPackages );
            this.Controls.Add( this.senumberOfPackages );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDataItem_Packaging";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BALENÍ";
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfPackages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.senumberOfPackages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meshippingMarks.Properties)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        private ZallaDor.Ncts.Klient.Frm.GridCombo gctypeOfPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.SpinEdit senumberOfPackages;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit meshippingMarks;
    }
}
