// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Base): BaseView, the part a GridControl
// shows; it keeps its settings and raises the input events of the control that shows it.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraExport;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int updateLock;

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        string viewCaption = "";
        public string ViewCaption { get { return viewCaption; } set { viewCaption = value ?? ""; GridControl?.OnViewLayoutChanged(this); } }
        public string PaintStyleName { get; set; } = "";
        /// <summary>
        /// Always false in this stub, even for a ColumnView that has a ParentView and a
        /// DetailSource. In DevExpress it is true for the view cloned to show the detail rows under
        /// a master row.
        /// </summary>
        public bool IsDetailView => false;
        public virtual bool IsEditing => false;

        /// <summary>The control that shows the view; setting it registers the view with the control.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                value?.RegisterView(this);
                OnGridControlChanged();
            }
        }
        protected virtual void OnGridControlChanged() { }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event PrintInitializeEventHandler PrintInitialize;

        protected internal virtual void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal virtual void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal virtual void RaiseGotFocus(EventArgs e) => GotFocus?.Invoke(this, e);
        protected internal virtual void RaiseLostFocus(EventArgs e) => LostFocus?.Invoke(this, e);
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected internal virtual void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        protected internal virtual void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected internal virtual void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        protected internal virtual void RaiseMouseLeave(EventArgs e) => MouseLeave?.Invoke(this, e);
        protected void RaiseFocusedRowChanged(FocusedRowChangedEventArgs e) => FocusedRowChanged?.Invoke(this, e);
        internal void RaisePrintInitialize(object printingSystem) => PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(printingSystem));

        public abstract int FocusedRowHandle { get; set; }
        public abstract object GetRow(int rowHandle);
        /// <summary>Reads the rows of the data source again and re-applies filter and sort.</summary>
        public abstract void RefreshData();
        public virtual bool PostEditor() => true;
        public virtual bool UpdateCurrentRow() => true;
        public virtual void CloseEditor() { }
        public virtual void ShowEditor() { }
        public virtual void HideEditor() { }
        public virtual void LayoutChanged() => GridControl?.OnViewLayoutChanged(this);

        public bool IsUpdateLocked => updateLock > 0;
        public virtual void BeginUpdate() { updateLock++; }
        public virtual void EndUpdate() { if (updateLock > 0 && --updateLock == 0) OnEndUpdate(); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() => EndUpdate();
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        protected virtual void OnEndUpdate() { }

        /// <summary>The rows as a table of display texts, for the exports.</summary>
        protected internal abstract ExportTable GetExportTable();

        public ExportLink CreateExportLink(IExportProvider provider) => new ExportLink(this, provider);
        /// <summary>
        /// This writes the same workbook as ExportToXlsx, through ExportLink.WriteXlsx, so the file
        /// is in XLSX format whatever its extension. DevExpress writes the older binary XLS format
        /// here.
        /// </summary>
        public void ExportToXls(string filePath) => ExportLink.WriteXlsx(GetExportTable(), filePath);
        public void ExportToXlsx(string filePath) => ExportLink.WriteXlsx(GetExportTable(), filePath);
        public void ExportToCsv(string filePath)
        {
            using (var provider = new ExportTxtProvider(filePath) { Separator = ";" }) CreateExportLink(provider).ExportTo(true);
        }
        public void ExportToHtml(string filePath)
        {
            using (var provider = new ExportHtmlProvider(filePath)) CreateExportLink(provider).ExportTo(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) gridControl = null;
            base.Dispose(disposing);
        }
    }
}
