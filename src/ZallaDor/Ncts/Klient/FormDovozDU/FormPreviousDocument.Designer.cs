namespace ZallaDor.Ncts.Klient.FormDovozDU
{
    partial class FormPreviousDocument
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tegrossMass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teguaranteeAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.segoodsItemIdentifier = new DevExpress.XtraEditors.SpinEdit();
            this.gcType = new global::ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ucPackaging = new PackagingControl();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tegrossMass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teguaranteeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.segoodsItemIdentifier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // teReferenceNumber
            // 
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(158, 38);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Properties.MaxLength = 100;
            this.teReferenceNumber.Properties.Tag = "Metadata_Nazev";
            this.teReferenceNumber.Size = new System.Drawing.Size(225, 20);
            this.teReferenceNumber.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Referenční číslo";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(308, 353);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 201;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(227, 353);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 200;
            this.btUlozit.Text = "Uložit";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(104, 13);
            this.labelControl1.TabIndex = 224;
            this.labelControl1.Text = "Číslo zbožové položky";
            // 
            // tegrossMass
            // 
            this.tegrossMass.EditValue = "";
            this.tegrossMass.Location = new System.Drawing.Point(158, 90);
            this.tegrossMass.Name = "tegrossMass";
            this.tegrossMass.Properties.MaxLength = 25;
            this.tegrossMass.Properties.Tag = "Metadata_Nazev";
            this.tegrossMass.Size = new System.Drawing.Size(177, 20);
            this.tegrossMass.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 13);
            this.labelControl2.TabIndex = 226;
            this.labelControl2.Text = "Hrubá hmotnost";
            // 
            // teguaranteeAmount
            // 
            this.teguaranteeAmount.EditValue = "";
            this.teguaranteeAmount.Location = new System.Drawing.Point(158, 116);
            this.teguaranteeAmount.Name = "teguaranteeAmount";
            this.teguaranteeAmount.Properties.MaxLength = 100;
            this.teguaranteeAmount.Properties.Tag = "Metadata_Nazev";
            this.teguaranteeAmount.Size = new System.Drawing.Size(177, 20);
            this.teguaranteeAmount.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(126, 13);
            this.labelControl3.TabIndex = 228;
            this.labelControl3.Text = "Odpisovaná výše zajištění";
            // 
            // segoodsItemIdentifier
            // 
            this.segoodsItemIdentifier.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.segoodsItemIdentifier.Location = new System.Drawing.Point(158, 65);
            this.segoodsItemIdentifier.Name = "segoodsItemIdentifier";
            this.segoodsItemIdentifier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.segoodsItemIdentifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.segoodsItemIdentifier.Properties.DisplayFormat.FormatString = "N0";
            this.segoodsItemIdentifier.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.segoodsItemIdentifier.Properties.EditFormat.FormatString = "N0";
            this.segoodsItemIdentifier.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.segoodsItemIdentifier.Properties.IsFloatValue = false;
            this.segoodsItemIdentifier.Properties.Mask.EditMask = "N0";
            this.segoodsItemIdentifier.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.segoodsItemIdentifier.Properties.MaxLength = 5;
            this.segoodsItemIdentifier.Properties.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.segoodsItemIdentifier.Size = new System.Drawing.Size(100, 20);
            this.segoodsItemIdentifier.TabIndex = 2;
            // 
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(158, 12);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(70, 20);
            this.gcType.TabIndex = 0;
            this.gcType.ValueMember = "";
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
            // ucPackaging
            // 
            this.ucPackaging.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPackaging.Ciselniky = null;
            this.ucPackaging.Location = new System.Drawing.Point(13, 153);
            this.ucPackaging.Name = "ucPackaging";
            this.ucPackaging.Packaging = null;
            this.ucPackaging.Size = new System.Drawing.Size(370, 189);
            this.ucPackaging.TabIndex = 5;
            // 
            // FormPreviousDocument
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(396, 389);
            this.ControlBox = false;
            this.Controls.Add(this.ucPackaging);
            this.Controls.Add(this.segoodsItemIdentifier);
            this.Controls.Add(this.teguaranteeAmount);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.tegrossMass);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPreviousDocument";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PŘEDCHOZÍ DOKLAD";
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tegrossMass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teguaranteeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.segoodsItemIdentifier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Klient.Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit tegrossMass;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teguaranteeAmount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit segoodsItemIdentifier;
        private PackagingControl ucPackaging;
    }
}
