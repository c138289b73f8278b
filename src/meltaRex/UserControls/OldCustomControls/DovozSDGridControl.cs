/*
 * Shows import declarations in a grid built on NctsGridControl, and writes exported grid data to
 * files. The constructor adds eighteen columns and makes the grid editable, but then locks every
 * column except the unbound checkbox column. The DataSource setter passes each note through
 * EliminateCRLF before handing the table to the base grid. Each of the two export providers lets
 * DevExpress write into a memory stream; on Commit it rewinds that stream and copies it to a file
 * encoded as windows-1250.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace meltaRex.UserControls.OldCustomControls
{
    public class DovozSDGridControl : NctsGridControl
    {
        private DevExpress.XtraGrid.Columns.GridColumn colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colMRN = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colStav = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colUzivatel = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colKopieZakazana = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colZmeneno = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colPodano = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colLRN = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colOdesilatel = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colPrijemce = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colPropusteno = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colPocetPolozek = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colInfo2 = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn colZastupce = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public List<long> selectedId = new List<long>();
        public DovozSDGridControl() : base()
        {
            this.InitializeComponent();
            this.gridView.OptionsBehavior.Editable = true;
            foreach (var col in this.gridView.Columns)
                (col as GridColumn).OptionsColumn.AllowEdit = false;
            this.colSelected.OptionsColumn.AllowEdit = true;
            this.SetDatesRI();
        }
        /// <summary>
        /// Display order comes from VisibleIndex, not from the AddRange order. For example,
        /// PocetPolozek is added fourteenth but shown at index 6. KopieZakazana is added but
        /// hidden. Selected is unbound, so its checkbox values are not read from the DataTable.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colMRN,
            this.colNazev,
            this.colStav,
            this.colUzivatel,
            this.colLRN,
            this.colVytvoreno,
            this.colZmeneno,
            this.colPodano,
            this.colOdesilatel,
            this.colPrijemce,
            this.colPoznamka,
            this.colPropusteno,
            this.colPocetPolozek,
            this.colInfo,
            this.colInfo2,
            this.colZastupce,
            this.colKopieZakazana});
            this.colSelected.Caption = "Výběr";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.VisibleIndex = 0;
            this.colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colSelected.ColumnEdit = this.selCheck;
            this.colMRN.Caption = "MRN";
            this.colMRN.FieldName = "MRN";
            this.colMRN.Name = "colMRN";
            this.colMRN.VisibleIndex = 1;
            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.VisibleIndex = 2;
            this.colStav.Caption = "Stav";
            this.colStav.FieldName = "Stav";
            this.colStav.Name = "colStav";
            this.colStav.VisibleIndex = 3;
            this.colUzivatel.Caption = "Uživatel";
            this.colUzivatel.FieldName = "Vlastnik";
            this.colUzivatel.Name = "colUzivatel";
            this.colUzivatel.VisibleIndex = 4;
            this.colLRN.Caption = "LRN";
            this.colLRN.FieldName = "LRN";
            this.colLRN.Name = "colLRN";
            this.colLRN.VisibleIndex = 5;
            this.colPocetPolozek.Caption = "Počet položek";
            this.colPocetPolozek.FieldName = "PocetPolozek";
            this.colPocetPolozek.Name = "colPocetPolozek";
            this.colPocetPolozek.VisibleIndex = 6;
            this.colVytvoreno.Caption = "Vytvořeno";
            this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVytvoreno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colVytvoreno.FieldName = "Vytvoreno";
            this.colVytvoreno.Name = "colVytvoreno";
            this.colVytvoreno.VisibleIndex = 7;
            this.colZmeneno.Caption = "Změněno";
            this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colZmeneno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colZmeneno.FieldName = "NaposledyUpraveno";
            this.colZmeneno.Name = "colZmeneno";
            this.colZmeneno.VisibleIndex = 8;
            this.colPodano.Caption = "Datum podání";
            this.colPodano.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colPodano.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPodano.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colPodano.FieldName = "DeklaracePodana";
            this.colPodano.Name = "colDeklaracePodana";
            this.colPodano.VisibleIndex = 9;
            this.colOdesilatel.Caption = "Odesílatel";
            this.colOdesilatel.FieldName = "Odesilatel";
            this.colOdesilatel.Name = "colOdesilatel";
            this.colOdesilatel.VisibleIndex = 10;
            this.colPrijemce.Caption = "Příjemce";
            this.colPrijemce.FieldName = "Prijemce";
            this.colPrijemce.Name = "colPrijemce";
            this.colPrijemce.VisibleIndex = 11;
            this.colPoznamka.Caption = "Poznámka";
            this.colPoznamka.FieldName = "Poznamka";
            this.colPoznamka.Name = "colPoznamka";
            this.colPoznamka.VisibleIndex = 12;
            this.colPropusteno.Caption = "Propuštěno";
            this.colPropusteno.FieldName = "Propusteno";
            this.colPropusteno.Name = "colPropusteno";
            this.colPropusteno.VisibleIndex = 13;
            this.colInfo.Caption = "INFO";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.VisibleIndex = 14;
            this.colInfo2.Caption = "INFO 2";
            this.colInfo2.FieldName = "Info2";
            this.colInfo2.Name = "colInfo2";
            this.colInfo2.VisibleIndex = 15;
            this.colZastupce.Caption = "Zástupce";
            this.colZastupce.FieldName = "Zastupce";
            this.colZastupce.Name = "colZastupce";
            this.colZastupce.VisibleIndex = 16;
            this.colKopieZakazana.Caption = "Je kopie zakázaná?";
            this.colKopieZakazana.FieldName = "KopieZakazana";
            this.colKopieZakazana.Name = "colKopieZakazana";
            this.colKopieZakazana.Visible = false;
            this.colKopieZakazana.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
        }
        /// <summary>
        /// Hides the base property so that callers get a DataTable, and so that notes are rewritten
        /// before binding.
        /// </summary>
        public new DataTable DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                // A null table skips the rewrite and goes straight to the base grid.
                if (value != null)
                {
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        // Convert.ToString turns DBNull into an empty string, so a missing note is
                        // stored back as "".
                        value.Rows[i]["Poznamka"] = this.EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    // Leaves the rewritten rows Unchanged rather than Modified. This also accepts
                    // any edits that were already pending in the table.
                    value.AcceptChanges();
                }
                base.DataSource = value;
            }
        }
        public void Export()
        {
            this.Export(ExportFormat.Unknown, System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory), "Seznam dovozů SD", "Seznam dovozů SD");
        }
    }
}
namespace meltaRex.UserControls.OldCustomControls
{
    internal class ExportHtmlProviderEx : ExportHtmlProvider
    {
        protected string fileName;
        protected string htmlTitle;
        /// <summary>
        /// The base provider writes only to the memory stream. fileName is not used until Commit.
        /// </summary>
        public ExportHtmlProviderEx(string fileName, string htmlTitle) : base(new System.IO.MemoryStream())
        {
            this.fileName = fileName;
            this.htmlTitle = htmlTitle;
        }
        public override void Commit()
        {
            // The base Commit must finish first so the stream holds the complete HTML before it is
            // rewound and read.
            base.Commit();
            System.IO.MemoryStream ms = base.Stream as System.IO.MemoryStream;
            ms.Position = 0;
            bool headFound = false;
            bool titleFound = false;
            System.IO.StreamReader reader = new System.IO.StreamReader(base.Stream);
            // Passing append as false overwrites any existing file at fileName.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false, System.Text.Encoding.GetEncoding("windows-1250"));
            string line;
            while (reader.Peek() >= 0)
            {
                line = reader.ReadLine();
                // The title search starts only on lines after the one containing head. A title on
                // that same line is never replaced, and both tags must sit on one line.
                if (!headFound)
                {
                    int headPos = line.ToLower().IndexOf("<head>");
                    if (headPos >= 0)
                    {
                        // For the line "<html><head>", headPos is 6, so the meta tag goes in at
                        // position 12, on a new line right after the tag.
                        line = line.Insert(headPos + "<head>".Length, Environment.NewLine + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=windows-1250\">");
                        headFound = true;
                    }
                }
                else if (!titleFound)
                {
                    int titleStartPos = line.ToLower().IndexOf("<title>");
                    int titleEndPos = line.ToLower().IndexOf("</title>");
                    if (titleStartPos >= 0 && titleEndPos >= 0)
                    {
                        // For "<title>Old</title>", titleStartPos is 0 and titleEndPos is 10.
                        // Removing 3 characters from position 7 leaves "<title></title>", and
                        // htmlTitle is inserted at 7.
                        line = line.Remove(titleStartPos + "<title>".Length, titleEndPos - (titleStartPos + "<title>".Length));
                        line = line.Insert(titleStartPos + "<title>".Length, htmlTitle);
                        titleFound = true;
                    }
                }
                writer.WriteLine(line);
            }
            // Closing the reader also closes the underlying memory stream.
            reader.Close();
            writer.Close();
        }
    }
    internal class ExportTxtProviderEx : ExportTxtProvider
    {
        protected string fileName;
        public ExportTxtProviderEx(string fileName) : base(new System.IO.MemoryStream())
        {
            this.fileName = fileName;
            // Fields in the text export are separated by semicolons.
            this.Separator = ";";
        }
        public override void Commit()
        {
            base.Commit();
            System.IO.MemoryStream ms = base.Stream as System.IO.MemoryStream;
            ms.Position = 0;
            System.IO.StreamReader reader = new System.IO.StreamReader(base.Stream);
            System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false, System.Text.Encoding.GetEncoding("windows-1250"));
            // The whole buffer is copied at once and re-encoded from the reader's detected
            // encoding into windows-1250.
            writer.Write(reader.ReadToEnd());
            reader.Close();
            writer.Close();
        }
    }
}
