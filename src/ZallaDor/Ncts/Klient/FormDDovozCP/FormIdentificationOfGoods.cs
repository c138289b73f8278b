/*
 * Modal dialog that edits one goods-identification entry: a code chosen in a grid combo fed by the
 * cs_zboziden_a code table, and a free-text description. The controls are bound straight to the
 * object passed in, so edits land in it while the user types. For an existing entry, a copy of
 * both fields is kept so that Storno can restore them. A new entry keeps whatever was typed. When
 * the form closes, FormHelper detaches its event handlers and data bindings.
 */
using DevExpress.XtraEditors;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Ncts.Data;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
    {
    public class FormIdentificationOfGoods : DevExpress.XtraEditors.XtraForm
        {
        Ciselniky _cis;

        #region properties

        /// <summary>
        /// Data
        /// </summary>
        public IdentificationOfGoods Data { get; set; }

        /// <summary>
        /// Set only when an existing entry is edited and null for a new one. This is why
        /// btStorno_Click returns early for new entries.
        /// </summary>
        IdentificationOfGoods _backupData;
        bool _isNew;

        #endregion //properties

        public FormIdentificationOfGoods(IdentificationOfGoods data, Ciselniky cis, bool isNew = true)
            {
            _cis = cis;
            Data = data;
            _isNew = isNew;

            if (!_isNew)
                {
                // Only the two fields this form edits are copied, since only they can change here.
                _backupData = new IdentificationOfGoods()
                    {
                    code = data.code,
                    description = data.description
                    };
                }

            // The controls must exist before the combo setup and bindings below touch them.
            InitializeComponent();
            // The combo's data source and value member are set before its SelectedValue is bound
            // to code, so the bound value can be looked up among the table rows.
            BindCombos();
            BindData();
            BindEvents();
            }

        #region Bind

        private void BindEvents()
            {
            btStorno.Click += new EventHandler(btStorno_Click);
            this.Closed += new EventHandler(Form_Closed);
            }

        private void BindData()
            {
            // Each change of the combo's selection is written to Data.code at once
            // (OnPropertyChanged). The memo binding uses the default update mode, so the
            // description is written when the memo is validated.
            gcCode.DataBindings.Add("SelectedValue", Data, "code", true, DataSourceUpdateMode.OnPropertyChanged);
            medescription.DataBindings.Add("Text", Data, "description");
            }

        private void BindCombos()
            {
            gcCode.DropDownWidth = 450;
            gcCode.AddColumn("ZBOZIDEN_A", 50, "Kód");
            gcCode.AddColumn("POPIS", 400, "Popis");
            gcCode.DataSource = _cis.Tables["cs_zboziden_a"];
            gcCode.DisplayMember = "ZBOZIDEN_A";
            gcCode.ValueMember = "ZBOZIDEN_A";

            // Replaces the designer's MaxLength of 1, allowing up to 9 typed characters.
            gcCode.Properties.MaxLength = 9;
            }

        #endregion //Bind

        #region events

        /// <summary>
        /// Storno
        /// </summary>
        private void btStorno_Click(object sender, EventArgs e)
            {
            // A new entry has no backup, so cancelling leaves the typed values in Data.
            if (_isNew) return;

            // The bindings have already written the edits into Data, so cancelling must copy the
            // saved values back.
            Data.code = _backupData.code;
            Data.description = _backupData.description;
            }

        /// <summary>
        /// zavření formuláře
        /// </summary>
        private void Form_Closed(object sender, EventArgs e)
            {
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            }
        #endregion events


        #region Form Designer code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        #region Windows Form Designer generated code

        private void InitializeComponent()
            {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btUlozit = new DevExpress.XtraEditors.SimpleButton();
            this.gcCode = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.medescription = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medescription.Properties)).BeginInit();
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
            this.labelControl5.Size = new System.Drawing.Size(18, 13);
            this.labelControl5.TabIndex = 220;
            this.labelControl5.Text = "Kód";
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            this.labelControl4.Location = new System.Drawing.Point(6, 35);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 1);
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 222;
            this.labelControl4.Text = "Popis";
            // 
            // btStorno
            // 
            this.tablePanel1.SetColumn(this.btStorno, 2);
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btStorno.Location = new System.Drawing.Point(283, 175);
            this.btStorno.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btStorno.Name = "btStorno";
            this.tablePanel1.SetRow(this.btStorno, 1);
            this.btStorno.Size = new System.Drawing.Size(74, 24);
            this.btStorno.TabIndex = 100;
            this.btStorno.Text = "Storno";
            // 
            // btUlozit
            // 
            this.tablePanel1.SetColumn(this.btUlozit, 1);
            this.btUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btUlozit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btUlozit.Location = new System.Drawing.Point(203, 175);
            this.btUlozit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btUlozit.Name = "btUlozit";
            this.tablePanel1.SetRow(this.btUlozit, 1);
            this.btUlozit.Size = new System.Drawing.Size(74, 24);
            this.btUlozit.TabIndex = 99;
            this.btUlozit.Text = "Uložit";
            // 
            // gcCode
            // 
            this.tablePanel2.SetColumn(this.gcCode, 1);
            this.gcCode.DataSource = null;
            this.gcCode.DisplayMember = "";
            this.gcCode.DropDownWidth = 0;
            this.gcCode.Location = new System.Drawing.Point(162, 6);
            this.gcCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.gcCode.Name = "gcCode";
            this.gcCode.Properties.AllowMouseWheel = false;
            this.gcCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gcCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gcCode.Properties.MaxLength = 1;
            this.gcCode.Properties.NullText = "";
            this.gcCode.Properties.PopupView = this.gridView2;
            this.gcCode.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.SingleClick;
            this.tablePanel2.SetRow(this.gcCode, 0);
            this.gcCode.SelectedValue = null;
            this.gcCode.Size = new System.Drawing.Size(74, 20);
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
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 1F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.btStorno);
            this.tablePanel1.Controls.Add(this.btUlozit);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 37.8F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 15.5F)});
            this.tablePanel1.Size = new System.Drawing.Size(364, 205);
            this.tablePanel1.TabIndex = 225;
            // 
            // tablePanel2
            // 
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30F)});
            this.tablePanel1.SetColumnSpan(this.tablePanel2, 4);
            this.tablePanel2.Controls.Add(this.medescription);
            this.tablePanel2.Controls.Add(this.labelControl5);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Controls.Add(this.gcCode);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(3, 3);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(358, 163);
            this.tablePanel2.TabIndex = 0;
            // 
            // medescription
            // 
            this.tablePanel2.SetColumn(this.medescription, 0);
            this.tablePanel2.SetColumnSpan(this.medescription, 3);
            this.medescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.medescription.Location = new System.Drawing.Point(3, 57);
            this.medescription.Name = "medescription";
            this.medescription.Properties.MaxLength = 2560;
            this.tablePanel2.SetRow(this.medescription, 2);
            this.medescription.Size = new System.Drawing.Size(352, 103);
            this.medescription.TabIndex = 1;
            // 
            // FormIdentificationOfGoods
            // 
            this.AcceptButton = this.btUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btStorno;
            this.ClientSize = new System.Drawing.Size(364, 205);
            this.ControlBox = false;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIdentificationOfGoods";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZTOTOŽNĚNÍ ZBOŽÍ";
            ((System.ComponentModel.ISupportInitialize)(this.gcCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medescription.Properties)).EndInit();
            this.ResumeLayout(false);

            }
        DevExpress.XtraEditors.LabelControl labelControl5;
        private GridCombo gcCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        DevExpress.XtraEditors.SimpleButton btUlozit;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private MemoEdit medescription;

        #endregion
        #endregion //Form Designer code
        }
    }
