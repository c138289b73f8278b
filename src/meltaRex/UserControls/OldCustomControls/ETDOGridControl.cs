/*
 * Shows the rows of a DataTable in an inherited NCTS grid with twelve bound columns and no MRN
 * column. The constructor builds those columns on the base gridView before calling the inherited
 * SetDatesRI. Setting DataSource passes each Poznamka value through EliminateCRLF, accepts the
 * changes and forwards the table, or null, to the base control.
 */
using System;
using System.Collections.Generic;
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
using meltaRex.Main.SupportClasses.NCTSServices;
using meltaRex.Main.SupportClasses.Servers;
using meltaRex.Main.UserControls.OldCustomControls;
using meltaRex.Main.Utils;

namespace meltaRex.UserControls.OldCustomControls
{
	public class ETDOGridControl: NctsGridControl
	{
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
		private DevExpress.XtraGrid.Columns.GridColumn colRefc;
		private DevExpress.XtraGrid.Columns.GridColumn colInfo;

		public List<long> selectedId = new List<long>();

		public ETDOGridControl()
		{
			InitializeComponent();
			SetDatesRI();
		}

		/// <summary>
		/// Screen order comes from VisibleIndex, not from the AddRange order: colRefc is tenth in
		/// the array but shows at index 11, ahead of colPoznamka at 12.
		/// </summary>
		private void InitializeComponent()
		{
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
			this.colRefc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
				this.colInfo});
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
		}

		#region Access

		#region DataSource

		/// <summary>
		/// Declared with new, so the note cleanup runs only when the control is reached through an
		/// ETDOGridControl reference; assigning through a base-typed reference skips it.
		/// </summary>
		public new DataTable DataSource
		{
			get { return base.DataSource; }
			set
			{
				if (value != null)
				{
					for (int i = 0; i < value.Rows.Count; i++)
					{
						// A DBNull note becomes an empty string through Convert.ToString; the
						// table must have a Poznamka column or the row indexer throws.
						value.Rows[i]["Poznamka"] = this.EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
					}
					// Returns the rewritten rows to Unchanged so the cleanup does not count as
					// user edits.
					value.AcceptChanges();
				}
				base.DataSource = value;
			}
		}

		#endregion DataSource

		#endregion Access
	}
}
