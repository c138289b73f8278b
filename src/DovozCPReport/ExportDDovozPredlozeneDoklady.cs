using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraSpreadsheet;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CommonForms;
using ZallaDor.Common;

namespace DovozCPReport
{
	public class ExportDDovozPredlozeneDoklady
	{
		#region Export
		
		/// <summary>
		/// Static flags shared by the export and the splash screen cancel handler, so only one
		/// export can run at a time. They are reset at the start of each call.
		/// </summary>
		private static bool cancelRequested = false;
		private static Form cancelRequestForm = null;
		
		/// <summary>
		/// Export předložených dokladů do Excelu s filtrací podle vyfiltrovaného view
		/// </summary>
		public static bool ExportToExcel(List<Guid> filteredIds, Form parentForm = null)
		{
			// The outer try only reports errors from the dialog and the handler setup. The finally
			// block always detaches the cancel handler, including on early returns.
			try
			{
				// Přihlášení k událostem zrušení
				SplashScreenEvents.CancelRequested += new EventHandler<FormCancelEventArgs>(OnCancelRequested);
				// Reset after subscribing, so a cancel left over from an earlier run does not stop
				// this export.
				cancelRequested = false;
				cancelRequestForm = null;
				
				// Otevřít dialog pro export
				// Otevřít export dialog
				using (SaveFileDialog dialog = new SaveFileDialog())
				{
					dialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
					dialog.Title = "Uložit předložené doklady";
					dialog.FileName = string.Format("PredlozeneDoklady_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);
					dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					
					// Pokud uživatel vybral soubor
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						// Everything below runs only when the user confirms a file name.
						// Cancelling the dialog falls through to return false.
						string filepath = dialog.FileName;
						
						try
						{
							// Zobrazit progress form při přípravě dat - centrovat k parentForm (smart centering)
							if (parentForm != null)
							{
								// The progress form is shown only when a parent form is given.
								// Without one, the wait cursor is the only feedback and the cancel
								// event cannot fire.
								SplashScreenManager.ShowForm(parentForm, typeof(FormProgress), true, true, false);
							}
							else
							{
								Cursor.Current = Cursors.WaitCursor;
							}
							
							// Připravit data pro export, filtrovaná podle ID, včetně podkladu
							DataTable data = PrepareDataTable(filteredIds);
							
							// Zavřít progress form
							if (parentForm != null && SplashScreenManager.Default != null)
							{
								// The progress form must be closed before any message box, or the
								// box can end up hidden behind the splash form.
								SplashScreenManager.CloseForm();
							}
							
							// Kontrola, zda byl export zrušen
							if (cancelRequested)
							{
								// A confirmed cancel discards the partly filled table and writes
								// no file.
								Cursor.Current = Cursors.Default;
								return false;
							}
							
							// If no declaration yields a supporting document, no empty workbook is
							// written.
							if (data.Rows.Count == 0)
							{
								Cursor.Current = Cursors.Default;
								MessageBox.Show("Nebyly nalezeny žádné podklady k exportu.", "Předložené doklady",
									MessageBoxButtons.OK, MessageBoxIcon.Information);
								return false;
							}
							
							// Vytvoření workbook
							using (SpreadsheetControl control = new SpreadsheetControl())
							{
								var workbook = control.Document;
								
								// První list - pouze faktury
								Worksheet worksheet = workbook.Worksheets[0];
								// The first sheet is renamed and filled with invoices only. The
								// second sheet gets every row from the same table, so both sheets
								// come from one database pass.
								worksheet.Name = "Faktury";
								FillWorksheet(worksheet, data, true); // jenFaktury = true
								
								// Druhý list - všechny podklady
								Worksheet worksheetVse = workbook.Worksheets.Add("Všechny podklady");
								FillWorksheet(worksheetVse, data, false); // jenFaktury = false
			
								// Uložit soubor
								workbook.SaveDocument(filepath);
							}

							Cursor.Current = Cursors.Default;
							
							// Zeptat se uživatele, zda chce otevřít umístění souboru
							DialogResult result = XtraMessageBox.Show(
								string.Format("Předložené doklady byly úspěšně vyexportovány do:\n{0}\n\nChcete otevřít umístění souboru?", filepath), 
								"Export dokončen", 
								MessageBoxButtons.YesNo, 
								MessageBoxIcon.Information);
							
							if (result == DialogResult.Yes)
							{
								OpenFileLocation(filepath);
							}

							return true;
						}
						catch (Exception ex)
						{
							// The progress form may still be open if PrepareDataTable threw, so it
							// is closed here as well.
							if (parentForm != null && SplashScreenManager.Default != null)
							{
								SplashScreenManager.CloseForm();
							}
							Cursor.Current = Cursors.Default;
							MessageBox.Show(string.Format("Chyba při ukládání souboru:\n{0}", ex.Message), 
								"Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
							Log.Write(string.Format("ExportDDovozPredlozeneDoklady - Chyba při exportu: {0}", ex.ToString()));
							return false;
						}
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Chyba při exportu předložených dokladů:\n{0}", ex.Message),
					"Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Log.Write(string.Format("ExportDDovozPredlozeneDoklady - Obecná chyba: {0}", ex.ToString()));
				return false;
			}
			finally
			{
				// Odhlášení z událostí
				SplashScreenEvents.CancelRequested -= new EventHandler<FormCancelEventArgs>(OnCancelRequested);
			}
		}

		/// <summary>
		/// Vyplní sešit daty
		/// </summary>
		/// <param name="worksheet">List pro vyplnění</param>
		/// <param name="dataTable">Datová tabulka</param>
		/// <param name="jenFaktury">Pokud true, exportují se pouze faktury (N380)</param>
		private static void FillWorksheet(Worksheet worksheet, DataTable dataTable, bool jenFaktury)
		{
			// Nastavit hlavičky sloupců
			string[] headers = new string[] { "MRN", "Položka deklarace", "Druh", "Referenční číslo", "Země vydání", "Doplňující záznamy k dokladu" };
			// Index of the last column, not the count. With 6 headers this is 5, for the inclusive
			// ranges and the AutoFit loop below.
			int pocetSloupcu = headers.Length - 1;
			
			// Zápis hlaviček
			for (int i = 0; i < headers.Length; i++)
			{
				worksheet.Cells[0, i].Value = headers[i];
			}
			
			// Formátování hlaviček
			var headerFormatting = worksheet.Range.FromLTRB(0, 0, pocetSloupcu, 0).BeginUpdateFormatting();
			headerFormatting.Font.Bold = true;
			headerFormatting.Fill.BackgroundColor = System.Drawing.Color.LightGray;
			headerFormatting.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
			worksheet.Range.FromLTRB(0, 0, pocetSloupcu, 0).EndUpdateFormatting(headerFormatting);
			
			// Zápis dat - filtrování podle jenFaktury
			int row = 1;
			// Rows are written in table order. Filtered-out rows do not advance the row counter,
			// so the sheet has no gaps.
			foreach (DataRow dataRow in dataTable.Rows)
			{
				// Pokud je jenFaktury = true, zobraz pouze N380 (faktury)
				// Pokud je jenFaktury = false, zobraz všechny podklady
				if (jenFaktury && dataRow["Druh"].ToString() != "N380")
					continue;
					
				worksheet.Cells[row, 0].Value = dataRow["MRN"].ToString();
				worksheet.Cells[row, 1].Value = dataRow["PolozkaDeklarace"].ToString();
				worksheet.Cells[row, 2].Value = dataRow["Druh"].ToString();
				worksheet.Cells[row, 3].Value = dataRow["ReferencniCislo"].ToString();
				worksheet.Cells[row, 4].Value = dataRow["ZemeVydani"].ToString();
				worksheet.Cells[row, 5].Value = dataRow["DoplnujiciZaznamy"].ToString();
				
				row++;
			}
			
			// Ohraničení tabulky
			int lastRow = row - 1;
			// Borders are drawn only when at least one data row was written. An invoice sheet with
			// no N380 rows keeps only the formatted header.
			if (lastRow > 0)
			{
				var tableRange = worksheet.Range.FromLTRB(0, 0, pocetSloupcu, lastRow);
				var tableFormatting = tableRange.BeginUpdateFormatting();
				tableFormatting.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
				tableRange.EndUpdateFormatting(tableFormatting);
			}
			
			// Automatické šířky sloupců
			for (int col = 0; col <= pocetSloupcu; col++)
			{
				worksheet.Columns[col].AutoFit();
			}
		}

		/// <summary>
		/// Otevře umístění souboru v průzkumníku
		/// </summary>
		private static void OpenFileLocation(string filePath)
		{
			// Failing to open Explorer is only logged and shown as a warning. The export has
			// already succeeded by this point.
			try
			{
				// Otevřít průzkumník s označeným souborem
				if (File.Exists(filePath))
				{
					// The /select switch opens the folder with the file highlighted. The path is
					// quoted so spaces in it do not split the argument.
					Process.Start("explorer.exe", string.Format("/select,\"{0}\"", filePath));
				}
				else
				{
					// Pokud soubor neexistuje, otevřít složku
					string directory = Path.GetDirectoryName(filePath);
					if (Directory.Exists(directory))
					{
						// Fallback used when the file is gone: open just the folder, if it still
						// exists.
						Process.Start("explorer.exe", string.Format("\"{0}\"", directory));
					}
				}
			}
			catch (Exception ex)
			{
				Log.Write(string.Format("OpenFileLocation - Chyba při otevírání umístění souboru: {0}", ex.ToString()));
				MessageBox.Show(string.Format("Nepodařilo se otevřít umístění souboru:\n{0}", ex.Message), 
					"Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Připraví datovou tabulku s daty pro export
		/// Získá data z databáze podle vyfiltrovaných ID
		/// </summary>
		private static DataTable PrepareDataTable(List<Guid> filteredIds)
		{
			// Column names here must match the keys read in FillWorksheet. All values are strings,
			// and nulls become empty strings.
			DataTable dataTable = new DataTable("PredlozeneDoklady");
			
			// Definice sloupců
			dataTable.Columns.Add("MRN", typeof(string));
			dataTable.Columns.Add("PolozkaDeklarace", typeof(string));
			dataTable.Columns.Add("Druh", typeof(string));
			dataTable.Columns.Add("ReferencniCislo", typeof(string));
			dataTable.Columns.Add("ZemeVydani", typeof(string));
			dataTable.Columns.Add("DoplnujiciZaznamy", typeof(string));
			
			// Vytvoření databázového kontextu
			PostLineContext dataContext = Queries.GetNewDbContext();
			
			// The context is disposed in finally, so it is released after a cancel or an exception
			// too.
			try
			{
				int processed = 0;
				
				// Pro každé filtrované ID načíst doklad
				foreach (Guid dDovozCPId in filteredIds)
				{
					// Counted before the skip checks, so the progress text reaches the total even
					// when declarations are skipped.
					processed++;
					
					// Aktualizovat progress form
					if (SplashScreenManager.Default != null)
					{
						SplashScreenManager.Default.SendCommand(FormProgress.WaitFormCommand.UpdateDescription,
							string.Format("{0} z {1}...", processed, filteredIds.Count));
					}
					
					// Kontrola zrušení
					if (cancelRequested)
					{
						if (cancelRequestForm != null)
						{
							// The cancel event gives the form that raised it. The confirmation
							// dialog is shown on that form's thread through Invoke, and answering
							// anything other than OK clears the flag so the loop continues.
							cancelRequestForm.Invoke(new MethodInvoker(() =>
							{
								if (XtraMessageBox.Show(cancelRequestForm, 
									"Opravdu přerušit export předložených dokladů?", 
									"Export předložených dokladů", 
									MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
								{
									cancelRequested = false;
								}
							}));
						}
						
						// Checked again after the dialog, because the user may have withdrawn the
						// cancel.
						if (cancelRequested)
						{
							break;
						}
					}
					
					// Načíst DDovozCP
					DDovozCP dDovozCP = Queries.DDovozCPGet(dDovozCPId, dataContext, true, false, "GetDDovozCPDocument", null);
					
					// Missing or inactive declarations and those without shipments add no rows.
					if (dDovozCP == null)
						continue;
					
					// Kontrola aktivity
					if (!dDovozCP.Metadata_Aktivni.Value)
						continue;
					
					string MRN = dDovozCP.ImportOperation_MRN ?? "";
					
					if (dDovozCP.GoodsShipment == null)
						continue;
					
					// Iterovat přes všechny GoodsShipment záznamy
					foreach (GoodsShipment goodsShipment in dDovozCP.GoodsShipment)
					{
						if (goodsShipment.GoodsShipmentItem == null)
							continue;
						
						// Získat SupportingDocument z GoodsShipment (na úrovni hlavičky) - platí pro všechny položky
						bool hasHeaderLevelSupportingDocs = goodsShipment.SupportingDocument != null && goodsShipment.SupportingDocument.Count > 0;
						
						// Iterovat přes všechny GoodsShipmentItem (pro získání declaration_GoodsItem_number)
						foreach (GoodsShipmentItem goodsShipmentItem in goodsShipment.GoodsShipmentItem)
						{
							// declarationGoodsItemNumber je int?, ne string
							string polozkaDeklarace = goodsShipmentItem.declarationGoodsItemNumber.HasValue 
								? goodsShipmentItem.declarationGoodsItemNumber.Value.ToString() 
								: "";
							
							// Kontrola SupportingDocument - pokud existuje na úrovni GoodsShipment, použij ji
							// Jinak zkontroluj GoodsShipmentItem
							List<SupportingDocument> supportingDocumentsList = null;
							// Header-level documents take priority. When a shipment has any, they
							// are repeated for every item and the item's own documents are
							// ignored. For example, 2 header documents and 3 items give 6 rows.
							if (hasHeaderLevelSupportingDocs)
							{
								supportingDocumentsList = goodsShipment.SupportingDocument;
							}
							else
							{
								supportingDocumentsList = goodsShipmentItem.SupportingDocument;
							}
							
							// Items with no documents from either level produce no row.
							if (supportingDocumentsList == null || supportingDocumentsList.Count == 0)
								continue;
							
							// Iterovat přes všechny SupportingDocument v seznamu
							foreach (SupportingDocument supportingDocument in supportingDocumentsList)
							{
								// Vytvoření nového řádku
								DataRow row = dataTable.NewRow();
								
								row["MRN"] = MRN;
								row["PolozkaDeklarace"] = polozkaDeklarace;
								row["Druh"] = supportingDocument.type ?? "";
								row["ReferencniCislo"] = supportingDocument.referenceNumber ?? "";
								row["ZemeVydani"] = supportingDocument.issuingCountry ?? "";
								row["DoplnujiciZaznamy"] = supportingDocument.documentAdditionalRecords ?? "";
								
								// Přidat řádek do tabulky
								dataTable.Rows.Add(row);
							}
						}
					}
				}
			}
			finally
			{
				// Uvolnění kontextu
				Queries.DataContextDispose(dataContext);
			}
			
			return dataTable;
		}

		/// <summary>
		/// Event handler pro zrušení exportu
		/// </summary>
		private static void OnCancelRequested(object sender, FormCancelEventArgs e)
		{
			cancelRequestForm = e.Form;
			cancelRequested = true;
		}
		
		#endregion
	}
}
