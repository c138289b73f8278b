/*
 * Edits one AdditionalProcedure through a single GridCombo whose list comes from the cs_uprerez
 * table of the Ciselniky passed in. The constructor snapshots an existing entry, builds the
 * controls, fills the combo, binds it to Data and then hooks Storno and Closed, in that order.
 * BindCombos runs after InitializeComponent, so it replaces the designer's empty data source, zero
 * drop-down width and blank members.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    /// <summary>
    /// Dialog for one procedure detail of a goods item. The pick writes straight into Data; Storno
    /// puts an existing entry's value back.
    /// </summary>
    public class FormAdditionalProcedure : XtraForm
    {
        private Ciselniky _cis;
        private AdditionalProcedure _backupData;
        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl5;
        private GridCombo gcAdditionalProcedure;
        private GridView gridView2;
        public SimpleButton btStorno;
        private SimpleButton btUlozit;

        public AdditionalProcedure Data { get; set; }

        public FormAdditionalProcedure(AdditionalProcedure data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
            {
                _backupData = new AdditionalProcedure()
                {
                    additionalProcedure = data.additionalProcedure
                };
            }

            InitializeComponent();
            // BindCombos comes before BindData, so the list and its value member are set when the
            // binding first pushes Data's value into SelectedValue.
            BindCombos();
            BindData();
            BindEvents();
        }

        private void BindEvents()
        {
            btStorno.Click += btStorno_Click;
            Closed += Form_Closed;
        }

        private void BindData()
        {
            // OnPropertyChanged writes the code into Data as soon as the selection changes, not
            // when the editor is left. That is why Storno has to put the old value back.
            gcAdditionalProcedure.DataBindings.Add("SelectedValue", Data, "additionalProcedure", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void BindCombos()
        {
            gcAdditionalProcedure.DropDownWidth = 450;
            gcAdditionalProcedure.AddColumn("UPREREZ", 50, "Kód");
            gcAdditionalProcedure.AddColumn("POPIS", 400, "Popis");
            gcAdditionalProcedure.DataSource = Ciselniky.CreateOptional(_cis.Tables["cs_uprerez"], new string[] { "POPIS", "UPREREZ" });
            // Display and value members are both UPREREZ, so the box shows and stores the code
            // itself while the popup also lists POPIS.
            gcAdditionalProcedure.DisplayMember = "UPREREZ";
            gcAdditionalProcedure.ValueMember = "UPREREZ";
            // MaxLength 3 limits typed text to three characters.
            gcAdditionalProcedure.Properties.MaxLength = 3;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new entry keeps its pick on Storno, and only an existing entry is reset from the
            // snapshot.
            if (_isNew)
                return;
            Data.additionalProcedure = _backupData.additionalProcedure;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AllowNullInput with an empty NullText lets the user clear the code to null, shown blank.
        /// The popup opens on double click, and the mouse wheel does not change the pick. gridView2
        /// shows only the columns added in BindCombos because AutoPopulateColumns is off.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl5 = new LabelControl();
            this.gcAdditionalProcedure = new GridCombo();
            this.gridView2 = new GridView();
            this.btStorno = new SimpleButton();
            this.btUlozit = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(82, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Upřesnění režimu";
            // 
            // gcAdditionalProcedure
            // 
            this.gcAdditionalProcedure.DataSource = null;
            this.gcAdditionalProcedure.DisplayMember = "";
            this.gcAdditionalProcedure.DropDownWidth = 0;
            this.gcAdditionalProcedure.Location = new System.Drawing.Point(118, 12);
            this.gcAdditionalProcedure.Name = "gcAdditionalProcedure";
            this.gcAdditionalProcedure.Properties.AllowMouseWheel = false;
            this.gcAdditionalProcedure.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcAdditionalProcedure.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.gcAdditionalProcedure.Properties.MaxLength = 3;
            this.gcAdditionalProcedure.Properties.NullText = "";
            this.gcAdditionalProcedure.Properties.PopupView = this.gridView2;
            this.gcAdditionalProcedure.Properties.ShowDropDown = ShowDropDown.DoubleClick;
            this.gcAdditionalProcedure.SelectedValue = null;
            this.gcAdditionalProcedure.Size = new System.Drawing.Size(70, 20);
            this.gcAdditionalProcedure.TabIndex = 0;
            this.gcAdditionalProcedure.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btStorno.DialogResult = DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(268, 52);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btUlozit.DialogResult = DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(187, 52);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAdditionalProcedure
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(355, 88);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcAdditionalProcedure);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalProcedure";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "UPŘESNĚNÍ REŽIMU";
            ((System.ComponentModel.ISupportInitialize)(this.gcAdditionalProcedure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
