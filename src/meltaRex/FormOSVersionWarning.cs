namespace meltaRex
{
    /// <summary>
    /// Summary description for FormOSVersionWarning.
    /// </summary>
    public partial class FormOSVersionWarning : DevExpress.XtraEditors.XtraForm
    {

    }
}
