/*
 * Builds an Excel list with one row per loaded record: MRN and LRN come from the record, while the
 * document number, importer name and price totals come from an XML string in its Metadata_Info9. A
 * record is skipped when it cannot be loaded or its XML is empty or fails to parse. Each XML ROW
 * element adds its Cena to a total and, by its Kod, to one fee column. If no row is written, the
 * user is told and nothing is saved; otherwise the sheet gets borders and fitted columns, is
 * saved, and the user may open its folder in Explorer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.Xml;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF;
using System.Linq;

namespace DovozCPReport
{
	public static class ExportDDovozPrijmovyDokladSeznam
	{
		/// <summary>
		/// Returns the first match's InnerText, or an empty string when nothing matches, so a
		/// missing element leaves a blank cell instead of throwing.
		/// </summary>
		private static string GetXmlNodeText(XmlDocument xml, string xpath)
		{
			var node = xml.SelectSingleNode(xpath);
			if (node == null) return "";
			return node.InnerText;
		}

		public static bool ExportToExcel(List<Guid> filteredIds, Form owner = null)
		{
			// A null or empty list returns false before any dialog appears.
			if (filteredIds == null || filteredIds.Count == 0) return false;

			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.Filter = "Excel soubor (*.xlsx)|*.xlsx";
				sfd.Title = "Uložit seznam příjmových dokladů";
				sfd.FileName = string.Format("ExportPrijmoveDoklady_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);
				sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

				// Cancelling the dialog returns false; a null owner leaves the dialog without an
				// explicit owner.
				if (sfd.ShowDialog(owner) != DialogResult.OK) return false;
				string filepath = sfd.FileName;

				try
				{
					// Show waiting cursor
					Cursor.Current = Cursors.WaitCursor;

					// The control only supplies its Document workbook and is disposed when the
					// block ends, after saving.
					using (var control = new SpreadsheetControl())
					{
						var workbook = control.Document;
						var worksheet = workbook.Worksheets[0];
						worksheet.Name = "Příjmové doklady";

						// Headers
						((CellRange)worksheet.Cells[0, 0]).Value = "Číslo dokladu";
						((CellRange)worksheet.Cells[0, 1]).Value = "MRN";
						((CellRange)worksheet.Cells[0, 2]).Value = "LRN";
						((CellRange)worksheet.Cells[0, 3]).Value = "Příjemce";
						((CellRange)worksheet.Cells[0, 4]).Value = "Celkem";
						((CellRange)worksheet.Cells[0, 5]).Value = "CLO";
						((CellRange)worksheet.Cells[0, 6]).Value = "DPH";
						((CellRange)worksheet.Cells[0, 7]).Value = "SAD";
						((CellRange)worksheet.Cells[0, 8]).Value = "ALI";
						((CellRange)worksheet.Cells[0, 9]).Value = "Skladné";
						((CellRange)worksheet.Cells[0, 10]).Value = "IBT";
						((CellRange)worksheet.Cells[0, 11]).Value = "BDT";
						((CellRange)worksheet.Cells[0, 12]).Value = "PTC";
						// Zero-based index of the last of the 13 header columns; the header style,
						// borders and AutoFit loop all use it.
						int pocetSloupcuEnd = 12;

						var headerFormatting = worksheet.Range.FromLTRB(0, 0, pocetSloupcuEnd, 0).BeginUpdateFormatting();
						headerFormatting.Font.Bold = true;
						headerFormatting.Fill.BackgroundColor = System.Drawing.Color.LightGray;
						headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
						worksheet.Range.FromLTRB(0, 0, pocetSloupcuEnd, 0).EndUpdateFormatting(headerFormatting);

						int row = 1;
						foreach (Guid id in filteredIds)
						{
							var dov = Queries.DDovozCPGet(id, null, true, false, "GetDDovozCPDocument", null);
							if (dov == null) continue;

							string xmlData = dov.Metadata_Info9;
							// Records with empty or whitespace-only XML are skipped, and a LoadXml
							// failure is swallowed with a continue, so malformed XML silently
							// produces no row.
							if (string.IsNullOrEmpty(xmlData) || xmlData.TrimStart().Length == 0) continue;
							XmlDocument xml = new XmlDocument();
							try { xml.LoadXml(xmlData); } catch { continue; }

							// Číslo dokladu
							((CellRange)worksheet.Cells[row, 0]).Value = GetXmlNodeText(xml, "/*/CisloDokladu");
							// MRN
							((CellRange)worksheet.Cells[row, 1]).Value = dov.ImportOperation_MRN ?? "";
							// LRN
							((CellRange)worksheet.Cells[row, 2]).Value = dov.ImportOperation_LRN ?? "";
							// Příjemce
							((CellRange)worksheet.Cells[row, 3]).Value = GetXmlNodeText(xml, "/*/Importer/name");

							// Suma sloupec E (Celkem)
							decimal sumCelkem = 0, sum013 = 0, sumDPH = 0, sum004 = 0, sum003 = 0, sum011 = 0, sum007 = 0, sum012 = 0, sum008 = 0;

							// Selects every ROW child of the root element, whatever the root is
							// named.
							var rowNodes = xml.SelectNodes("/*/ROW");
							for (int i = 0; i < rowNodes.Count; i++)
							{
								// Cena stays 0 when it is missing, empty or fails TryParse, which
								// uses the current culture.
								decimal cena = 0;
								try
								{
									var cenaNode = rowNodes[i].SelectSingleNode("Cena");
									if (cenaNode != null && !string.IsNullOrEmpty(cenaNode.InnerText))
										decimal.TryParse(cenaNode.InnerText, out cena);
								}
								catch { }
								var kodNode = rowNodes[i].SelectSingleNode("Kod");
								var kod = kodNode?.InnerText;
								// Only a Kod of exactly three characters counts; any other ROW
								// adds nothing, not even to Celkem.
								if (kod == null || kod.Length != 3) continue;
								// Every counted code goes into Celkem, including codes with no
								// column of their own; e.g. ROW Kod 013 and Cena 100 adds 100 to
								// both Celkem and the CLO column.
								sumCelkem += cena;
								if (kod == "013") sum013 += cena;
								// Plain substring test on the comma list; codes 001, 002, 021, 022
								// and 023 are totalled into the DPH column.
								if ("001,002,021,022,023".Contains(kod)) sumDPH += cena;
								if (kod == "004") sum004 += cena;
								if (kod == "003") sum003 += cena;
								if (kod == "011") sum011 += cena;
								if (kod == "007") sum007 += cena;
								if (kod == "012") sum012 += cena;
								if (kod == "008") sum008 += cena;
							}
							((CellRange)worksheet.Cells[row, 4]).Value = (double)sumCelkem;
							worksheet.Cells[row, 4].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 5]).Value = (double)sum013;
							worksheet.Cells[row, 5].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 6]).Value = (double)sumDPH;
							worksheet.Cells[row, 6].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 7]).Value = (double)sum004;
							worksheet.Cells[row, 7].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 8]).Value = (double)sum003;
							worksheet.Cells[row, 8].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 9]).Value = (double)sum011;
							worksheet.Cells[row, 9].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 10]).Value = (double)sum007;
							worksheet.Cells[row, 10].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 11]).Value = (double)sum012;
							worksheet.Cells[row, 11].NumberFormat = "#,##0.00";
							((CellRange)worksheet.Cells[row, 12]).Value = (double)sum008;
							worksheet.Cells[row, 12].NumberFormat = "#,##0.00";

							row++;
						}
						
						// Pokud není nalezen žádný záznam s PrijmovyDoklad, zobrazit upozornění a ukončit export
						if (row == 1)
						{
							Cursor.Current = Cursors.Default;
							MessageBox.Show("Nebyly nalezeny žádné doklady s příjmovým dokladem.", 
								"Export příjmových dokladů", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Information);
							// Returns from inside the using block before SaveDocument, so no file
							// is written for an empty result.
							return false;
						}

						// Borders span the header row and every written data row, which end at row
						// - 1.
						var formatting = worksheet.Range.FromLTRB(0, 0, pocetSloupcuEnd, row - 1).BeginUpdateFormatting();
						formatting.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
						worksheet.Range.FromLTRB(0, 0, pocetSloupcuEnd, row - 1).EndUpdateFormatting(formatting);

						for (int col = 0; col <= pocetSloupcuEnd; col++)
							worksheet.Columns[col].AutoFit();

						workbook.SaveDocument(filepath);
					}

					// Show cursor normal
					Cursor.Current = Cursors.Default;

					if (XtraMessageBox.Show(string.Format("Report byl úspěšně vyexportován do:\n{0}\n\nChcete otevřít umístění souboru?", filepath),
						"Export dokončen", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
					{
						// The /select switch opens Explorer with the saved file highlighted.
						Process.Start("explorer.exe", "/select, \"" + filepath + "\"");
					}
					return true;
				}
				catch (Exception ex)
				{
					// Any failure while reading, building or saving resets the cursor, shows the
					// message and returns false without logging.
					Cursor.Current = Cursors.Default;
					MessageBox.Show(string.Format("Chyba při exportu seznamu příjmových dokladů:\n{0}", ex.Message), 
						"Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
		}
	}
}
