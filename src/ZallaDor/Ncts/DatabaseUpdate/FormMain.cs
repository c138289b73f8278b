/*
 * Runs a one-time SQL Server schema upgrade behind a borderless, semi-transparent splash window,
 * with all work done on the UI thread. After the form loads, one timer tick drives the whole run.
 * PrepareDatabase finds a zipped script bundle next to the executable, opens a connection from
 * appSettings in a config file (asking for a login through a dialog when that fails) and extracts
 * the bundle to a fresh temporary folder. UpdateDatabase then reads the newest Entity Framework
 * migration id, runs a legacy GO-split script when none can be read, and executes each bundled
 * script after the one matching that id, each in its own transaction. The connection, the
 * extraction folder and the sorted script list are fields shared between these steps, so
 * PrepareDatabase must finish before UpdateDatabase runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.DatabaseUpdate
{
	/// <summary>
	/// A borderless window that shows progress and also performs the upgrade; Application.DoEvents
	/// calls keep it painted while the work blocks the UI thread.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opened by ConnectToDatabase and then used by every later step; CallFileScript begins its
		/// transactions on it.
		/// </summary>
		private SqlConnection connection = null;
		/// <summary>
		/// A GUID-named folder under the system temp path, filled by ExtractZip and deleted by
		/// CleanUpTempFolder once the update ends; it stays empty until extraction succeeds.
		/// </summary>
		private string tempFolderPath = string.Empty;
		/// <summary>
		/// Holds the path of the zipped script bundle while PrepareDatabase checks it and passes it
		/// to ExtractZip.
		/// </summary>
		private string updateScriptFileName;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label_Info;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
		/// <summary>
		/// Enabled in Load and disabled on its first Tick, so the blocking work starts only after
		/// the window has been shown.
		/// </summary>
		private System.Windows.Forms.Timer timer_Start;
		private System.ComponentModel.IContainer components;

		public FormMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			try
			{
				// Exceptions thrown on the UI thread while the message loop runs, including any
				// from the timer tick, go to UnhandledException instead of the default WinForms
				// error dialog.
				Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(UnhandledException);
				Application.EnableVisualStyles();
				Application.Run(new FormMain());
			}
			catch(Exception exc)
			{
				// Reached only for exceptions that escape Application.Run itself; unlike
				// UnhandledException, it shows the full exception text with the stack trace.
				MessageBox.Show(String.Format("Při pokusu o aktualizaci databáze došlo k následující výjimce: {0}{0}{1}{0}{0}Databáze nebyla správně aktualizovaná. {0}Po ukonční instalace je nutné aktualizovat databázi ručně.", Environment.NewLine, exc.ToString()), "Aktualizace databáze aplikace POSTLINE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		/// <summary>
		/// Builds the splash: a white panel with logo, status label and progress bar inside a
		/// black, borderless form at 80% opacity with no control box. The wait cursor is set on the
		/// panel, and the Load and Closing handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.label_Info = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer_Start = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.progressBarControl);
            this.panel1.Controls.Add(this.label_Info);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 62);
            this.panel1.TabIndex = 3;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(184, 34);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(384, 14);
            this.progressBarControl.TabIndex = 5;
            this.progressBarControl.TabStop = false;
            // 
            // label_Info
            // 
            this.label_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Info.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_Info.Location = new System.Drawing.Point(184, 14);
            this.label_Info.Name = "label_Info";
            this.label_Info.Size = new System.Drawing.Size(376, 18);
            this.label_Info.TabIndex = 4;
            this.label_Info.Text = "Probíhá aktualizace databáze aplikace POSTLINE:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(152, 48);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // timer_Start
            // 
            this.timer_Start.Tick += new System.EventHandler(this.timer_Start_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(586, 66);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ByteArrayToIcon(((byte[])(resources.GetObject("$this.Icon"))));
            this.Name = "FormMain";
            this.Opacity = 0.8;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aktualizace databáze";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Rebuilds the window icon from a resource byte array by wrapping it in a memory stream
		/// for the Icon constructor.
		/// </summary>
		private System.Drawing.Icon ByteArrayToIcon(byte[] iconBytes)
		{
			using (var iconStream = new System.IO.MemoryStream(iconBytes))
			{
				return new System.Drawing.Icon(iconStream);
			}
		}

		static void UnhandledException(Object sender, ThreadExceptionEventArgs e)
		{
			// Shows only the exception message, then ends the message loop, so the first unhandled
			// failure stops the whole run.
			MessageBox.Show(String.Format("Při pokusu o aktualizaci databáze došlo k následující výjimce: {0}{0}{1}{0}{0}Databáze nebyla správně aktualizovaná. {0}Po ukonční instalace je nutné aktualizovat databázi ručně.", Environment.NewLine, e.Exception.Message), "Aktualizace databáze aplikace POSTLINE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			Application.Exit();
		}

		/// <summary>
		/// Reads the value attribute of the appSettings/add element whose key equals elementName,
		/// under the document element. Every failure (missing file, element or attribute) lands in
		/// the catch, so callers get null or an empty string according to the flag and never an
		/// exception. The file is loaded again on each call.
		/// </summary>
		private string GetElementValue(string configFilePath, string elementName, bool returnNullIfElementDoesNotExist)
		{
			XmlDocument configDocument = new XmlDocument();
			try
			{
				configDocument.Load(configFilePath);
				XmlNode node = configDocument.DocumentElement.SelectSingleNode("appSettings/add[@key='" + elementName + "']");
				string value = node.Attributes["value"].Value;
				if (value == null && !returnNullIfElementDoesNotExist) value = string.Empty;
				return value;
			}
			catch
			{
				if (returnNullIfElementDoesNotExist) return null;
				else return string.Empty;
			}
		}

		/// <summary>
		/// Base64-decodes the stored text, reads it as UTF-8 and keeps everything between the first
		/// ten and the last ten characters. Example: a 26-character decoded string yields its 6
		/// characters at positions 10 to 15, and exactly 20 characters yield an empty string. Null
		/// and empty input are returned unchanged. Any decoding error, including a decoded text
		/// shorter than 20 characters, becomes an ApplicationException.
		/// </summary>
		private string DecryptPassword(string password)
		{
			if (password == null) return password;
			else if (password == string.Empty) return password;
			else
			{
				try
				{
					byte[] buffer = Convert.FromBase64String(password);
					password = Encoding.GetEncoding("utf-8").GetString(buffer);
					password = password.Substring(10, password.Length - 10 - 10);
				}
				catch
				{
					throw new ApplicationException("Nepodařilo se dekódovat heslo.");
				}
				return password;
			}
		}

		/// <summary>
		/// Builds a SQL Server connection string and opens it into the connection field. Empty
		/// login and password mean the settings are taken from the config file; otherwise the
		/// supplied credentials are used.
		/// </summary>
		private void ConnectToDatabase(string configFilePath, string login, string password)
		{
			string dbSource = GetElementValue(configFilePath, "DbSource", false);
			string dbName = GetElementValue(configFilePath, "DbName", false);
			string dbUserId = GetElementValue(configFilePath, "DbUserId", false);
			string dbPassword = GetElementValue(configFilePath, "DbPassword", false);
			// Passing false turns a missing setting into an empty string, so ToUpper cannot hit
			// null; only TRUE in any letter case turns decryption on.
			bool dbPasswordEncrypted = GetElementValue(configFilePath, "DbPasswordEncrypted", false).ToUpper() == "TRUE";
			try
			{
				// Uses a 15-second connect timeout, and Persist Security Info=False keeps the
				// password out of the connection string once the connection is open.
				string connectionString = String.Format("Persist Security Info=False;Connection Timeout={0};Data Source={1};initial catalog={2}", 
					"15",
					dbSource, 
					dbName);
				// PrepareDatabase starts with two empty strings and fills them only from the login
				// dialog, so the first attempt always uses the config settings.
				if (login.Length == 0 && password.Length == 0)
				{
					if (dbPasswordEncrypted) 
					{
						dbPassword = DecryptPassword(dbPassword);
					}
					// With no user id in the config, Windows authentication is used; a configured
					// password is still appended.
					if (dbUserId != null && dbUserId != "")
						connectionString += ";Integrated Security=false;User ID=" + dbUserId;
					else
						connectionString += ";Integrated Security=SSPI";
					if (dbPassword != null && dbPassword != "")
						connectionString += ";Password=" + dbPassword;
				}
				else
				{
					// Dialog credentials always use SQL Server authentication and fully replace
					// the user and password from the config.
					connectionString += ";Integrated Security=false;User ID=" + login;
					connectionString += ";Password=" + password;
				}
				this.connection = new SqlConnection(connectionString);
				this.connection.Open();
				if (this.connection.State != ConnectionState.Open)
				{
					throw new ApplicationException(string.Format("Nepodařilo se připojit k datovému zdroji (\"Datový zdroj = {0}; Jméno databáze = {1}; Přihlašovací jméno = {2}\")", dbSource, dbName, dbUserId));
				}
			}
			catch(Exception exc)
			{
				// Every failure, including a decryption error, is rewrapped with source, database
				// name and config user id (never the password), keeping the original as the inner
				// exception; the login dialog receives this exception.
				throw new ApplicationException(String.Format("Nepodařilo se připojit k datovému zdroji (\"Datový zdroj = {0}; Jméno databáze = {1}; Přihlašovací jméno = {2}\")", dbSource, dbName, dbUserId), exc);
			}
		}

		private void PostProcessCsPolsa()
		{
			SqlCommand sqlCommand = connection.CreateCommand();
			SqlTransaction transaction = connection.BeginTransaction();
			sqlCommand.Connection = connection;
			sqlCommand.Transaction = transaction;
			try
			{
				sqlCommand.CommandText = @"
					update dbo.cs_polsa
					set POPIS = (select POPIS from dbo.cs_kn where kn = LEFT(dbo.cs_polsa.POLSA, 8))";
				sqlCommand.ExecuteNonQuery();

				sqlCommand.CommandText = @"
					update dbo.cs_polsa 
					set POPIS = (select POPIS from dbo.cs_kn where kn = LEFT(dbo.cs_polsa.POLSA, 6) + '00')
					where POPIS is null";
				sqlCommand.ExecuteNonQuery();

				sqlCommand.CommandText = @"
					CREATE TABLE dbo.Tmp_cs_polsa
						(
						POLSA nvarchar(10) NULL,
						OD datetime NULL,
						DO datetime NULL,
						POPIS nvarchar(80) NULL
						)  ON [PRIMARY]";
				sqlCommand.ExecuteNonQuery();

				sqlCommand.CommandText = @"
					IF EXISTS(SELECT * FROM dbo.cs_polsa)
						EXEC('INSERT INTO dbo.Tmp_cs_polsa (POLSA, OD, DO, POPIS)
							(SELECT     POLSA, MAX(OD) AS Expr1, MAX(DO) AS Expr2, MAX(POPIS) AS Expr3
							FROM         dbo.cs_polsa  TABLOCKX
							GROUP BY POLSA
							HAVING      (NOT (MAX(POPIS) IS NULL)))')";
				sqlCommand.ExecuteNonQuery();

				sqlCommand.CommandText = @"
					DROP TABLE dbo.cs_polsa";
				sqlCommand.ExecuteNonQuery();

				sqlCommand.CommandText = @"
					EXECUTE sp_rename N'dbo.Tmp_cs_polsa', N'cs_polsa', 'OBJECT'";
				sqlCommand.ExecuteNonQuery();

				transaction.Commit();
			}
			catch(Exception exc)
			{
				transaction.Rollback();
				throw new ApplicationException(exc.ToString());
			}
		}

		private void PostProcessCsCelu()
			// Nastaveni hranic na ceska psc
		{
			SqlCommand sqlCommand = new SqlCommand("update cs_celu set Hranicni = 1 where POLOHA like '%CZ%'", connection);
			sqlCommand.ExecuteNonQuery();
		}

		private void UpdateClassifiers()
		{
			Cursor.Current = Cursors.WaitCursor;
			progressBarControl.Position = 0;
			progressBarControl.Properties.Minimum = 0;
			progressBarControl.Properties.Maximum = 0;

			label_Info.Text = "Probíhá příprava aktualizace číselníků aplikace POSTLINE:";
			Application.DoEvents();

			try
			{

				bool UpdateCs_polsa = false;
				bool UpdateCs_celu = false;
				string errorClassifier = string.Empty;
				XmlTextReader reader = null;
				StringBuilder colNames = new StringBuilder("");
				StringBuilder colValues = new StringBuilder("");
				StringBuilder tableName = new StringBuilder("");
				StringBuilder colName = new StringBuilder("");
				StringBuilder colValue = new StringBuilder("");

				updateScriptFileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), Path.Combine("Data", "POSTLINE_ClassifiersUpdate.dta"));

				if (!File.Exists(updateScriptFileName)) return;

				reader = new XmlTextReader(updateScriptFileName);
				reader.WhitespaceHandling = WhitespaceHandling.None;

				int positionMaximum = 0;
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element && reader.Depth == 1)
					{
						positionMaximum++;
					}
				}
				reader.Close();

				progressBarControl.Properties.Maximum = positionMaximum;
				Application.DoEvents();

				reader = new XmlTextReader(updateScriptFileName);
				reader.WhitespaceHandling = WhitespaceHandling.None;

				int position = 0;

				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element && reader.Depth == 1 || tableName.ToString() != errorClassifier)
					{
						switch (reader.NodeType)
						{
							case XmlNodeType.Element :
								switch (reader.Depth)
								{
									case 1 :
										if (tableName.ToString() != reader.Name)
										{
											label_Info.Text = string.Format("Aktualizace číselníku {0}", tableName);
											tableName.Length = 0;
											tableName.Append(reader.Name);
											try
											{
												SqlCommand deleteCommand = new SqlCommand("delete from " + tableName.ToString(), this.connection);
												deleteCommand.ExecuteNonQuery();
											}
											catch
											{
												errorClassifier = tableName.ToString();
											}

											if (tableName.ToString() == "cs_celu")
											{		// Tady se bude aktualizovat tabulka cs_celu
												UpdateCs_celu = true;
											}

											if (tableName.ToString() == "cs_polsa")
											{		// Tady se bude aktualizovat tabulka cs_polsa
												UpdateCs_polsa = true;
											}
										}

										colNames.Length = 0;
										colValues.Length = 0;
										break;
									case 2 :
										colName.Length = 0;
										colName.Append(reader.Name);
										break;
								}
								break;
							case XmlNodeType.Text :
								if (reader.Depth == 3)
								{
									if (colNames.Length > 0) colNames.Append(",");
									colNames.Append(colName);
									if (colValues.Length > 0) colValues.Append(",");
									colValue.Length = 0;
									if (colName.ToString() == "OD" || colName.ToString() == "DO" || colName.ToString() == "NCTSDATUM")
									{
										string value = reader.Value;
										while (value.IndexOf('-') > -1)
										{
											value = value.Remove(value.IndexOf('-'), 1);
										}
										colValue.Append(value);
									}
									else
									{
										colValue.Append(reader.Value);
									}
									colValue.Replace("'", "''");
									colValues.Append("'");
									colValues.Append(colValue);
									colValues.Append("'");
								}
								break;
							case XmlNodeType.EndElement :
								switch (reader.Depth)
								{
									case 1 :
										SqlCommand insertCommand = new SqlCommand("insert into " + tableName.ToString() + "(" + colNames.ToString() + ") values (" + colValues.ToString() + ")", this.connection);
										insertCommand.ExecuteNonQuery();
										position++;
										progressBarControl.Position = position;
										Application.DoEvents();
										break;
								}
								break;
						}
					}
				}

				if (UpdateCs_polsa)
				{
					try
					{
						label_Info.Text = "Probíhají aktualizační skripty nad tabulkou cs_polsa";
						Application.DoEvents();
						PostProcessCsPolsa();
					}
					catch(Exception exc)
					{
						MessageBox.Show("Došlo k potížím při závěrečné úpravě tabulky cs_polsa." + Environment.NewLine + Environment.NewLine + exc.ToString(), "Aktualizace číselníků aplikace POSTLINE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}

				if (UpdateCs_celu)
				{		// Tady se bude aktualizovat tabulka cs_celu
					try
					{
						label_Info.Text = "Probíhají aktualizační skripty nad tabulkou cs_celu";
						Application.DoEvents();
						PostProcessCsCelu();
					}
					catch(Exception exc)
					{
						MessageBox.Show("Došlo k potížím při závěrečné úpravě tabulky cs_celu." + Environment.NewLine + Environment.NewLine + exc.ToString(), "Aktualizace číselníků aplikace POSTLINE", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}

				label_Info.Text = "Aktualizace číselníků byla dokončena";
				reader.Close();

				try
				{
					File.Delete(updateScriptFileName);
				}
				catch{}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Checks three things before any database work: the script bundle exists, the install's
		/// registry key exists under either the native or the Wow6432Node path, and the config file
		/// sits next to the executable. Each missing piece throws an ApplicationException, which
		/// ends the run through UnhandledException. It then connects, retrying through the login
		/// dialog, and extracts the bundle.
		/// </summary>
		private void PrepareDatabase()
		{
			label_Info.Text = "Probíhá hledání aktualizačního skriptu";
			Application.DoEvents();
			string installDirectory = Path.GetDirectoryName(Application.ExecutablePath);
			updateScriptFileName = Path.Combine(installDirectory, Path.Combine("Data", "_scripts.zip"));

			if (!File.Exists(updateScriptFileName)) throw new ApplicationException(string.Format("Produkt POSTLINE nebyl správně nainstalován.{0}Aktualizační skript \"{1}\" nebyl nalezen.{0}{0}", Environment.NewLine, updateScriptFileName));

			label_Info.Text = "Probíhá přihlašování k datovému stroji:";
			Application.DoEvents();
			// The key is only tested for presence and none of its values are read; the directory
			// used below is the executable's own folder.
			Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\ZallaDor\POSTLINE komplet\");
			if (registryKey == null)
			{
				registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\ZallaDor\POSTLINE komplet\");
			}

			if (registryKey != null)
			{
				if (installDirectory != null)
				{
					string configFilePath = Path.Combine(installDirectory, "AppServer.exe.config");
					if (File.Exists(configFilePath))
					{
						bool tryAgain = false;
						bool loginCancel = false;
						Exception ex = null;
						string login = "";
						string password = "";

						// After a failed connect, the dialog shows the error. OK stores the
						// entered login and password and loops again; Cancel leaves the loop with
						// tryAgain still true. loginCancel holds true when the dialog returned OK,
						// and a successful connect clears both flags.
						do
						{
							try
							{
								ConnectToDatabase(configFilePath, login, password);
								loginCancel = false;
								tryAgain = false;
							}
							catch(Exception exc)
							{
								DbLoginForm loginForm = new DbLoginForm(exc);
								tryAgain = true;
								ex = exc;
								loginCancel = loginForm.ShowDialog() == DialogResult.OK;
								if (loginCancel)
								{
									login = loginForm.Login;
									password = loginForm.Password;
								}
							}
						}
						while(tryAgain && loginCancel);

						// True only after Cancel: the last connection error is rethrown, so
						// extraction never starts.
						if (tryAgain) throw ex;
					}
					else throw new ApplicationException(string.Format("Produkt POSTLINE nebyl správně nainstalován.{0}Konfigurační soubor \"{1}\" nebyl nalezen.{0}{0}", Environment.NewLine, configFilePath));
				}
				else throw new ApplicationException(string.Format("Produkt POSTLINE nebyl správně nainstalován.{0}Nebyl nalezena hodnota \"HKEY_LOCAL_MACHINE\\SOFTWARE\\ZallaDor\\POSTLINE komplet\\InstallDirectory\" v registru.{0}{0}", Environment.NewLine));
			}
			else throw new ApplicationException(String.Format("Produkt POSTLINE nebyl správně nainstalován.{0}Nebyl nalezen klíč \"HKEY_LOCAL_MACHINE\\SOFTWARE\\ZallaDor\\POSTLINE komplet\" v registru.{0}{0}", Environment.NewLine));

			// Reset so that a failed extraction leaves no earlier folder path or script list
			// behind for later steps.
			tempFolderPath = string.Empty;
			orderedFiles = new List<string>();
			try
			{
				var extractZipReturn = ExtractZip(updateScriptFileName);
				this.tempFolderPath = extractZipReturn.Item1;
				this.orderedFiles = extractZipReturn.Item2;
			}
			catch(Exception exc)
			{
				// Only the message of the extraction error is kept, not its stack trace.
				throw new ApplicationException(string.Format("Produkt POSTLINE nebyl správně nainstalován.{0}Aktualizační skript \"{1}\" se nepodařilo připravit.{0}{0}Chyba: {2}{0}{0}", Environment.NewLine, updateScriptFileName, exc.Message));
			}
		}

		/// <summary>
		/// Extract ZIP files to a temporary folder
		/// </summary>
		/// <param name="zipFilePath"></param>
		/// <returns>
		/// Item1: Temporary folder path.
		/// Item2: Ordered files for execution.
		/// </returns>
		public static (string, List<string>) ExtractZip(string zipFilePath)
		{
			try
			{
				// Create a temporary folder
				string tempFolderPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
				// The GUID name keeps each run's extraction apart from any earlier one in the temp
				// folder.
				Directory.CreateDirectory(tempFolderPath);

				// Extract the ZIP file to the temporary folder
				System.IO.Compression.ZipFile.ExtractToDirectory(zipFilePath, tempFolderPath);

				// Lists top-level files only, so files inside folders in the archive are never
				// run. Sorting by full path inside one folder orders by file name with the default
				// string comparer, so file names must sort in apply order. The first two names in
				// that order are dropped, and UpdateDatabaseOld reads the first remaining one.
				List<string> extractedFiles = Directory.GetFiles(tempFolderPath, "*.*", SearchOption.TopDirectoryOnly)
					.OrderBy(file => file)
					.Skip(2)
					.ToList();

				return (tempFolderPath, extractedFiles);
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Runs one batch on the connection with no transaction. An error is shown in a message box
		/// and swallowed, so UpdateDatabaseOld goes on to the next batch.
		/// </summary>
		private void ExecuteSqlCommand(string commandText)
		{
			try
			{
				SqlCommand command = new SqlCommand(commandText, this.connection);
				command.ExecuteNonQuery();
			}
			catch(Exception exc)
			{
				MessageBox.Show("Při aktualizaci databáze došlo k následující chybě: " + Environment.NewLine + exc.ToString(), "Chyba při aktualizaci databáze", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Finds the last applied migration, falls back to the legacy script when none can be read,
		/// then runs the bundled scripts sorted after that migration in order. Each failure shows a
		/// message box and returns, leaving the exit to the timer tick.
		/// </summary>
		private void UpdateDatabase()
		{
			label_Info.Text = "Probíhá aktualizace databáze aplikace POSTLINE:";
			Application.DoEvents();

			// Get the last migration: SELECT TOP(1)[MigrationId] FROM [dbo].[__EFMigrationsHistory] order by MigrationId Desc
			string lastMigration = GetLastMigration(connection);

			// If the lastMigration DOESN'T EXIST!!! -> Old update
			if (lastMigration == null)
			{
				UpdateDatabaseOld();
			}

			// Check the last migration again
			lastMigration = GetLastMigration(connection);

			// Still null means the legacy script did not leave a readable history, so no script
			// runs.
			if (lastMigration == null)
			{
				MessageBox.Show(
					"Databázi se nepodařilo uvést do aktuálního stavu."
					+ Environment.NewLine
					+ Environment.NewLine
					+ "Obraťte se prosím na technickou podporu."
					, "Chyba při aktualizaci databáze"
					, MessageBoxButtons.OK
					, MessageBoxIcon.Warning
				);
				return;
			}

			// Finds the index of the last applied script
			int scriptIndex = orderedFiles.FindIndex(file => Path.GetFileNameWithoutExtension(file).EndsWith(lastMigration));

			// The last applied script is not among the update scripts
			if (scriptIndex == -1)
			{
				MessageBox.Show(
					"Databázi se nepodařilo uvést do aktuálního stavu."
					+ Environment.NewLine
					+ Environment.NewLine
					+ "Obraťte se prosím na technickou podporu."
					, "Chyba při aktualizaci databáze"
					, MessageBoxButtons.OK
					, MessageBoxIcon.Warning
				);
				return;
			}


			//Set the next scripts
			List<string> scriptsToExecute = new List<string>();
			// Files match by the end of the name without extension. Example: with lastMigration
			// 20240105_AddIndex, a file 05_20240105_AddIndex.sql matches and only files sorted
			// after it run. The first match wins. When the match is the last file, the list stays
			// empty and the bar jumps straight to the end.
			if (scriptIndex != -1 && scriptIndex + 1 < orderedFiles.Count)
			{
				scriptsToExecute = orderedFiles.Skip(scriptIndex + 1).ToList();
			}
			progressBarControl.Properties.Maximum = scriptsToExecute.Count();

			foreach(string scriptFile in scriptsToExecute)
			{
				try
				{
					// Each file is split on GO lines, runs without USE statements and gets its own
					// transaction. A failing file is rolled back by CallFileScript, while files
					// before it stay committed.
					CallFileScript(connection: connection, scriptFileName: scriptFile, includeUseDatabase: false, databaseName: "PostLine", doNotSplit: false, useTransaction: true);

					progressBarControl.Position += 1;
					Application.DoEvents();
				}
				catch(Exception exc)
				{
					MessageBox.Show(
						"Aplikace databázových změn se nezdařila."
						+ Environment.NewLine
						+ Environment.NewLine
						+ "Důvod: " + exc.Message
						, "Chyba při aktualizaci databáze"
						, MessageBoxButtons.OK
						, MessageBoxIcon.Warning
					);
					// Returning here skips every later script, so no script ever runs after a
					// failed one.
					return;
				}
			}
			progressBarControl.Position = progressBarControl.Properties.Maximum;
			Application.DoEvents();
			// A short pause keeps the full bar visible before cleanup and exit.
			Thread.Sleep(200);
		}


		/// <summary>
		/// Script paths from ExtractZip in execution order. UpdateDatabaseOld uses the first entry,
		/// and UpdateDatabase uses the entries after the last applied migration.
		/// </summary>
		private List<string> orderedFiles = new List<string>();
		
		/// <summary>
		/// Reads the first script of the zip as a plain SQL text file split on lines equal to GO.
		/// This runs only when no migration history can be read; the scripts after it run once it
		/// has recorded its migration.
		/// </summary>
		private void UpdateDatabaseOld()
		{
			label_Info.Text = "Probíhá aktualizace databáze aplikace POSTLINE:";
			Application.DoEvents();
			// The file is read twice: the first pass counts GO lines to size the progress bar, and
			// the second pass executes the batches.
			TextReader fileReader = new StreamReader(this.orderedFiles[0]);
			string command = "";

			string line;

			// Delime SQL prikazy podle vyskutu tokenu 'GO'
			int positionMaximum = 0;
			while ((line = fileReader.ReadLine()) != null)
			{
				// GO matching ignores case and surrounding spaces; a line such as GO 5, or GO
				// followed by a comment, stays part of the batch.
				if (line.ToUpper().Trim() == "GO") positionMaximum++;
			}
			progressBarControl.Properties.Maximum = positionMaximum;
			fileReader.Close();

			fileReader = new StreamReader(this.orderedFiles[0]);
				
			while ((line = fileReader.ReadLine()) != null)
			{
				if (line.ToUpper().Trim() != "GO")
					command = command + line + Environment.NewLine;
				else
				{
					// Each batch runs without a transaction, so batches before a failing one stay
					// applied and the loop continues.
					ExecuteSqlCommand(command);
					progressBarControl.Position = progressBarControl.Position + 1;
					Application.DoEvents();
					command = "";
				}
			}
			// Text after the last GO has no separator line but still runs; it does not advance the
			// bar, which is set to its maximum next.
			if (command.Length > 0) ExecuteSqlCommand(command);

			progressBarControl.Position = progressBarControl.Properties.Maximum;
			Application.DoEvents();
			System.Threading.Thread.Sleep(200);
		}

		/// <summary>
		/// Recursively deletes the extracted scripts. A missing folder or a failure only writes to
		/// the console, so cleanup never blocks the exit. An empty path makes Directory.Exists
		/// return false.
		/// </summary>
		public static void CleanUpTempFolder(string tempFolderPath)
		{
			try
			{
				if (Directory.Exists(tempFolderPath))
				{
					// Delete the temporary folder and its contents
					Directory.Delete(tempFolderPath, true);
					Console.WriteLine("Temporary folder cleaned up: " + tempFolderPath);
				}
				else
				{
					Console.WriteLine("Temporary folder does not exist.");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("An error occurred while cleaning up: " + ex.Message);
			}
		}

		/// <summary>
		/// Runs one script file, inside a new transaction when useTransaction is true.
		/// ProcessFileScript collects SQL errors per batch and throws after the file ends. With a
		/// transaction, one failing batch therefore rolls back the whole file; without one, the
		/// batches that succeeded stay. The result sums ExecuteNonQuery counts: batches returning
		/// 5, -1 and 2 give 6.
		/// </summary>
		public static int CallFileScript(
				SqlConnection connection,
				string scriptFileName,
				bool includeUseDatabase = true,
				string databaseName = "PostLine",
				bool doNotSplit = false,
				bool useTransaction = true)
		{
			// Checked before any transaction is opened, so a missing file throws without touching
			// the database.
			if (!File.Exists(scriptFileName))
			{
				throw new FileNotFoundException("Soubor s SQL scriptem '" + scriptFileName + "' se nepodařilo najít.");
			}

			StringBuilder message = new StringBuilder();
			int problemCount = 0;
			int affectedRows = 0;

			if (useTransaction)
			{
				using (SqlTransaction transaction = connection.BeginTransaction())
				{
					try
					{
						ProcessFileScript(scriptFileName, connection, transaction, includeUseDatabase, databaseName, doNotSplit, ref affectedRows, ref problemCount, message);
						transaction.Commit();
					}
					catch (Exception ex)
					{
						transaction.Rollback();
						message.AppendLine("Při aktualizaci databáze došlo k následující chybě: " + ex.Message);
						throw new Exception(message.ToString(), ex);
					}
				}
			}
			else
			{
				try
				{
					ProcessFileScript(scriptFileName, connection, null, includeUseDatabase, databaseName, doNotSplit, ref affectedRows, ref problemCount, message);
				}
				catch (Exception ex)
				{
					message.AppendLine("Při aktualizaci databáze došlo k následující chybě: " + ex.Message);
					throw new Exception(message.ToString(), ex);
				}
			}

			return affectedRows;
		}

		private static void ProcessFileScript(string fileScript, SqlConnection connection, SqlTransaction transaction, bool includeUseDatabase, string database, bool doNotSplit, ref int affectedRows, ref int problemCount, StringBuilder message)
		{
			using (StreamReader streamReader = new StreamReader(fileScript))
			{
				StringBuilder commandText = new StringBuilder();
				using (SqlCommand sqlCommand = new SqlCommand())
				{
					sqlCommand.Connection = connection;
					if (transaction != null) sqlCommand.Transaction = transaction;
					sqlCommand.CommandTimeout = 600; //10 minut

					// doNotSplit sends the whole file as one command after removing lines that
					// hold only GO; otherwise each GO line ends a batch.
					if (doNotSplit)
					{
						// Pospojiti to cele

						commandText.Append(streamReader.ReadToEnd());

						if (includeUseDatabase)
						{
							string useCommandText = "USE [" + database + "]" + Environment.NewLine;
							sqlCommand.CommandText = useCommandText;
							sqlCommand.ExecuteNonQuery();
						}

						// Multiline makes ^ and $ match at each line, so only lines holding GO
						// alone, in any case and with optional spaces, are removed.
						sqlCommand.CommandText = Regex.Replace(commandText.ToString(), @"^\s*GO\s*$", "", RegexOptions.Multiline | RegexOptions.IgnoreCase);
						affectedRows += sqlCommand.ExecuteNonQuery();
					}
					else
					{
						// Delime SQL prikazy podle vyskutu tokenu 'GO'
						while (!streamReader.EndOfStream)
						{
							string line = streamReader.ReadLine();
							if (line.Trim().ToUpper().Equals("GO"))
							{
								// When requested, USE is sent before every batch rather than once
								// per file.
								if (includeUseDatabase)
								{
									string useCommandText = "USE [" + database + "]" + Environment.NewLine;
									sqlCommand.CommandText = useCommandText;
									sqlCommand.ExecuteNonQuery();
								}
								sqlCommand.CommandText = commandText.ToString();
								try
								{
									affectedRows += sqlCommand.ExecuteNonQuery();
								}
								catch (SqlException exc)
								{
									problemCount++;
									message.AppendLine(exc.Message);
									message.AppendLine(commandText.ToString());
									message.AppendLine("*****************");
								}
								finally
								{
									// Cleared in finally so a failed batch's text never carries
									// over into the next batch.
									commandText.Clear();
								}
								// Keeps the splash window responsive between batches.
								Application.DoEvents();
							}
							else
							{
								commandText.AppendLine(line);
							}
						}
						// Text after the last GO runs outside the per-batch error collection, so
						// its SqlException propagates at once.
						if (commandText.Length > 0)
						{
							sqlCommand.CommandText = commandText.ToString();

							affectedRows += sqlCommand.ExecuteNonQuery();
						}
					}
				}
			}
			if (problemCount > 0)
			{
				message.AppendLine(string.Format("Total {0} problems.", problemCount));
				throw new Exception(message.ToString());
			}
		}

		/// <summary>
		/// MigrationIds are compared as strings, so the newest is the one that sorts last. Any
		/// error, such as a missing history table, returns null; an empty table also gives null,
		/// because ExecuteScalar returns null when there are no rows.
		/// </summary>
		private static string GetLastMigration(SqlConnection connection)
		{
			try
			{
				string sqlCommandText =
					"SELECT TOP 1 [MigrationId] "
					+ "FROM [dbo].[__EFMigrationsHistory] "
					+ "ORDER BY [MigrationId] DESC";

				using (SqlCommand sqlCommand = new SqlCommand(sqlCommandText, connection))
				{
					// Execute the query and retrieve the result
					string result = (string)sqlCommand.ExecuteScalar();

					return result;
				}
			}
			catch(Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Starting the work from a timer instead of here lets the form finish showing first.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e)
		{
			timer_Start.Enabled = true;
		}

		private void timer_Start_Tick(object sender, EventArgs e)
		{
			// Disabled before any work starts, so one tick starts the update and no later tick can
			// start it again.
			timer_Start.Enabled = false;
			PrepareDatabase();
			UpdateDatabase();
			CleanUpTempFolder(tempFolderPath);
			// Mono raises the Closing event on Application.Exit as well (.NET raises only FormClosing), so the
			// handler that keeps the user from closing the splash is taken off before the run ends.
			this.Closing -= new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			Application.Exit();
		}

		private void FormMain_Closing(object sender, CancelEventArgs e)
		{
			// Every close request is refused, so the window stays up until the tick detaches this
			// handler and calls Application.Exit.
			e.Cancel = true;
		}
	}
}
