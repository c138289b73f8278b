// Stand-in for the DevExpress WinForms suite (DevExpress.Data): summary kinds, unbound column types and the
// row events that grid views raise. Written from the program's callers.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    /// <summary>Settings of the data layer that binds views to their sources.</summary>
    public class DataControllerBase
    {
        /// <summary>When set, an exception thrown while a row is written back is caught and shown instead of passed on.</summary>
        public static bool CatchRowUpdatedExceptions { get; set; }
    }

    public class CurrencyDataController : DataControllerBase
    {
        public static bool DisableThreadingProblemsDetection { get; set; }
    }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, CustomSummaryProcess process, object fieldValue, int rowHandle, bool isGroup)
        {
            Item = item; SummaryProcess = process; FieldValue = fieldValue; RowHandle = rowHandle; IsGroupSummary = isGroup;
        }
        public object Item { get; }
        public CustomSummaryProcess SummaryProcess { get; }
        public object FieldValue { get; }
        public int RowHandle { get; }
        public bool IsGroupSummary { get; }
        public bool IsTotalSummary => !IsGroupSummary;
        public object TotalValue { get; set; }
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class RowDeletingEventArgs : CancelEventArgs
    {
        public RowDeletingEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowDeletingEventHandler(object sender, RowDeletingEventArgs e);

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}
