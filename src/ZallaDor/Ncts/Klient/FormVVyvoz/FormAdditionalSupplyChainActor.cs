/*
 * A dialog for one supply-chain actor record: a grid combo picks the role code from the
 * cs_ROLUCDOR table in cis, and a text box holds the identification number. The constructor stores
 * the record and the lookup tables, builds the controls, sets up the combo, and then binds both
 * controls to the record. Edits are therefore written straight into the record. Enter and Escape
 * act as Uložit and Storno through AcceptButton and CancelButton.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.ComponentModel;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// Edits the passed actor in place: the bindings write into asca itself, and Uložit and Storno
    /// only set DialogResult for the caller to read.
    /// </summary>
    public class FormAdditionalSupplyChainActor : DevExpress.XtraEditors.XtraForm
    {
        #region PromenneData
        /// <summary>
        /// This is the same reference the constructor received, so after the dialog closes the
        /// caller sees the bound edits here whichever button was pressed.
        /// </summary>
        public AdditionalSupplyChainActor asca;
        /// <summary>
        /// Only BindCombos reads this, to get the role table.
        /// </summary>
        Ciselniky cis;                  //ciselniky
        #endregion PromenneData

        #region PromenneGUI
        /// <summary>
        /// Dispose frees this only when it is non-null.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gcRole;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teIdentificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion PromenneGUI
        public FormAdditionalSupplyChainActor(AdditionalSupplyChainActor asca, Ciselniky cis)
        {
            this.cis = cis;
            this.asca = asca;
            // The controls exist only after InitializeComponent. The combo gets its table and
            // ValueMember before BindData, so the bound role can be matched to a row.
            InitializeComponent();
            BindCombos();
            BindData();

            // This runs after InitializeComponent, so it replaces the designer's limit of 100.
            this.teIdentificationNumber.Properties.MaxLength = 17;
        }

        #region FceDataToForm
        /// <summary>
        /// Svaz databaze a GUI
        /// </summary>
        private void BindData()
        {
            // OnPropertyChanged pushes the role code into asca as soon as the selection changes,
            // not when the combo loses focus.
            this.gcRole.DataBindings.Add("SelectedValue", asca, "role", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // This binding uses the default update mode, unlike the combo, so identificationNumber
            // is written when the box validates rather than on every keystroke.
            this.teIdentificationNumber.DataBindings.Add("Text", asca, "identificationNumber");
        }
        #endregion FceDataToForm

        #region FceGUI
        /// <summary>
        /// vazba ciselniky ke grid comboboxum
        /// </summary>
        private void BindCombos()
        {
            // The columns take 50 + 150 = 200 pixels, which leaves 10 spare.
            gcRole.DropDownWidth = 210;

            gcRole.AddColumn("ROLUCDOR", 50, "Kód");
            gcRole.AddColumn("POPIS", 150, "Popis");

            // The two columns added above name fields of this table, so it must have ROLUCDOR and
            // POPIS columns for the dropdown to fill them.
            gcRole.DataSource = cis.Tables["cs_ROLUCDOR"];
            // The code column is both display and value, so the box shows the code and asca stores
            // that same code.
            gcRole.DisplayMember = "ROLUCDOR";
            gcRole.ValueMember = "ROLUCDOR";

            // This caps typed text in the combo box at three characters.
            this.gcRole.Properties.MaxLength = 3;

        }


        #endregion FceGUI

        #region GenerovanyKod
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
            // Runs in both cases, so the form's own resources are released even when disposing is
            // false.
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
            this.gcRole = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teIdentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcRole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(21, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Role";
            // 
            // gcRole
            // 
            this.gcRole.DataSource = null;
            this.gcRole.DisplayMember = "";
            this.gcRole.DropDownWidth = 0;
            this.gcRole.Location = new System.Drawing.Point(118, 12);
            this.gcRole.Name = "gcRole";
            this.gcRole.Properties.AllowMouseWheel = false;
            this.gcRole.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcRole.Properties.NullText = "";
            this.gcRole.Properties.PopupView = this.gridView2;
            this.gcRole.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.gcRole.SelectedValue = null;
            this.gcRole.Size = new System.Drawing.Size(47, 20);
            this.gcRole.TabIndex = 0;
            this.gcRole.ValueMember = "";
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
            // teIdentificationNumber
            // 
            this.teIdentificationNumber.EditValue = "";
            this.teIdentificationNumber.Location = new System.Drawing.Point(118, 38);
            this.teIdentificationNumber.Name = "teIdentificationNumber";
            this.teIdentificationNumber.Properties.MaxLength = 100;
            this.teIdentificationNumber.Properties.Tag = "Metadata_Nazev";
            this.teIdentificationNumber.Size = new System.Drawing.Size(225, 20);
            this.teIdentificationNumber.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Identifikační číslo";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(268, 71);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 308;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(186, 71);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 307;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAdditionalSupplyChainActor
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(351, 104);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teIdentificationNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcRole);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalSupplyChainActor";
            this.RightToLeftLayout = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DALŠÍ ÚČASTNÍK DODAVATELSKÉHO ŘETĚZCE";
            ((System.ComponentModel.ISupportInitialize)(this.gcRole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificationNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion GenerovanyKod
    }
}
