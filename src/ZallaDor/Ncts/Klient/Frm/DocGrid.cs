/*
 * A DevExpress grid for document lists. It adds an unbound check-box column whose state is kept in
 * selectedId, keyed by the hidden Id column. It also saves and restores the layout as strings,
 * focuses rows by Id, cleans the display text of EXC columns and exports to files. The constructor
 * runs InitializeComponent before attaching handlers, because the view and the Selected column
 * must already exist. A tick flows through EditValueChanged, PostEditor and the unbound-data
 * handler to FocusedDocumentChanged, the same event raised when focus moves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ZallaDor.Ncts.Klient.Frm {
	public class DocGrid:GridControl {
		public bool showSelected;
		public GridView gridView;

		public bool IsDataChanging;

		public GridColumn colSelected = new GridColumn();
		private GridColumn colId = new GridColumn();
		private RepositoryItemCheckEdit selCheck = new RepositoryItemCheckEdit();

		/// <summary>
		/// Ids of ticked rows and the only store for the Selected column's values. Because the
		/// values are keyed by Id rather than row position, ticks stay with their rows across
		/// sorting and filtering. Each id is held at most once.
		/// </summary>
		public List<int> selectedId = new List<int>();

		/// <summary>
		/// The empty delegate lets the event be invoked without a null check.
		/// </summary>
		public event EventHandler FocusedDocumentChanged = delegate { };
		/// <summary>
		/// The values equal the export dialog's combined filter index minus one, which Export
		/// relies on for Unknown.
		/// </summary>
		protected enum ExportFormat {
			Html = 0,
			Xml = 1,
			Txt = 2,
			Excel = 3,
			Unknown = 4
		}


		public event EventHandler DoubleClickRow;

		/// <summary>
		/// Returns -1 when the Id cell can't be cast to int, for example with no focused row,
		/// because the exception is swallowed.
		/// </summary>
		public int FocusedId {
			get {
				int id = -1;

				try {
					id = (int)gridView.GetRowCellValue(gridView.FocusedRowHandle, colId);
				} catch {}
				return id;
			}
		}

		public int DataRowCount {
			get { return gridView.DataRowCount; }
		}

		public DataRow FocusedDataRow {
			get { return gridView.GetDataRow(gridView.FocusedRowHandle); }
		}

		public int FocusedRowHandle {
			get { return gridView.FocusedRowHandle; }
			set { gridView.FocusedRowHandle = value; }
		}

		/// <summary>
		/// Shows EXC columns as plain text. Characters inside angle brackets are dropped, and each
		/// '/' inside a tag adds ", ". For "&lt;a&gt;X&lt;/a&gt;&lt;b&gt;Y&lt;/b&gt;" the display
		/// becomes "X, Y, ". Calls with ListSourceRowIndex Int32.MinValue, or with a null value,
		/// keep their default text.
		/// </summary>
		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
			if (!(e.Column.FieldName.StartsWith("EXC") && e.ListSourceRowIndex != Int32.MinValue)) {
				return;
			}
			if (e.Value == null) {
				return;
			}
			var text = e.Value.ToString();
			e.DisplayText = "";
			var unescapedText = true;
			for (var i = 0; i < text.Length; i++) {
				if (text[i] == '<') {
					unescapedText = false;
					continue;
				}
				if (text[i] == '>') {
					unescapedText = true;
					continue;
				}
				if (text[i] == '/' && i > 0 && !unescapedText) {
					e.DisplayText += ", ";
				}
				if (unescapedText) {
					e.DisplayText += text[i].ToString();
				}
			}
		}

		/// <summary>
		/// Replaces every EXC_ column with one column per non-empty, comma-separated name in EXC.
		/// The new columns are placed after the highest VisibleIndex found before removal: with
		/// highest 3 and "EXC_A, EXC_B", they get 4 and 5. BeginUpdate and EndUpdate batch all the
		/// changes.
		/// </summary>
		public void gridView_SetCumstomColum(string EXC) {
			gridView.BeginUpdate();
			var cols = new ArrayList();
			int lastVisibleIndex = 0;
			foreach (GridColumn col in gridView.Columns) {

				if (col.FieldName.StartsWith("EXC_")) {
					cols.Add(col);
				}
				if (col.VisibleIndex > lastVisibleIndex) {
					lastVisibleIndex = col.VisibleIndex;
				}
			}

			for (var i = 0; i < cols.Count; i++) {
				gridView.Columns.Remove((GridColumn)cols[i]);
			}

			foreach (var tok in EXC.Split(',').Where(w=>!string.IsNullOrEmpty(w))) {
				var t = tok.Trim();
				lastVisibleIndex++; 
				GridColumn col = new GridColumn();
				col.Caption = t;
				col.FieldName = t;
				col.Name = t;
				col.VisibleIndex = lastVisibleIndex;
				col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
				col.OptionsFilter.ImmediateUpdateAutoFilter = false;
				gridView.Columns.Add(col);
			}

			gridView.EndUpdate();
		}

		public DocGrid() {
			InitializeComponent();
			DevExpress.XtraEditors.Controls.Localizer.Active = new CustomLocalizer();
			gridView.OptionsView.ShowAutoFilterRow = true;
			gridView.OptionsMenu.EnableColumnMenu = true;
			gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.ShowAlways;
			gridView.OptionsCustomization.AllowGroup = true;
			gridView.OptionsView.ShowGroupPanel = true;
			gridView.OptionsCustomization.AllowFilter = true;
			gridView.OptionsFilter.ColumnFilterPopupMode = ColumnFilterPopupMode.Classic;
			UseEmbeddedNavigator = true;
			gridView.OptionsBehavior.Editable = true;
			gridView.FocusedRowChanged += FocusedRowChanged;
			gridView.ShownEditor += ShownEditor;
			// Finds the Selected column by field name, so InitializeComponent must have added it
			// first.
			gridView.Columns["Selected"].ColumnEdit.EditValueChanged += EditValueChanged;
			gridView.CustomUnboundColumnData += CustomColumnDataEventHandler;
			gridView.DoubleClick += gridView_DoubleClick;
			gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
			colId.Visible = false;
		}

		/// <summary>
		/// Gives each column whose display format type is Custom a date editor that uses the "G"
		/// pattern for display, editing and mask. All other columns are left unchanged.
		/// </summary>
		public void SetDatesRI() {
			foreach (GridColumn column in gridView.Columns) {
				if (column.DisplayFormat.FormatType == FormatType.Custom) {
					RepositoryItemDateEdit riDate = new RepositoryItemDateEdit();
					riDate.AutoHeight = false;
					riDate.DisplayFormat.FormatString = "G";
					riDate.DisplayFormat.FormatType = FormatType.DateTime;
					riDate.EditFormat.FormatString = "G";
					riDate.EditFormat.FormatType = FormatType.DateTime;
					riDate.Mask.EditMask = "G";
					riDate.Name = "repositoryItemDateEdit1";
					column.ColumnEdit = riDate;
				}
			}
		}


		/// <summary>
		/// Loads text produced by SaveLayoutToString. All column options are restored only when the
		/// text holds an AutoFilterCondition property, and the flag is cleared afterwards. The
		/// auto-filter row is then forced on and refilled from the active filter, with any errors
		/// ignored.
		/// </summary>
		public void RestoreLayoutFromString(string layout) {
			MemoryStream layoutStream = new MemoryStream();
			StreamWriter layoutWriter = new StreamWriter(layoutStream);
			layoutWriter.Write(layout);
			layoutWriter.Flush();
			layoutStream.Position = 0;
			if (layout.Contains("<property name=\"AutoFilterCondition\">")) {
				gridView.OptionsLayout.Columns.StoreAllOptions = true;
			}
			gridView.RestoreLayoutFromStream(layoutStream);
			gridView.OptionsLayout.Columns.StoreAllOptions = false;
			layoutWriter.Close();
			gridView.OptionsView.ShowAutoFilterRow = true;
			try {
				if (gridView.ActiveFilterEnabled) {
					gridView.GuessAutoFilterRowValuesFromFilter();
				}
			} catch {}
		}

		/// <summary>
		/// Focuses the row whose Id equals id. Negative ids, and ids that are not found, leave the
		/// focus unchanged.
		/// </summary>
		public void SetFocusedRowById(int id) {
			if (id < 0) {
				return;
			}
			int rh = gridView.LocateByValue("Id", id);
			if (rh >= 0) {
				gridView.FocusedRowHandle = rh;
			}
		}

		/// <summary>
		/// Raises DoubleClickRow, with the view as sender, only when the click hit a row with a
		/// non-negative handle. Double-clicks on headers, group rows and the auto-filter row are
		/// ignored.
		/// </summary>
		private void gridView_DoubleClick(object sender, EventArgs e) {
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(PointToClient(MousePosition));
			if (info.InRow || info.InRowCell) {
				if (info.RowHandle >= 0) {
					DoubleClickRow?.Invoke(sender, e);
				}
			}
		}

		private void FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
			FocusedDocumentChanged.Invoke(this, EventArgs.Empty);
		}


		/// <summary>
		/// Backs the unbound Selected column. If the row's Id can't be read, the call is ignored. A
		/// read reports whether selectedId holds the Id. A write adds or removes the Id without
		/// creating duplicates, then raises FocusedDocumentChanged.
		/// </summary>
		private void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e) {
			switch (e.Column.Name) {
				case "colSelected":
					int fid = -1;

					try {
						fid = (int)gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, colId);
					} catch {
						return;
					}

					if (e.IsGetData) {
						e.Value = selectedId.Contains(fid);
					}

					if (e.IsSetData) {
						if ((bool)e.Value) {
							if (!selectedId.Contains(fid)) {
								selectedId.Add(fid);
							}
						} else {
							if (selectedId.Contains(fid)) {
								selectedId.Remove(fid);
							}
						}
						FocusedDocumentChanged(this, EventArgs.Empty);
					}
					break;
			}
		}

		/// <summary>
		/// Posts the value immediately, so the unbound setter runs on each click rather than when
		/// the cell is left.
		/// </summary>
		private void EditValueChanged(object sender, EventArgs e) {
			FocusedView.PostEditor();
		}

		private void ShownEditor(object sender, EventArgs e) {
			if (gridView.FocusedColumn.Name == "colSelected") {
				gridView.ActiveEditor.Properties.ReadOnly = false;
			}
		}

		/// <summary>
		/// Counterpart of RestoreLayoutFromString, saving all column options. A disabled filter is
		/// cleared, together with the recent filters, so it is not stored; errors during that step
		/// are ignored.
		/// </summary>
		public string SaveLayoutToString() {
			try {
				if (!gridView.ActiveFilterEnabled) {
					gridView.ActiveFilter.Clear();
					gridView.ActiveFilterEnabled = false;
					gridView.MRUFilters.Clear();
				}
			} catch { }

			MemoryStream layoutStream = new MemoryStream();
			gridView.OptionsLayout.Columns.StoreAllOptions = true;
			gridView.SaveLayoutToStream(layoutStream);
			gridView.OptionsLayout.Columns.StoreAllOptions = false;
			layoutStream.Flush();
			layoutStream.Position = 0;
			StreamReader reader = new StreamReader(layoutStream);
			string result = reader.ReadToEnd();
			reader.Close();
			return result;
		}


		/// <summary>
		/// Formats DBNull as empty text and any other value as a DateTime. If conversion fails, the
		/// value comes back as a string when it is one, otherwise as null.
		/// </summary>
		protected class DateTimeFormatter:IFormatProvider,ICustomFormatter {
			public object GetFormat(Type type) {
				return this;
			}

			public string Format(string formatString, object arg, IFormatProvider formatProvider) {
				if (arg == DBNull.Value) {
					return string.Empty;
				}
				try {
					DateTime time = Convert.ToDateTime(arg);
					return time.ToString(formatString);
				} catch {
					return arg as string;
				}
			}
		}


		#region Component Designer generated code


		/// <summary>
		/// Creates the view and its two columns. Selected is an unbound Boolean column, so its
		/// values come from CustomColumnDataEventHandler.
		/// </summary>
		private void InitializeComponent() {
			this.gridView = new GridView();
			MainView = gridView;
			gridView.Columns.AddRange(new[] { colSelected, colId });
			colSelected.Caption = "Výběr";
			colSelected.FieldName = "Selected";
			colSelected.Name = "colSelected";
			colSelected.VisibleIndex = 1;
			colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			colSelected.ColumnEdit = selCheck;
			colId.Caption = "Id";
			colId.FieldName = "Id";
			colId.Name = "colId";
			colId.VisibleIndex = 0;
			colId.OptionsColumn.ShowInCustomizationForm = false;
		}

		#endregion

		/// <summary>
		/// Asks for a target file and writes the grid in the chosen format. For Unknown, the dialog
		/// lists four filters and preselects the third (Txt). The picked 1-based index minus one
		/// then becomes the format: index 4 gives 3, which is Excel. The wait cursor is reset
		/// before an exception is rethrown.
		/// </summary>
		protected void Export(ExportFormat exportFormat, string initialDirectory, string initialFileName,
							  string htmlTitle) {
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.AddExtension = true;
			dlg.CheckPathExists = true;
			dlg.CheckFileExists = false;
			dlg.InitialDirectory = initialDirectory;
			dlg.FileName = initialFileName;
			switch (exportFormat) {
				case ExportFormat.Txt:
					dlg.Title = "Export do textového souboru";
					dlg.Filter = "Textový soubor (*.txt)|*.txt";
					break;
				case ExportFormat.Html:
					dlg.Title = "Export do formátu Html";
					dlg.Filter = "Webová stránka (*.html)|*.html";
					break;
				case ExportFormat.Xml:
					dlg.Title = "Export do formátu Xml";
					dlg.Filter = "Dokument Xml (*.xml)|*.xml";
					break;
				case ExportFormat.Excel:
					dlg.Title = "Export do formátu Microsoft Excel";
					dlg.Filter = "Microsoft Excel (*.xls)|*.xls";
					break;
				default:
					dlg.Title = "Export";
					dlg.Filter = "Webová stránka (*.html)|*.html|" + "Dokument Xml (*.xml)|*.xml|" +
								 "Textový soubor (*.txt)|*.txt|" + "Microsoft Excel (*.xls)|*.xls";
					dlg.FilterIndex = 3;
					break;
			}
			if (DialogResult.OK == dlg.ShowDialog()) {
				Cursor.Current = Cursors.WaitCursor;
				IExportProvider provider = null;
				try {
					if (exportFormat == ExportFormat.Unknown) {
						exportFormat = (ExportFormat)(dlg.FilterIndex - 1);
					}
					switch (exportFormat) {
						case ExportFormat.Html:
							provider = new ExportHtmlProviderEx(dlg.FileName, htmlTitle);
							break;
						case ExportFormat.Xml:
							System.Data.DataSet dataSet = new System.Data.DataSet();
							// DataSource must be a DataTable here. A copy is added because a
							// DataTable can belong to only one DataSet.
							dataSet.Tables.Add(((System.Data.DataTable)this.DataSource).Copy());
							dataSet.WriteXml(dlg.FileName, System.Data.XmlWriteMode.WriteSchema);
							dataSet.Dispose();
							break;
						case ExportFormat.Txt:
							provider = new ExportTxtProviderEx(dlg.FileName);
							break;
						case ExportFormat.Excel:
							this.MainView.ExportToXls(dlg.FileName);
							break;
						default:
							throw new InvalidOperationException(string.Format("Formát exportu {0} není implementován.",
																			   exportFormat.ToString()));
					}
					if (provider != null) {
						this.MainView.CreateExportLink(provider).ExportTo(true);
					}
					Cursor.Current = Cursors.Default;
				} catch (Exception ex) {
					Cursor.Current = Cursors.Default;
					throw ex;
				}
			}
		}
	}
}
