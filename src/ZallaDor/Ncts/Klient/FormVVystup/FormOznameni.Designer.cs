namespace ZallaDor.Ncts.Klient.FormVVystup
{
    partial class FormOznameni
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gcExportOperation_additionalDeclarationType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dePassageExit_exitDate = new DevExpress.XtraEditors.DateEdit();
            this.lcTransitOperation_discrepanciesExistAtExit_State = new DevExpress.XtraEditors.LabelControl();
            this.ceExportOperation_discrepanciesExistAtExit = new DevExpress.XtraEditors.CheckEdit();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_additionalDeclarationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassageExit_exitDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassageExit_exitDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_discrepanciesExistAtExit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(128, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Doplňkový druh prohlášení";
            // 
            // gcExportOperation_additionalDeclarationType
            // 
            this.gcExportOperation_additionalDeclarationType.DataSource = null;
            this.gcExportOperation_additionalDeclarationType.DisplayMember = "";
            this.gcExportOperation_additionalDeclarationType.DropDownWidth = 0;
            this.gcExportOperation_additionalDeclarationType.Location = new System.Drawing.Point(176, 9);
            this.gcExportOperation_additionalDeclarationType.Name = "gcExportOperation_additionalDeclarationType";
            this.gcExportOperation_additionalDeclarationType.Properties.AllowMouseWheel = false;
            this.gcExportOperation_additionalDeclarationType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcExportOperation_additionalDeclarationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcExportOperation_additionalDeclarationType.Properties.NullText = "";
            this.gcExportOperation_additionalDeclarationType.Properties.PopupView = this.gridView2;
            this.gcExportOperation_additionalDeclarationType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcExportOperation_additionalDeclarationType.SelectedValue = null;
            this.gcExportOperation_additionalDeclarationType.Size = new System.Drawing.Size(41, 20);
            this.gcExportOperation_additionalDeclarationType.TabIndex = 2;
            this.gcExportOperation_additionalDeclarationType.ValueMember = "";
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
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 64);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(133, 13);
            this.labelControl9.TabIndex = 238;
            this.labelControl9.Text = "Datum uskutečnění výstupu";
            // 
            // dePassageExit_exitDate
            // 
            this.dePassageExit_exitDate.EditValue = null;
            this.dePassageExit_exitDate.Location = new System.Drawing.Point(176, 61);
            this.dePassageExit_exitDate.Name = "dePassageExit_exitDate";
            this.dePassageExit_exitDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dePassageExit_exitDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePassageExit_exitDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePassageExit_exitDate.Size = new System.Drawing.Size(113, 20);
            this.dePassageExit_exitDate.TabIndex = 7;
            // 
            // lcTransitOperation_discrepanciesExistAtExit_State
            // 
            this.lcTransitOperation_discrepanciesExistAtExit_State.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.lcTransitOperation_discrepanciesExistAtExit_State.Appearance.Options.UseForeColor = true;
            this.lcTransitOperation_discrepanciesExistAtExit_State.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.lcTransitOperation_discrepanciesExistAtExit_State.Location = new System.Drawing.Point(202, 38);
            this.lcTransitOperation_discrepanciesExistAtExit_State.Name = "lcTransitOperation_discrepanciesExistAtExit_State";
            this.lcTransitOperation_discrepanciesExistAtExit_State.Size = new System.Drawing.Size(22, 13);
            this.lcTransitOperation_discrepanciesExistAtExit_State.TabIndex = 300;
            this.lcTransitOperation_discrepanciesExistAtExit_State.Text = "Stav";
            // 
            // ceExportOperation_discrepanciesExistAtExit
            // 
            this.ceExportOperation_discrepanciesExistAtExit.EditValue = "Null";
            this.ceExportOperation_discrepanciesExistAtExit.Location = new System.Drawing.Point(12, 35);
            this.ceExportOperation_discrepanciesExistAtExit.Name = "ceExportOperation_discrepanciesExistAtExit";
            this.ceExportOperation_discrepanciesExistAtExit.Properties.AllowGrayed = true;
            this.ceExportOperation_discrepanciesExistAtExit.Properties.Caption = "Nesrovnalosti na výstupu";
            this.ceExportOperation_discrepanciesExistAtExit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceExportOperation_discrepanciesExistAtExit.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.ceExportOperation_discrepanciesExistAtExit.Properties.ValueGrayed = "Null";
            this.ceExportOperation_discrepanciesExistAtExit.Size = new System.Drawing.Size(184, 20);
            this.ceExportOperation_discrepanciesExistAtExit.TabIndex = 8;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(214, 107);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 302;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(133, 107);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 301;
            this.btUlozit.Text = "Uložit";
            // 
            // FormOznameni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(298, 140);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.lcTransitOperation_discrepanciesExistAtExit_State);
            this.Controls.Add(this.ceExportOperation_discrepanciesExistAtExit);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.dePassageExit_exitDate);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcExportOperation_additionalDeclarationType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOznameni";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Oznámení o výstupu zboží";
            ((System.ComponentModel.ISupportInitialize)(this.gcExportOperation_additionalDeclarationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassageExit_exitDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePassageExit_exitDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExportOperation_discrepanciesExistAtExit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lcTransitOperation_discrepanciesExistAtExit_State;
        public ZallaDor.Ncts.Klient.Frm.GridCombo gcExportOperation_additionalDeclarationType;
        public DevExpress.XtraEditors.DateEdit dePassageExit_exitDate;
        public DevExpress.XtraEditors.CheckEdit ceExportOperation_discrepanciesExistAtExit;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
    }
}
