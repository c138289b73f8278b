using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    partial class FormGuarantee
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
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.gcguaranteeType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ucGuaranteeReference = new ZallaDor.Ncts.Klient.FormDDovozZNH.GuaranteeReferenceControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcguaranteeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh jistoty";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(400, 295);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(319, 295);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // gcguaranteeType
            // 
            this.gcguaranteeType.DataSource = null;
            this.gcguaranteeType.DisplayMember = "";
            this.gcguaranteeType.DropDownWidth = 0;
            this.gcguaranteeType.Location = new System.Drawing.Point(118, 12);
            this.gcguaranteeType.Name = "gcguaranteeType";
            this.gcguaranteeType.Properties.AllowMouseWheel = false;
            this.gcguaranteeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcguaranteeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.gcguaranteeType.Properties.MaxLength = 1;
            this.gcguaranteeType.Properties.NullText = "";
            this.gcguaranteeType.Properties.PopupView = this.gridView2;
            this.gcguaranteeType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcguaranteeType.SelectedValue = null;
            this.gcguaranteeType.Size = new System.Drawing.Size(70, 20);
            this.gcguaranteeType.TabIndex = 0;
            this.gcguaranteeType.ValueMember = "";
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
            // ucGuaranteeReference
            // 
            this.ucGuaranteeReference.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGuaranteeReference.Ciselniky = null;
            this.ucGuaranteeReference.DataContext = null;
            this.ucGuaranteeReference.Items = null;
            this.ucGuaranteeReference.Location = new System.Drawing.Point(15, 42);
            this.ucGuaranteeReference.MaxItemsCount = 99;
            this.ucGuaranteeReference.Name = "ucGuaranteeReference";
            this.ucGuaranteeReference.Size = new System.Drawing.Size(460, 242);
            this.ucGuaranteeReference.TabIndex = 1;
            // 
            // FormGuarantee
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(487, 331);
            this.ControlBox = false;
            this.Controls.Add(this.ucGuaranteeReference);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcguaranteeType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(489, 363);
            this.Name = "FormGuarantee";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JISTOTA";
            ((System.ComponentModel.ISupportInitialize)(this.gcguaranteeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gcguaranteeType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private GuaranteeReferenceControl ucGuaranteeReference;
    }
}
