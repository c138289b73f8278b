// Stand-in for the DevExpress WinForms suite (DevExpress.Data): the sort order shared by lookup columns and grid columns.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
