// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): conditional-formatting rules a grid view
// applies to its cells (a value comparison or a criteria expression, with the appearance to use).
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public abstract class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
    }

    public class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        public string Expression { get; set; }
    }
}
