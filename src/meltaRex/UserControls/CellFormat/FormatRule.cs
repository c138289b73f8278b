/*
 * Builds a DevExpress GridFormatRule for one column. A non-empty cellValue gives a value rule that
 * compares the cell with cellValue under the given condition. Otherwise, an expression rule tests
 * whether the column is empty. The format value's appearance or predefined style is then copied
 * onto the rule, and applyToRow decides whether the whole row or only the cell is formatted.
 */
namespace meltaRex.UserControls.CellFormat
{
    internal class FormatRule
    {
      public DevExpress.XtraGrid.GridFormatRule GetFormatRule(DevExpress.XtraGrid.Columns.GridColumn column, bool applyToRow, DevExpress.XtraEditors.FormatCondition condition, FormatValue formatValue, string cellValue)
      {
        // A formatValue that is not a ColorFormatValue becomes null here, and ApplyFormatSettings
        // then leaves the rule unstyled.
        ColorFormatValue colorFormatValue = formatValue as ColorFormatValue;
        DevExpress.XtraEditors.FormatConditionRuleBase rule = !string.IsNullOrEmpty(cellValue) ? (DevExpress.XtraEditors.FormatConditionRuleBase) this.CreateFormatConditionRuleValue(colorFormatValue, condition, cellValue) : (DevExpress.XtraEditors.FormatConditionRuleBase) this.CreateFormatConditionRuleExpression(colorFormatValue, column, condition);
        this.ApplyFormatSettings(rule, colorFormatValue);
        return new DevExpress.XtraGrid.GridFormatRule(rule)
        {
          ApplyToRow = applyToRow,
          Column = column
        };
      }

      private DevExpress.XtraEditors.FormatConditionRuleExpression CreateFormatConditionRuleExpression(ColorFormatValue cFormatValue, DevExpress.XtraGrid.Columns.GridColumn column, DevExpress.XtraEditors.FormatCondition condition)
      {
        DevExpress.XtraEditors.FormatConditionRuleExpression conditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression();
        // Only Equal and NotEqual set an expression; for a column named Note, Equal gives
        // "IsNullOrEmpty([Note])". Any other condition leaves Expression unset.
        if (condition == DevExpress.XtraEditors.FormatCondition.Equal)
          conditionRuleExpression.Expression = "IsNullOrEmpty([" + column.FieldName + "])";
        if (condition == DevExpress.XtraEditors.FormatCondition.NotEqual)
          conditionRuleExpression.Expression = "Not IsNullOrEmpty([" + column.FieldName + "])";
        return conditionRuleExpression;
      }

      private DevExpress.XtraEditors.FormatConditionRuleValue CreateFormatConditionRuleValue(ColorFormatValue cFormatValue, DevExpress.XtraEditors.FormatCondition condition, string cellValue)
      {
        return new DevExpress.XtraEditors.FormatConditionRuleValue()
        {
          Condition = condition,
          Value1 = cellValue
        };
      }

      /// <summary>
      /// The rule is passed as dynamic so the same code can set Appearance or PredefinedName on
      /// either rule type; a member that does not exist fails only at run time. ColoredFormatValue
      /// is checked first, and a plain ColorFormatValue changes nothing.
      /// </summary>
      private void ApplyFormatSettings(object rule, ColorFormatValue cFormatValue)
      {
        ColoredFormatValue coloredFormatValue = cFormatValue as ColoredFormatValue;
        if (coloredFormatValue != null)
        {
          ((dynamic) rule).Appearance.Options.UseForeColor = coloredFormatValue.UseForeColor;
          ((dynamic) rule).Appearance.Options.UseBackColor = coloredFormatValue.UseBackColor;
          ((dynamic) rule).Appearance.ForeColor = coloredFormatValue.ForeColor;
          ((dynamic) rule).Appearance.BackColor = coloredFormatValue.BackColor;
        }
        else
        {
          PredefinedFormatValue predefinedFormatValue = cFormatValue as PredefinedFormatValue;
          if (predefinedFormatValue == null)
            return;
          ((dynamic) rule).PredefinedName = predefinedFormatValue.PredefinedName;
        }
      }
    }
}
