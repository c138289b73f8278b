/*
 * A modal dialog for editing a communication record's type code and identifier. The record is
 * edited in place through data binding. For an existing record, the constructor keeps a copy of
 * the starting values, and Storno writes them back. The form's accept and cancel buttons close it
 * with OK or Cancel. The caller reads the result from DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ZallaDor.PostLine.DataEF.Models.Ciselnik;
using ZallaDor.PostLine.DataEF.Models.DovozPN;
using DevExpress.XtraEditors;


namespace ZallaDor.Ncts.Klient.FormDovozPN
{
    public class FormCommunication : DevExpress.XtraEditors.XtraForm
    {
        #region Class member fields
        public communication Data { get; set; }

        private Ciselniky _cis;

        /// <summary>
        /// Holds the starting values of an existing record. It is null for a new record.
        /// </summary>
        private ZallaDor.PostLine.DataEF.Models.DovozPN.communication _backupData;

        private bool _isNew;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ZallaDor.Ncts.Klient.Frm.GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.XtraEditors.MemoEdit meIdentifier;
        #endregion

        #region Methods
        public FormCommunication(ZallaDor.PostLine.DataEF.Models.DovozPN.communication data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;

            this.Data = data;

            _isNew = isNew;
            if (!_isNew)
            {
                // The copy is taken before BindData attaches the bindings, so it holds the values
                // as they were passed in.
                _backupData = new communication() { identifier = data.identifier, type = data.type };
            }

            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();

            // These limits are set after InitializeComponent, which sets the memo's limit to 100.
            // Setting it later makes 512 the limit that applies.
            this.meIdentifier.Properties.MaxLength = 512;
            gcType.Properties.MaxLength = 3;
        }

        private void BindEvents()
        {
            this.btStorno.Click += btStorno_Click;

        }

        private void BindData()
        {
            // OnPropertyChanged writes the chosen code into Data.type as soon as the selection
            // changes, not only when the control loses focus.
            gcType.DataBindings.Add("SelectedValue", Data, "type", true, DataSourceUpdateMode.OnPropertyChanged);
            meIdentifier.DataBindings.Add("Text", Data, "identifier");
        }

        private void BindCombos()
        {
            Dictionary<string, string> commType = new Dictionary<string, string>();
            commType.Add("EM", "E-mail");
            commType.Add("TE", "Telephone");

            this.gcType.AddColumn("Key", 50, "Kód");
            this.gcType.AddColumn("Value", 150, "Popis");
            // Both DisplayMember and ValueMember are the dictionary Key. The box shows the code
            // itself and stores it in type, while the Value column only describes it in the popup.
            this.gcType.DataSource = commType;
            this.gcType.DisplayMember = "Key";
            this.gcType.ValueMember = "Key";
            gcType.Properties.MaxLength = 3;
        }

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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcType = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.meIdentifier = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meIdentifier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(22, 22);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 19);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 60);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 19);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Identifikátor";
            // 
            // gcType
            // 
            this.gcType.DataSource = null;
            this.gcType.DisplayMember = "";
            this.gcType.DropDownWidth = 0;
            this.gcType.Location = new System.Drawing.Point(177, 18);
            this.gcType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(105, 28);
            this.gcType.TabIndex = 0;
            this.gcType.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.DetailHeight = 512;
            this.gridView2.FixedLineWidth = 3;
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
            this.btStorno.Location = new System.Drawing.Point(462, 273);
            this.btStorno.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(112, 35);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(340, 273);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(112, 35);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // meIdentifier
            // 
            this.meIdentifier.EditValue = "";
            this.meIdentifier.Location = new System.Drawing.Point(177, 56);
            this.meIdentifier.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.meIdentifier.Name = "meIdentifier";
            this.meIdentifier.Properties.MaxLength = 100;
            this.meIdentifier.Properties.Tag = "Metadata_Nazev";
            this.meIdentifier.Size = new System.Drawing.Size(397, 133);
            this.meIdentifier.TabIndex = 1;
            // 
            // FormCommunication
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(592, 326);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcType);
            this.Controls.Add(this.meIdentifier);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCommunication";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KOMUNIKACE";
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meIdentifier.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Event fire methods

        private void btStorno_Click(object sender, EventArgs e)
        {
            // A new record has no backup, so it is left as it is. Returning here also keeps the
            // null _backupData from being read.
            if (_isNew) return;

            // Bound edits have already changed Data, so cancelling writes the saved values back
            // into it.
            Data.identifier = _backupData.identifier;
            Data.type = _backupData.type;

        }
        #endregion
    }
}
