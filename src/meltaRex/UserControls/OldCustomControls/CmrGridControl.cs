/*
 * Shows and prints a list of CMR records in a grid. The constructor adds nine bound columns with
 * Czech captions and date formats. The DataSource setter runs each row's Poznamka value through
 * EliminateCRLF before handing the table to the base grid. Report walks the grid view's visible
 * columns in order and builds an A4 DevExpress print document from them. Only columns bound to
 * Stav, PocetPolozek, Prijemce, Poznamka or Nazev are printed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using meltaRex;

namespace meltaRex.UserControls.OldCustomControls
{
	public class CmrGridControl : NctsGridControl
	{
		private GridColumn colNazev = new GridColumn();
		private GridColumn colStav = new GridColumn();
		private GridColumn colUzivatel = new GridColumn();
		private GridColumn colPocetPolozek = new GridColumn();
		private GridColumn colVytvoreno = new GridColumn();
		private GridColumn colZmeneno = new GridColumn();
		private GridColumn colOdesilatel = new GridColumn();
		private GridColumn colPrijemce = new GridColumn();
		private GridColumn colEvidencniCislo = new GridColumn();

		public CmrGridControl()
		{
			// Columns are added before the inherited SetDatesRI runs.
			InitializeComponent();

			SetDatesRI();
		}

		/// <summary>
		/// Two captions differ from their fields: Uživatel is bound to Vlastnik and Změněno to
		/// NaposledyUpraveno. Visible indices skip 0, 4 and 8, and the grid orders columns by these
		/// values.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							 this.colNazev,
																							 this.colStav,
																							 this.colUzivatel,
																							 this.colPocetPolozek,
																							 this.colVytvoreno,
																							 this.colZmeneno,
																							 this.colOdesilatel,
																							 this.colPrijemce,
																							 this.colEvidencniCislo
																						 });
			// 
			// colNazev
			// 
			this.colNazev.Caption = "Název";
			this.colNazev.FieldName = "Nazev";
			this.colNazev.Name = "colNazev";
			// 
			// colStav
			// 
			this.colStav.Caption = "Stav";
			this.colStav.FieldName = "Stav";
			this.colStav.Name = "colStav";
			// 
			// colUzivatel
			// 
			this.colUzivatel.Caption = "Uživatel";
			this.colUzivatel.FieldName = "Vlastnik";
			this.colUzivatel.Name = "colUzivatel";
			// 
			// colPocetPolozek
			// 
			this.colPocetPolozek.Caption = "Počet položek";
			this.colPocetPolozek.FieldName = "PocetPolozek";
			this.colPocetPolozek.Name = "colPocetPolozek";
			// 
			// colVytvoreno
			// 
			this.colVytvoreno.Caption = "Vytvořeno";
			this.colVytvoreno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colVytvoreno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colVytvoreno.DisplayFormat.Format = new DateTimeFormatter();
			this.colVytvoreno.FieldName = "Vytvoreno";
			this.colVytvoreno.Name = "colVytvoreno";
			// 
			// colZmeneno
			// 
			this.colZmeneno.Caption = "Změněno";
			this.colZmeneno.DisplayFormat.FormatString = "d. M. yyyy HH:mm:ss";
			this.colZmeneno.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colZmeneno.DisplayFormat.Format = new DateTimeFormatter();
			this.colZmeneno.FieldName = "NaposledyUpraveno";
			this.colZmeneno.Name = "colZmeneno";
			// 
			// colOdesilatel
			// 
			this.colOdesilatel.Caption = "Odesílatel";
			this.colOdesilatel.FieldName = "Odesilatel";
			this.colOdesilatel.Name = "colOdesilatel";
			// 
			// colPrijemce
			// 
			this.colPrijemce.Caption = "Příjemce";
			this.colPrijemce.FieldName = "Prijemce";
			this.colPrijemce.Name = "colPrijemce";
			// 
			// colEvidencniCislo
			// 
			this.colEvidencniCislo.Caption = "Evidenční číslo";
			this.colEvidencniCislo.FieldName = "EvidencniCislo";
			this.colEvidencniCislo.Name = "colEvidencniCislo";

			this.colNazev.VisibleIndex = 1;
			this.colStav.VisibleIndex = 2;
			this.colUzivatel.VisibleIndex = 3;
			this.colPocetPolozek.VisibleIndex = 5;
			this.colVytvoreno.VisibleIndex = 6;
			this.colZmeneno.VisibleIndex = 7;
			this.colOdesilatel.VisibleIndex = 9;
			this.colPrijemce.VisibleIndex = 10;
			this.colEvidencniCislo.VisibleIndex = 11;
		}

		/// <summary>
		/// Because this is declared with new rather than override, the setter only runs when the
		/// control is reached through a CmrGridControl reference. A null table goes straight to the
		/// base.
		/// </summary>
		public new DataTable DataSource
		{
			get { return base.DataSource; }
			set
			{
				if (value != null)
				{
					// The table must have a Poznamka column, or the indexer throws.
					// Convert.ToString turns DBNull into an empty string.
					for (int i =0; i<value.Rows.Count; i++)
						value.Rows[i]["Poznamka"] = EliminateCRLF(Convert.ToString(value.Rows[i]["Poznamka"]));
					// AcceptChanges puts every row back to Unchanged, including any edits the
					// caller had not yet accepted, so the rewrite is not tracked as a
					// modification.
					value.AcceptChanges();
				}

				base.DataSource = value;
			}
		}

		/// <summary>
		/// This hides the base Export(). It passes the desktop folder and "Seznam CMR" to the
		/// inherited overload.
		/// </summary>
		public new void Export()
		{
			Export(ExportFormat.Unknown, 
				Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
				"Seznam CMR",
				"Seznam CMR");
		}

		protected void CreateReportSeznamCmr(GridView gridView, bool showPreview, IWin32Window owner)
		{
			// The finally block restores the cursor even if building the report throws.
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				const string name = "Times New Roman";

				PrintingSystem printingSystem = new PrintingSystem();
				BrickGraphics graph = printingSystem.Graph;

				printingSystem.Begin();

				graph.Font = graph.DefaultFont = new Font(name, 9);
				graph.BackColor = Color.Transparent;

				graph.PrintingSystem.PageMargins.Left = 60;
				graph.PrintingSystem.PageMargins.Top = 60;
				graph.PrintingSystem.PageMargins.Right = 60;
				graph.PrintingSystem.PageMargins.Bottom = 60;

				graph.PrintingSystem.PageSettings.PaperKind = PaperKind.A4;
				// All rectangles drawn below are in millimetres.
				graph.PageUnit = GraphicsUnit.Millimeter;

				#region Header
				// The MarginalFooter bricks repeat on every page: the date on the left and "page X
				// of Y" on the right.
				graph.Modifier = BrickModifier.MarginalFooter;

				PageInfoBrick brickDatum = graph.DrawPageInfo(PageInfo.DateTime, "d. MMMM yyyy", Color.Black,
					new RectangleF(0, 0, 0, 10), BorderSide.None);
				brickDatum.Alignment = BrickAlignment.Near;
				brickDatum.AutoWidth = true;

				PageInfoBrick brickStrana = graph.DrawPageInfo(PageInfo.NumberOfTotal, "Stránka {0} z {1}", Color.Black,
					new RectangleF(0, 0, 0, 10), BorderSide.None);
				brickStrana.Alignment = BrickAlignment.Far;
				brickStrana.AutoWidth = true;

				graph.Modifier = BrickModifier.ReportHeader;

				TextBrick brick;
				brick = graph.DrawString("Seznam CMR", Color.Black, new RectangleF(0, 0, graph.ClientPageSize.Width, 15), BorderSide.None);
				brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
				brick.Font = new Font(name, 16, FontStyle.Bold);

				// sirkaRadku is used as the vertical step between rows and vyskaRadku as the row
				// height, both 4 mm. For example, row 3 starts at 12 mm.
				float sirkaRadku = 4;
				float vyskaRadku = 4;
				float x = 0f;
				graph.Modifier = BrickModifier.DetailHeader;

				// The header cells are laid left to right in visible-column order, with x summing
				// their widths. For example, Nazev, Stav, PocetPolozek gives x = 0, 22 and 44 mm.
				graph.BeginUnionRect();
				for (int i = 0; i < gridView.VisibleColumns.Count; i++)
				{
					switch (gridView.GetVisibleColumn(i).FieldName)
					{
						case "Stav":
							// STAV
							brick = graph.DrawString("Stav", Color.Black, new RectangleF(x, 0, 22, 6), BorderSide.None);

							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(name, 9, FontStyle.Bold);

							// UnitValueOf converts the brick width back into the graph's page
							// unit, so x stays in millimetres.
							x += graph.UnitValueOf(brick.Rect.Width);

							break;
						case "PocetPolozek":
							// POCET POLOZEK
							brick = graph.DrawString("Počet pol.", Color.Black, new RectangleF(x, 0, 15, 6), BorderSide.None);

							brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
							brick.Font = new Font(name, 9, FontStyle.Bold);

							x += graph.UnitValueOf(brick.Rect.Width);

							break;
						case "Prijemce":
							// PRIJEMCE
							brick = graph.DrawString("Příjemce", Color.Black, new RectangleF(x, 0, 32.5f, 6), BorderSide.None);

							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(name, 9, FontStyle.Bold);

							x += graph.UnitValueOf(brick.Rect.Width);

							break;
						case "Poznamka":
							// POZNAMKA
							brick = graph.DrawString("Poznámka", Color.Black, new RectangleF(x, 0, 31.5f, 6), BorderSide.None);

							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(name, 9, FontStyle.Bold);

							x += graph.UnitValueOf(brick.Rect.Width);

							break;
						case "Nazev":
							// NAZEV
							brick = graph.DrawString("Název", Color.Black, new RectangleF(x, 0, 22, 6), BorderSide.None);

							brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
							brick.Font = new Font(name, 9, FontStyle.Bold);

							x += graph.UnitValueOf(brick.Rect.Width);

							break;

					}
				}
				// The line sits at 5 mm, inside the 6 mm header row.
				graph.DrawLine(new PointF(0, 5), new PointF(graph.ClientPageSize.Width, 5), Color.Black, 1);
				graph.EndUnionRect();
				#endregion

				#region Seznam - Content
				graph.Modifier = BrickModifier.Detail;
				graph.BackColor = Color.White;

				for (int row = 0; row < gridView.DataRowCount; row++)
				{
					// x is reset for each row. Each field uses the same width as its header cell,
					// so cells line up under their captions, and the widths must be changed in
					// both switches together.
					x = 0f;
					for (int j = 0; j < gridView.VisibleColumns.Count; j++)
					{
						switch (gridView.GetVisibleColumn(j).FieldName)
						{
							case "Stav":
								// STAV
								brick = graph.DrawString(Convert.ToString(gridView.GetDataRow(row)["Stav"]),
									Color.Black, new RectangleF(x, sirkaRadku * row, 22, vyskaRadku), BorderSide.None);

								// Only Stav is trimmed with an ellipsis, and the other cells are
								// left untrimmed.
								StringFormat format = new StringFormat();
								format.Alignment = StringAlignment.Near;
								format.Trimming = StringTrimming.EllipsisCharacter;
								brick.StringFormat = new BrickStringFormat(format);
								// Odd rows get a silver background, so rows alternate white and
								// silver.
								brick.BackColor = (row % 2 != 0) ? Color.Silver : Color.White;

								x += graph.UnitValueOf(brick.Rect.Width);

								break;
							case "PocetPolozek":
								// POCET POLOZEK
								brick = graph.DrawString(Convert.ToString(gridView.GetDataRow(row)["PocetPolozek"]),
									Color.Black, new RectangleF(x, sirkaRadku * row, 15, vyskaRadku), BorderSide.None);

								brick.StringFormat = new BrickStringFormat(StringAlignment.Center);
								brick.BackColor = (row % 2 != 0) ? Color.Silver : Color.White;

								x += graph.UnitValueOf(brick.Rect.Width);

								break;
							case "Prijemce":
								// PRIJEMCE
								brick = graph.DrawString(Convert.ToString(gridView.GetDataRow(row)["Prijemce"]),
									Color.Black, new RectangleF(x, sirkaRadku * row, 32.5f, vyskaRadku), BorderSide.None);

								brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brick.BackColor = (row % 2 != 0) ? Color.Silver : Color.White;

								x += graph.UnitValueOf(brick.Rect.Width);

								break;
							case "Poznamka":
								// POZNAMKA
								brick = graph.DrawString(Convert.ToString(gridView.GetDataRow(row)["Poznamka"]),
									Color.Black, new RectangleF(x, sirkaRadku * row, 31.5f, vyskaRadku), BorderSide.None);

								brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brick.BackColor = (row % 2 != 0) ? Color.Silver : Color.White;

								x += graph.UnitValueOf(brick.Rect.Width);

								break;
							case "Nazev":
								// NAZEV
								brick = graph.DrawString(Convert.ToString(gridView.GetDataRow(row)["Nazev"]),
									Color.Black, new RectangleF(x, sirkaRadku * row, 22, vyskaRadku), BorderSide.None);

								brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
								brick.BackColor = (row % 2 != 0) ? Color.Silver : Color.White;

								x += graph.UnitValueOf(brick.Rect.Width);

								break;
						}
					}
				}

				graph.Modifier = BrickModifier.ReportFooter;
				// The footer count is DataRowCount, the same number of rows the loop printed.
				brick = graph.DrawString("Poznámka: Seznam obsahuje celkem " + gridView.DataRowCount.ToString() + " položek CMR.",
					Color.Black, new RectangleF(0, 10, graph.ClientPageSize.Width, 10), BorderSide.None);
				brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
				#endregion
				// End must come before the preview or print dialog so the document is complete.
				printingSystem.End();

				// The cursor is reset before the modal dialog so it does not stay a wait cursor
				// while the user reads the preview.
				Cursor.Current = Cursors.Default;

				// Zobrazeni nahledu
				if (showPreview)
					printingSystem.PreviewFormEx.ShowDialog(owner);
				else
					printingSystem.PrintDlg();
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// This always opens the preview rather than the print dialog.
		/// </summary>
		public void Report(IWin32Window owner)
		{
			CreateReportSeznamCmr(this.gridView, true, owner);
		}
	}
}
