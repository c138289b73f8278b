/*
 * Lets the user build a conditional format rule for one grid column and apply it. The column,
 * condition and format lists, the cell value lookup and the rule collection all come from one
 * CellFormatDataProvider. Choosing a column fills the enumeration list, loads the cell value and
 * enables the buttons, which start out disabled. Choosing a format previews its colors. Apply and
 * OK first remove the enabled rules on that column that match the same value, then add the new
 * rule. OK then closes the host form.
 */
using DevExpress.DataProcessing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Extension;
using meltaRex.UserControls.CellFormat;
using meltaRex.UserControls.Moduly;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace meltaRex.UserControls
{
    /// <summary>Formátuje vybrané pole nebo sloupec.</summary>
    public class XucCellFormat : XucBaseModul
    {
        /// <summary>
        /// The index picked in the condition and format lists whenever the controls are reset.
        /// </summary>
        private const int DEFAULT_INDEX = 0;
        private System.ComponentModel.IContainer components;
        private LabelControl lblColumn;
        private DevExpress.XtraEditors.ComboBoxEdit cmbColumn;
        private LabelControl lblCellValue;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCondition;
        private LabelControl lblFormat;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormat;
        private CheckEdit cbxApplyToRow;
        private SimpleButton btnRemoveOld;
        private SimpleButton btnApply;
        private SimpleButton btnManageRules;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCellEnumerationValue;
        private DevExpress.XtraEditors.TextEdit txbCellValue;
        private SimpleButton btnOK;
        private LabelControl lblPreview;
        private DevExpress.XtraEditors.TextEdit txbPreview;
        private LabelControl lblRule;
        /// <summary>
        /// Holds the columns, conditions, formats and the live FormatRules collection that this
        /// control edits.
        /// </summary>
        private readonly CellFormatDataProvider dataProvider = new CellFormatDataProvider();

        public XucCellFormat()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it fills combo boxes that the designer
            // creates.
            SetComponents();
        }

        private void SetComponents()
        {
            this.cmbColumn.Properties.Items.AddRange(dataProvider.Columns);
            GridColumn focusedColumn = dataProvider.GetFocusedColumn();
            if (focusedColumn != null)
            {
                this.cmbColumn.SelectedItem = focusedColumn;
                // The designer starts the buttons disabled, so a preselected focused column has to
                // enable them here.
                this.SetControlsEnabled();
            }
            this.cmbCondition.Properties.Items.AddRange(dataProvider.Conditions);
            this.cmbFormat.Properties.Items.AddRange(dataProvider.Formats);
            // The lists must already be filled when index 0 is selected.
            this.RestoreControls();
        }

        private void SetControlsEnabled()
        {
            // Replaces the designer's MistyRose background to show that a column has been chosen.
            this.cmbColumn.Properties.Appearance.BackColor = Color.White;
            // Enables every SimpleButton placed directly on this control: Remove, Manage, Apply
            // and OK.
            this.Controls.OfType<SimpleButton>().ForEach((Action<SimpleButton>)(button => button.Enabled = true));
        }

        private void RefreshCellValue()
        {
            this.RefreshEnumerationValues();
            this.UpdateCellValue();
            this.SetControlsEnabled();
        }

        private void RefreshEnumerationValues()
        {
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection items = this.cmbCellEnumerationValue.Properties.Items;
            // Cleared first, so items from the previously selected column don't remain.
            items.Clear();
            object[] enumerationItems = dataProvider.GetEnumerationItems(SelectedColumn);
            items.AddRange(enumerationItems);
        }

        private void UpdateCellValue()
        {
            txbCellValue.Text = dataProvider.GetGridViewCellValue(SelectedColumn);
        }

        private void SetCellValue()
        {
            // The enumeration combo and the value box sit at the same spot. The text box is what
            // CellValue reads, so a picked item is copied into it.
            txbCellValue.Text = cmbCellEnumerationValue.Text;
        }

        private void RemoveAndApplyRule()
        {
            // With an invalid format, nothing is removed or added.
            if (!RequestedFormatValue().IsValid)
                return;

            RemoveOlderRules();
            BuildAndApplyNewRule();
        }

        private void RemoveOlderRules()
        {
            // Collects the rules before removing them, so the collection isn't changed while the
            // query is still reading it.
            dataProvider.FormatRules
                        .Where(w => w.Column == SelectedColumn)
                        .Where(w => w.Rule is FormatConditionRuleValue || w.Rule is FormatConditionRuleExpression)
                        .Where(w => w.Enabled)
                        .Where(w => GetFormatRuleValue(w) == CellValue)
                        .ToList()
                        .ForEach((Action<GridFormatRule>)(rule => dataProvider.FormatRules.Remove(rule)));
        }

        private string GetFormatRuleValue(GridFormatRule rule)
        {
            // An expression rule, or a value rule whose Value1 is null, maps to "". Such rules are
            // removed only when CellValue is also empty.
            return rule.Rule is FormatConditionRuleExpression
                    ? string.Empty
                    : (rule.Rule as FormatConditionRuleValue)?.Value1?.ToString() ?? string.Empty;
        }

        private void BuildAndApplyNewRule()
        {
            // FormatRule turns the column, row flag, condition, format and value into a
            // GridFormatRule. It is added after the older matching rules are gone.
            dataProvider.FormatRules.Add(new FormatRule().GetFormatRule(
                SelectedColumn,
                RequestedApplyToRow(),
                RequestedCondition(),
                RequestedFormatValue(),
                CellValue));
        }

        private void Preview()
        {
            // Only a ColorFormatValue changes the preview. Any other format leaves the last colors
            // in place.
            if (RequestedFormatValue() is ColorFormatValue colorFormatValue)
                ApplyColorFormat(colorFormatValue);
        }

        private void ApplyColorFormat(ColorFormatValue format)
        {
            AppearanceObject appearance = txbPreview.Properties.Appearance;

            appearance.ForeColor = format.ForeColor;
            appearance.BackColor = format.BackColor;
            // Adds the style on top of the preview's base font rather than replacing the font.
            appearance.FontStyleDelta = format.TextStyle;
        }

        private void RestoreControls()
        {
            this.cmbCondition.SelectedIndex = DEFAULT_INDEX;
            this.cmbFormat.SelectedIndex = DEFAULT_INDEX;
        }

        private void CloseForm()
        {
            this.FindForm().Close();
        }

        private FormatCondition RequestedCondition()
        {
            // Items in the condition list are Condition objects that wrap the FormatCondition.
            return (cmbCondition.SelectedItem as Condition).Value;
        }

        private FormatValue RequestedFormatValue()
        {
            return cmbFormat.SelectedItem as FormatValue;
        }

        private bool RequestedApplyToRow()
        {
            return cbxApplyToRow.Checked;
        }

        private GridColumn SelectedColumn =>
            cmbColumn.SelectedItem as GridColumn;

        /// <summary>
        /// Passes the typed text through the provider for the selected column. The result is used
        /// both to match old rules and to build the new one.
        /// </summary>
        private string CellValue =>
            dataProvider.GetEnumerationValue(SelectedColumn, txbCellValue.Text);

        private void cmbColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshCellValue();
        }

        private void cmbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            Preview();
        }

        private void cmbCellEnumeration_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetCellValue();
        }

        private void btnManageRules_Click(object sender, EventArgs e)
        {
            // Opens the grid's own rule manager for the selected column.
            SelectedColumn.ShowFormatRulesManager();
        }

        private void btnRemoveOld_Click(object sender, EventArgs e)
        {
            // Removes the matching rules without checking the format, then resets the condition
            // and format lists.
            RemoveOlderRules();
            RestoreControls();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            RemoveAndApplyRule();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form closes even when applying stopped because the format was invalid.
            RemoveAndApplyRule();
            CloseForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The enumeration combo and the value text box share the same location,
        /// and the preview box is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblColumn = new LabelControl();
            this.cmbColumn = new ComboBoxEdit();
            this.lblCellValue = new LabelControl();
            this.cmbCondition = new ComboBoxEdit();
            this.lblFormat = new LabelControl();
            this.cmbFormat = new ComboBoxEdit();
            this.cbxApplyToRow = new CheckEdit();
            this.btnRemoveOld = new SimpleButton();
            this.btnApply = new SimpleButton();
            this.btnManageRules = new SimpleButton();
            this.cmbCellEnumerationValue = new ComboBoxEdit();
            this.txbCellValue = new TextEdit();
            this.btnOK = new SimpleButton();
            this.lblPreview = new LabelControl();
            this.txbPreview = new TextEdit();
            this.lblRule = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxApplyToRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCellEnumerationValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbCellValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPreview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new System.Drawing.Point(50, 51);
            this.lblColumn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new System.Drawing.Size(193, 33);
            this.lblColumn.TabIndex = 10;
            this.lblColumn.Text = "Vybraný sloupec";
            // 
            // cmbColumn
            // 
            this.cmbColumn.EditValue = "Vyber sloupec";
            this.cmbColumn.Location = new System.Drawing.Point(50, 89);
            this.cmbColumn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbColumn.Name = "cmbColumn";
            this.cmbColumn.Properties.Appearance.BackColor = System.Drawing.Color.MistyRose;
            this.cmbColumn.Properties.Appearance.Options.UseBackColor = true;
            this.cmbColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cmbColumn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbColumn.Size = new System.Drawing.Size(450, 50);
            this.cmbColumn.TabIndex = 0;
            this.cmbColumn.SelectedIndexChanged += new System.EventHandler(this.cmbColumn_SelectedIndexChanged);
            // 
            // lblCellValue
            // 
            this.lblCellValue.Location = new System.Drawing.Point(1032, 51);
            this.lblCellValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblCellValue.Name = "lblCellValue";
            this.lblCellValue.Size = new System.Drawing.Size(430, 33);
            this.lblCellValue.TabIndex = 11;
            this.lblCellValue.Text = "Formátovat pouze buňky obsahující:";
            // 
            // cmbCondition
            // 
            this.cmbCondition.Location = new System.Drawing.Point(545, 89);
            this.cmbCondition.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbCondition.Name = "cmbCondition";
            this.cmbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cmbCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCondition.Size = new System.Drawing.Size(450, 50);
            this.cmbCondition.TabIndex = 1;
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(50, 180);
            this.lblFormat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(85, 33);
            this.lblFormat.TabIndex = 12;
            this.lblFormat.Text = "Formát";
            // 
            // cmbFormat
            // 
            this.cmbFormat.Location = new System.Drawing.Point(50, 221);
            this.cmbFormat.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cmbFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFormat.Size = new System.Drawing.Size(450, 50);
            this.cmbFormat.TabIndex = 5;
            this.cmbFormat.SelectedIndexChanged += new System.EventHandler(this.cmbFormat_SelectedIndexChanged);
            // 
            // cbxApplyToRow
            // 
            this.cbxApplyToRow.Location = new System.Drawing.Point(545, 221);
            this.cbxApplyToRow.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cbxApplyToRow.Name = "cbxApplyToRow";
            this.cbxApplyToRow.Properties.Caption = "Na celý řádek";
            this.cbxApplyToRow.Size = new System.Drawing.Size(232, 49);
            this.cbxApplyToRow.TabIndex = 6;
            // 
            // btnRemoveOld
            // 
            this.btnRemoveOld.Enabled = false;
            this.btnRemoveOld.Location = new System.Drawing.Point(50, 368);
            this.btnRemoveOld.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnRemoveOld.Name = "btnRemoveOld";
            this.btnRemoveOld.Size = new System.Drawing.Size(270, 56);
            this.btnRemoveOld.TabIndex = 7;
            this.btnRemoveOld.Text = "Vymazat pravidla";
            this.btnRemoveOld.Click += new System.EventHandler(this.btnRemoveOld_Click);
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(1032, 368);
            this.btnApply.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(212, 56);
            this.btnApply.TabIndex = 9;
            this.btnApply.Text = "Použít";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnManageRules
            // 
            this.btnManageRules.Enabled = false;
            this.btnManageRules.Location = new System.Drawing.Point(348, 368);
            this.btnManageRules.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnManageRules.Name = "btnManageRules";
            this.btnManageRules.Size = new System.Drawing.Size(270, 56);
            this.btnManageRules.TabIndex = 8;
            this.btnManageRules.Text = "Spravovat pravidla";
            this.btnManageRules.Click += new System.EventHandler(this.btnManageRules_Click);
            // 
            // cmbCellEnumerationValue
            // 
            this.cmbCellEnumerationValue.Location = new System.Drawing.Point(1032, 89);
            this.cmbCellEnumerationValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cmbCellEnumerationValue.Name = "cmbCellEnumeration";
            this.cmbCellEnumerationValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cmbCellEnumerationValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCellEnumerationValue.Size = new System.Drawing.Size(450, 50);
            this.cmbCellEnumerationValue.TabIndex = 4;
            this.cmbCellEnumerationValue.TabStop = false;
            this.cmbCellEnumerationValue.SelectedIndexChanged += new System.EventHandler(this.cmbCellEnumeration_SelectedIndexChanged);
            // 
            // txbCellValue
            // 
            this.txbCellValue.Location = new System.Drawing.Point(1032, 89);
            this.txbCellValue.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txbCellValue.Name = "txbCellValue";
            this.txbCellValue.Size = new System.Drawing.Size(413, 50);
            this.txbCellValue.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(1270, 368);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(212, 56);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblPreview
            // 
            this.lblPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.1F, System.Drawing.FontStyle.Bold);
            this.lblPreview.Appearance.Options.UseFont = true;
            this.lblPreview.Location = new System.Drawing.Point(900, 231);
            this.lblPreview.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(105, 33);
            this.lblPreview.TabIndex = 16;
            this.lblPreview.Text = "Náhled:";
            // 
            // txbPreview
            // 
            this.txbPreview.EditValue = "Formát buňky";
            this.txbPreview.Enabled = false;
            this.txbPreview.Location = new System.Drawing.Point(1032, 201);
            this.txbPreview.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txbPreview.Name = "txbPreview";
            this.txbPreview.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txbPreview.Properties.Appearance.BackColor2 = System.Drawing.Color.White;
            this.txbPreview.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txbPreview.Properties.Appearance.Options.UseBackColor = true;
            this.txbPreview.Properties.Appearance.Options.UseForeColor = true;
            this.txbPreview.Properties.Appearance.Options.UseTextOptions = true;
            this.txbPreview.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txbPreview.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txbPreview.Properties.AutoHeight = false;
            this.txbPreview.Size = new System.Drawing.Size(450, 94);
            this.txbPreview.TabIndex = 17;
            this.txbPreview.TabStop = false;
            // 
            // lblRule
            // 
            this.lblRule.Location = new System.Drawing.Point(545, 51);
            this.lblRule.Margin = new System.Windows.Forms.Padding(8);
            this.lblRule.Name = "lblRule";
            this.lblRule.Size = new System.Drawing.Size(94, 33);
            this.lblRule.TabIndex = 18;
            this.lblRule.Text = "Pravidlo";
            // 
            // XucCellFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 33F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRule);
            this.Controls.Add(this.txbPreview);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txbCellValue);
            this.Controls.Add(this.cmbCellEnumerationValue);
            this.Controls.Add(this.btnManageRules);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnRemoveOld);
            this.Controls.Add(this.cbxApplyToRow);
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.lblFormat);
            this.Controls.Add(this.cmbCondition);
            this.Controls.Add(this.lblCellValue);
            this.Controls.Add(this.cmbColumn);
            this.Controls.Add(this.lblColumn);
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "XucCellFormat";
            this.Size = new System.Drawing.Size(1540, 487);
            ((System.ComponentModel.ISupportInitialize)(this.cmbColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxApplyToRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCellEnumerationValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbCellValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txbPreview.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
