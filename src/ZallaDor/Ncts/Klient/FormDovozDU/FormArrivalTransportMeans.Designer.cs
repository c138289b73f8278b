using System.ComponentModel;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDovozDU {
    partial class FormArrivalTransportMeans {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teidentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.gctypeOfIdentification = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView26 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.teidentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh identifikace";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(308, 82);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 201;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(227, 82);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 200;
            this.btUlozit.Text = "Uložit";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 224;
            this.labelControl1.Text = "Identifikační číslo";
            // 
            // teidentificationNumber
            // 
            this.teidentificationNumber.EditValue = "";
            this.teidentificationNumber.Location = new System.Drawing.Point(158, 38);
            this.teidentificationNumber.Name = "teidentificationNumber";
            this.teidentificationNumber.Properties.MaxLength = 100;
            this.teidentificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teidentificationNumber.Size = new System.Drawing.Size(207, 20);
            this.teidentificationNumber.TabIndex = 1;
            // 
            // gctypeOfIdentification
            // 
            this.gctypeOfIdentification.DataSource = null;
            this.gctypeOfIdentification.DisplayMember = "";
            this.gctypeOfIdentification.DropDownWidth = 0;
            this.gctypeOfIdentification.Location = new System.Drawing.Point(158, 12);
            this.gctypeOfIdentification.Name = "gctypeOfIdentification";
            this.gctypeOfIdentification.Properties.AllowMouseWheel = false;
            this.gctypeOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gctypeOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gctypeOfIdentification.Properties.NullText = "";
            this.gctypeOfIdentification.Properties.PopupView = this.gridView26;
            this.gctypeOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gctypeOfIdentification.SelectedValue = null;
            this.gctypeOfIdentification.Size = new System.Drawing.Size(93, 20);
            this.gctypeOfIdentification.TabIndex = 0;
            this.gctypeOfIdentification.ValueMember = "";
            // 
            // gridView26
            // 
            this.gridView26.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView26.Name = "gridView26";
            this.gridView26.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView26.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView26.OptionsView.ShowAutoFilterRow = true;
            this.gridView26.OptionsView.ShowGroupPanel = false;
            // 
            // FormArrivalTransportMeans
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(396, 118);
            this.ControlBox = false;
            this.Controls.Add(this.gctypeOfIdentification);
            this.Controls.Add(this.teidentificationNumber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormArrivalTransportMeans";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DOPRAVNÍ PROSTŘEDEK PŘI PŘÍJEZDU";
            ((System.ComponentModel.ISupportInitialize)(this.teidentificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LabelControl labelControl5;
        private Frm.GridCombo gctypeOfIdentification;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;
        private LabelControl labelControl1;
        private TextEdit teidentificationNumber;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView26;
    }
}
