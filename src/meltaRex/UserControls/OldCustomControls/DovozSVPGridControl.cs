/*
 * Shows the rows of a DataTable in an inherited NCTS grid. The constructor adds eleven bound
 * columns to the base gridView and only then calls the inherited SetDatesRI. Assigning DataSource
 * first rewrites each row's Poznamka cell through the inherited EliminateCRLF and commits those
 * edits before handing the table to the base control.
 */
using System;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using meltaRex.Main.DataStructure;
using meltaRex.Main.Helpers;
using meltaRex.Main.SupportClasses.Servers;
using meltaRex.Main.UserControls.OldCustomControls;
using meltaRex.Main.Utils;

namespace meltaRex.UserControls.OldCustomControls
{
	public class DovozSVPGridControl: NctsGridControl
	{
		private DevExpress.XtraGrid.Columns.GridColumn colMRN;
		private DevExpress.XtraGrid.Columns.GridColumn colLRN;
		private DevExpress.XtraGrid.Columns.GridColumn colNazev;
		private DevExpress.XtraGrid.Columns.GridColumn colStav;
		/// <summary>
		/// Captioned as the user, but bound to the Vlastnik field, while colVlastnik reads
		/// VlastnikZB.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn colUzivatel;
		private DevExpress.XtraGrid.Columns.GridColumn colVytvoreno;
		private DevExpress.XtraGrid.Columns.GridColumn colZmeneno;
		private DevExpress.XtraGrid.Columns.GridColumn colPodano;

		private DevExpress.XtraGrid.Columns.GridColumn colUkladatel;
		private DevExpress.XtraGrid.Columns.GridColumn colVlastnik;

		private DevExpress.XtraGrid.Columns.GridColumn colPoznamka;

		public DovozSVPGridControl()
		{
			InitializeComponent();
			SetDatesRI();
		}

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

			this.colUkladatel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVlastnik = new DevExpress.XtraGrid.Columns.GridColumn();

			this.colPoznamka = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colMRN,
				this.colNazev,
				this.colStav,
				this.colUzivatel,
				this.colLRN,
				this.colVytvoreno,
				this.colZmeneno,
				this.colPodano,
				this.colUkladatel,
				this.colVlastnik,
				this.colPoznamka});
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
			this.colVytvoreno.DisplayFormat.FormatType = FormatType.DateTime;
			this.colVytvoreno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
			this.colVytvoreno.FieldName = "Vytvoreno";
			this.colVytvoreno.Name = "colVytvoreno";
			this.colVytvoreno.VisibleIndex = 6;
			// 
			// colZmeneno
			// 
			this.colZmeneno.Caption = "Změněno";
			this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colZmeneno.DisplayFormat.FormatType = FormatType.DateTime;
			this.colZmeneno.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
			this.colZmeneno.FieldName = "NaposledyUpraveno";
			this.colZmeneno.Name = "colZmeneno";
			this.colZmeneno.VisibleIndex = 7;
			// 
			// colPodano
			// 
			this.colPodano.Caption = "Datum podání";
			this.colPodano.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colPodano.DisplayFormat.FormatType = FormatType.DateTime;
			this.colPodano.DisplayFormat.Format = new NctsGridControl.DateTimeFormatter();
			this.colPodano.FieldName = "DeklaracePodana";
			this.colPodano.Name = "colDeklaracePodana";
			this.colPodano.VisibleIndex = 8;
			// 
			// colUkladatel
			// 
			this.colUkladatel.Caption = "Ukladatel";
			this.colUkladatel.FieldName = "Ukladatel";
			this.colUkladatel.Name = "colUkladatel";
			this.colUkladatel.VisibleIndex = 9;
			// 
			// colVlastnik
			// 
			this.colVlastnik.Caption = "Vlastník";
			this.colVlastnik.FieldName = "VlastnikZB";
			this.colVlastnik.Name = "colVlastnik";
			this.colVlastnik.VisibleIndex = 10;
			// 
			// colPoznamka
			// 
			this.colPoznamka.Caption = "Poznámka";
			this.colPoznamka.FieldName = "Poznamka";
			this.colPoznamka.Name = "colPoznamka";
			this.colPoznamka.VisibleIndex = 11;
		}

		#region Access

		#region DataSource

		public new DataTable DataSource
		{
			set
			{
				if (value != null)
				{
					for (int i = 0; i < value.Rows.Count; i++)
					{
						// Convert.ToString turns a DBNull note into an empty string, and the
						// caller's table is changed in place; a table without a Poznamka column
						// makes the indexer throw.
						value.Rows[i]["Poznamka"] = this.EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
					}
					// Resets the rewritten rows to Unchanged, so the cleanup is not reported as
					// pending edits.
					value.AcceptChanges();
				}
				base.DataSource = value;
			}
			get { return base.DataSource; }
		}

		#endregion DataSource

		#endregion Access
	}
}
