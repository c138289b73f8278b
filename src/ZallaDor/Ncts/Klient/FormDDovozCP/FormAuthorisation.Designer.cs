using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.UctoCommonClient;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormAuthorisation
    {
        private Ciselniky _cis;
        private ZallaDor.PostLine.DataEF.Models.DDovozCP.Authorisation _backupData;
        private bool _isNew;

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
            this.teReferenceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.gcType = new Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.teholderOfTheAuthorisation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teholderOfTheAuthorisation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.tablePanel2.SetColumn(this.labelControl5, 0);
            this.labelControl5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.labelControl5.Location = new System.Drawing.Point(6, 9);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(6, 9, 6, 6);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel2.SetRow(this.labelControl5, 0);
            this.labelControl5.Size = new System.Drawing.Size(23, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Druh";
            // 
            // teReferenceNumber
            // 
            this.tablePanel2.SetColumn(this.teReferenceNumber, 1);
            this.tablePanel2.SetColumnSpan(this.teReferenceNumber, 2);
            this.teReferenceNumber.EditValue = "";
            this.teReferenceNumber.Location = new System.Drawing.Point(162, 32);
            this.teReferenceNumber.Name = "teReferenceNumber";
            this.teReferenceNumber.Properties.MaxLength = 70;
            this.teReferenceNumber.Properties.Tag = "Metadata_Nazev";
            this.tablePanel2.SetRow(this.teReferenceNumber, 1);
            this.teReferenceNumber.Size = new System.Drawing.Size(193, 20);
            this.teReferenceNumber.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Location = new System.Drawing.Point(6, 35);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 1);
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Referenční číslo";
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(283, 93);
            this.btStorno.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(74, 24);
            this.btStorno.TabIndex = 3;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(203, 93);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(74, 24);
            this.btUlozit.TabIndex = 2;
            this.btUlozit.Text = "Uložit";
            // 
            // gcType
            // 
            this.tablePanel2.SetColumn(this.gcType, 1);
            this.gcType.DataSource = null;
            this.gcType.DropDownWidth = 0;
            this.gcType.DisplayMember = "";
            this.gcType.Location = new System.Drawing.Point(162, 6);
            this.gcType.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.gcType.Name = "gcType";
            this.gcType.Properties.AllowMouseWheel = false;
            this.gcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gcType.Properties.MaxLength = 4;
            this.gcType.Properties.NullText = "";
            this.gcType.Properties.PopupView = this.gridView2;
            this.gcType.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.DoubleClick;
            this.tablePanel2.SetRow(this.gcType, 0);
            this.gcType.SelectedValue = null;
            this.gcType.Size = new System.Drawing.Size(74, 20);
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
            // teholderOfTheAuthorisation
            // 
            this.tablePanel2.SetColumn(this.teholderOfTheAuthorisation, 1);
            this.tablePanel2.SetColumnSpan(this.teholderOfTheAuthorisation, 2);
            this.teholderOfTheAuthorisation.EditValue = "";
            this.teholderOfTheAuthorisation.Location = new System.Drawing.Point(162, 58);
            this.teholderOfTheAuthorisation.Name = "teholderOfTheAuthorisation";
            this.teholderOfTheAuthorisation.Properties.MaxLength = 70;
            this.teholderOfTheAuthorisation.Properties.Tag = "Metadata_Nazev";
            this.tablePanel2.SetRow(this.teholderOfTheAuthorisation, 2);
            this.teholderOfTheAuthorisation.Size = new System.Drawing.Size(193, 20);
            this.teholderOfTheAuthorisation.TabIndex = 223;
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(6, 61);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 2);
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 224;
            this.labelControl1.Text = "Držitel povolení";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Share, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Share, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Share, 37.8F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Share, 15.5F)});
            this.tablePanel1.Size = new System.Drawing.Size(364, 123);
            this.tablePanel1.TabIndex = 225;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Share, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Share, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Share, 30F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel2, 4);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.teholderOfTheAuthorisation);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.gcType);
            this.tablePanel2.Controls.Add(this.teReferenceNumber);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(3, 3);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(358, 81);
            this.tablePanel2.TabIndex = 0;            
            // 
            // FormAuthorisation
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(364, 123);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAuthorisation";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POVOLENÍ";
            ((System.ComponentModel.ISupportInitialize)(this.teReferenceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teholderOfTheAuthorisation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        public ZallaDor.PostLine.DataEF.Models.DDovozCP.Authorisation Data { get; set; }
        public SimpleButton btStorno;
        private LabelControl labelControl5;
        private GridCombo gcType;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private TextEdit teReferenceNumber;
        private LabelControl labelControl4;
        private SimpleButton btUlozit;
        private TextEdit teholderOfTheAuthorisation;
        private LabelControl labelControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;

        public FormAuthorisation(ZallaDor.PostLine.DataEF.Models.DDovozCP.Authorisation data, Ciselniky cis, bool isNew = true)
        {
            _cis = cis;
            Data = data;
            _isNew = isNew;
            if (!_isNew)
            {
                _backupData = new ZallaDor.PostLine.DataEF.Models.DDovozCP.Authorisation();
                _backupData.type = data.type;
                _backupData.referenceNumber = data.referenceNumber;
                _backupData.holderOfTheAuthorisation = data.holderOfTheAuthorisation;
            }
            InitializeComponent();
            BindCombos();
            BindData();
            BindEvents();
            
            teReferenceNumber.Properties.MaxLength = 70;
        }

        private void BindEvents()
        {
            this.btStorno.Click += this.btStorno_Click;
            this.Closed += this.Form_Closed;
        }

        private void BindData()
        {
            gcType.DataBindings.Add("SelectedValue", Data, "type", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            teReferenceNumber.DataBindings.Add("Text", Data, "referenceNumber");
            teholderOfTheAuthorisation.DataBindings.Add("Text", Data, "holderOfTheAuthorisation");

            gcType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }

        private void BindCombos()
        {
            this.gcType.DropDownWidth = 450;
            this.gcType.AddColumn("POVDRPOL_A", 50, "Kód");
            this.gcType.AddColumn("POPIS", 400, "Popis");

            this.gcType.DataSource = _cis.Tables["cs_povdrpol_a"];
            this.gcType.DisplayMember = "POVDRPOL_A";
            this.gcType.ValueMember = "POVDRPOL_A";

            this.gcType.Properties.MaxLength = 4;
        }

        private void btStorno_Click(object sender, EventArgs e)
        {
            if(_isNew)
                return;
            Data.type = _backupData.type;
            Data.referenceNumber = _backupData.referenceNumber;
            Data.holderOfTheAuthorisation = _backupData.holderOfTheAuthorisation;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
        }

    }
}
