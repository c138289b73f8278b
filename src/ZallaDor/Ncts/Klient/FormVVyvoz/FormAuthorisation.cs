/*
 * A dialog edits one authorisation record, using a type code picked from the cs_POVDRU_DEKL
 * code-list table and two free-text fields. The constructor binds the three editors directly to
 * the object it receives, but only after the combo has its columns, table and members. The type
 * code is written into that object on every selection. So it has already changed when the caller
 * reads DialogResult, whichever button closed the dialog.
 */
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using System.ComponentModel;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    /// <summary>
    /// Edits the passed authorisation in place: the bindings write into au, and the buttons only
    /// set DialogResult for the caller.
    /// </summary>
    public class FormAuthorisation : DevExpress.XtraEditors.XtraForm
    {
        #region PromenneData
        /// <summary>
        /// Holds the same object the caller passed in. The bindings write into it, so the caller
        /// can read the edits from its own reference or from this field.
        /// </summary>
        public Authorisation au;
        /// <summary>
        /// Code-list tables. This form reads only the cs_POVDRU_DEKL table from them.
        /// </summary>
        Ciselniky cis;                  //ciselniky
        #endregion PromenneData

        #region PromenneGUI
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teReferenceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teHolderOfAuthorisation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Public, unlike the save button, so code outside the form can reach the cancel button.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        #endregion PromenneGUI
        public FormAuthorisation(Authorisation au, Ciselniky cis)
        {
            this.cis = cis;
            this.au = au;
            // The controls exist only after InitializeComponent. BindCombos runs before BindData,
            // so the combo has its table and ValueMember when the bound type arrives.
            InitializeComponent();
            BindCombos();
            BindData();

            // Both limits run after InitializeComponent, so they replace the designer's limit of
            // 100.
            this.teReferenceNumber.Properties.MaxLength = 35;
            this.teHolderOfAuthorisation.Properties.MaxLength = 17;
        }

        #region FceDataToForm
        /// <summary>
        /// Svaz databaze a GUI
        /// </summary>
        private void BindData()
        {
            // OnPropertyChanged writes the type code into au on every selection change.
            this.gcType.DataBindings.Add("SelectedValue", au, "type", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // These use the default update mode, so typed text reaches au only when the editor is
            // validated.
            this.teReferenceNumber.DataBindings.Add("Text", au, "ReferenceNumber");
            // Each data member name here and in the lines above must match a property of
            // Authorisation, or Add throws when the binding is created.
            this.teHolderOfAuthorisation.DataBindings.Add("Text", au, "HolderOfAuthorisation");
        }
        #endregion FceDataToForm

        #region FceGUI
        /// <summary>
        /// vazba ciselniky ke grid comboboxum
        /// </summary>
        private void BindCombos()
        {
            // The columns take 50 + 300 = 350 pixels, so the popup is exactly as wide as its
            // columns.
            gcType.DropDownWidth = 350;

            gcType.AddColumn("POVDRUDEKL", 50, "Kód");
            gcType.AddColumn("POPIS", 300, "Popis");

            gcType.DataSource = cis.Tables["cs_POVDRU_DEKL"];
            // The box shows the code, and au.type stores that same code.
            gcType.DisplayMember = "POVDRUDEKL";
            gcType.ValueMember = "POVDRUDEKL";

            // Caps typed input in the combo at four characters.
            this.gcType.Properties.MaxLength = 4;
        }


        #endregion FceGUI

        #region GenerovanyKod
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components in this form, so it stays null and only
            // the base disposal runs.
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
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teHolderOfAuthorisation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHolderOfAuthorisation.Properties)).BeginInit();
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
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(118, 12);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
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
            // teReferenceNumber
            // 
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(118, 38);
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
            // teHolderOfAuthorisation
            // 
            this.teHolderOfAuthorisation.EditValue = "";
            this.teHolderOfAuthorisation.Location = new System.Drawing.Point(118, 64);
            this.teHolderOfAuthorisation.Name = "teHolderOfAuthorisation";
            this.teHolderOfAuthorisation.Properties.MaxLength = 100;
            this.teHolderOfAuthorisation.Properties.Tag = "Metadata_Nazev";
            this.teHolderOfAuthorisation.Size = new System.Drawing.Size(225, 20);
            this.teHolderOfAuthorisation.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 224;
            this.labelControl1.Text = "Držitel povolení";
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(268, 101);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 310;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(187, 101);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 309;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAuthorisation
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(352, 133);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teHolderOfAuthorisation);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teReferenceNumber);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAuthorisation";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POVOLENÍ";
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHolderOfAuthorisation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion GenerovanyKod
    }
}
