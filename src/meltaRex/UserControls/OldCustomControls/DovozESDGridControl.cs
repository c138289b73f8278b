/*
 * Shows import declarations from a DataTable in a grid. The constructor adds twelve columns to the
 * inherited gridView and then calls SetDatesRI. Setting DataSource flattens each row's note to one
 * line and accepts the changes before passing the table to the base control. Reading DataSource
 * returns the base value.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// <summary>
    /// Grid of simplified import declarations; the columns bind to fields of the DataTable passed
    /// to DataSource, so each FieldName must match a column name in that table.
    /// </summary>
    public class DovozESDGridControl : NctsGridControl
    {
        /// <summary>
        /// These fields stay null until InitializeComponent creates them in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMRN;
        private DevExpress.XtraGrid.Columns.GridColumn colLRN;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colStav;
        private DevExpress.XtraGrid.Columns.GridColumn colUzivatel;
        private DevExpress.XtraGrid.Columns.GridColumn colVytvoreno;
        private DevExpress.XtraGrid.Columns.GridColumn colZmeneno;
        private DevExpress.XtraGrid.Columns.GridColumn colPodano;
        private DevExpress.XtraGrid.Columns.GridColumn colOdesilatel;
        private DevExpress.XtraGrid.Columns.GridColumn colPrijemce;
        private DevExpress.XtraGrid.Columns.GridColumn colPoznamka;
        private DevExpress.XtraGrid.Columns.GridColumn colZastupce;
        public DovozESDGridControl() : base()
        {
            // Columns must exist before SetDatesRI runs, since it works on the view's columns.
            this.InitializeComponent();
            this.SetDatesRI();
        }
        /// <summary>
        /// Display order comes from VisibleIndex, not from the AddRange order. Several FieldNames
        /// differ from the captions (Vlastnik, NaposledyUpraveno, DeklaracePodana), and the
        /// DataTable has to use those names.
        /// </summary>
        private void InitializeComponent()
        {
            this.colMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLRN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStav = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUzivatel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVytvoreno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZmeneno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdesilatel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrijemce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZastupce = new DevExpress.XtraGrid.Columns.GridColumn();

            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colZastupce});

            this.colMRN.Caption = "MRN";
            this.colMRN.FieldName = "MRN";
            this.colMRN.Name = "colMRN";
            this.colMRN.VisibleIndex = 0;
            this.colNazev.Caption = "Název";
            this.colNazev.FieldName = "Nazev";
            this.colNazev.Name = "colNazev";
            this.colNazev.VisibleIndex = 1;
            this.colStav.Caption = "Stav";
            this.colStav.FieldName = "Stav";
            this.colStav.Name = "colStav";
            this.colStav.VisibleIndex = 2;
            this.colUzivatel.Caption = "Uživatel";
            this.colUzivatel.FieldName = "Vlastnik";
            this.colUzivatel.Name = "colUzivatel";
            this.colUzivatel.VisibleIndex = 3;
            this.colLRN.Caption = "LRN";
            this.colLRN.FieldName = "LRN";
            this.colLRN.Name = "colLRN";
            this.colLRN.VisibleIndex = 4;
            this.colVytvoreno.Caption = "Vytvořeno";
            this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVytvoreno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colVytvoreno.FieldName = "Vytvoreno";
            this.colVytvoreno.Name = "colVytvoreno";
            this.colVytvoreno.VisibleIndex = 6;
            this.colZmeneno.Caption = "Změněno";
            this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colZmeneno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colZmeneno.FieldName = "NaposledyUpraveno";
            this.colZmeneno.Name = "colZmeneno";
            this.colZmeneno.VisibleIndex = 7;
            this.colPodano.Caption = "Datum podání";
            this.colPodano.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
            this.colPodano.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPodano.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
            this.colPodano.FieldName = "DeklaracePodana";
            this.colPodano.Name = "colDeklaracePodana";
            this.colPodano.VisibleIndex = 8;
            this.colOdesilatel.Caption = "Odesílatel";
            this.colOdesilatel.FieldName = "Odesilatel";
            this.colOdesilatel.Name = "colOdesilatel";
            this.colOdesilatel.VisibleIndex = 9;
            this.colPrijemce.Caption = "Příjemce";
            this.colPrijemce.FieldName = "Prijemce";
            this.colPrijemce.Name = "colPrijemce";
            this.colPrijemce.VisibleIndex = 10;
            this.colPoznamka.Caption = "Poznámka";
            this.colPoznamka.FieldName = "Poznamka";
            this.colPoznamka.Name = "colPoznamka";
            this.colPoznamka.VisibleIndex = 11;
            this.colZastupce.Caption = "Zástupce";
            this.colZastupce.FieldName = "Zastupce";
            this.colZastupce.Name = "colZastupce";
            this.colZastupce.VisibleIndex = 12;
        }
        /// <summary>
        /// Because this property is declared with new, the note cleanup runs only when the setter
        /// is reached through a DovozESDGridControl reference. Setting it through a base-typed
        /// reference skips the cleanup.
        /// </summary>
        public new DataTable DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                // Every row's Poznamka is rewritten through EliminateCRLF so each note shows on
                // one line; the table must therefore contain a Poznamka column.
                if (value != null)
                {
                    for (int i = 0; i < value.Rows.Count; i++)
                    {
                        // Convert.ToString turns a DBNull note into an empty string, so null notes
                        // are stored back as empty text.
                        value.Rows[i]["Poznamka"] = this.EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
                    }
                    // Accepting changes keeps the note cleanup from marking every row as Modified,
                    // so a later save sees no edits the user did not make.
                    value.AcceptChanges();
                }
                // A null table skips the cleanup and goes straight to the base.
                base.DataSource = value;
            }
        }
    }
}
