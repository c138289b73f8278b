/*
 * Shows the attachments of one document, picked by id and typDokladu, in a grid bound to
 * dtPrilohy, whose rows are the file names the server returns. The user can open an attachment
 * (double-click downloads it to a local cache folder and launches it), save one or all of them to
 * disk, upload a new file as a free attachment, or delete a free attachment. Every server call
 * builds the folder from id padded to 12 digits, plus "volne_prilohy" for names that do not start
 * with "CS_". Names starting with "CS_" cannot be deleted. Closing the form asks the server to set
 * the document's attachment count.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics;
using ZallaDor.Ncts.Serverove;

namespace ZallaDor.Ncts.Klient.Frm
{
	public partial class FormPrilohy : XtraForm
	{
		/// <summary>
		/// id and typDokladu together identify the document in every call through Páťa; all four
		/// fields are set once, in the constructor.
		/// </summary>
		int id;
		IAppServerConnection Páťa;
		TypDokladu typDokladu;
		object gridDataSource;

		public FormPrilohy(IAppServerConnection Páťa, int id, object gridDataSource, TypDokladu typDokladu)
		{
			InitializeComponent();
			this.id = id;
			this.Páťa = Páťa;
			this.gridDataSource = gridDataSource;
			this.typDokladu = typDokladu;

			// Must run after the fields are assigned, because Refresh reads Páťa, id and
			// typDokladu.
			Refresh();

			// Document types not listed here keep the designer title "Dovoz: přílohy".
			switch (typDokladu)
			{
				case TypDokladu.dCP:
				case TypDokladu.Dovoz:
					this.Text = "Dovoz CP - přílohy";
					break;
				case TypDokladu.dZNH:
					this.Text = "Dovoz ZNH - přílohy";
					break;
				case TypDokladu.Vyvoz:
					this.Text = "Vývoz - přílohy";
					break;
				case TypDokladu.TranzitVydany:
					this.Text = "Tranzit vydaný - přílohy";
					break;
				case TypDokladu.TranzitPrijaty:
					this.Text = "Tranzit přijatý - přílohy";
					break;
			}
		}

		/// <summary>
		/// Načte znovu seznam příloh dokladu ze serveru (soubory ve složce dokladu a jeho volné přílohy).
		/// </summary>
		public new void Refresh()
		{
			// Clearing first keeps rows from being duplicated when Refresh is called again after
			// an upload or a delete; only the file name is copied from each server row.
			dtPrilohy.Clear();
			foreach (DataRow row in Páťa.NactiSeznamPriloh(id, typDokladu).Rows)
				dtPrilohy.Rows.Add(row["dcFileName"]);
			base.Refresh();
		}

		/// <summary>
		/// Builds the description part of a save-dialog filter; ".PDF" becomes "pdf" and gives
		/// "Dokument PDF", an unlisted ".xml" gives "Soubor XML", and null or empty gives an empty
		/// string.
		/// </summary>
		private string GetMimeTypeDescriptionFromExtension(string extension)
		{
			if (string.IsNullOrEmpty(extension))
			{
				return string.Empty;
			}

			// Remove leading dot if present
			extension = extension.TrimStart('.').ToLower();

			switch (extension)
			{
				case "doc":
					return "Dokument Microsoft Word (starší verze)";
				case "pdf":
					return "Dokument PDF";
				case "xls":
					return "Tabulka Microsoft Excel (starší verze)";
				case "ppt":
					return "Prezentace Microsoft PowerPoint (starší verze)";
				case "pptx":
					return "Prezentace Microsoft PowerPoint";
				case "xlsx":
					return "Tabulka Microsoft Excel";
				case "docx":
					return "Dokument Microsoft Word";
				case "mp3":
					return "Audio soubor MP3";
				case "bmp":
					return "Obrázek BMP";
				case "gif":
					return "Obrázek GIF";
				case "jpg":
				case "jpeg":
					return "Obrázek JPEG";
				case "png":
					return "Obrázek PNG";
				case "tif":
				case "tiff":
					return "Obrázek TIFF";
				default:
					return "Soubor " + extension.ToUpper();
			}
		}

		private void gridPrilohy_DoubleClick(object sender, EventArgs e)
		{
			DataRow focusedRow = gvPrilohy.GetDataRow(gvPrilohy.FocusedRowHandle);
			if (focusedRow == null || focusedRow["dcFileName"] is DBNull)
			{
				return;
			}

			string fileName = (string)focusedRow["dcFileName"];
			if (string.IsNullOrEmpty(fileName))
			{
				return;
			}

			// For id 42 this is "000000000042" for a "CS_" file, since combining with an empty
			// string leaves the first part unchanged, and "000000000042\volne_prilohy" for any
			// other file.
			string strCesta = Path.Combine(String.Format("{0:D12}", id), fileName.StartsWith("CS_") ? "" : "volne_prilohy");
			string bas64File = Páťa.NactiPrilohu(strCesta, fileName, typDokladu);
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache), "meltaRex");

			if (!string.IsNullOrEmpty(bas64File))
			{
				if (!Directory.Exists(path))
				{
					Directory.CreateDirectory(path);
				}

				// GetFileName drops any directory parts of the server name, and the check below
				// returns without writing if the result lies outside the cache folder or is the
				// folder itself.
				string localPath = Path.GetFullPath(Path.Combine(path, Path.GetFileName(fileName)));
				string basePath = Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
				if (!localPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) || localPath.Length == basePath.Length)
				{
					return;
				}

				// Removes files left from earlier opens before writing the new one; files that
				// cannot be deleted are left in place.
				VymazSoubory(path, @"*.*");

				UlozSoubor(localPath, bas64File);

				Process.Start(localPath);
			}

			GC.Collect();
		}

		/// <summary>
		/// Deletes any existing file and then decodes; a malformed base64 string throws before
		/// anything is written.
		/// </summary>
		private void UlozSoubor(string fileName, string fileBASE64)
		{
			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}

			Byte[] bytes = Convert.FromBase64String(fileBASE64);
			File.WriteAllBytes(fileName, bytes);

			GC.Collect();
		}

		private void VymazSoubory(string fileDir, string fileMask)
		{
			// With a plain file name as the mask, as the Save button passes, only that one file is
			// matched and deleted.
			string[] items = Directory.GetFiles(fileDir, fileMask);

			foreach (string item in items)
			{
				try
				{
					File.Delete(item);
				}
				catch
				{
					// ignored
				}
			}
		}

		private void btnUlozitVse_Click(object sender, EventArgs e)
		{
			if (dtPrilohy.Rows.Count == 0)
			{
				XtraMessageBox.Show("Žádné přílohy k uložení.", "Informace", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			FolderBrowserDialog folderDlg = new FolderBrowserDialog();
			folderDlg.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
			folderDlg.Description = "Vyberte složku pro uložení příloh";

			if (folderDlg.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			string folderPath = folderDlg.SelectedPath;
			// Counted separately so the closing message can report both successes and errors.
			int uspesne = 0;
			int chyby = 0;

			try
			{
				for (int i = 0; i < dtPrilohy.Rows.Count; i++)
				{
					DataRow row = dtPrilohy.Rows[i];
					lblInfo.Text = string.Format("Zpracovávám: {0}/{1}", i + 1, dtPrilohy.Rows.Count);
					// Lets the progress label repaint between the synchronous server downloads.
					Application.DoEvents();

					// Rows without a name are skipped and not counted as errors.
					if (row["dcFileName"] == DBNull.Value || string.IsNullOrEmpty(row["dcFileName"].ToString()))
					{
						continue;
					}

					try
					{
						string fileName = row["dcFileName"].ToString();
						string strCesta = Path.Combine(String.Format("{0:D12}", id), fileName.StartsWith("CS_") ? "" : "volne_prilohy");
						string base64File = Páťa.NactiPrilohu(strCesta, fileName, typDokladu);

						// An empty response from the server counts as an error and nothing is
						// written.
						if (!string.IsNullOrEmpty(base64File))
						{
							// Očistit název souboru od neplatných znaků
							string cleanFileName = fileName;
							// Each listed character becomes an underscore, so "a:b.pdf" is saved
							// as "a_b.pdf".
							string invalidChars = "/\\?%*:|\"<>";
							string tempName = "";
							foreach (char c in cleanFileName)
							{
								if (invalidChars.IndexOf(c) > -1)
									tempName += "_";
								else
									tempName += c;
							}
							cleanFileName = tempName;

							string fullPath = Path.Combine(folderPath, cleanFileName);

							// Pokud soubor existuje, přidat číslo
							if (File.Exists(fullPath))
							{
								string nameWithoutExt = Path.GetFileNameWithoutExtension(cleanFileName);
								string extension = Path.GetExtension(cleanFileName);
								int counter = 1;
								// If "x.pdf" exists, "x_1.pdf" is tried next, then "x_2.pdf",
								// until a free name is found.
								while (File.Exists(fullPath))
								{
									fullPath = Path.Combine(folderPath,
										string.Format("{0}_{1}{2}", nameWithoutExt, counter, extension));
									counter++;
								}
							}

							UlozSoubor(fullPath, base64File);
							uspesne++;
						}
						else
						{
							chyby++;
						}
					}
					catch (Exception)
					{
						// A failure on one file is counted and the loop goes on; the outer catch
						// only sees errors raised outside this per-file block.
						chyby++;
						// Pokračuj s dalšími soubory i když jeden selže
					}
				}

				GC.Collect();

				string zprava = string.Format("Uloženo souborů: {0}", uspesne);
				if (chyby > 0)
				{
					zprava += string.Format("\nChyby: {0}", chyby);
				}

				XtraMessageBox.Show(zprava, "Dokončeno", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Chyba při ukládání příloh: " + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Clears the progress text whether the loop finished or failed.
				lblInfo.Text = "";
			}
		}

		private void btnSTAT_Click(object sender, EventArgs e)
		{
			Páťa.ExportCenaStat();
		}

		private void btAddUnboundDoc_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// Prvně zkusím přepsat stávající soubor
				string path = ofd.FileName;
				// Compares the chosen file's name, case-sensitively, with the listed names; on a
				// match the user must confirm, because the upload uses the same name.
				if (dtPrilohy.Rows.Cast<DataRow>().Any(dr => dr["dcFileName"].ToString() == Path.GetFileName(ofd.FileName)))
				{
					if (XtraMessageBox.Show("Přepsat soubor ?", "Soubor již existuje", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
						return;
				}

				string dataBase64 = System.Convert.ToBase64String(File.ReadAllBytes(path));

				// Uploads always go to the "volne_prilohy" folder, then the list is reloaded from
				// the server.
				Páťa.UlozPrilohy(Path.Combine(String.Format("{0:D12}", id), "volne_prilohy"), Path.GetFileName(ofd.FileName), dataBase64, typDokladu);
				Refresh();
			}
		}

		private void FormPrilohy_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Runs on every close, after any uploads or deletes made in the form.
			Páťa.NastavPocetPriloh(id, typDokladu);
		}

		private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// A negative handle means no data row is focused.
			if (gvPrilohy.FocusedRowHandle < 0) return;

			DataRow row = gvPrilohy.GetDataRow(gvPrilohy.FocusedRowHandle);
			if (row == null) return;

			// As in the double-click handler, a DBNull name yields null and the row is ignored.
			string fileName = row["dcFileName"] as string;
			if (string.IsNullOrEmpty(fileName)) return;

			// The tags "Save" and "Delete" are set on the editor buttons; any other tag does
			// nothing.
			switch (e.Button.Tag as string)
			{
				case "Save":
					{
						string strCesta = Path.Combine(String.Format("{0:D12}", id), fileName.StartsWith("CS_") ? "" : "volne_prilohy");
						SaveFileDialog diag = new SaveFileDialog();
						diag.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
						diag.FileName = fileName;
						diag.OverwritePrompt = true;
						diag.AddExtension = true;
						string ext = System.IO.Path.GetExtension(fileName);
						// For "report.pdf" the filter is "Dokument PDF (*.pdf)|*.pdf".
						diag.Filter = GetMimeTypeDescriptionFromExtension(ext) + " (*" + System.IO.Path.GetExtension(fileName) + ")|*" + ext;

						if (diag.ShowDialog() == DialogResult.OK)
						{
							// The download happens only after the dialog is confirmed, so
							// cancelling makes no server call.
							string bas64File = Páťa.NactiPrilohu(strCesta, fileName, typDokladu);
							if (!string.IsNullOrEmpty(bas64File))
							{
								VymazSoubory(Path.GetDirectoryName(diag.FileName), Path.GetFileName(diag.FileName));
								UlozSoubor(diag.FileName, bas64File);
							}

							GC.Collect();
						}
						break;
					}
				case "Delete":
					{
						// Checked here as well as by the disabled button, so "CS_" files are never
						// sent for deletion.
						if (fileName.StartsWith("CS_")) return;

						if (XtraMessageBox.Show("Opravdu si přejete trvale odstranit přílohu: " + row["dcFileName"].ToString() + "?", "Potvrzení smazání", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							// The folder is always "volne_prilohy", which matches because "CS_"
							// names returned above.
							Páťa.SmazPrilohu(Path.Combine(String.Format("{0:D12}", id), "volne_prilohy"), (string)row["dcFileName"], typDokladu);
							Refresh();
						}
						break;
					}
			}
		}

		private void gvPrilohy_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			// Runs per cell; rows whose name does not start with "CS_" keep
			// repositoryItemButtonEdit1, which is set on the column.
			if (e.Column.FieldName == "Akce")
			{
				// Je to systémový soubor CS_? -> Změnit repozitory na neaktivní
				DataRow row = gvPrilohy.GetDataRow(e.RowHandle);
				if (row != null && !(row["dcFileName"] is DBNull) && row["dcFileName"].ToString().StartsWith("CS_"))
				{
					e.RepositoryItem = repositoryItemButtonEditDisabled;
				}
			}
		}
	}
}
