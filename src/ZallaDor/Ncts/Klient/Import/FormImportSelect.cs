/*
 * Shows a dialog listing the import definition files in the program folder whose declared document
 * type matches the requested one, and reports which one the user picks. The constructor builds the
 * controls and then fills the dtImports table, which the grid shows through dataSet1. Focus
 * changes and double-clicks copy the focused row's code and file path into selectedCode and
 * selectedFilename, which the caller reads once the dialog closes. The OK and Cancel buttons close
 * the dialog through their DialogResult settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Ncts.Klient.Import.Def;
using ZallaDor.PostLine.Import;
using ZallaDor.PostLine.Import.Results;
using ZallaDor.PostLine.Zpracovani.Kontroly;

namespace ZallaDor.Ncts.Klient.Import {
    public class FormImportSelect : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Stays null until a data row gets focus, and is always set together with selectedFilename
        /// from the same row.
        /// </summary>
        public string selectedCode;
        public string selectedFilename;
         DevExpress.XtraEditors.SimpleButton btOK;
         DevExpress.XtraEditors.SimpleButton btCancel;
         DevExpress.XtraGrid.GridControl gridImport;
         System.Data.DataSet dataSet1;
         System.Data.DataTable dtImports;
         System.Data.DataColumn dcFile;
         System.Data.DataColumn dcName;
         DevExpress.XtraGrid.Views.Grid.GridView viewCodeList;
         DevExpress.XtraGrid.Columns.GridColumn coldcFile;
         DevExpress.XtraGrid.Columns.GridColumn coldcName;
         System.Data.DataColumn dcCode;
         System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Výchozí konstruktor
        /// </summary>
        public FormImportSelect(TypDokladu typDokladu, string typDokladuExt = "") {
			// Must run before CheckFiles, which adds rows to dtImports using the columns created
			// here.
			InitializeComponent();
			CheckFiles(typDokladu, typDokladuExt);
		}

        /// <summary>
        /// Naplní tabulku definicemi importu pro daný typ dokladu
        /// </summary>
        private void CheckFiles(TypDokladu typDokladu, string typDokladuExt) {
            // Import definitions are looked up only in the program's own folder, whatever the
            // current working directory is.
            var exePath = Path.GetDirectoryName(Application.ExecutablePath);
            // Returns full paths, and their order is not guaranteed, so the grid's row order
            // follows whatever the file system gives.
            var files = Directory.GetFiles(exePath, "ImportDef*.xml");
            foreach (var file in files) {
                // A malformed XML file throws here and stops the whole listing, so the form cannot
                // be constructed.
                var doc = XDocument.Load(file);
                // Only a direct child of the root is found, not a deeper descendant.
                var impSpec = doc.Root.Element("ImportSpecification");
                // Files whose root has no ImportSpecification child are skipped; a file without
                // TypDokladu, Name or Code throws instead.
                if (impSpec == null) continue;
                // The requested type is matched as its enum name followed by the suffix, so an
                // empty suffix matches the bare type name only.
                var typDokladuValue = typDokladu + typDokladuExt;
                // The comparison is exact and case-sensitive, with no trimming of the element
                // text.
                if (impSpec.Element("TypDokladu").Value == typDokladuValue) {
                    var row = dtImports.NewRow();
                    row[dcFile] = file;
                    row[dcName] = impSpec.Element("Name").Value;
                    // The code is stored but not shown, because only the name column is visible in
                    // the grid.
                    row[dcCode] = impSpec.Element("Code").Value;
                    dtImports.Rows.Add(row);
                }
            }
        }

        private void viewCodeList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
			// The focused row can change while the grid loads or empties, so the values read here
			// track whatever row is focused last.
			if (viewCodeList.GetFocusedDataRow() == null) return;
			// Columns are read by name, so these strings must match the ColumnName values set in
			// InitializeComponent.
			selectedCode = viewCodeList.GetFocusedDataRow()["dcCode"].ToString();
            selectedFilename = viewCodeList.GetFocusedDataRow()["dcFile"].ToString();
		}

		private void ViewCodeList_DoubleClick(object sender, EventArgs e) {
			// The handler is wired only to viewCodeList, so the cast yields that view.
			var gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			var rowNum = gv.FocusedRowHandle;
			// A negative handle means no data row is focused, so a double-click there neither
			// selects nor closes.
			if (rowNum < 0) return;
			selectedCode = viewCodeList.GetFocusedDataRow()["dcCode"].ToString();
            selectedFilename = viewCodeList.GetFocusedDataRow()["dcFile"].ToString();
			// Setting DialogResult before Close lets the caller read selectedCode and
			// selectedFilename after ShowDialog returns OK.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Child components are released only on an explicit dispose, not when this is called
			// from a finalizer.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridImport = new DevExpress.XtraGrid.GridControl();
            this.dataSet1 = new System.Data.DataSet();
            this.dtImports = new System.Data.DataTable();
            this.dcFile = new System.Data.DataColumn();
            this.dcName = new System.Data.DataColumn();
            this.dcCode = new System.Data.DataColumn();
            this.viewCodeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldcFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCodeList)).BeginInit();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(430, 529);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(99, 28);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(551, 529);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(99, 28);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Zrušit";
            // 
            // gridImport
            // 
            this.gridImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridImport.DataMember = "dtImports";
            this.gridImport.DataSource = this.dataSet1;
            this.gridImport.Location = new System.Drawing.Point(12, 13);
            this.gridImport.MainView = this.viewCodeList;
            this.gridImport.Name = "gridImport";
            this.gridImport.Size = new System.Drawing.Size(639, 469);
            this.gridImport.TabIndex = 3;
            this.gridImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCodeList});
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtImports});
            // 
            // dtImports
            // 
            this.dtImports.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcFile,
            this.dcName,
            this.dcCode});
            this.dtImports.TableName = "dtImports";
            // 
            // dcFile
            // 
            this.dcFile.ColumnName = "dcFile";
            // 
            // dcName
            // 
            this.dcName.ColumnName = "dcName";
            // 
            // dcCode
            // 
            this.dcCode.ColumnName = "dcCode";
            // 
            // viewCodeList
            // 
            this.viewCodeList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcFile,
            this.coldcName});
            this.viewCodeList.GridControl = this.gridImport;
            this.viewCodeList.Name = "viewCodeList";
            this.viewCodeList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewCodeList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewCodeList.OptionsBehavior.Editable = false;
            this.viewCodeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewCodeList.OptionsView.ShowGroupPanel = false;
            this.viewCodeList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewCodeList_FocusedRowChanged);
            this.viewCodeList.DoubleClick += new System.EventHandler(this.ViewCodeList_DoubleClick);
            // 
            // coldcFile
            // 
            this.coldcFile.FieldName = "dcFile";
            this.coldcFile.Name = "coldcFile";
            // 
            // coldcName
            // 
            this.coldcName.FieldName = "dcName";
            this.coldcName.Name = "coldcName";
            this.coldcName.Caption = "Název importu";
            this.coldcName.Visible = true;
            this.coldcName.VisibleIndex = 0;
            // 
            // FormImportSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 568);
            this.Controls.Add(this.gridImport);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Name = "FormImportSelect";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 60);
            this.Text = "Import";
            ((System.ComponentModel.ISupportInitialize)(this.gridImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCodeList)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
