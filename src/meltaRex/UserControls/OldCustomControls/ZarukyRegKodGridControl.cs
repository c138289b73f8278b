/*
 * Defines a grid control that shows a table of records in eight preset columns and can print them
 * as a DevExpress report. The constructor adds and configures the columns on the inherited
 * gridView, then calls SetDatesRI. Assigning DataSource passes every Poznamka value through
 * EliminateCRLF and accepts the changes before the base grid gets the table. Report builds a
 * report from whichever grid columns are visible when it is called, in their visible order, and
 * opens a modal preview.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ZallaDor.Framework.DataAccess;
using ZallaDor.Framework.Win.OldUserControls;

namespace meltaRex.UserControls.OldCustomControls
{
	public class ZarukyRegKodGridControl : NctsGridControl
	{
		/// <summary>
		/// Field initializers run before the constructor body, so these column objects already
		/// exist when InitializeComponent adds and configures them.
		/// </summary>
		private GridColumn colMrn = new GridColumn();
		private GridColumn colNazev = new GridColumn();
		private GridColumn colStav = new GridColumn();
		private GridColumn colUzivatel = new GridColumn();
		private GridColumn colPocetPolozek = new GridColumn();
		private GridColumn colVytvoreno = new GridColumn();
		private GridColumn colZmeneno = new GridColumn();
		private GridColumn colPoznamka = new GridColumn();

		/// <summary>
		/// SetDatesRI runs second, so all eight columns are already part of gridView when it is
		/// called.
		/// </summary>
		public ZarukyRegKodGridControl() {
			this.InitializeComponent();
			this.SetDatesRI();
		}

		/// <summary>
		/// FieldName binds each column to a DataTable column of that name, so a bound table needs,
		/// for example, Vlastnik for colUzivatel and NaposledyUpraveno for colZmeneno; colPoznamka
		/// starts hidden.
		/// </summary>
		private void InitializeComponent() {
			this.gridView.Columns.AddRange(new GridColumn[] {
												this.colMrn,
												this.colNazev,
												this.colStav,
												this.colUzivatel,
												this.colPocetPolozek,
												this.colVytvoreno,
												this.colZmeneno,
												this.colPoznamka
											});

			this.colMrn.Caption = "MRN";
			this.colMrn.FieldName = "MRN";
			this.colMrn.Name = "colMrn";
			this.colMrn.VisibleIndex = 0;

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
			
			this.colPocetPolozek.Caption = "Počet položek";
			this.colPocetPolozek.FieldName = "PocetPolozek";
			this.colPocetPolozek.Name = "colPocetPolozek";
			this.colPocetPolozek.VisibleIndex = 5;

			this.colVytvoreno.Caption = "Vytvořeno";
			this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
			this.colVytvoreno.FieldName = "Vytvoreno";
			this.colVytvoreno.Name = "colVytvoreno";
			this.colVytvoreno.VisibleIndex = 6;

			this.colZmeneno.Caption = "Změněno";
			this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
			this.colZmeneno.FieldName = "NaposledyUpraveno";
			this.colZmeneno.Name = "colZmeneno";
			this.colZmeneno.VisibleIndex = 7;

			this.colPoznamka.Caption = "Poznámka";
			this.colPoznamka.FieldName = "Poznamka";
			this.colPoznamka.Name = "colPoznamka";
			this.colPoznamka.VisibleIndex = 12;
			this.colPoznamka.Visible = false;
		}
	
		/// <summary>
		/// Declared with new, so code that assigns through a base-typed reference bypasses this
		/// setter and its cleanup.
		/// </summary>
		public new DataTable DataSource
		{
			get { return base.DataSource; }
			set
			{
				// A null table skips the cleanup and goes to the base unchanged.
				if (value != null)
				{
					for (int i = 0; i < value.Rows.Count; i++)
					{
						// The caller's own table is edited in place; the Poznamka column must
						// exist or the indexer throws, and Convert.ToString turns DBNull cells
						// into empty strings.
						value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
					}

					// AcceptChanges marks the rewritten rows as unchanged, so the cleanup does not
					// appear as pending edits, but it also accepts any edits the caller had not
					// yet saved.
					value.AcceptChanges();
				}

				base.DataSource = value;
			}
		}

		#region Export, Print
	
		/// <summary>
		/// Hides the base parameterless Export and forwards ExportFormat.Unknown, the desktop
		/// folder and the same text twice to the inherited four-argument overload.
		/// </summary>
		public new void Export()
		{
			this.Export(
				ExportFormat.Unknown,
				Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), 
				"Seznam zaruky registrace kódů",
				"Seznam zaruky registrace kódů");
		}
	
		protected void CreateReportSeznamZarukyRegKod(GridView gridView, bool showPreview, IWin32Window owner)
		{
			// The finally block restores the default cursor even if building or showing the report
			// throws.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				string sFontName = "Times New Roman";
				PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
				DevExpress.XtraPrinting.BrickGraphics reportGraph = ps.Graph;
				ps.Begin();

				reportGraph.Font = reportGraph.DefaultFont = new Font(sFontName, 9);
				reportGraph.BackColor = Color.Transparent;

				reportGraph.PrintingSystem.PageMargins.Left = 60;
				reportGraph.PrintingSystem.PageMargins.Top = 60;
				reportGraph.PrintingSystem.PageMargins.Right = 60;
				reportGraph.PrintingSystem.PageMargins.Bottom = 60;
				reportGraph.PrintingSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;

				// Set before any content brick is drawn, so every width and height below is in
				// millimetres.
				reportGraph.PageUnit = GraphicsUnit.Millimeter;
				// Bricks drawn under InnerPageFooter form the page footer: the date aligned Near,
				// the page count aligned Far.
				reportGraph.Modifier = DevExpress.XtraPrinting.BrickModifier.InnerPageFooter;
				PageInfoBrick piBrick = reportGraph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime, "d. MMMM yyyy", System.Drawing.Color.Black, new RectangleF(0, 0, 0, 10), BorderSide.None);
				piBrick.Alignment = DevExpress.XtraPrinting.BrickAlignment.Near;
				piBrick.AutoWidth = true;

				DevExpress.XtraPrinting.PageInfoBrick piBrickPages = reportGraph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.NumberOfTotal, "Stránka {0} z {1}", System.Drawing.Color.Black, new RectangleF(0, 0, 0, 10), BorderSide.None);
				piBrickPages.Alignment = DevExpress.XtraPrinting.BrickAlignment.Far;
				piBrickPages.AutoWidth = true;

				reportGraph.Modifier = DevExpress.XtraPrinting.BrickModifier.ReportHeader;
				TextBrick brick;

				// Making the title as wide as ClientPageSize.Width lets Center alignment centre it
				// on the printable width.
				brick = reportGraph.DrawString("Seznam zaruky registrace kódů", Color.Black, new RectangleF(0, 0, reportGraph.ClientPageSize.Width, 15), BorderSide.None);
				brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
				brick.Font = new Font(sFontName, 16, FontStyle.Bold);

				// rowHeight is the vertical step between detail rows and rowValueHeight the height
				// of each cell; being equal, rows touch.
				float rowHeight=4; 
				float rowValueHeight=4;
				float currentLeft=0; 

				// BeginUnionRect and EndUnionRect group the header cells and the rule beneath them
				// into one block.
				reportGraph.Modifier=BrickModifier.DetailHeader;
				reportGraph.BeginUnionRect();

				// Only visible columns with a case here get a header; others take no width. By
				// default MRN sits at x 0 (40 wide), Název at 40, Stav at 62, Uživatel is skipped,
				// and Počet pol. sits at 84, ending at 99.
				for (int i=0; i<gridView.VisibleColumns.Count; i++)
				{
					switch (gridView.GetVisibleColumn(i).FieldName)
					{
						case "Stav":
							brick = reportGraph.DrawString("Stav", Color.Black, new RectangleF(currentLeft, 0, 22, 6), BorderSide.None);
							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(sFontName, 9, FontStyle.Bold);
							// UnitValueOf gives the brick's width in the current PageUnit, so
							// currentLeft advances by exactly the width just drawn.
							currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
							break;
						case "MRN":
							brick=reportGraph.DrawString("MRN", Color.Black, new RectangleF(currentLeft, 0, 40, 6), BorderSide.None);
							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(sFontName, 9, FontStyle.Bold);
							currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
							break;
						case "PocetPolozek":
							brick=reportGraph.DrawString("Počet pol.", Color.Black, new RectangleF(currentLeft, 0, 15, 6), BorderSide.None);
							brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
							brick.Font = new Font(sFontName, 9, FontStyle.Bold);
							currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
							break;
						case "Poznamka":
							brick=reportGraph.DrawString("Poznámka", Color.Black, new RectangleF(currentLeft, 0, 31.5F, 6), BorderSide.None);
							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(sFontName, 9, FontStyle.Bold);
							currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
							break;
						case "Nazev":
							brick=reportGraph.DrawString("Název", Color.Black, new RectangleF(currentLeft, 0, 22, 6), BorderSide.None);
							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(sFontName, 9, FontStyle.Bold);
							currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
							break;
					}
				}
				reportGraph.DrawLine(new PointF(0, 5), new PointF(reportGraph.ClientPageSize.Width, 5), Color.Black, 1);
				reportGraph.EndUnionRect();

				reportGraph.Modifier=BrickModifier.Detail;
				reportGraph.BackColor=Color.White;

				// Rows are read by row handle 0 to DataRowCount-1, and row i is drawn at y =
				// rowHeight * i, so i = 3 sits at 12 mm.
				for (int i=0; i<gridView.DataRowCount; i++)
				{
					// Resetting currentLeft starts each row at the left edge, matching the
					// header's x positions for the same visible columns.
					currentLeft=0;
					for (int j=0; j<gridView.VisibleColumns.Count; j++)
					{
						switch (gridView.GetVisibleColumn(j).FieldName)
						{
							case "Stav":
								brick=reportGraph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Stav"]), Color.Black, new RectangleF(currentLeft, rowHeight * i, 22, rowValueHeight), BorderSide.None);
								// Only the Stav cell trims overlong text with an ellipsis inside
								// its 22 mm.
								StringFormat stringFormat = new System.Drawing.StringFormat();
								stringFormat.Alignment = StringAlignment.Near;
								stringFormat.Trimming = StringTrimming.EllipsisCharacter;
								brick.StringFormat = new BrickStringFormat(stringFormat);
								// Even rows get white and odd rows silver, giving alternating
								// stripes.
								brick.BackColor = (i%2==0)?Color.White:Color.Silver;
								currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
								break;
							case "MRN":
								brick=reportGraph.DrawString(Convert.ToString(gridView.GetDataRow(i)["MRN"]), Color.Black, new RectangleF(currentLeft, rowHeight * i, 40, rowValueHeight), BorderSide.None);
								brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brick.BackColor = (i%2==0)?Color.White:Color.Silver;
								currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
								break;
							case "PocetPolozek":
								brick=reportGraph.DrawString(Convert.ToString(gridView.GetDataRow(i)["PocetPolozek"]), Color.Black, new RectangleF(currentLeft, rowHeight * i, 15, rowValueHeight), BorderSide.None);
								brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
								brick.BackColor = (i%2==0)?Color.White:Color.Silver;
								currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
								break;
							case "Prijemce":
								brick=reportGraph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Prijemce"]), Color.Black, new RectangleF(currentLeft, rowHeight * i, 32.5F, rowValueHeight), BorderSide.None);
								brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brick.BackColor = (i%2==0)?Color.White:Color.Silver;
								currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
								break;
							case "Poznamka":
								brick=reportGraph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Poznamka"]), Color.Black, new RectangleF(currentLeft, rowHeight * i, 31.5F, rowValueHeight), BorderSide.None);
								brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brick.BackColor = (i%2==0)?Color.White:Color.Silver;
								currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
								break;
							case "Nazev":
								brick=reportGraph.DrawString(Convert.ToString(gridView.GetDataRow(i)["Nazev"]), Color.Black, new RectangleF(currentLeft, rowHeight * i, 22, rowValueHeight), BorderSide.None);
								brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brick.BackColor = (i%2==0)?Color.White:Color.Silver;
								currentLeft += reportGraph.UnitValueOf(brick.Rect.Width);
								break;
						}
					}
				}

				reportGraph.Modifier=BrickModifier.ReportFooter;
				// The count shown uses the same DataRowCount that bounded the detail loop.
				brick=reportGraph.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount + " položek zaruky registrace kódů.", Color.Black, new RectangleF(0, 10, reportGraph.ClientPageSize.Width, 10), BorderSide.None);
				brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

				// End closes the document before it is previewed or printed.
				ps.End();
		
				// The cursor is reset before the modal dialog so it does not stay a wait cursor
				// while the dialog is open.
				Cursor.Current = Cursors.Default;

				if (showPreview)
					ps.PreviewFormEx.ShowDialog(owner);
				else
					ps.PrintDlg();
			}
			finally
			{
				Cursor.Current=Cursors.Default;
			}
		}

		/// <summary>
		/// Hides the base Report and always asks for a preview of the inherited gridView, never the
		/// print dialog.
		/// </summary>
		public new void Report(IWin32Window owner)
		{
			this.CreateReportSeznamZarukyRegKod(gridView, true, owner);
		}
		#endregion
	}
}
