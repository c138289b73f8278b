/*
 * Modal dialog that edits one AdditionalInformation record in place: a code picked from a lookup
 * table in the Ciselniky passed in, and a free text. For an existing record the constructor first
 * snapshots the record. It then builds the controls, fills the combo, binds the editors to Data
 * and hooks the cancel handler, so edits reach the record while the dialog is open. Storno copies
 * the snapshot back. Uložit and Storno close the dialog through their DialogResult values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.VExs;

namespace ZallaDor.Ncts.Klient.FormVExs
{
    public class FormAdditionalInformation : XtraForm
    {
        private Ciselniky _cis;
        private AdditionalInformation _backupData;
        private bool _isNew;

        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private GridCombo gcCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit teText;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        private DevExpress.XtraEditors.SimpleButton btUlozit;

        public AdditionalInformation Data { get; set; }

        public FormAdditionalInformation(AdditionalInformation data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            this.Data = data;
            _isNew = isNew;

            // The snapshot is taken before binding, because bindings write user edits straight
            // into data. For a new record no snapshot exists and _backupData stays null.
            if (!_isNew)
            {
                _backupData = new AdditionalInformation()
                {
                    code = data.code,
                    text = data.text,
                };
            }

            this.InitializeComponent();
            this.BindCombos();
            this.BindData();
            this.BindEvents();
            // Set after InitializeComponent so it overrides the designer's limit of 100
            // characters.
            this.teText.Properties.MaxLength = 512;
        }

        private void BindEvents()
        {
            this.btStorno.Click += new System.EventHandler(this.btStorno_Click);
        }
        
        private void BindData()
        {
            // OnPropertyChanged writes each combo selection into Data.code at once, rather than
            // waiting for the control to validate.
            this.gcCode.DataBindings.Add("SelectedValue", this.Data, "code", true, DataSourceUpdateMode.OnPropertyChanged);
            this.teText.DataBindings.Add("Text", this.Data, "Text");
        }
        private void BindCombos()
        {
            this.gcCode.DropDownWidth = 450;
            this.gcCode.AddColumn("ZVLZAZ3_V", 50, "Kód");
            this.gcCode.AddColumn("POPIS", 400, "Popis");
            this.gcCode.DataSource = _cis.Tables["cs_zvlzaz3_v"];
            this.gcCode.DisplayMember = "ZVLZAZ3_V";
            this.gcCode.ValueMember = "ZVLZAZ3_V";
            this.gcCode.Properties.MaxLength = 5;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            // Only an existing record has a snapshot. A new one keeps whatever the user entered,
            // and returning here also avoids reading the null _backupData.
            if (_isNew)
            {
                return;
            }

            Data.code = _backupData.code;
            Data.text = _backupData.text;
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
            this.teText = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcCode = new GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.teText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(15, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(18, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Kód";
            // 
            // teText
            // 
            this.teText.EditValue = "";
            this.teText.Location = new System.Drawing.Point(118, 38);
            this.teText.Name = "teText";
            this.teText.Properties.MaxLength = 100;
            this.teText.Properties.Tag = "Metadata_Nazev";
            this.teText.Size = new System.Drawing.Size(225, 20);
            this.teText.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(22, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Text";
            // 
            // gcCode
            // 
            this.gcCode.DataSource = null;
            this.gcCode.DisplayMember = "";
            this.gcCode.DropDownWidth = 0;
            this.gcCode.Location = new System.Drawing.Point(118, 12);
            this.gcCode.Name = "gcCode";
            this.gcCode.Properties.AllowMouseWheel = false;
            this.gcCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCode.Properties.NullText = "";
            this.gcCode.Properties.PopupView = this.gridView2;
            this.gcCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.gcCode.SelectedValue = null;
            this.gcCode.Size = new System.Drawing.Size(70, 20);
            this.gcCode.TabIndex = 0;
            this.gcCode.ValueMember = "";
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
            // btStorno
            // 
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Location = new System.Drawing.Point(308, 78);
            this.btStorno.Name = "btStorno";
            this.btStorno.Size = new System.Drawing.Size(75, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Location = new System.Drawing.Point(227, 78);
            this.btUlozit.Name = "btUlozit";
            this.btUlozit.Size = new System.Drawing.Size(75, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // FormAdditionalInformation
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(395, 114);
            this.ControlBox = false;
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btUlozit);
            this.Controls.Add(this.teText);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.gcCode);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAdditionalInformation";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZVLÁŠTNÍ ZÁZNAMY";
            ((System.ComponentModel.ISupportInitialize)(this.teText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
