/*
 * Handles the user commands of the CMR module: creating CMR or IMODGD documents, and deleting,
 * printing, copying, exporting and importing them. Most commands act on the row focused in
 * mc.GridCMR. They first check the permission flags in mc.Uživatel.Oprávnění or the licence
 * through TestLicence, then load, insert or delete documents through mc.Páťa. Forms opened by
 * OnNovy and OnNovyIMODGD, and the copy made by OnKopirovat, report back through
 * DocumentSavedOrClosed, which moves focus to the affected document. Printing picks a report by
 * document state and writes printer settings back to XML files under PostLineDataDirectoryPath
 * unless configuration turns that off.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using DevExpress.XtraEditors;

using ZallaDor.Common;
using ZallaDor.Data;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Clustering;
using ZallaDor.Ncts.Klient.VyvozCMR;
using ZallaDor.Framework.Win;

using meltaRex.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using OprávněníUživatele = ZallaDor.Ncts.Klient.Oprávnění;

namespace meltaRex.UserControls.Moduly
{
	/// <summary>
	/// Module controller for TypModuluEnum.Cmr; each override reacts to one toolbar or menu command
	/// of that module.
	/// </summary>
	class ModulCmrController : BaseModulController
	{
		public override TypModuluEnum TypModulu
		{
			get { return TypModuluEnum.Cmr; }
		}

		public override void OnNovy()
		{
			// Oprávnění is a flag set, so a zero result means the ZakládaVývoz bit is not set; the
			// user is warned and no form is created.
			if ((mc.Uživatel.Oprávnění & OprávněníUživatele.ZakládaVývoz) == 0)
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového vývozu.",
					"Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The wait cursor covers only the form constructor and is reset before Show, because
			// the form is shown non-modally and the method returns immediately.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			ZallaDor.Ncts.Klient.FormCMR.FormCMR form = new ZallaDor.Ncts.Klient.FormCMR.FormCMR(
				mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

			form.Icon = mc.meltaRexIcon;
			// The handler is attached before Show so that any later save or close of the form
			// reaches DocumentSavedOrClosed.
			form.DocumentSavedOrClosed += new ZallaDor.CommonForms.PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
			form.Show();
		}

		/// <summary>
		/// Same flow and the same ZakládaVývoz permission check as OnNovy, but it opens FormIMODGD
		/// instead of FormCMR.
		/// </summary>
		public override void OnNovyIMODGD()
		{
			if ((mc.Uživatel.Oprávnění & OprávněníUživatele.ZakládaVývoz) == 0)
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového IMODGD.",
					"Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			ZallaDor.Ncts.Klient.FormCMR.FormIMODGD form = new ZallaDor.Ncts.Klient.FormCMR.FormIMODGD(
				mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm);
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

			form.Icon = mc.meltaRexIcon;
			form.DocumentSavedOrClosed += new ZallaDor.CommonForms.PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
			form.Show();
		}

		/// <summary>
		/// Shared by both new-document forms and by OnKopirovat. When a form closes, the grid row
		/// with e.DocumentId is focused at once. When a document is saved, the CMR module is
		/// fetched from ModulyController and the id is stored in its CmrIdToFocus instead of
		/// focusing the grid directly.
		/// </summary>
		private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
		{
			if (e.IsClosed)
			{
				mc.FocusGridRowByDocumentId(mc.GridCMR, e.DocumentId);
				return;
			}

			// The cast throws InvalidCastException if GetModul returns anything other than an
			// XucModulCmr for TypModuluEnum.Cmr.
			XucModulCmr modulCmr = (XucModulCmr)ModulyController.GetModul(TypModuluEnum.Cmr, false, true);
			modulCmr.CmrIdToFocus = e.DocumentId;
		}

		public override void OnFiltr()
		{
			base.OnFiltr();
		}

		public override void OnVyuzitiZaruk()
		{
			base.OnVyuzitiZaruk();
		}

		/// <summary>
		/// An empty grid or a negative FocusedRowHandle (no data row focused) ends the command
		/// silently. An administrator may delete a document in any state; other users may delete
		/// only documents in state Rozpracovaný. A document in any other state needs a second,
		/// warning-level confirmation.
		/// </summary>
		public override void OnSmazat()
		{
			if (mc.GridCMR.DataRowCount == 0 || mc.GridCMR.FocusedRowHandle < 0) { return; }

			// The boxed StavId value is unboxed straight to CMRStav, so a DBNull in that column
			// would throw InvalidCastException here.
			CMRStav stavId = (CMRStav)mc.GridCMR.FocusedDataRow["StavId"];

			if ((mc.Uživatel.Oprávnění & OprávněníUživatele.Administrátor) != 0 || stavId == CMRStav.Rozpracovaný)
			{
				if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání Dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					if (stavId != CMRStav.Rozpracovaný)
					{
						if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine + "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine +
							"čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
						{
							return;
						}
					}

					try
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
						// Only ApplicationException is caught, and its message is shown; the
						// cursor is reset on both the success path and the caught path.
						mc.Páťa.SmazCMR((int)mc.GridCMR.FocusedDataRow["Id"]);
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					}
					catch (ApplicationException ex)
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
						XtraMessageBox.Show(ex.Message);
					}
				}
			}
			else
			{
				XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine +
					"Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
					"Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
		}

		/// <summary>
		/// Requires a focused row and the FullForwarder licence. The document is reloaded with
		/// NactiCMR and parsed rather than read from the grid. In state Rozpracovaný the user
		/// chooses between data-only printing onto a preprinted form (CMRReport) and full-form
		/// printing (CMRFullReport); any other state prints ReportIMODGD. Each report has its own
		/// settings file.
		/// </summary>
		public override void OnTiskCMR()
		{
			if (mc.GridCMR.DataRowCount == 0 || mc.GridCMR.FocusedRowHandle < 0) return;
			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.FullForwarder)) return;

			ZallaDor.Ncts.Klient.VyvozCMR.CMR CMR = ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(this.mc.Číselníky, this.mc.Páťa.NactiCMR(
				(int)this.mc.GridCMR.FocusedDataRow["Id"]));
			if (CMR.Stav == CMRStav.Rozpracovaný)
			{
				DialogResult dr = XtraMessageBox.Show("Aplikace umožňuje tisk do předtištěného formuláře (pouze data) a tisk na čistý papír (formulář + data)." +
					Environment.NewLine +
					"Pokud chcete tisknout do předtištěného formuláře odpovězte [Ano], pokud chcete tisknout formulář na čistý papír odpovězte [Ne] " +
					Environment.NewLine + Environment.NewLine + "Chcete tisknout do předtišněného formuláře?", "Tisk CMR",
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

				// Cancel, or closing the box, gives a result other than Yes or No and ends the
				// command without printing.
				if (dr != DialogResult.Yes && dr != DialogResult.No) return;

				try
				{
					string printSettingsPath;

					if (dr == DialogResult.Yes)
					{
						printSettingsPath = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsCMR.xml");

						ZallaDor.Reports.CMRReport.CMRReport report = new ZallaDor.Reports.CMRReport.CMRReport(CMR.ToString());
						report.Show(ZallaDor.Reports.PrintSettings.Load(printSettingsPath));

						// Settings are saved only when the report exposes them after Show. The ?.
						// operator turns a missing NeukladatNastaveniTisku key into null, which
						// still differs from "true", so the settings are saved unless the key is
						// "true" in any letter case.
						if (report.PrintSettings != null)
						{
							if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
							{
								report.PrintSettings.Save(printSettingsPath);
							}
						}
					}
					else
					{
						printSettingsPath = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsCMRFull.xml");

						// Only the exact value "EN" selects English; a missing key or any other
						// value, including "en", gives false.
						bool secondLanguageIsEN = ConfigurationManager.AppSettings["CMRSecondLanguage"] == "EN";

						ZallaDor.Reports.CMRFullReport.CMRFullReport report = new ZallaDor.Reports.CMRFullReport.CMRFullReport(CMR.ToString(), secondLanguageIsEN);
						report.Show(ZallaDor.Reports.PrintSettings.Load(printSettingsPath));

						if (report.PrintSettings != null)
						{
							if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
							{
								report.PrintSettings.Save(printSettingsPath);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Printing errors are only logged; the user sees no message.
					ZallaDor.Common.Log.Write("CMR - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
				}
			}
			else
			{
				try
				{
					string printSettingsPath = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsIMODGD.xml");

					ZallaDor.Reports.ReportIMODGD.ReportIMODGD report = new ZallaDor.Reports.ReportIMODGD.ReportIMODGD(CMR.ToString());
					report.Show(ZallaDor.Reports.PrintSettings.Load(printSettingsPath));

					if (report.PrintSettings != null)
					{
						if (ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						{
							report.PrintSettings.Save(printSettingsPath);
						}
					}
				}
				catch (Exception ex)
				{
					ZallaDor.Common.Log.Write("IMODGD - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
				}
			}
		}

		/// <summary>
		/// Creates a new document from the focused one. UnSet clears the Id so that VlozCMR inserts
		/// a new record, and the name gets a prefix, so "Export A" becomes "Kopie Export A".
		/// Ownership moves to the current user and workplace. The string returned by VlozCMR is
		/// parsed as a whole CMR, and its Id is passed to DocumentSavedOrClosed with IsClosed
		/// false, so the CMR module gets the new id to focus.
		/// </summary>
		public override void OnKopirovat()
		{
			try
			{
				if (mc.GridCMR.DataRowCount == 0) { return; }

				if ((mc.Uživatel.Oprávnění & OprávněníUživatele.ZakládaVývoz) == 0)
				{
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového CMR pomocí kopie ze stávajícího výstupu.", "Nedostatečná oprávnění",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				ZallaDor.Ncts.Klient.VyvozCMR.CMR CMR = ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(mc.Číselníky, mc.Páťa.NactiCMR((int)mc.GridCMR.FocusedDataRow["Id"]));
				CMR.Id.UnSet();
				CMR.Nazev = "Kopie " + CMR.Nazev;
				CMR.VlastnikId = mc.Uživatel.Id;
				CMR.VlastnikPracoviste = mc.Uživatel.Pracoviště;

				string idNovéhoDokladu = mc.Páťa.VlozCMR(CMR.ToString());
				ZallaDor.Ncts.Klient.VyvozCMR.CMR novýCMR = ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(mc.Číselníky, idNovéhoDokladu);

				DocumentSavedOrClosed(novýCMR, new DocumentSavedOrClosedArgs((int)novýCMR.Id, false));
			}
			catch (Exception ex)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ex.Message);
			}
		}

		/// <summary>
		/// Requires the FullForwarder licence. OverwritePrompt is off, and an own OK/Cancel
		/// question takes its place, so only Cancel stops an overwrite. The inner try reports a
		/// failed SaveToFile; the outer try catches any other failure, for example while reading
		/// the grid. Both paths log the full exception.
		/// </summary>
		public override void OnExport()
		{
			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.FullForwarder)) return;

			SaveFileDialog ofd = new SaveFileDialog();
			try
			{
				if (mc.GridCMR.DataRowCount == 0) { return; }

				// A DBNull Nazev would fail this cast, and the outer catch would handle it.
				string nebezpFormat = (string)mc.GridCMR.FocusedDataRow["Nazev"];
				ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				ofd.Filter = "Export do formátu Xml (*.xml)|*.xml";
				// The default file name falls back to "export" when Nazev is empty or contains any
				// of mc.InvalidFileNameChars; for example, "A/B" gives "export".
				ofd.FileName = ((nebezpFormat.Length == 0) || (nebezpFormat.IndexOfAny(mc.InvalidFileNameChars) != -1)) ? "export" :
					nebezpFormat;
				ofd.OverwritePrompt = false;

				if (ofd.ShowDialog(mc.mainForm) != DialogResult.OK) { return; }

				if (File.Exists(ofd.FileName) && XtraMessageBox.Show("Soubor " + ofd.FileName + " již existuje. Chcete ho přepsat?",
					"Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}

				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				ZallaDor.Ncts.Klient.VyvozCMR.CMR CMR = ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(mc.Číselníky, mc.Páťa.NactiCMR((int)mc.GridCMR.FocusedDataRow["Id"]));
				try
				{
					CMR.SaveToFile(ofd.FileName);
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					XtraMessageBox.Show("CMR byl úspěšně exportován.", "Export CMR");
				}
				catch (Exception ex)
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
					XtraMessageBox.Show("Nepodařilo se exportovat CMR do souboru " + ofd.FileName);
					Log.Write("Nepodařilo se exportovat CMR do souboru " + ofd.FileName + Environment.NewLine + ex.ToString());
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
				XtraMessageBox.Show("Došlo k nečekané chybě při exportu CMR do souboru " + ofd.FileName);
				Log.Write("Došlo k nečekané chybě při exportu CMR do souboru " + ofd.FileName + Environment.NewLine + ex.ToString());
			}
		}

		/// <summary>
		/// Calls base.OnImport first, then checks the ZakládaVývoz permission. The chosen filter
		/// selects the importer. Every file that loads is added to one list, and the whole list is
		/// then inserted document by document.
		/// </summary>
		public override void OnImport()
		{
			base.OnImport();

			ArrayList sezImportovanýchXmlDokumentů = new ArrayList();
			// Counts the documents inserted: each document in Gargamela format adds the count
			// returned for it, and each other document adds one.
			int cel = 0;
			try
			{
				if ((mc.Uživatel.Oprávnění & OprávněníUživatele.ZakládaVývoz) == 0)
				{
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového CMR pomocí importu CMR ze souboru.",
						"Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				XmlDocument xmlDokument;
				OpenFileDialog ofd = new OpenFileDialog();
				ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				ofd.Multiselect = true;

				StringBuilder filtr = new StringBuilder();
				filtr.Append("Exportovaný CMR (*.xml)|*.xml");

				foreach (ZallaDor.Ncts.Klient.Module.IImportModule imp in mc.ImportníModulyVyvoz)
				{
					// Each module adds a pair of the form "description (*.ext)|*.ext", so filter
					// entries follow the order of mc.ImportníModulyVyvoz after the native XML
					// entry.
					filtr.AppendFormat("|{0} (*.{1})|*.{1}", imp.PopisImportovanéhoFormátu,
						imp.KoncovkaImportovanéhoFormátu);
				}

				ofd.Filter = filtr.ToString();

				if (ofd.ShowDialog(mc.mainForm) != DialogResult.OK) return;
				if (ofd.FileNames.Length == 0) return;

				// FilterIndex is 1-based and entry 1 is the native XML format, so index n maps to
				// module n-2; for example, FilterIndex 3 selects the module at position 1.
				if (ofd.FilterIndex != 1)
				{
					// A module with HromadnéZpracování takes all selected files in one call, and
					// an ImportException aborts the whole import. Other modules are called per
					// file, and a failing file is reported, logged and skipped.
					if (((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVyvoz[ofd.FilterIndex - 2])
						.HromadnéZpracování)
					{
						try
						{
							foreach (XmlDocument nactenýXml in ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVyvoz[ofd.FilterIndex - 2])
								.Importuj(ofd.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
							{
								sezImportovanýchXmlDokumentů.Add(nactenýXml);
							}
						}
						catch (ZallaDor.Ncts.Klient.Module.ImportException ex)
						{
							XtraMessageBox.Show(string.Format("Došlo k následující chybě při importu{0}{1}",
								Environment.NewLine, ex.Message));
							Log.Write(string.Format("Import: Došlo k následující chybě při importu{0}{1}",
								Environment.NewLine, ex.Message));
							return;
						}
					}
					else
					{
						foreach (string plnýNázevSouboru in ofd.FileNames)
						{
							try
							{
								xmlDokument = new XmlDocument();
								xmlDokument = ((ZallaDor.Ncts.Klient.Module.IImportModule)mc.ImportníModulyVyvoz[ofd.FilterIndex - 2])
									.Importuj(plnýNázevSouboru, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
							}
							catch (ZallaDor.Ncts.Klient.Module.ImportException ex)
							{
								XtraMessageBox.Show(string.Format("Nepodařilo se importovat soubor {1}.{0}{2}",
									Environment.NewLine, ex.PlnýNázevSouboru, ex.Message));
								Log.Write(string.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}",
									Environment.NewLine, ex.PlnýNázevSouboru, ex.ToString()));
								continue;
							}

							sezImportovanýchXmlDokumentů.Add(xmlDokument);
						}
					}
				}
				else
				{
					foreach (string fileName in ofd.FileNames)
					{
						try
						{
							xmlDokument = new XmlDocument();
							// A null XmlResolver stops Load from resolving external DTDs or
							// entities. Any load failure is reported for that file, and the loop
							// continues with the next one.
							xmlDokument.XmlResolver = null;
							xmlDokument.Load(fileName);
							sezImportovanýchXmlDokumentů.Add(xmlDokument);
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName, "Chyba");
							Log.Write(string.Format("Import: Nepodařilo se načíst soubor {0} - chyba: {1}", fileName,
								ex.ToString()));
						}
					}
				}

				// Reached with an empty list when every file failed or the chosen module returned
				// no documents.
				if (sezImportovanýchXmlDokumentů.Count == 0)
				{
					XtraMessageBox.Show("Nebyl importován žádný CMR.");
					return;
				}

				foreach (XmlDocument dokument in sezImportovanýchXmlDokumentů)
				{
					try
					{
						// A document with a Dokument element directly under Dokumenty, or under
						// Dokumenty/Slozka, is passed whole to ImportujTcpVZFormátuGargamela. Any
						// other document is parsed as a CMR.
						XmlNode vzTcpInstrukce = dokument.SelectSingleNode("/Dokumenty/Dokument");
						if (vzTcpInstrukce == null)
						{
							vzTcpInstrukce = dokument.SelectSingleNode("/Dokumenty/Slozka/Dokument");
						}
						if (vzTcpInstrukce != null)
						{
							cel += this.mc.ImportujTcpVZFormátuGargamela(dokument);
						}
						else
						{
							ZallaDor.Ncts.Klient.VyvozCMR.CMR novýDoklad =
								new ZallaDor.Ncts.Klient.VyvozCMR.CMR(mc.Číselníky, dokument);

							// Clearing H01, unsetting Id and resetting the state to Rozpracovaný
							// makes VlozCMR store the document as a new draft owned by the
							// importing user. A failure here is shown and logged, and the loop
							// continues with the next document.
							novýDoklad.H01 = null;
							novýDoklad.Id.UnSet();
							novýDoklad.Stav = CMRStav.Rozpracovaný;
							novýDoklad.VlastnikId = mc.Uživatel.Id;
							novýDoklad.VlastnikPracoviste = mc.Uživatel.Pracoviště;
							mc.Páťa.VlozCMR(novýDoklad.ToString());

							cel++;
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.Message));
						Log.Write(string.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.ToString()));
					}
				}
			}
			catch (Exception ex)
			{
				// Unexpected errors outside the per-file and per-document handlers are shown but
				// not logged.
				XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
