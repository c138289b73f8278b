/*
 * Shows a modal dialog with one code-list combo whose selection is written into the passed
 * AdditionalProcedure record. The constructor connects the combo to the cs_rezimeu2_v table from
 * the shared Ciselniky, then binds its SelectedValue to the record's additionalProcedure property.
 * Uložit and Storno only set DialogResult to OK or Cancel for the caller to check.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// Dialog for one procedure detail of a goods item; the caller reads the edited record from
    /// ap. Edits go straight into the passed record through the binding.
    /// </summary>
    public class FormAdditionalProcedure : DevExpress.XtraEditors.XtraForm
    {
        public AdditionalProcedure ap;
        Ciselniky cis;

        /// <summary>
        /// Order matters: the combo exists only after InitializeComponent, and BindCombos sets its
        /// list and ValueMember before BindData attaches the record.
        /// </summary>
        public FormAdditionalProcedure(AdditionalProcedure ap, Ciselniky cis)
        {
            this.cis = cis;
            this.ap = ap;
            InitializeComponent();
            BindCombos();
            BindData();
        }

        private void BindData()
        {
            // With OnPropertyChanged the record changes as soon as the selection does, so pressing
            // Storno does not undo it; the caller must restore the old value if it needs to.
            gcadditionalProcedure.DataBindings.Add("SelectedValue", ap, "additionalProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            gcadditionalProcedure.DropDownWidth = 210;
            gcadditionalProcedure.AddColumn("REZIMEU2_V", 50, "Kód");
            gcadditionalProcedure.AddColumn("POPIS", 150, "Popis");
            gcadditionalProcedure.DataSource = cis.Tables["cs_rezimeu2_v"];
            gcadditionalProcedure.DisplayMember = "REZIMEU2_V";
            gcadditionalProcedure.ValueMember = "REZIMEU2_V";
            gcadditionalProcedure.Properties.MaxLength = 3;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcadditionalProcedure = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcadditionalProcedureView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcadditionalProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcadditionalProcedureView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 13);
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Upřesnění režimu";
            // 
            // gcadditionalProcedure
            // 
            this.gcadditionalProcedure.DataSource = null;
            this.gcadditionalProcedure.DisplayMember = "";
            this.gcadditionalProcedure.DropDownWidth = 0;
            this.gcadditionalProcedure.Location = new System.Drawing.Point(183, 12);
            this.gcadditionalProcedure.Name = "gcadditionalProcedure";
            this.gcadditionalProcedure.Properties.AllowMouseWheel = false;
            this.gcadditionalProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcadditionalProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcadditionalProcedure.Properties.NullText = "";
            this.gcadditionalProcedure.Properties.PopupView = this.gcadditionalProcedureView;
            this.gcadditionalProcedure.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcadditionalProcedure.SelectedValue = null;
            this.gcadditionalProcedure.Size = new System.Drawing.Size(70, 20);
            this.gcadditionalProcedure.TabIndex = 0;
            this.gcadditionalProcedure.ValueMember = "";
            // 
            // gcadditionalProcedureView
            // 
            this.gcadditionalProcedureView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gcadditionalProcedureView.Name = "gcadditionalProcedureView";
            this.gcadditionalProcedureView.OptionsBehavior.AutoPopulateColumns = false;
            this.gcadditionalProcedureView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gcadditionalProcedureView.OptionsView.ShowAutoFilterRow = true;
            this.gcadditionalProcedureView.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 50);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 2;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 50);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 1;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAdditionalProcedure
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(420, 86);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gcadditionalProcedure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalProcedure";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UPŘESNĚNÍ REŽIMU";
            ((System.ComponentModel.ISupportInitialize)(this.gcadditionalProcedure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcadditionalProcedureView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcadditionalProcedure;
        private DevExpress.XtraGrid.Views.Grid.GridView gcadditionalProcedureView;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
