// Stand-in for the DevExpress WinForms suite (DevExpress.Export): clipboard paste settings a grid keeps.
namespace DevExpress.Export
{
    public enum PasteMode { Default, None, Append, Update }
    public enum ProgressMode { Automatic, Always, Never }
}
