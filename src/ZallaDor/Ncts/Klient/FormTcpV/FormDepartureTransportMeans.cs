/*
 * Edits one means of transport at departure. Two lookup combos are filled from Ciselniky tables, a
 * free-text identification number sits between them, and all three are bound to the passed dtm
 * record. BindCombos runs before BindData, so each combo already has its data source and value
 * member when the SelectedValue binding first reads the record. OK and Storno only set the dialog
 * result; the edits already live in dtm either way. The combos write on every change, and the text
 * writes when it is validated.
 */
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    /// <summary>
    /// Dialog for one means of transport at departure; the caller reads the edited record from
    /// dtm. Edits go straight into the passed record through the bindings.
    /// </summary>
    public class FormDepartureTransportMeans : DevExpress.XtraEditors.XtraForm
    {
        public DepartureTransportMeans dtm;
        Ciselniky cis;

        public FormDepartureTransportMeans(DepartureTransportMeans dtm, Ciselniky cis)
        {
            this.cis = cis;
            this.dtm = dtm;
            InitializeComponent();
            BindCombos();
            BindData();

            // Set after binding, so it only limits typing to 35 characters and leaves a longer
            // stored value as it is.
            teidentificationNumber.Properties.MaxLength = 35;
        }

        private void BindData()
        {
            // Each new selection writes the chosen code into dtm.typeOfIdentification at once. The
            // combo allows null input, and null shows as empty text.
            gctypeOfIdentification.DataBindings.Add("SelectedValue", dtm, "typeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // This overload uses the default update mode, so a typed number reaches dtm only when
            // the editor is validated. The two combos, by contrast, write on every change.
            teidentificationNumber.DataBindings.Add("Text", dtm, "identificationNumber");
            gcnationality.DataBindings.Add("SelectedValue", dtm, "nationality", true, DataSourceUpdateMode.OnPropertyChanged, null);
        }

        private void BindCombos()
        {
            gctypeOfIdentification.DropDownWidth = 210;
            gctypeOfIdentification.AddColumn("TYPIDEZD_T", 50, "Kód");
            gctypeOfIdentification.AddColumn("POPIS", 150, "Popis");
            gctypeOfIdentification.DataSource = cis.Tables["cs_typidezd_t"];
            gctypeOfIdentification.DisplayMember = "TYPIDEZD_T";
            // Display and value use the same code column, so the record stores exactly the code
            // the user sees.
            gctypeOfIdentification.ValueMember = "TYPIDEZD_T";
            // Caps a typed code at two characters.
            gctypeOfIdentification.Properties.MaxLength = 2;

            gcnationality.DropDownWidth = 210;
            gcnationality.AddColumn("STATPRIS", 50, "Kód");
            gcnationality.AddColumn("POPIS", 150, "Popis");
            // Filled from the cs_statpris table. As with the first combo, the displayed STATPRIS
            // code is the value written to dtm.nationality.
            gcnationality.DataSource = cis.Tables["cs_statpris"];
            gcnationality.DisplayMember = "STATPRIS";
            gcnationality.ValueMember = "STATPRIS";
            gcnationality.Properties.MaxLength = 2;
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
            this.gctypeOfIdentification = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gctypeOfIdentificationView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teidentificationNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gcnationality = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gcnationalityView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfIdentificationView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teidentificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcnationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcnationalityView)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl1.Location = new System.Drawing.Point(15, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 13);
            this.labelControl1.TabIndex = 220;
            this.labelControl1.Text = "Druh identifikace";
            // 
            // gctypeOfIdentification
            // 
            this.gctypeOfIdentification.DataSource = null;
            this.gctypeOfIdentification.DisplayMember = "";
            this.gctypeOfIdentification.DropDownWidth = 0;
            this.gctypeOfIdentification.Location = new System.Drawing.Point(183, 12);
            this.gctypeOfIdentification.Name = "gctypeOfIdentification";
            this.gctypeOfIdentification.Properties.AllowMouseWheel = false;
            this.gctypeOfIdentification.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gctypeOfIdentification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gctypeOfIdentification.Properties.NullText = "";
            this.gctypeOfIdentification.Properties.PopupView = this.gctypeOfIdentificationView;
            this.gctypeOfIdentification.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gctypeOfIdentification.SelectedValue = null;
            this.gctypeOfIdentification.Size = new System.Drawing.Size(70, 20);
            this.gctypeOfIdentification.TabIndex = 0;
            this.gctypeOfIdentification.ValueMember = "";
            // 
            // gctypeOfIdentificationView
            // 
            this.gctypeOfIdentificationView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gctypeOfIdentificationView.Name = "gctypeOfIdentificationView";
            this.gctypeOfIdentificationView.OptionsBehavior.AutoPopulateColumns = false;
            this.gctypeOfIdentificationView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gctypeOfIdentificationView.OptionsView.ShowAutoFilterRow = true;
            this.gctypeOfIdentificationView.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl2.Location = new System.Drawing.Point(15, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(102, 13);
            this.labelControl2.TabIndex = 221;
            this.labelControl2.Text = "Identifikační číslo";
            // 
            // teidentificationNumber
            // 
            this.teidentificationNumber.EditValue = "";
            this.teidentificationNumber.Location = new System.Drawing.Point(183, 38);
            this.teidentificationNumber.Name = "teidentificationNumber";
            this.teidentificationNumber.Size = new System.Drawing.Size(225, 20);
            this.teidentificationNumber.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl3.Location = new System.Drawing.Point(15, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(97, 13);
            this.labelControl3.TabIndex = 222;
            this.labelControl3.Text = "Státní příslušnost";
            // 
            // gcnationality
            // 
            this.gcnationality.DataSource = null;
            this.gcnationality.DisplayMember = "";
            this.gcnationality.DropDownWidth = 0;
            this.gcnationality.Location = new System.Drawing.Point(183, 64);
            this.gcnationality.Name = "gcnationality";
            this.gcnationality.Properties.AllowMouseWheel = false;
            this.gcnationality.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcnationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcnationality.Properties.NullText = "";
            this.gcnationality.Properties.PopupView = this.gcnationalityView;
            this.gcnationality.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcnationality.SelectedValue = null;
            this.gcnationality.Size = new System.Drawing.Size(70, 20);
            this.gcnationality.TabIndex = 2;
            this.gcnationality.ValueMember = "";
            // 
            // gcnationalityView
            // 
            this.gcnationalityView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gcnationalityView.Name = "gcnationalityView";
            this.gcnationalityView.OptionsBehavior.AutoPopulateColumns = false;
            this.gcnationalityView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gcnationalityView.OptionsView.ShowAutoFilterRow = true;
            this.gcnationalityView.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(333, 102);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 4;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(252, 102);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 3;
            this.btUlozit.Text = "Uložit";
            // 
            // FormDepartureTransportMeans
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(420, 138);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gctypeOfIdentification);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.teidentificationNumber);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gcnationality);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDepartureTransportMeans";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DOPRAVNÍ PROSTŘEDEK PŘI ODJEZDU";
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gctypeOfIdentificationView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teidentificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcnationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcnationalityView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gctypeOfIdentification;
        private DevExpress.XtraGrid.Views.Grid.GridView gctypeOfIdentificationView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teidentificationNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcnationality;
        private DevExpress.XtraGrid.Views.Grid.GridView gcnationalityView;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        #endregion
    }
}
