/*
 * Shows a list of import records in a DevExpress grid built on NctsGridControl.
 * InitializeComponent creates and orders the bound columns. The constructor then leaves only the
 * unbound check-box column editable. The DataSource setter strips line breaks from each row's
 * Poznamka text before handing the table to the base grid, and Export writes the list to the
 * desktop.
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
    public class DovozZNHGridControl : NctsGridControl
    {
        /// <summary>
        /// These are created in InitializeComponent; the rest are created by their field
        /// initializers, which run before the constructor body. colKopieZakazana is built twice,
        /// and the instance from InitializeComponent is the one added to the view.
        /// </summary>
        private GridColumn colMRN,colLRN,colNazev,colStav,colUzivatel,colVytvoreno,colZmeneno,colPodano, colOdesilatel, colPrijemce,colPoznamka, colRefc, colInfo;
        private GridColumn colSelected = new GridColumn();
        private GridColumn colKopieZakazana = new GridColumn();
        private GridColumn colZastupce = new GridColumn();
        private GridColumn colObdobi = new GridColumn();
        private GridColumn colTAX01 = new GridColumn();
        private GridColumn colTAX02 = new GridColumn();
        private GridColumn colTAX11 = new GridColumn();
        private GridColumn colTAX12 = new GridColumn();
        private GridColumn colTAX21 = new GridColumn();
        private GridColumn colTAX22 = new GridColumn();
        private GridColumn colVymer = new GridColumn();
        private GridColumn colH88 = new GridColumn();
        private GridColumn colZakladDPH = new GridColumn();
        private GridColumn colMaxHm = new GridColumn();
        private GridColumn colPropusteno = new GridColumn();
        private GridColumn colPocetPolozek = new GridColumn();
        private GridColumn colInfo2 = new GridColumn();
        private GridColumn colInfo3 = new GridColumn();
        private GridColumn colInfo4 = new GridColumn();
        private GridColumn colInfo5 = new GridColumn();
        private GridColumn colInfo6 = new GridColumn();
        private GridColumn colInfo7 = new GridColumn();
        private GridColumn colInfo8 = new GridColumn();
        private GridColumn colInfo9 = new GridColumn();

        /// <summary>
        /// Check-box editor attached to the unbound Boolean Selected column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit selCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        public List<long> selectedId = new List<long>();

        public DovozZNHGridControl()
        {

            // InitializeComponent must run first, because the loop below only locks columns
            // already in gridView.Columns.
            InitializeComponent();
            // The view is made editable so the check box works. Every column is then set read-only
            // and only colSelected is reopened, so selection is the one edit a user can make.
            gridView.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gridView.Columns)
            {
                col.OptionsColumn.AllowEdit = false;
            }
            colSelected.OptionsColumn.AllowEdit = true;

            // RenameColumns and SetDatesRI come from the base grid and are called once the columns
            // exist.
            RenameColumns(null);
            SetDatesRI();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            colMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            colLRN = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            colStav = new DevExpress.XtraGrid.Columns.GridColumn();
            colUzivatel = new DevExpress.XtraGrid.Columns.GridColumn();
            colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
            colZmeneno = new DevExpress.XtraGrid.Columns.GridColumn();
            colPodano = new DevExpress.XtraGrid.Columns.GridColumn();
            colOdesilatel = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrijemce = new DevExpress.XtraGrid.Columns.GridColumn();
            colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
            colRefc = new DevExpress.XtraGrid.Columns.GridColumn();
            colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            colKopieZakazana = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colVytvoreno,
            this.colZmeneno,
            this.colPodano,
            this.colOdesilatel,
            this.colPrijemce,
            this.colRefc,
            this.colPoznamka,
            this.colInfo,

            this.colZastupce,
            this.colObdobi,
            this.colTAX01, this.colTAX02,
            this.colTAX11, this.colTAX12, this.colTAX21, this.colTAX22,
            this.colVymer, this.colH88,
            this.colPropusteno,
            this.colKopieZakazana,
            this.colPocetPolozek,
            this.colInfo2, this.colZakladDPH,this.colMaxHm,
            this.colInfo3,this.colInfo4,this.colInfo5,this.colInfo6,this.colInfo7,this.colInfo8,this.colInfo9});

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
            this.colMRN.VisibleIndex = 0;
            // 
            // colNazev
            // 
            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.VisibleIndex = 1;
            // 
            // colStav
            // 
            this.colStav.Caption = "Stav";
            this.colStav.FieldName = "Stav";
            this.colStav.Name = "colStav";
            this.colStav.VisibleIndex = 2;
            // 
            // colUzivatel
            // 
            this.colUzivatel.Caption = "Uživatel";
            this.colUzivatel.FieldName = "Vlastnik";
            this.colUzivatel.Name = "colUzivatel";
            this.colUzivatel.VisibleIndex = 3;
            // 
            // colLRN
            // 
            this.colLRN.Caption = "LRN";
            this.colLRN.FieldName = "LRN";
            this.colLRN.Name = "colLRN";
            this.colLRN.VisibleIndex = 4;
            // 
            // colVytvoreno
            // 
            this.colVytvoreno.Caption = "Vytvořeno";
            this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colVytvoreno.DisplayFormat.FormatType = FormatType.Custom;
            this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
            this.colVytvoreno.FieldName = "Vytvoreno";
            this.colVytvoreno.Name = "colVytvoreno";
            this.colVytvoreno.VisibleIndex = 6;
            // 
            // colZmeneno
            // 
            this.colZmeneno.Caption = "Změněno";
            this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colZmeneno.DisplayFormat.FormatType = FormatType.Custom;
            this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
            this.colZmeneno.FieldName = "NaposledyUpraveno";
            this.colZmeneno.Name = "colZmeneno";
            this.colZmeneno.VisibleIndex = 7;
            // 
            // colDeklaracePodana
            // 
            this.colPodano.Caption = "Datum podání";
            this.colPodano.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colPodano.DisplayFormat.FormatType = FormatType.Custom;
            this.colPodano.DisplayFormat.Format = new DateTimeFormatter();
            this.colPodano.FieldName = "DeklaracePodana";
            this.colPodano.Name = "colDeklaracePodana";
            this.colPodano.VisibleIndex = 8;
            // 
            // colOdesilatel
            // 
            this.colOdesilatel.Caption = "Odesílatel";
            this.colOdesilatel.FieldName = "Odesilatel";
            this.colOdesilatel.Name = "colOdesilatel";
            this.colOdesilatel.VisibleIndex = 9;
            // 
            // colPrijemce
            // 
            this.colPrijemce.Caption = "Příjemce";
            this.colPrijemce.FieldName = "Prijemce";
            this.colPrijemce.Name = "colPrijemce";
            this.colPrijemce.VisibleIndex = 10;
            // 
            // colPoznamka
            // 
            this.colPoznamka.Caption = "Poznámka";
            this.colPoznamka.FieldName = "Poznamka";
            this.colPoznamka.Name = "colPoznamka";
            this.colPoznamka.VisibleIndex = 12;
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
            this.colInfo.VisibleIndex = 13;
            // 
            // colZastupce
            // 
            this.colZastupce.Caption = "Zástupce";
            this.colZastupce.FieldName = "Zastupce";
            this.colZastupce.Name = "colZastupce";
            this.colZastupce.VisibleIndex = 14;
            // 
            // colObdobi
            // 
            this.colObdobi.Caption = "Období";
            this.colObdobi.FieldName = "Obdobi";
            this.colObdobi.Name = "colObdobi";
            this.colObdobi.VisibleIndex = 15;
            // 
            // colTAX01
            // 
            this.colTAX01.Caption = "TAX01";
            this.colTAX01.FieldName = "TAX01";
            this.colTAX01.Name = "colTAX01";
            this.colTAX01.VisibleIndex = 17;
            // 
            // colTAX02
            // 
            this.colTAX02.Caption = "TAX02";
            this.colTAX02.FieldName = "TAX02";
            this.colTAX02.Name = "colTAX02";
            this.colTAX02.VisibleIndex = 18;
            // 
            // colTAX11
            // 
            this.colTAX11.Caption = "TAX11";
            this.colTAX11.FieldName = "TAX11";
            this.colTAX11.Name = "colTAX11";
            this.colTAX11.VisibleIndex = 19;
            // 
            // colTAX12
            // 
            this.colTAX12.Caption = "TAX12";
            this.colTAX12.FieldName = "TAX12";
            this.colTAX12.Name = "colTAX12";
            this.colTAX12.VisibleIndex = 20;
            // 
            // colTAX21
            // 
            this.colTAX21.Caption = "TAX21";
            this.colTAX21.FieldName = "TAX21";
            this.colTAX21.Name = "colTAX21";
            this.colTAX21.VisibleIndex = 21;
            // 
            // colTAX22
            // 
            this.colTAX22.Caption = "TAX22";
            this.colTAX22.FieldName = "TAX22";
            this.colTAX22.Name = "colTAX22";
            this.colTAX22.VisibleIndex = 22;
            // 
            // colVymer
            // 
            this.colVymer.Caption = "Výměr";
            this.colVymer.FieldName = "Vymer";
            this.colVymer.Name = "colVymer";
            this.colVymer.VisibleIndex = 16;

            // 
            // colH88
            // 
            this.colH88.Caption = "IOSS";
            this.colH88.FieldName = "H88";
            this.colH88.Name = "colH88";
            this.colH88.VisibleIndex = 17;
            // 
            // colPropusteno
            // 
            this.colPropusteno.Caption = "Propuštěno";
            this.colPropusteno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colPropusteno.DisplayFormat.FormatType = FormatType.Custom;
            this.colPropusteno.DisplayFormat.Format = new DateTimeFormatter();
            this.colPropusteno.FieldName = "Propusteno";
            this.colPropusteno.Name = "colPropusteno";
            this.colPropusteno.VisibleIndex = 18;
            // 
            // colKopieZakazana
            // 
            this.colKopieZakazana.Caption = "Je kopie zakázaná?";
            this.colKopieZakazana.FieldName = "KopieZakazana";
            this.colKopieZakazana.Name = "colKopieZakazana";
            this.colKopieZakazana.Visible = false;
            this.colKopieZakazana.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            // 
            // colPocetPolozek
            // 
            this.colPocetPolozek.Caption = "Počet položek";
            this.colPocetPolozek.FieldName = "PocetPolozek";
            this.colPocetPolozek.Name = "colPocetPolozek";
            this.colPocetPolozek.VisibleIndex = 19;
            // 
            // colInfo2
            this.colInfo2.Caption = "Info2";
            this.colInfo2.FieldName = "Info2";
            this.colInfo2.Name = "colInfo2";
            this.colInfo2.VisibleIndex = 14;
            // 
            // colInfo3
            this.colInfo3.Caption = "Info3";
            this.colInfo3.FieldName = "Info3";
            this.colInfo3.Name = "colInfo3";
            this.colInfo3.Visible = false;
            // 
            // colInfo4
            this.colInfo4.Caption = "Info4";
            this.colInfo4.FieldName = "Info4";
            this.colInfo4.Name = "colInfo4";
            this.colInfo4.Visible = false;
            // 
            // colInfo5
            // 
            this.colInfo5.Caption = "Info5";
            this.colInfo5.FieldName = "Info5";
            this.colInfo5.Name = "colInfo5";
            this.colInfo5.Visible = false;
            // 
            // colInfo6
            // 
            this.colInfo6.Caption = "Info6";
            this.colInfo6.FieldName = "Info6";
            this.colInfo6.Name = "colInfo6";
            this.colInfo6.Visible = false;
            // 
            // colInfo7
            // 
            this.colInfo7.Caption = "Info7";
            this.colInfo7.FieldName = "Info7";
            this.colInfo7.Name = "colInfo7";
            this.colInfo7.Visible = false;
            // 
            // colInfo8
            // 
            this.colInfo8.Caption = "Info8";
            this.colInfo8.FieldName = "Info8";
            this.colInfo8.Name = "colInfo8";
            this.colInfo8.Visible = false;
            // 
            // colInfo9
            // 
            this.colInfo9.Caption = "Info9";
            this.colInfo9.FieldName = "Info9";
            this.colInfo9.Name = "colInfo9";
            this.colInfo9.Visible = false;



            // 
            // colZakladDPH
            //
            this.colZakladDPH.Caption = "ZakladDPH";
            this.colZakladDPH.FieldName = "ZakladDPH";
            this.colZakladDPH.Name = "colZakladDPH";
            this.colZakladDPH.VisibleIndex = 23;

            // 
            // colMaxHm
            //
            this.colMaxHm.Caption = "MaxHm";
            this.colMaxHm.FieldName = "MaxHm";
            this.colMaxHm.Name = "colMaxHm";
            this.colMaxHm.VisibleIndex = 24;


        }
        #endregion

        /// <summary>
        /// Hides the base DataSource with a DataTable-typed property; the setter cleans the note
        /// text in place on the caller's own table.
        /// </summary>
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
                        // Each Poznamka value, DBNull included, is converted to a string and
                        // passed through EliminateCRLF; the table needs a Poznamka column or the
                        // row indexer throws.
                        value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    // AcceptChanges marks the rewritten rows unchanged, so this cleanup does not
                    // appear as pending edits in the table's change tracking.
                    value.AcceptChanges();
                }
                // A null table skips the cleanup and goes straight to the base.
                base.DataSource = value;
            }
        }

        public void Export()
        {
            // Exports with format Unknown to the user's desktop folder, using the same text for
            // both title arguments.
            base.Export(NctsGridControl.ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam dovozů", "Seznam dovozů");
        }
    }
}
