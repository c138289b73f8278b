/*
 * Lists reports in a DevExpress grid built on NctsGridControl, with the four numeric columns
 * right-aligned. The constructor builds the columns and then locks each one against editing,
 * reopening only the selection column. The DataSource setter copies each row's cleaned Poznamka
 * text into Pozn before binding. Export saves the list to the desktop.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace meltaRex.UserControls.OldCustomControls
{
    public class IntrastatGridControl : NctsGridControl
    {
        private GridColumn colSelected = new GridColumn();
        private GridColumn colProfil = new GridColumn(); //nazev
        private GridColumn colTyp = new GridColumn();   //typ
        private GridColumn colDruh = new GridColumn();  //druh
        private GridColumn colObdobi = new GridColumn();
        private GridColumn colStav = new GridColumn();  //stav
        private GridColumn colPozn = new GridColumn(); //poznamka
        private GridColumn colS_pc = new GridColumn(); //pocet polozek
        private GridColumn colS_fakt = new GridColumn(); //fakturv
        private GridColumn colS_stat = new GridColumn(); //stat hodnota
        private GridColumn colS_hm = new GridColumn();  //hmotnost
        private GridColumn colS_mn = new GridColumn();  //mnozstvi
        private GridColumn colSloucene = new GridColumn();

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public List<long> selectedId = new List<long>();

        public IntrastatGridControl()
        {

            // Must precede the loop, which locks only the columns InitializeComponent added to
            // gridView.Columns.
            InitializeComponent();
            // The view allows editing, but each column in it is then made read-only.
            gridView.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gridView.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
            }
            colSelected.OptionsColumn.AllowEdit = true;

            SetDatesRI();
        }

        #region Component Designer generated code
       
        private void InitializeComponent()
        {
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                            this.colProfil,
                                                                                            this.colTyp,
                                                                                            this.colDruh,
                                                                                            this.colObdobi,
                                                                                            this.colPozn,
                                                                                            this.colS_pc,
                                                                                            this.colS_fakt,
                                                                                            this.colS_stat,
                                                                                            this.colS_hm,
                                                                                            this.colS_mn,
                                                                                            this.colSloucene});

            this.colSelected.Caption = "Výběr";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.VisibleIndex = 0;
            this.colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colSelected.ColumnEdit = selCheck;
            this.colSelected.Visible = false;

            this.colProfil.Caption = "Název";
            this.colProfil.FieldName = "profil";
            this.colProfil.Name = "colProfil";
            this.colProfil.VisibleIndex = 1;
            
            this.colTyp.Caption = "Typ";   //typ
            this.colTyp.FieldName = "typ2";
            this.colTyp.Name = "colTyp";
            this.colTyp.VisibleIndex = 2;
           
            this.colDruh.Caption = "Druh";  //druh
            this.colDruh.FieldName = "druh2";
            this.colDruh.Name = "colDruh";
            this.colDruh.VisibleIndex = 3;
            
            this.colObdobi.Caption = "Období";
            this.colObdobi.FieldName = "obdobi";
            this.colObdobi.Name = "colObdobi";
            this.colObdobi.VisibleIndex = 4;
            
            this.colStav.Caption = "Stav";  //stav
            this.colStav.FieldName = "stav";
            this.colStav.Name = "colStav";
            this.colStav.VisibleIndex = 5;
            
            this.colPozn.Caption = "Poznámka"; //poznamka
            this.colPozn.FieldName = "pozn";
            this.colPozn.Name = "colPozn";
            this.colPozn.VisibleIndex = 6;


            this.colS_pc.Caption = "Počet položek"; //pocet polozek
            this.colS_pc.FieldName = "s_pc";
            this.colS_pc.Name = "colS_pc";
            this.colS_pc.VisibleIndex = 7;
            
           
            this.colS_fakt.Caption = "Fakturovaná"; //fakturv
            this.colS_fakt.FieldName = "s_fakt";
            this.colS_fakt.Name = "colS_fakt";
            this.colS_fakt.VisibleIndex = 8;
            this.colS_fakt.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            
            this.colS_stat.Caption = "Statistická"; //stat hodnota
            this.colS_stat.FieldName = "s_stat";
            this.colS_stat.Name = "colS_stat";
            this.colS_stat.VisibleIndex = 9;
            this.colS_stat.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            
            this.colS_hm.Caption = "Hmotnost"; //hmotnost
            this.colS_hm.FieldName = "s_hm";
            this.colS_hm.Name = "colS_hm";
            this.colS_hm.VisibleIndex = 10;
            this.colS_hm.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            
            this.colS_mn.Caption = "Množství"; //mnozstvi
            this.colS_mn.FieldName = "s_mn";
            this.colS_mn.Name = "colS_mn";
            this.colS_mn.VisibleIndex = 11;
            this.colS_mn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

            this.colSloucene.Caption = "Sloučený";
            this.colSloucene.FieldName = "XMLSloucene";
            this.colSloucene.Name = "colSloucene";
            this.colSloucene.VisibleIndex = 12;

        }
        #endregion

        public new DataTable DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                if (value != null)
                {
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        // Reads Poznamka but writes the cleaned text to Pozn, so the table needs
                        // both columns; a missing one makes the row indexer throw
                        // ArgumentException.
                        value.Rows[i]["Pozn"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    // AcceptChanges keeps this rewrite out of the table's pending changes; a null
                    // table skips the loop and is bound as is.
                    value.AcceptChanges();
                }
                base.DataSource = value;
            }
        }

        public void Export()
        {
            // Desktop export with format Unknown, passing the title as both name arguments.
            base.Export(NctsGridControl.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam hlášení", "Seznam hlášení");
        }
    }
}
