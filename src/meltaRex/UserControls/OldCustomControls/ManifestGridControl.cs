/*
 * Lists manifests in a DevExpress grid built on NctsGridControl. InitializeComponent creates and
 * orders twelve bound columns, headed by an unbound Boolean check-box column. The constructor
 * leaves only that column editable, and the DataSource setter strips line breaks from each row's
 * Poznamka before binding.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace meltaRex.UserControls.OldCustomControls
{
    public class ManifestGridControl : NctsGridControl
    {
        #region common fields
        private GridColumn colMRN;
        private GridColumn colLRN;
        private GridColumn colNazev;
        private GridColumn colStav;
        private GridColumn colUzivatel;
        private GridColumn colPocetPolozek;
        private GridColumn colVytvoreno;
        private GridColumn colZmeneno;
        private GridColumn colPodano;
        private GridColumn colPoznamka;
        private GridColumn colRefc;
        private GridColumn colInfo;
        #endregion

        private GridColumn colSelected = new GridColumn();
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public List<long> selectedId = new List<long>();

        /// <summary>
        /// Calls the base constructor explicitly, then runs InitializeComponent before the editing
        /// setup so the loop reaches every column.
        /// </summary>
        public ManifestGridControl():base()
        {
            InitializeComponent();
            // Editing is enabled on the view but then turned off per column, so only the Selected
            // check box can change.
            gridView.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gridView.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
            }
            colSelected.OptionsColumn.AllowEdit = true;

            SetDatesRI();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            colMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            colLRN = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            colStav = new DevExpress.XtraGrid.Columns.GridColumn();
            colUzivatel = new DevExpress.XtraGrid.Columns.GridColumn();
            colPocetPolozek = new DevExpress.XtraGrid.Columns.GridColumn();
            colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
            colZmeneno = new DevExpress.XtraGrid.Columns.GridColumn();
            colPodano = new DevExpress.XtraGrid.Columns.GridColumn();
            colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
            colRefc = new DevExpress.XtraGrid.Columns.GridColumn();
            colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colMRN,
            this.colLRN,
            this.colNazev,
            this.colStav,
            this.colUzivatel,
            this.colPocetPolozek,
            this.colVytvoreno,
            this.colZmeneno,
            this.colPodano,
            this.colRefc,
            this.colPoznamka,
            this.colInfo});
            this.colSelected.Caption = "Výběr";
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.VisibleIndex = 0;
            this.colSelected.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colSelected.ColumnEdit = selCheck;
            // 
            // colMRN
            // 
            this.colMRN.Caption = "MRN";
            this.colMRN.FieldName = "MRN";
            this.colMRN.Name = "colMRN";
            this.colMRN.VisibleIndex = 1;
            // 
            // colNazev
            // 
            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.VisibleIndex = 2;
            // 
            // colStav
            // 
            this.colStav.Caption = "Stav";
            this.colStav.FieldName = "Stav";
            this.colStav.Name = "colStav";
            this.colStav.VisibleIndex = 3;
            // 
            // colUzivatel
            // 
            this.colUzivatel.Caption = "Uživatel";
            this.colUzivatel.FieldName = "Vlastnik";
            this.colUzivatel.Name = "colUzivatel";
            this.colUzivatel.VisibleIndex = 4;
            // 
            // colPocetPolozek
            // 
            this.colPocetPolozek.Caption = "Počet položek";
            this.colPocetPolozek.FieldName = "PocetPolozek";
            this.colPocetPolozek.Name = "colPocetPolozek";
            this.colPocetPolozek.VisibleIndex = 5;
            // 
            // colLRN
            // 
            this.colLRN.Caption = "LRN";
            this.colLRN.FieldName = "LRN";
            this.colLRN.Name = "colLRN";
            this.colLRN.VisibleIndex = 6;
            // 
            // colVytvoreno
            // 
            this.colVytvoreno.Caption = "Vytvořeno";
            this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
            this.colVytvoreno.FieldName = "Vytvoreno";
            this.colVytvoreno.Name = "colVytvoreno";
            this.colVytvoreno.VisibleIndex = 7;
            // 
            // colZmeneno
            // 
            this.colZmeneno.Caption = "Změněno";
            this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
            this.colZmeneno.FieldName = "NaposledyUpraveno";
            this.colZmeneno.Name = "colZmeneno";
            this.colZmeneno.VisibleIndex = 8;
            // 
            // colDeklaracePodana
            // 
            this.colPodano.Caption = "Datum podání";
            this.colPodano.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colPodano.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPodano.DisplayFormat.Format = new DateTimeFormatter();
            this.colPodano.FieldName = "DeklaracePodana";
            this.colPodano.Name = "colDeklaracePodana";
            this.colPodano.VisibleIndex = 9;
            // 
            // colPoznamka
            // 
            this.colPoznamka.Caption = "Poznámka";
            this.colPoznamka.FieldName = "Poznamka";
            this.colPoznamka.Name = "colPoznamka";
            this.colPoznamka.VisibleIndex = 10;
            // 
            // colRefc
            // 
            this.colRefc.Caption = "Referenční číslo";
            this.colRefc.FieldName = "Refc";
            this.colRefc.Name = "colRefc";
            this.colRefc.VisibleIndex = 11;
            // 
            // colInfo
            // 
            this.colInfo.Caption = "Info";
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.VisibleIndex = 12;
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
                // A null table skips the cleanup. Otherwise every row's Poznamka is rewritten in
                // place in the caller's table, and AcceptChanges keeps that rewrite from counting
                // as a pending change.
                if (value != null)
                {
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    value.AcceptChanges();
                }
                base.DataSource = value;
            }
        }
    }
}
