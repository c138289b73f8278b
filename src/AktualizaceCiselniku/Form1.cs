/*
 * Windows Forms tool that replaces the contents of codelist tables in a SQL Server database and
 * logs each step in a colour-coded list. Main either runs a silent web update that writes only to
 * the log and ends the process with an exit code, or shows the form. The web and local paths find
 * PostlineCodeLists.bin and deserialize it into a DataSet through DataSetBinder. They compare its
 * day stamp with the CiselnikyVerze row in Nastaveni, then rewrite each table in its own
 * transaction. The folder-based paths hand the work to Updater, passing PrintMessage and
 * ShowProgress as callbacks, and share the m_UserStop and sejmiTo flags with the stop button. With
 * a single non-GUID argument the form runs unattended from that folder on a timer and closes
 * itself afterwards.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common;
using System.Diagnostics;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using ZallaDor.Common;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace AktualizaceCiselniku
{
	/// <summary>
	/// Hlavní formulář aktualizace číselníků
	/// </summary>
	public partial class Form1 : XtraForm
	{
		/// <summary>
		/// Win32 SetWindowPos flags: keep the current size, keep the current position and show the
		/// window, so ForceFormToFront changes only the z-order.
		/// </summary>
		private const uint SWP_NOSIZE = 0x0001;
		private const uint SWP_NOMOVE = 0x0002;
		private const uint SWP_SHOWWINDOW = 0x0040;
		/// <summary>
		/// Special insert-after handle that places the window above all non-topmost windows.
		/// </summary>
		static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);

		/// <summary>
		/// True when the licence manager enables the codelists module or the current time is before
		/// the fixed cutoff checked in OnLoad; picks the web source address in Download and
		/// StartFromZALLADORButton_Click.
		/// </summary>
		private bool isCodelistsModuleLicenced;

		/// <summary>
		/// Native call used only by ForceFormToFront; its return value is ignored there.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

		/// <summary>
		/// Workaround pro vynuceni okna ukazat se v popredi 
		/// </summary>
		public void ForceFormToFront()
		{
			// The zero position and size are ignored because of SWP_NOSIZE and SWP_NOMOVE; the
			// window stays topmost afterwards, not just for this call.
			SetWindowPos(Handle, HWND_TOPMOST, 0, 0, 0, 0, SWP_NOSIZE | SWP_NOMOVE | SWP_SHOWWINDOW);
		}

		/// <summary>
		/// Hodnota urcujici, ze se aktualizuje aplikace
		/// </summary>
		public bool isAutoUpdate;
		/// <summary>
		/// Exit status of application
		/// </summary>
		public int exitCode;
		/// <summary>
		/// Log shown to the user; it is owner-drawn by InfoListBox_DrawItem, so each line's colour
		/// follows the marker it contains.
		/// </summary>
		private System.Windows.Forms.ListBox InfoListBox;
		private DevExpress.XtraEditors.SimpleButton StartBtn;
		private DevExpress.XtraEditors.TextEdit DataDirBox;
		private DevExpress.XtraEditors.LabelControl label1;
		private SimpleButton SelectDataDirBtn;
		private FolderBrowserDialog SelectFolderDlg;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Fires once in unattended mode: OnLoad enables it, and StartTimer_Tick disables it before
		/// doing any work.
		/// </summary>
		private System.Windows.Forms.Timer StartTimer;
		/// <summary>
		/// Set by the constructor when exactly one non-GUID argument is given; switches Start and
		/// OnLoad to unattended mode using forcedatafolder.
		/// </summary>
		private bool forceprivatefile;
		public ProgressBar progressBar_FileUpdate;
		private SimpleButton StartFromInternetButton;
		private LabelControl label_Progress;
		/// <summary>
		/// Stop button; it only sets m_UserStop, which ShowProgress and the stop check passed to
		/// Updater.Run act on.
		/// </summary>
		private SimpleButton button_Stop;
		private SimpleButton button_Download;
		private SimpleButton simpleButton_Test;
		/// <summary>
		/// Passed to Updater.Run as its third argument; hidden by the designer but checked by
		/// default.
		/// </summary>
		private CheckEdit chkPlatnePolsa;
		private SimpleButton StartFromZALLADORButton;

		/// <summary>
		/// Parameterless construction behaves like a start with no arguments, that is normal
		/// interactive mode.
		/// </summary>
		public Form1() : this(new string[] { })
		{
		}

		/// <summary>
		/// Folder taken from the single command-line argument; Start uses it as both data and
		/// number folder, and StartTimer_Tick looks for PostlineCodeLists.bin in it.
		/// </summary>
		string forcedatafolder = "";
		public Form1(string[] args)
		{
			InitializeComponent();
			// No argument, or two and more, give normal mode; exactly one is either a GUID, which
			// Main handles before any form exists, or a folder that starts unattended mode.
			if (args.Length == 0)
			{
				forceprivatefile = false;
			}
			else
			{
				if (args.Length == 1)
				{
					// Returns before the saved folder is read, leaving the form in its default
					// state; Main never builds a form for this case.
					if (args[0].IsGuid()) return;
					forceprivatefile = true;
					forcedatafolder = args[0];
					button_Download.Enabled = false;
					StartFromInternetButton.Enabled = false;
					StartFromZALLADORButton.Enabled = false;
					StartBtn.Enabled = false;

					// Unattended mode keeps the window above others so the progress stays visible
					// while the timer-driven update runs.
					TopMost = true;
					BringToFront();
					Activate();
				}
				else
				{
					forceprivatefile = false;
				}
			}

			// Restores the folder saved by SelectDataDirBtn_Click. Only the first line is used,
			// and any read error leaves the box empty.
			string forcefile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AktualizaceCiselniku.cfg");
			if (File.Exists(forcefile))
			{
				try
				{
					StreamReader sr = File.OpenText(forcefile);
					var neco = sr.ReadLine();
					DataDirBox.Text = neco;
					sr.Close();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.InfoListBox = new System.Windows.Forms.ListBox();
			this.StartBtn = new DevExpress.XtraEditors.SimpleButton();
			this.DataDirBox = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.SelectDataDirBtn = new DevExpress.XtraEditors.SimpleButton();
			this.SelectFolderDlg = new System.Windows.Forms.FolderBrowserDialog();
			this.StartTimer = new System.Windows.Forms.Timer(this.components);
			this.progressBar_FileUpdate = new System.Windows.Forms.ProgressBar();
			this.StartFromInternetButton = new DevExpress.XtraEditors.SimpleButton();
			this.label_Progress = new DevExpress.XtraEditors.LabelControl();
			this.button_Stop = new DevExpress.XtraEditors.SimpleButton();
			this.button_Download = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton_Test = new DevExpress.XtraEditors.SimpleButton();
			this.chkPlatnePolsa = new DevExpress.XtraEditors.CheckEdit();
			this.StartFromZALLADORButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.DataDirBox.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPlatnePolsa.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// InfoListBox
			// 
			this.InfoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.InfoListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.InfoListBox.Font = new System.Drawing.Font("Segoe UI Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InfoListBox.Location = new System.Drawing.Point(8, 43);
			this.InfoListBox.Name = "InfoListBox";
			this.InfoListBox.Size = new System.Drawing.Size(812, 368);
			this.InfoListBox.TabIndex = 0;
			this.InfoListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.InfoListBox_DrawItem);
			// 
			// StartBtn
			// 
			this.StartBtn.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
			this.StartBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.StartBtn.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.StartBtn.Appearance.Options.UseFont = true;
			this.StartBtn.Location = new System.Drawing.Point(550, 424);
			this.StartBtn.Name = "StartBtn";
			this.StartBtn.Size = new System.Drawing.Size(128, 55);
			this.StartBtn.TabIndex = 1;
			this.StartBtn.Text = "Aktualizovat\r\nz adresáře\r\n";
			this.StartBtn.Click += new System.EventHandler(this.StartBtn_Click);
			// 
			// DataDirBox
			// 
			this.DataDirBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DataDirBox.EditValue = "";
			this.DataDirBox.Location = new System.Drawing.Point(52, 13);
			this.DataDirBox.Name = "DataDirBox";
			this.DataDirBox.Properties.ReadOnly = true;
			this.DataDirBox.Size = new System.Drawing.Size(731, 20);
			this.DataDirBox.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(38, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Adresář";
			// 
			// SelectDataDirBtn
			// 
			this.SelectDataDirBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SelectDataDirBtn.Location = new System.Drawing.Point(791, 12);
			this.SelectDataDirBtn.Name = "SelectDataDirBtn";
			this.SelectDataDirBtn.Size = new System.Drawing.Size(29, 21);
			this.SelectDataDirBtn.TabIndex = 4;
			this.SelectDataDirBtn.Text = "...";
			this.SelectDataDirBtn.Click += new System.EventHandler(this.SelectDataDirBtn_Click);
			// 
			// StartTimer
			// 
			this.StartTimer.Interval = 2000;
			this.StartTimer.Tick += new System.EventHandler(this.StartTimer_Tick);
			// 
			// progressBar_FileUpdate
			// 
			this.progressBar_FileUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressBar_FileUpdate.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			this.progressBar_FileUpdate.Location = new System.Drawing.Point(136, 155);
			this.progressBar_FileUpdate.Name = "progressBar_FileUpdate";
			this.progressBar_FileUpdate.Size = new System.Drawing.Size(567, 23);
			this.progressBar_FileUpdate.TabIndex = 5;
			this.progressBar_FileUpdate.Visible = false;
			// 
			// StartFromInternetButton
			// 
			this.StartFromInternetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.StartFromInternetButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
			this.StartFromInternetButton.Appearance.ForeColor = System.Drawing.Color.DarkOliveGreen;
			this.StartFromInternetButton.Appearance.Options.UseFont = true;
			this.StartFromInternetButton.Appearance.Options.UseForeColor = true;
			this.StartFromInternetButton.Location = new System.Drawing.Point(386, 424);
			this.StartFromInternetButton.Name = "StartFromInternetButton";
			this.StartFromInternetButton.Size = new System.Drawing.Size(158, 55);
			this.StartFromInternetButton.TabIndex = 7;
			this.StartFromInternetButton.Text = "Stáhnout číselníky (xml)\r\nz CS ČR do adresáře";
			this.StartFromInternetButton.Click += new System.EventHandler(this.StartFromInternetButton_Click);
			// 
			// label_Progress
			// 
			this.label_Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label_Progress.Appearance.BackColor = System.Drawing.SystemColors.Window;
			this.label_Progress.Appearance.Options.UseBackColor = true;
			this.label_Progress.Appearance.Options.UseTextOptions = true;
			this.label_Progress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.label_Progress.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.label_Progress.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.label_Progress.Location = new System.Drawing.Point(136, 155);
			this.label_Progress.Name = "label_Progress";
			this.label_Progress.Size = new System.Drawing.Size(32, 17);
			this.label_Progress.TabIndex = 8;
			this.label_Progress.Text = "1 / 25";
			this.label_Progress.Visible = false;
			// 
			// button_Stop
			// 
			this.button_Stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.button_Stop.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.button_Stop.Appearance.Options.UseForeColor = true;
			this.button_Stop.Location = new System.Drawing.Point(8, 453);
			this.button_Stop.Name = "button_Stop";
			this.button_Stop.Size = new System.Drawing.Size(75, 25);
			this.button_Stop.TabIndex = 9;
			this.button_Stop.Text = "Přerušit";
			this.button_Stop.Visible = false;
			this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
			// 
			// button_Download
			// 
			this.button_Download.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Download.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
			this.button_Download.Appearance.ForeColor = System.Drawing.Color.DarkOliveGreen;
			this.button_Download.Appearance.Options.UseFont = true;
			this.button_Download.Appearance.Options.UseForeColor = true;
			this.button_Download.Location = new System.Drawing.Point(226, 425);
			this.button_Download.Name = "button_Download";
			this.button_Download.Size = new System.Drawing.Size(154, 54);
			this.button_Download.TabIndex = 10;
			this.button_Download.Text = "Stáhnout číselníky (xml)\r\nz BRADATIA do adresáře";
			this.button_Download.Visible = false;
			this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
			// 
			// simpleButton_Test
			// 
			this.simpleButton_Test.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.simpleButton_Test.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.simpleButton_Test.Appearance.Options.UseForeColor = true;
			this.simpleButton_Test.Location = new System.Drawing.Point(93, 453);
			this.simpleButton_Test.Name = "simpleButton_Test";
			this.simpleButton_Test.Size = new System.Drawing.Size(75, 25);
			this.simpleButton_Test.TabIndex = 11;
			this.simpleButton_Test.Text = "Test";
			this.simpleButton_Test.Visible = false;
			this.simpleButton_Test.Click += new System.EventHandler(this.simpleButton_Test_Click);
			// 
			// chkPlatnePolsa
			// 
			this.chkPlatnePolsa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkPlatnePolsa.EditValue = true;
			this.chkPlatnePolsa.Location = new System.Drawing.Point(8, 421);
			this.chkPlatnePolsa.Name = "chkPlatnePolsa";
			this.chkPlatnePolsa.Properties.Caption = "jen platná sazební zařazení";
			this.chkPlatnePolsa.Size = new System.Drawing.Size(170, 20);
			this.chkPlatnePolsa.TabIndex = 12;
			this.chkPlatnePolsa.Visible = false;
			// 
			// StartFromZALLADORButton
			// 
			this.StartFromZALLADORButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.StartFromZALLADORButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.StartFromZALLADORButton.Appearance.Options.UseFont = true;
			this.StartFromZALLADORButton.Location = new System.Drawing.Point(685, 424);
			this.StartFromZALLADORButton.Name = "StartFromZALLADORButton";
			this.StartFromZALLADORButton.Size = new System.Drawing.Size(135, 55);
			this.StartFromZALLADORButton.TabIndex = 14;
			this.StartFromZALLADORButton.Text = "Aktualizovat\r\nz webu BRADATIA";
			this.StartFromZALLADORButton.Click += new System.EventHandler(this.StartFromZALLADORButton_Click);
			// 
			// Form1
			// 
			this.AcceptButton = this.StartFromZALLADORButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(836, 487);
			this.Controls.Add(this.StartFromZALLADORButton);
			this.Controls.Add(this.chkPlatnePolsa);
			this.Controls.Add(this.simpleButton_Test);
			this.Controls.Add(this.button_Download);
			this.Controls.Add(this.button_Stop);
			this.Controls.Add(this.label_Progress);
			this.Controls.Add(this.StartFromInternetButton);
			this.Controls.Add(this.progressBar_FileUpdate);
			this.Controls.Add(this.SelectDataDirBtn);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DataDirBox);
			this.Controls.Add(this.StartBtn);
			this.Controls.Add(this.InfoListBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Form1.IconOptions.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Text = "Aktualizace číselníků - 2.0.50";
			this.Load += new System.EventHandler(this.OnLoad);
			((System.ComponentModel.ISupportInitialize)(this.DataDirBox.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPlatnePolsa.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Exactly one argument that is a GUID selects the silent update, which ends the
			// process itself through Environment.Exit, so Application.Run is never reached.
			if (args.Length == 1 && args[0].IsGuid())
			{
				RunSilentUpdateFromZallaDor();
				return;
			}

			// Any other argument list goes to the form constructor, which chooses between
			// interactive and unattended mode.
			Application.Run(new Form1(args));
		}

		/// <summary>
		/// Tichá aktualizace číselníků z webu bez zobrazení formuláře
		/// </summary>
		private static void RunSilentUpdateFromZallaDor()
		{
			// Silent-path exit codes: 0 success, 1 already current, 2 download failed, 3 file
			// could not be read, 4 at least one table failed, 5 other error.
			// RestoreCodeListsStatic updates the value by reference.
			int exitCode = 0;

			try
			{
                // Writes to the application log instead of the list box. The bool that means
                // append or replace in PrintMessage is ignored, so every step becomes its own log
                // entry.
                Action<string, bool> logMessage = (message, add) =>
				{
					// Místo Windows.Forms control používáme logování
					Log.Write("[AktualizaceCiselniku] " + message);
				};

				logMessage("--------------------------------------------------------------", true);
				logMessage("Načtení předzpracovaných číselníků ze stránek firmy ZALLADOR:", true);
				logMessage("", true);

				// The API address is used when the codelists module is licensed or the current
				// time is before the cutoff; otherwise the fixed zip package is downloaded.
				string sourceUrl = MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.CodelistsModule) || DateTime.Now < new DateTime(2027, 01, 01) ? "http://www.zallador.cz/api/Codelists/Postline" : "http://www.zallador.cz/FilesToDownload/Portfolio/Postline/Postline_CodeLists.zip";

				string destinationFile = string.Empty;
				// Default connection to a local server with Windows authentication; it is replaced
				// when the application configuration file is found.
				string databaseName = "Server=localhost;Database=POSTLINE;Integrated Security=True;";

				try
				{
					// Downloads and unpacks the package and returns the unpacked folder, which
					// must contain PostlineCodeLists.bin.
					var unzipFiles = FileDownloader.DownloadAndUnzipFile(sourceUrl);
					destinationFile = Path.Combine(unzipFiles, "PostlineCodeLists.bin");
					logMessage("Stahuji číselníky ze stránek www.zallador.cz ... Success", false);
				}
				catch (Exception ex)
				{
					logMessage("Stahuji číselníky ze stránek www.zallador.cz ... Error", false);
					logMessage("", true);
					logMessage("    ! Došlo k následující chybě: " + ex.Message, true);
					exitCode = 2;
					// Ends the process with code 2 at once; the return is not reached.
					Environment.Exit(exitCode);
					return;
				}

				if (DbConnectionString.PostlineConfigExists())
				{
					databaseName = DbConnectionString.GetConnectionString("Db");
					logMessage("Načítám údaje o připojení z konfiguračního souboru Postline.exe.config ... Success", false);
				}
				else
				{
					logMessage("Využívám výchozí údaje o připojení ...", true);
				}

				// The package version is the bin file's last write day as yyyyMMdd. It is compared
				// as text with the first eight characters of the stored version.
				DateTime downloadDate = File.GetLastWriteTime(destinationFile);
				string downlodt = downloadDate.ToString("yyyyMMdd");
				string appliedDate = GetServerCodelistsVersion(databaseName);
				// Null when no version row exists or the stored value is shorter than eight
				// characters, which turns the skip check off.
				string appliedDateDatePart = appliedDate?.Length >= 8 ? appliedDate.Substring(0, 8) : null;

				logMessage("", true);
				logMessage("Verze stažených číselníků:  " + downlodt, true);
				logMessage("Verze číselníků v databázi: " + appliedDate, true);

				// Skips only when the stamps match and the stored value is exactly eight
				// characters. A longer stored value with the same prefix, an older or newer
				// package, or no stored value all proceed without asking, unlike the interactive
				// path.
				if (appliedDateDatePart != null && (downlodt.CompareTo(appliedDateDatePart) == 0) && (appliedDate?.Length == 8))
				{
					logMessage("", true);
					logMessage("Aktualizace přerušena - číselníky jsou již aktuální", true);
					logMessage("", true);
					exitCode = 1;
					Environment.Exit(exitCode);
					return;
				}

				// exitCode is passed by reference so that codes 3, 4 and 5 set during the restore
				// reach the final Environment.Exit.
				RestoreCodeListsStatic(databaseName, destinationFile, logMessage, ref exitCode);
			}
			catch (Exception ex)
			{
				// Any unexpected exception, including a failed version query, is logged with its
				// stack trace and ends with code 5.
				Log.Write($"[AktualizaceCiselniku ERROR] {ex.Message}\n{ex.StackTrace}");
				Log.Write("");
				exitCode = 5;
			}
			finally
			{
				// Runs after normal completion and after the outer catch, so the process ends with
				// the last recorded code even when the restore returns normally.
				Environment.Exit(exitCode);
			}
		}

		/// <summary>
		/// Statické verze RestoreCodeLists pro použití bez instance formu
		/// </summary>
		private static void RestoreCodeListsStatic(string connString, string inputFileName, Action<string, bool> logMessage, ref int exitCode)
		{
			Stopwatch watch = new Stopwatch();
			watch.Start();

			// Replaced by the deserialized set. If loading throws, the method returns before
			// touching the database.
			DataSet ds = new DataSet();

			try
			{
				// Collects before and after loading to free memory around the large deserialized
				// DataSet.
				GC.Collect();
				using (var stream = File.Open(inputFileName, FileMode.Open))
				{
					// DataSetBinder limits which types the formatter may create. A file that names
					// any other type fails here with a SerializationException and leads to exit
					// code 3.
					BinaryFormatter formatter = new BinaryFormatter { Binder = new DataSetBinder() };
					ds = (DataSet)formatter.Deserialize(stream);
				}
				logMessage("Načítám soubor s číselníky ... Success", false);
				GC.Collect();
			}
			catch (Exception ex)
			{
				logMessage("Načítám soubor s číselníky ... Error", false);
				logMessage("", true);
				logMessage("    ! Došlo k následující chybě: " + ex.Message, true);
                Log.Write("Aktualizace číselníků - Chyba při načítání bin souboru číselníků: /n " + ex.ToString());
                exitCode = 3;
				return;
			}

			// The connection is opened outside the try, so a connection failure propagates to
			// RunSilentUpdateFromZallaDor and becomes exit code 5.
			using (SqlConnection conn = new SqlConnection(connString))
			{
				conn.Open();

				logMessage("", true);
				logMessage($"Aktualizace číselníků ({ds.Tables.Count})...", true);

				try
				{
					SqlTransaction trans = null;
					bool allTablesUpdated = true;

					// Each table is replaced in its own transaction, so a failing table is rolled
					// back alone and the other tables keep their new contents.
					foreach (DataTable table in ds.Tables)
					{
						try
						{
							trans = conn.BeginTransaction();

							// Delete tabulky
							using (SqlCommand deleteCmd = new SqlCommand($"DELETE FROM [{table.TableName.Replace("]", "]]")}]", conn, trans))
							{
								// Runs the delete built above, with the table name bracketed and
								// each ] doubled, so a name a]b is quoted as [a]]b]. The rows are
								// removed inside the transaction, so a failed bulk copy brings
								// them back on rollback.
								deleteCmd.ExecuteNonQuery();
							}

							// Bulk copy
							using (SqlBulkCopy sqlBulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, trans))
							{
								// The DataTable name must match a database table. KeepIdentity
								// keeps the identity values from the file instead of letting the
								// server number the rows. There is no existence check here, so a
								// table that is not in the database fails and sets code 4.
								sqlBulk.DestinationTableName = table.TableName;
								sqlBulk.WriteToServer(table);
							}

							// Záznam lokálního stahování číselníků
							if (table.TableName == "cs_kurz")
							{
								// Loading cs_kurz also resets the CiselnikyServerUpdate row to an
								// empty value inside the same transaction, so the reset is undone
								// if that table fails.
								using (SqlCommand sqlCommand = new SqlCommand("Delete From Nastaveni Where Klic = 'CiselnikyServerUpdate'; Insert INTO Nastaveni(Klic, Hodnota) Values('CiselnikyServerUpdate', '')", conn, trans))
								{
									sqlCommand.ExecuteNonQuery();
								}
							}

							trans.Commit();
						}
						catch (Exception ex)
						{
							// Rolls back this table's delete and copy. The loop continues with the
							// next table, and allTablesUpdated being false keeps the old version
							// row.
							trans.Rollback();
							logMessage(ds.Tables.IndexOf(table).ToString("000") + $": Aktualizace {table.TableName}..." + " Error", false);
							logMessage("Aktualizace číselníků - Chyba při aktualizaci číselníku " + table.TableName + ": /n " + ex.ToString(), false);
							exitCode = 4;
							allTablesUpdated = false;
						}
					}

					// Uložení verze číselníků
					if (allTablesUpdated)
					using (SqlCommand comm = new SqlCommand(@"DELETE FROM Nastaveni WHERE Klic = 'CiselnikyVerze';
								INSERT INTO Nastaveni (Klic, Hodnota) VALUES ('CiselnikyVerze', @verze)", conn))
					{
						// The stored version is the bin file's write day as yyyyMMdd, the same
						// stamp the skip check compares. It is written only when every table
						// succeeded, so a partial update does not record the new version.
						DateTime modifiedDate = File.GetLastWriteTime(inputFileName);
						comm.Parameters.AddWithValue("@verze", modifiedDate.ToString("yyyyMMdd"));
						comm.ExecuteNonQuery();
					}

					using (SqlCommand sqlCommand = new SqlCommand("Delete From Nastaveni Where Klic = 'CiselnikyServerUpdate'; \r\n" +
							"								Insert INTO Nastaveni (Klic, Hodnota) Values ('CiselnikyServerUpdate', '')", conn))
					{
						// Resets CiselnikyServerUpdate after the loop whether or not tables
						// failed, outside any transaction.
						sqlCommand.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					// Errors outside a single table's transaction, such as the version writes, end
					// with code 5; the timing lines below are still logged.
					logMessage("    ! Došlo k následující chybě: " + ex.Message, true);
					exitCode = 5;
				}
			}

			watch.Stop();

			logMessage("", true);
			// Elapsed time rounded to two decimals, for example 12.3456 s is logged as 12.35.
			logMessage($"Aktualizace dokončena za {Math.Round(watch.Elapsed.TotalSeconds, 2)} sekund.", true);
			logMessage("", true);
		}

		/// <summary>
		/// Gets SQL server from config
		/// </summary>
		private string GetSQLServer()
		{
			// Reads the server address from the config file in the executable's folder: the value
			// of the first appSettings add element whose key equals dbsource, ignoring case.
			string configfilename = Backslash.EnsureRight(Path.GetDirectoryName(Application.ExecutablePath)) + "postline.exe.config";
			// A missing file returns null, which Start reports as a server address that was not
			// found.
			if (!File.Exists(configfilename))
				return null;
			string server = null;
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(configfilename);
				XmlElement elconfiguration = doc["configuration"];
				// A missing configuration or appSettings element, or an add element without a key
				// or value, throws ApplicationException; the catch rethrows it to the caller.
				if (elconfiguration == null)
					throw new ApplicationException();
				XmlElement elappSettings = elconfiguration["appSettings"];
				if (elappSettings == null)
					throw new ApplicationException();
				foreach (XmlNode node in elappSettings)
				{
					if (node.Name.ToLower() == "add")
					{
						XmlAttribute attribKey = node.Attributes["key"];
						if (attribKey == null)
							throw new ApplicationException();
						if (attribKey.InnerText.ToLower() == "dbsource")
						{
							XmlAttribute attribValue = node.Attributes["value"];
							if (attribValue == null)
								throw new ApplicationException();
							server = attribValue.InnerText;
							break;
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
			// Also null when the file has no dbsource key.
			return server;
		}

		/// <summary>
		/// Zapnuti stahovani a update do databaze
		/// </summary>
		private async Task Start(bool fromInternet, bool fast = false)
		{
			// Shortcut for a normal update run, with neither the download-only step nor the bin
			// source.
			await Start(fromInternet, false, false, fast);
		}
		/// <param name="fromInternet">ukazatel, ze se ma zacit stahovat ze sentralniho uloziste</param>
		/// <param name="download">Ukazatel, ze se ma stahnout pouze cely balik</param>
		private async Task Start(bool fromInternet, bool download, bool fromBINDataSource = false, bool fast = false)
		{
			DateTime startdate = DateTime.Now;
			Updater updater = new Updater();
			// Download-only runs skip the SQL server lookup. Every other run needs dbsource from
			// the config file and stops with a message when it is missing.
			if (!download)
			{
				string dataSource = GetSQLServer();
				if (dataSource == null)
				{
					XtraMessageBox.Show("Adresa SQLServeru nebyla nalezena", "Chyba");
					return;
				}
				updater.SqlServer = dataSource;
			}
			updater.UseWebService = fromInternet;

			// cislafolder defaults to the executable's folder and datafolder to the folder in the
			// box.
			string cislafolder = Path.GetDirectoryName(Application.ExecutablePath);
			string datafolder = DataDirBox.Text;
			// Unattended mode uses the argument folder for both and shows it in the box. Otherwise
			// local runs require an existing folder in the box, while web runs skip this check.
			if (forceprivatefile)
			{
				datafolder = forcedatafolder;
				cislafolder = forcedatafolder;
				DataDirBox.Text = datafolder;
			}
			else
			{
				if (!fromInternet)
				{
					if ((DataDirBox.Text.Trim().Length == 0))
					{
						XtraMessageBox.Show("Musí být zvolen adresář s číselníky", "Chyba");
						return;
					}
					if (!Directory.Exists(datafolder))
					{
						XtraMessageBox.Show("Zvolený adresář neexistuje", "Chyba");
						return;
					}
				}
			}

			// Both folders get Backslash.EnsureRight before reaching Updater; datafolder only for
			// local runs.
			cislafolder = Backslash.EnsureRight(cislafolder);
			if (!fromInternet)
				datafolder = Backslash.EnsureRight(datafolder);
			InfoListBox.Items.Clear();
			// Lets the cleared list repaint before the long synchronous run starts.
			Application.DoEvents();
            // Updater reports through these delegates, so its messages and progress go through
            // PrintMessage and ShowProgress, where a stop request can interrupt it.
            updater.MessageProcedure = new Updater.MessageDelegate(PrintMessage);
			updater.ProgressProcedure = new Updater.ProgressDelegate(ShowProgress);
			try
			{
				// The action buttons are disabled and the stop button shown for the length of the
				// run; the finally block restores them.
				StartBtn.Enabled = false;
				StartFromInternetButton.Enabled = false;
				SelectDataDirBtn.Enabled = false;
				button_Download.Enabled = false;
				StartFromZALLADORButton.Enabled = false;
				button_Stop.Visible = true;
				// Branch order: bin source first, then download only, otherwise the full update,
				// which also receives the stop check and the stop action.
				if (fromBINDataSource)
				{
					updater.FromBINDataSource();
				}
				else if (download)
				{
					updater.Download(datafolder, cislafolder);
				}
				else
				{
					updater.Run(datafolder, cislafolder, chkPlatnePolsa.Checked, fast, this.IsUserStopRequested, this.StopUpdate);
				}
			}
			catch (Exception e)
			{
				// A stop raised through ShowProgress or StopUpdate arrives here as an
				// ApplicationException and is shown as an error line like any other failure.
				progressBar_FileUpdate.Visible = false;
				label_Progress.Visible = false;
				PrintMessage("", true);
				PrintMessage("! Chyba:" + e.Message, true);
			}
			finally
			{
			
				StartBtn.Enabled = true;
				button_Download.Enabled = true;
				StartFromInternetButton.Enabled = true;
				SelectDataDirBtn.Enabled = true;
				StartFromZALLADORButton.Enabled = true;
				button_Stop.Visible = false;

				
				PrintMessage(String.Format("Celkový čas: {0}", DateTime.Now - startdate), true);

				// Unattended runs close the form at the end, and end the process with code 13 when
				// a stop was processed (sejmiTo) or m_UserStop is still set. Interactively a
				// processed stop has already cleared m_UserStop, so the form stays open; a stop
				// flag that no callback consumed also exits with 13.
				if (forceprivatefile || m_UserStop)
				{
					if (sejmiTo || m_UserStop)
					{
						Environment.Exit(13);
					}
					Close();
				}
			}
		}

		/// <summary>
		/// Set once a stop has been processed; nothing here clears it, so it stays set for the rest
		/// of the process.
		/// </summary>
		bool sejmiTo;
		/// <summary>
		/// Set by the stop button, read by IsUserStopRequested, and cleared when ShowProgress or
		/// StopUpdate turns it into an exception.
		/// </summary>
		bool m_UserStop;
		private bool IsUserStopRequested()
		{
			return this.m_UserStop;
		}
		/// <summary>
		/// Given to Updater.Run as the stop action. It marks the stop as processed and throws, so
		/// it never returns its bool.
		/// </summary>
		private bool StopUpdate()
		{
			sejmiTo = true;
			m_UserStop = false;
			throw new ApplicationException("Ukončeno na žádost uživatele!");
		}

		private void StartBtn_Click(object sender, EventArgs e)
		{
			// Checks the folder before Start so the message can put the focus on the box; Start
			// checks it again.
			if (!Directory.Exists(DataDirBox.Text))
			{
				XtraMessageBox.Show("Zadejte prosím adresář obsahující soubory číselníků.", "Zadaný adresář neexistuje.");
				DataDirBox.Focus();
				return;
			}

			// The update starts only when Shift and Control are not both held; with both held the
			// click does nothing. Wait blocks the UI thread until the run ends, while
			// PrintMessage's DoEvents processes window messages in between.
			if ((Control.ModifierKeys & (Keys.Shift | Keys.Control)) != (Keys.Shift | Keys.Control))
			{
				Start(false).Wait();
			}
		}

		/// <summary>
		/// Compose list of old xml codelist files and copy it to specified directory
		/// </summary>
		/// <param name="outputDirectory"></param>
		void CopyFilesToFolder(string outputDirectory)
		{
			// compose old file list
			FileList oldFileList = new FileList();
			// Each item pairs an xml file name with a table name; only FileName is used by the
			// copy below.
			oldFileList.Add(new FileListItem("anone.xml", "cs_anone"));
			oldFileList.Add(new FileListItem("baleni.xml", "cs_baleni"));
			oldFileList.Add(new FileListItem("celutvar.xml", "cs_celu"));
			oldFileList.Add(new FileListItem("citkod.xml", "cs_citkod"));
			oldFileList.Add(new FileListItem("citzbo.xml", "cs_citzbo"));
			oldFileList.Add(new FileListItem("dekll.xml", "cs_dekll"));
			oldFileList.Add(new FileListItem("deklp.xml", "cs_deklp"));
			oldFileList.Add(new FileListItem("dodmuko.xml", "cs_dodmuko"));
			oldFileList.Add(new FileListItem("dodp.xml", "cs_dodp"));
			oldFileList.Add(new FileListItem("dokpre.xml", "cs_dokpre"));
			oldFileList.Add(new FileListItem("doktyp.xml", "cs_doktyp"));
			oldFileList.Add(new FileListItem("dopr2.xml", "cs_dopr2"));
			oldFileList.Add(new FileListItem("drudo.xml", "cs_drudo"));
			oldFileList.Add(new FileListItem("druhjsd.xml", "cs_druhjsd"));
			oldFileList.Add(new FileListItem("element.xml", "cs_elementy"));
			oldFileList.Add(new FileListItem("gpa03.xml", "cs_gpa03"));
			oldFileList.Add(new FileListItem("hs6.xml", "cs_hs6"));
			oldFileList.Add(new FileListItem("chb1.xml", "cs_chb1"));
			oldFileList.Add(new FileListItem("jazyk.xml", "cs_jazyk"));
			oldFileList.Add(new FileListItem("kraj.xml", "cs_kraj"));
			oldFileList.Add(new FileListItem("mena.xml", "cs_mena"));
			oldFileList.Add(new FileListItem("mistopn.xml", "cs_mistopn"));
			oldFileList.Add(new FileListItem("nebchem.xml", "cs_nebchem"));
			oldFileList.Add(new FileListItem("odpady.xml", "cs_odpady"));
			oldFileList.Add(new FileListItem("odpadyzv.xml", "cs_odpadyzv"));
			oldFileList.Add(new FileListItem("pravidlo.xml", "cs_podminky"));
			oldFileList.Add(new FileListItem("prospech.xml", "cs_prospech"));
			oldFileList.Add(new FileListItem("rezim_eu.xml", "cs_rezim_eu"));
			oldFileList.Add(new FileListItem("roldop.xml", "cs_roldop"));
			oldFileList.Add(new FileListItem("rolecu.xml", "cs_rolecu"));
			oldFileList.Add(new FileListItem("typskl.xml", "cs_typskl"));
			oldFileList.Add(new FileListItem("udv.xml", "cs_udv"));
			oldFileList.Add(new FileListItem("vysl.xml", "cs_vysl"));
			oldFileList.Add(new FileListItem("zajdl_ko.xml", "cs_zajdl_ko"));
			oldFileList.Add(new FileListItem("zavtra.xml", "cs_zavtra"));
			oldFileList.Add(new FileListItem("zeme.xml", "cs_zeme"));
			oldFileList.Add(new FileListItem("zpzast.xml", "cs_zpzast"));
			oldFileList.Add(new FileListItem("zvlzazn.xml", "cs_zvlzazn"));
			oldFileList.Add(new FileListItem("stavcmr.xml", "StavCMR"));
			oldFileList.Add(new FileListItem("stavvystup.xml", "StavVystup"));
			oldFileList.Add(new FileListItem("stavvyvoz.xml", "StavVyvoz"));
			oldFileList.Add(new FileListItem("stavtcpprijate.xml", "StavTcpPrijate"));
			oldFileList.Add(new FileListItem("stavtcpvydane.xml", "StavTcpVydane"));
			oldFileList.Add(new FileListItem("stavdovozesd.xml", "StavDovozESD"));
			oldFileList.Add(new FileListItem("stavdovozsvp.xml", "StavDovozSVP"));
			oldFileList.Add(new FileListItem("stavdovozsd.xml", "StavDovozSD"));
			oldFileList.Add(new FileListItem("StavDovozZNH.xml", "StavDovozZNH"));
			oldFileList.Add(new FileListItem("StavEXS.xml", "StavVystupEXS"));
			oldFileList.Add(new FileListItem("StavZarukyDotaz.xml", "StavZarukyDotaz"));
			oldFileList.Add(new FileListItem("StavZarukyRegKod.xml", "StavZarukyRegKod"));
			oldFileList.Add(new FileListItem("StavETD.xml", "StavETD"));
			oldFileList.Add(new FileListItem("StavManifest.xml", "StavManifest"));
			oldFileList.Add(new FileListItem("ob_op.xml", "cs_obchodnioperace"));
			oldFileList.Add(new FileListItem("ukazvoko.xml", "cs_ukazvoko"));
			oldFileList.Add(new FileListItem("platpre.xml", "cs_platpre"));
			oldFileList.Add(new FileListItem("jistota.xml", "cs_jistota"));
			oldFileList.Add(new FileListItem("stavdovozcp.xml", "StavDovozCP"));
			oldFileList.Add(new FileListItem("dokkat.xml", "cs_dokkat"));
			oldFileList.Add(new FileListItem("mjt.xml", "cs_mjt"));
			oldFileList.Add(new FileListItem("upresneni.xml", "cs_upresneni"));
			oldFileList.Add(new FileListItem("odklad.xml", "cs_odklad"));
			oldFileList.Add(new FileListItem("popl.xml", "cs_popl"));
			oldFileList.Add(new FileListItem("uplacs.xml", "cs_uplacs"));
			oldFileList.Add(new FileListItem("tarpkod.xml", "cs_tarpkod"));
			oldFileList.Add(new FileListItem("tarzbozi.xml", "cs_tarzbozi"));
			oldFileList.Add(new FileListItem("zpp.xml", "cs_zpp"));
			oldFileList.Add(new FileListItem("badcert.xml", "cs_badcert"));
			oldFileList.Add(new FileListItem("jmodpis.xml", "cs_jmodpis"));
			oldFileList.Add(new FileListItem("hospodazs.xml", "cs_hospodazs"));
			oldFileList.Add(new FileListItem("hospodpcd.xml", "cs_hospodpcd"));
			oldFileList.Add(new FileListItem("oblcislo.xml", "cs_oblcislo"));
			oldFileList.Add(new FileListItem("oblpopis.xml", "cs_oblpopis"));
			oldFileList.Add(new FileListItem("zpuproc.xml", "cs_zpuproc"));
			oldFileList.Add(new FileListItem("zakkom_e.xml", "cs_zakkom_e"));
			oldFileList.Add(new FileListItem("rozporsz.xml", "cs_rozporsz"));
			oldFileList.Add(new FileListItem("statpman.xml", "cs_statpman"));
			oldFileList.Add(new FileListItem("ecom_dph.xml", "cs_ecom_dph"));
			oldFileList.Add(new FileListItem("sazba_dph.xml", "cs_sazba_dph"));
			//oblast kursové lístky
			oldFileList.Add(new FileListItem("kn_i.xml", "cs_kn_i"));
			oldFileList.Add(new FileListItem("pohyb_i.xml", "cs_pohyb_i"));
			oldFileList.Add(new FileListItem("stazna_i.xml", "cs_stazna_i"));
			oldFileList.Add(new FileListItem("trans_i.xml", "cs_trans_i"));


			PrintMessage("Kopíruji staré číselníky do složky " + outputDirectory, true);
			foreach (FileListItem item in oldFileList)
			{
				// Locates each file in the chosen folder through Updater.GetXmlFilePath and copies
				// it under its bare name, overwriting an existing copy. Absent files are listed
				// with X and skipped.
				string fullPath = Updater.GetXmlFilePath(DataDirBox.Text, item.FileName);
				if (File.Exists(fullPath))
				{
					string outputPath = Path.Combine(outputDirectory, item.FileName);
					File.Copy(fullPath, outputPath, true);
					PrintMessage(fullPath + " ... 🗸", true);
				}
				else
				{
					PrintMessage(fullPath + " ... X", true);
				}
			}
		}


		/// <summary>
		/// add true appends the line and selects it, so the list scrolls to the newest entry. add
		/// false overwrites the last line, which turns a "step ..." line into "step ... 🗸" or "...
		/// X". The overwrite form needs at least one line in the list.
		/// </summary>
		private void PrintMessage(string text, bool add = true)
		{
			if (add)
			{
				InfoListBox.Items.Add(text);
				InfoListBox.SelectedItem = text;
			}
			else
			{
				InfoListBox.Items[InfoListBox.Items.Count - 1] = text;
			}
			// Processes pending window messages after every line so the list repaints and the stop
			// button can be clicked during synchronous work.
			Application.DoEvents();
		}

		private void InfoListBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			// An index of -1 is sent when the list is empty, and there is nothing to draw.
			if (e.Index < 0)
				return;
			string text = InfoListBox.Items[e.Index].ToString();

			// A selected line is white on the highlight colour whatever markers it contains.
			if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
			{
				e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Highlight, e.Bounds);
				e.Graphics.DrawString(text, e.Font, Brushes.White, e.Bounds);
			}
			else
			{
				e.Graphics.FillRectangle(Brushes.White, e.Bounds);
				// Markers are tested in order, so a line with both "!" and a check mark is red. A
				// skipped-table line ending in "... ?" matches none of the earlier markers and is
				// drawn dark orange by " ?".
				if (text.Contains("!"))
					e.Graphics.DrawString(text, e.Font, Brushes.Red, e.Bounds);
				else if (text.Contains("... X"))
					e.Graphics.DrawString(text, e.Font, Brushes.DarkRed, e.Bounds);
				else if (text.Contains("- X"))
					e.Graphics.DrawString(text, e.Font, Brushes.Gray, e.Bounds);
				else if (text.Contains(" 🗸"))
					e.Graphics.DrawString(text, e.Font, Brushes.Green, e.Bounds);
				else if (text.Contains(" ?"))
					e.Graphics.DrawString(text, e.Font, Brushes.DarkOrange, e.Bounds);
				else
					e.Graphics.DrawString(text, e.Font, Brushes.Black, e.Bounds);
			}

			e.DrawFocusRectangle();
		}

		private void ShowProgress(int min, int max, int possition)
		{
			// Progress callbacks double as the stop check. A pending stop is marked processed, its
			// flag cleared, and an exception thrown out through Updater to Start's catch.
			if (m_UserStop)
			{
				sejmiTo = true;
				m_UserStop = false;
				throw new ApplicationException("Ukončeno na žádost uživatele!");
			}
			// All three values zero hide the bar and the label. For example (0, 25, 1) shows the
			// bar at 1 of 25 and the label "1 / 25".
			progressBar_FileUpdate.Visible = (min + max + possition != 0);
			label_Progress.Visible = progressBar_FileUpdate.Visible;
			if (progressBar_FileUpdate.Visible)
			{
				// Minimum and Maximum are set before Value because ProgressBar throws
				// ArgumentOutOfRangeException for a value outside its range.
				progressBar_FileUpdate.Minimum = min;
				progressBar_FileUpdate.Maximum = max;
				progressBar_FileUpdate.Value = possition;
				label_Progress.Text = String.Format("{0} / {1}", possition, max);
				Application.DoEvents();
			}
		}

		private void SelectDataDirBtn_Click(object sender, EventArgs e)
		{
			SelectFolderDlg.SelectedPath = DataDirBox.Text;
			SelectFolderDlg.Description = "Vyberte složku se staženými xml soubory číselníků.";
			if (SelectFolderDlg.ShowDialog(this) == DialogResult.OK)
			{
				DataDirBox.Text = SelectFolderDlg.SelectedPath;
				try
				{
					// Saves the choice for the next start, where the constructor reads the first
					// line back. The old file is deleted first because CreateNew fails on an
					// existing file; any error is ignored and only the box keeps the value.
					string forcefile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AktualizaceCiselniku.cfg");
					if (File.Exists(forcefile))
						File.Delete(forcefile);
					FileStream fs = new FileStream(forcefile, FileMode.CreateNew);
					StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
					sw.WriteLine(SelectFolderDlg.SelectedPath);
					sw.Flush();
					sw.Close();
					fs.Close();
				}
				catch
				{
				}
			}
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// The licence check and the cutoff comparison are combined once here, so later web
			// requests all use the same flag.
			isCodelistsModuleLicenced = MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.CodelistsModule);
			isCodelistsModuleLicenced |= (DateTime.Now < new DateTime(2027, 01, 01));
			// The title shows the assembly version, with a suffix when the flag above is set.
			this.Text = "Aktualizace číselníků - " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString();
			if (isCodelistsModuleLicenced)
			{
				this.Text += " (Denní číselníky)";
            }

			// Unattended mode blocks the manual start and the folder choice and arms the one-shot
			// timer; the constructor already disabled the other action buttons.
			if (forceprivatefile)
			{
				StartBtn.Enabled = false;
				SelectDataDirBtn.Enabled = false;
				StartTimer.Enabled = true;
			}
			else
			{
				StartBtn.Enabled = true;
				SelectDataDirBtn.Enabled = true;
			}
		}

		private void StartTimer_Tick(object sender, EventArgs e)
		{
            // Disabled first so the tick runs only once, even though the work shows dialogs and
            // pumps messages.
            StartTimer.Enabled = false;
			try
			{
				InfoListBox.Items.Clear();
				PrintMessage("Načtení předzpracovaných číselníků: ", true);
				PrintMessage("", true);
				string exefolder = forcedatafolder;
				string extractedBINFilePath = Path.Combine(exefolder, "PostlineCodeLists.bin");
				// A bin file whose last write falls outside the current calendar month prompts for
				// a web update. A missing file also fails this test, because FileInfo then reports
				// a fixed default time far in the past.
				if (IsFileCreatedThisMonth(new FileInfo(extractedBINFilePath)) == false)
				{
					if (XtraMessageBox.Show(this, "Soubor číselníků již není platný pro tento měsíc.\n\rPřejete si stáhnout a aplikovat aktuální číselníky (Ano) nebo původní lokální číselníky (Ne)?", "Výběr číselníků", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Yes runs the web update instead; the return still passes through
						// finally, which closes the form.
						StartFromZALLADORButton_Click(null, null);
						return;
					}
				}
				RestoreLocalFile(extractedBINFilePath);
				return;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(String.Format(@"Došlo k následující chybě při aktualizaci číselníků:{0}{1}{0}{0}Proveďte znovu aktualizaci číselníků po dokončení instalace.", Environment.NewLine, ex.Message), "Chyba");
			}
			finally
			{
				// Pauses a second so the last lines stay visible, then closes the form after
				// success, after an error and after the web branch alike.
				System.Threading.Thread.Sleep(1000);
				this.Close();
			}
		}

		private void RestoreLocalFile(string extractedBINFilePath)
		{
			// Default local connection, replaced when the application configuration file exists.
			string databaseName = "Server=localhost;Database=POSTLINE;Integrated Security=True;";
			try
			{
				// Overwrites the empty second line added by StartTimer_Tick. The file itself is
				// read later in RestoreCodeLists, so this only reports the step.
				PrintMessage("Načítám číselníky z lokálního úložiště ... 🗸", false);
			}
			catch (Exception e)
			{
				PrintMessage("Načítám číselníky z lokálního úložiště ... X" + " - ", false);
				PrintMessage("", true);
				PrintMessage("    ! Došlo k následující chybě: " + e.Message, true);
			}



			if (DbConnectionString.PostlineConfigExists())
			{
				PrintMessage("Načítám údaje o připojení z konfiguračního souboru ...", true);
				databaseName = DbConnectionString.GetConnectionString("Db");
				PrintMessage("Načítám údaje o připojení z konfiguračního souboru ... 🗸", false);
			}
			else
			{
				PrintMessage("Využívám výchozí údaje o připojení ...", true);
			}

			RestoreCodeLists(databaseName, extractedBINFilePath);
		}

		public static bool IsFileCreatedThisMonth(FileInfo fileInfo)
		{
			// Compares only year and month of the local last write time with the local current
			// time, so a file written on the last day of the previous month already counts as
			// outdated.
			DateTime FileTime = fileInfo.LastWriteTime;
			DateTime ThisTime = DateTime.Now;
			return (FileTime.Year == ThisTime.Year && FileTime.Month == ThisTime.Month);
		}
		private void StartFromInternetButton_Click(object sender, EventArgs e)
		{
			// Download-only web run with no SQL lookup and no folder check: Updater.Download
			// receives the box text as it is, together with the executable's folder.
			Start(true, true, false, false);
		}
		private void button_Stop_Click(object sender, EventArgs e)
		{
			// Only requests a stop; the running update acts on it at its next progress callback or
			// stop check.
			m_UserStop = true;
		}
		private void button_Download_Click(object sender, EventArgs e)
		{
			Download();
		}
		private void Download()
		{
			if (!Directory.Exists(DataDirBox.Text))
			{
				XtraMessageBox.Show("Zadejte prosím adresář obsahující soubory číselníků.", "Zadaný adresář neexistuje.");
				DataDirBox.Focus();
				return;
			}

			InfoListBox.Items.Clear();
			PrintMessage("Načtení xml číselníků ze stránek firmy ZALLADOR: ", true);
			PrintMessage("", true);

			// The flag set in OnLoad picks the API address or the fixed xml zip.
			string sourceUrl = isCodelistsModuleLicenced ? "http://www.zallador.cz/api/Codelists/Postline" : "http://www.zallador.cz/FilesToDownload/Portfolio/Postline/Postline_ciselniky.zip";

			PrintMessage("Stahuji číselníky ze stránek www.zallador.cz ...", true);

			string newDirectory = string.Empty;


			try
			{
				// Returns the temporary folder the package was unpacked into; it is deleted near
				// the end of this method.
				newDirectory = FileDownloader.DownloadAndUnzipFile(sourceUrl);
				PrintMessage("Stahuji číselníky ze stránek www.zallador.cz ... 🗸", false);
			}
			catch (Exception ex)
			{
				PrintMessage("Stahuji číselníky ze stránek www.zallador.cz ... X", false);
				PrintMessage("", true);
				PrintMessage("    ! Došlo k následující chybě: " + ex.Message, true);
				return;
			}

			string databaseName = "Server=localhost;Database=POSTLINE;Integrated Security=True;";



			if (DbConnectionString.PostlineConfigExists())
			{
				PrintMessage("Načítám údaje o připojení z konfiguračního souboru ...", true);
				databaseName = DbConnectionString.GetConnectionString("Db");
				PrintMessage("Načítám údaje o připojení z konfiguračního souboru ... 🗸", false);
			}
			else
			{
				PrintMessage("Využívám výchozí údaje o připojení ...", true);
			}

			string[] files = Directory.GetFiles(newDirectory, "*.xml");
			// The download's version stamp is the write day of the first xml file as yyyyMMdd.
			DateTime downloadDate = File.GetLastWriteTime(files[0]);
			string downlodt = downloadDate.ToString("yyyyMMdd");
			string appliedDate = GetServerCodelistsVersion(databaseName);
			string appliedDateDatePart = appliedDate?.Length >= 8 ? appliedDate.Substring(0, 8): null;
			PrintMessage("", true);
			PrintMessage("Verze stažených číselníků:  " + downlodt, true);
			PrintMessage("xxx Verze číselníků v databázi: " + appliedDate, true);

			// Without a stored version the copy goes ahead unasked. The same stamp with exactly
			// eight stored characters asks because that version is already applied; an older
			// download, or the same stamp with a longer stored value, asks because it is not
			// newer. A newer download goes ahead.
			if (appliedDateDatePart != null)
			{
				DialogResult result = DialogResult.Yes;
				int compareResult = downlodt.CompareTo(appliedDateDatePart);

				if (compareResult == 0 && appliedDate?.Length == 8)
				{
					result = MessageBox.Show("Číselníky ve verzi " + downlodt + " jsou již na serveru aktualizovány.\r\n\r\nJe zbytečné stahovat je znovu.\r\n\r\nPřejete si pokračovat?", "Stažení číselníků stejné verze", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				}
				else if (compareResult < 0 || (compareResult == 0 && appliedDate?.Length > 8))
				{
					result = MessageBox.Show("Snažíte se stáhnout stejné nebo starší číselníky, než jaké jsou aktualizované na serveru.\r\n\r\nJe zbytečné stahovat je znovu.\r\n\r\nPřejete si pokračovat?", "Stažení starších číselníků", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				}

				if (result != DialogResult.Yes)
				{
					PrintMessage("", true);
					PrintMessage("Aktualizace přerušena", true);
					return;
				}
			}

			//zkopírování stažených souborů na místo
			try
			{
				PrintMessage("", true);
				PrintMessage("Kopíruji číselníky do adresáře ...", true);
				// i numbers the lines from 001 and is incremented after each file. At 5, 10, 15
				// and so on the list is unlocked and repainted, that is after the 4th, 9th and
				// 14th file.
				int i = 1;
				InfoListBox.BeginUpdate();
				foreach (string fileName in files)
				{
					string fileNameShort = System.IO.Path.GetFileName(fileName);
					PrintMessage($"{(i):000}: {fileNameShort}... ", true);

					try
					{
						string otherLocation = Path.Combine(DataDirBox.Text, fileNameShort);
						// Overwrites a file of the same name in the chosen folder; a failed copy
						// is logged and the loop continues.
						File.Copy(fileName, otherLocation, true);

						PrintMessage($"{(i):000}: {fileNameShort}... 🗸", false);
					}
					catch (Exception e)
					{
						PrintMessage($"{(i):000}: {fileNameShort}... X", false);
						PrintMessage("    ! Došlo k následující chybě: " + e.Message, true);
					}

					i++;
					if (i % 5 == 0)
					{
						InfoListBox.EndUpdate();
						Application.DoEvents();
						InfoListBox.BeginUpdate();
					}
				}
			}
			catch (Exception e)
			{
				PrintMessage("Kopíruji číselníky do adresáře ... X", false);
				PrintMessage("    ! Došlo k následující chybě: " + e.Message, true);
			}
			finally
			{
				// Unlocks painting even if the loop fails part way.
				InfoListBox.EndUpdate();
			}

			try
			{
				PrintMessage("", true);
				PrintMessage("Výmaz dočasného adresáře ...", true);
				// Removes the temporary folder and its contents; a failure is only reported.
				Directory.Delete(newDirectory, true);
				PrintMessage("Výmaz dočasného aderesáře ... 🗸", false);
			}
			catch (Exception e)
			{
				PrintMessage("Výmaz dočasného adresáře ... X", false);
				PrintMessage("", true);
				PrintMessage("    ! Došlo k následující chybě: " + e.Message, true);
			}


			PrintMessage("", true);
			PrintMessage("Stahování číselníků dokončeno.", true);
		}

		[SuppressMessage("", "S1481")]
        private void simpleButton_Test_Click(object sender, EventArgs e)
		{
			// Checks tarpkod.xml in the chosen folder and lists the entries under data whose pkod
			// is longer than four characters or whose popis is longer than 4000, each with pkod
			// and the popis length. The button is hidden by the designer settings.
			string filePath = Path.Combine(DataDirBox.Text, "tarpkod.xml");
			XElement doc = XElement.Load(filePath);
			var elements = doc.Element("data").Elements().Where((element) =>
			{
				return element.Element("pkod").Value.Length > 4 || element.Element("popis").Value.Length > 4000;
			});

			string s = "";
			foreach (XElement element in elements)
			{
				s += String.Format("{0}{1}-Popis: {2}", Environment.NewLine, element.Element("pkod").Value, element.Element("popis").Value.Length);
			}

			XtraMessageBox.Show(s);
		}


		private void StartFromZALLADORButton_Click(object sender, EventArgs e)
		{
			InfoListBox.Items.Clear();
			PrintMessage("Načtení předzpracovaných číselníků ze stránek firmy ZALLADOR: ", true);
			PrintMessage("", true);
			// Same address choice as Download, but the package holds the prepared bin file instead
			// of xml files.
			string sourceUrl = isCodelistsModuleLicenced ? "http://www.zallador.cz/api/Codelists/Postline" : "http://www.zallador.cz/FilesToDownload/Portfolio/Postline/Postline_CodeLists.zip";
			PrintMessage("Stahuji číselníky ze stránek www.zallador.cz ...", true);

			string destinationFile = string.Empty;
			string databaseName = "Server=localhost;Database=POSTLINE;Integrated Security=True;";

			try
			{
				var unzipFiles = FileDownloader.DownloadAndUnzipFile(sourceUrl);
				destinationFile = Path.Combine(unzipFiles, "PostlineCodeLists.bin");
				PrintMessage("Stahuji číselníky ze stránek www.zallador.cz ... 🗸", false);
			}
			catch (Exception ex)
			{
				PrintMessage("Stahuji číselníky ze stránek www.zallador.cz ... X", false);
				PrintMessage("", true);
				PrintMessage("    ! Došlo k následující chybě: " + ex.Message, true);
				// Records a download failure as code 2 in the public field; the form stays open.
				exitCode = 2;
				return;
			}

			if (DbConnectionString.PostlineConfigExists())
			{
				PrintMessage("Načítám údaje o připojení z konfiguračního souboru  Postline.exe.config ...", true);
				databaseName = DbConnectionString.GetConnectionString("Db");
				PrintMessage("Načítám údaje o připojení z konfiguračního souboru Postline.exe.config ... 🗸", false);
			}
			else
			{
				PrintMessage("Využívám výchozí údaje o připojení ...", true);
			}

			// Same version stamp and comparison as the silent path, taken from the bin file's
			// write day.
			DateTime downloadDate = File.GetLastWriteTime(destinationFile);
			string downlodt = downloadDate.ToString("yyyyMMdd");
			string appliedDate = GetServerCodelistsVersion(databaseName);
			string appliedDateDatePart = appliedDate?.Length >= 8 ? appliedDate.Substring(0, 8) : null;

			PrintMessage("", true);
			PrintMessage("Verze stažených číselníků:  " + downlodt, true);
			PrintMessage("Verze číselníků v databázi: " + appliedDate, true);

			if (appliedDateDatePart != null)
			{
				DialogResult result = DialogResult.Yes;
				int compareResult = downlodt.CompareTo(appliedDateDatePart);


				// Same rules as Download, but with isAutoUpdate set the questions are answered
				// without a dialog. An already applied version is skipped (No, exitCode 1) and an
				// older or longer-stamped one is applied (Yes).
				if (compareResult == 0 && appliedDate?.Length == 8)
				{
					result = isAutoUpdate ? DialogResult.No : MessageBox.Show("Číselníky ve verzi " + downlodt + " jsou již na serveru aktualizovány.\r\n\r\nJe zbytečné aktualizovat je znovu.\r\n\r\nPřejete si pokračovat?", "Aktualizace číselníků stejnou verzí", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				}
				else if (compareResult < 0 || (compareResult == 0 && appliedDate?.Length > 8))
				{
					result = isAutoUpdate ? DialogResult.Yes : MessageBox.Show("Snažíte se znovu aktualizovat číselníky, na které byla aplikovaná aktualizace z adresáře.\r\n\r\nVeškeré ruční změny budou přepsány aktuálním číselníkem.\r\n\r\nPokračujte pouze, pokud víte, co děláte!\r\n\r\nPřejete si pokračovat?", "Zrušení ruční aktualizace číselníků", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
				}

				if (result != DialogResult.Yes)
				{
					PrintMessage("", true);
					PrintMessage("Aktualizace přerušena", true);
					exitCode = 1;
					return;
				}
			}

			// Reached when there is no stored version, the download is newer, or the user agreed.
			RestoreCodeLists(databaseName, destinationFile);
		}

		/// <summary>
		/// Gets version of codelists from database
		/// </summary>
		/// <returns>code list version</returns>
		static string GetServerCodelistsVersion(string connString)
		{
			// Returns Hodnota of the CiselnikyVerze row, or null when that row does not exist.
			// Connection and query errors propagate to the caller.
			object result = null;

			using (SqlConnection conn = new SqlConnection(connString))
			{
				using (SqlCommand query = new SqlCommand(@"SELECT Hodnota FROM Nastaveni WHERE Klic = 'CiselnikyVerze'", conn))
				{
					try
					{
						conn.Open();
						result = query.ExecuteScalar();
					}
					finally
					{
						conn.Close();
					}
				}
			}

			return (string)result;
		}
		private void RestoreCodeLists(string connString, string inputFileName)
		{

			// Puts the form topmost so the restore log stays visible; it stays topmost afterwards.
			ForceFormToFront();

			Stopwatch watch = new Stopwatch();
			watch.Start();

			DataSet ds = null;

			PrintMessage("Načítám soubor s číselníky ... ", true);
			try
			{
				// Full collections with finalizers before and after loading give the large DataSet
				// as much free memory as possible.
				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();

				using (var stream = File.Open(inputFileName, FileMode.Open))
				{
					BinaryFormatter formatter = new BinaryFormatter { Binder = new DataSetBinder() };
					ds = (DataSet)formatter.Deserialize(stream);
				}

				PrintMessage("Načítám soubor s číselníky ... 🗸", false);

				GC.Collect();
				GC.WaitForPendingFinalizers();
				GC.Collect();
			}
			catch (OutOfMemoryException e)
			{
				// OutOfMemoryException gets its own hints for the user. Both failures set code 3
				// and return before any database work.
				PrintMessage("Načítám soubor s číselníky ... X", false);
				PrintMessage("", true);
				PrintMessage("    ! Nedostatek paměti při načítání číselníků. Zkuste:", true);
				PrintMessage("    1. Zavřít ostatní aplikace", true);
				PrintMessage("    2. Restartovat počítač", true);
				PrintMessage("    3. Kontaktovat technickou podporu", true);
				Log.Write("Aktualizace číselníků - OutOfMemoryException při načítání bin souboru: " + e.ToString());
				exitCode = 3;
				return;
			}
			catch (Exception e)
			{
				PrintMessage("Načítám soubor s číselníky ... X", false);
				PrintMessage("", true);
				PrintMessage("    ! Došlo k následující chybě: " + e.Message, true);
                Log.Write("Aktualizace číselníků - Chyba při načítání bin souboru číselníků: " + e.ToString());
                exitCode = 3;
				return;
			}
			
			// Stops when the stream deserializes to null, again with code 3.
			if (ds == null)
			{
				PrintMessage("    ! Nepodařilo se načíst data z bin souboru", true);
				exitCode = 3;
				return;
			}


			using (SqlConnection conn = new SqlConnection(connString))
			{
				PrintMessage("Připojování k databázi ... ", true);
				// Opened outside the try, so a connection failure propagates to the caller with
				// nothing changed.
				conn.Open();
				PrintMessage("Připojování k databázi ... 🗸", false);
				PrintMessage("", true);
				PrintMessage($"Aktualizace číselníků ({ds.Tables.Count})...", true);
				PrintMessage("", true);

				try
				{
					SqlTransaction trans = null;
					int processedCount = 0;
					bool allTablesUpdated = true;
					
					foreach (DataTable table in ds.Tables)
					{
						try
						{
							trans = conn.BeginTransaction();
							
							// Kontrola existence tabulky
							PrintMessage(ds.Tables.IndexOf(table).ToString("000") + $": Aktualizace {table.TableName}... ", true);

							// A table in the file but not in the database is rolled back and
							// skipped with a "?" line, without setting an error code; the static
							// variant has no such check.
							using (SqlCommand checkCommand = new SqlCommand($"SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName", conn, trans))
							{
								checkCommand.Parameters.AddWithValue("@TableName", table.TableName);
								int tableExists = (int)checkCommand.ExecuteScalar();
								
								if (tableExists == 0)
								{
									PrintMessage(ds.Tables.IndexOf(table).ToString("000") + $": Tabulka {table.TableName} neexistuje, přeskakuji... " + "?", true);
									trans.Rollback();
									continue; // Přeskoč neexistující tabulku
								}
							}

							// Delete tabulky
							using (SqlCommand deleteCmd = new SqlCommand($"DELETE FROM [{table.TableName.Replace("]", "]]")}]", conn, trans))
							{
								// Bracketed delete with ] doubled, inside this table's
								// transaction, so the rows come back if the copy fails.
								deleteCmd.ExecuteNonQuery();
							}

							// Bulk copy
							using (SqlBulkCopy sqlBulk = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, trans))
							{
								sqlBulk.DestinationTableName = table.TableName;
								// Sends rows in batches of 1000 within the same transaction;
								// KeepIdentity keeps the identity values from the file.
								sqlBulk.BatchSize = 1000; // Zmenšení batch size pro menší použití paměti
								sqlBulk.WriteToServer(table);
							}

							// Záznam lokálního stahování číselníků
							if (table.TableName == "cs_kurz")
							{
								// Loading cs_kurz also resets CiselnikyServerUpdate, inside the
								// same transaction.
								using (SqlCommand sqlCommand = new SqlCommand("Delete From Nastaveni Where Klic = 'CiselnikyServerUpdate'; Insert INTO Nastaveni(Klic, Hodnota) Values('CiselnikyServerUpdate', '')", conn, trans))
								{
									sqlCommand.ExecuteNonQuery();
								}
							}

							trans.Commit();
							
							// Turns the table's start line into a success line.
							PrintMessage((ds.Tables.IndexOf(table) + 1).ToString("000") + $": Aktualizace {table.TableName}..."  + " 🗸", false);

							// Vyčištění paměti každých 10 tabulek
							processedCount++;
							// Every tenth committed table triggers a collection; skipped and
							// failed tables do not count.
							if (processedCount % 10 == 0)
							{
								GC.Collect();
								GC.WaitForPendingFinalizers();
							}
						}
						catch (Exception ex)
						{
							if (trans != null)
							{
								// Undoes this table's work. The failure is logged in full, sets
								// code 4 and blocks the version write, and the loop goes on.
								trans.Rollback();
							}
							PrintMessage(ds.Tables.IndexOf(table).ToString("000") + $": Aktualizace {table.TableName}..." + " X", false);
							Log.Write("Aktualizace číselníků - Chyba při aktualizaci číselníku " + table.TableName + ": " + ex.ToString());
							exitCode = 4;
							allTablesUpdated = false;
						}
					}

					// Uložení verze číselníků
					if (allTablesUpdated)
					using (SqlCommand comm = new SqlCommand(@"DELETE FROM Nastaveni WHERE Klic = 'CiselnikyVerze';
                INSERT INTO Nastaveni (Klic, Hodnota) VALUES ('CiselnikyVerze', @verze)", conn))
					{
						// Writes the bin file's write day as the version only when every table
						// succeeded; skipped missing tables do not block it.
						DateTime modifiedDate = File.GetLastWriteTime(inputFileName);
						comm.Parameters.AddWithValue("@verze", modifiedDate.ToString("yyyyMMdd"));
						comm.ExecuteNonQuery();
					}

					using (SqlCommand sqlCommand = new SqlCommand("Delete From Nastaveni Where Klic = 'CiselnikyServerUpdate'; \r\n" +
							"                  Insert INTO Nastaveni (Klic, Hodnota) Values ('CiselnikyServerUpdate', '')", conn))
					{
						// Resets CiselnikyServerUpdate after the loop, outside any transaction,
						// whether or not tables failed.
						sqlCommand.ExecuteNonQuery();
					}
				}
				catch (Exception ex)
				{
					PrintMessage("    ! Došlo k následující chybě: " + ex.Message, true);
					Log.Write("Aktualizace číselníků - Chyba: " + ex.ToString());
					// Errors outside a single table's transaction, such as the version writes, set
					// code 5.
					exitCode = 5;
				}
			}

			// Úplné vyčištění
			if (ds != null)
			{
				// Releases the DataSet and collects again so its memory is returned before the
				// form continues.
				ds.Dispose();
				ds = null;
			}
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();

			watch.Stop();

			PrintMessage("", true);
			PrintMessage(String.Format("Aktualizace dokončena za {0} sekund.", Math.Round(watch.Elapsed.TotalSeconds, 2)), true);
		}

		/// <summary>
		/// Soubor s číselníky je DataSet: BinaryFormatter z něj smí vytvořit jen typy ze System.Data a verzi
		/// (System.Version), kterou DataSet zapisuje pod Mono.
		/// </summary>
		private sealed class DataSetBinder : System.Runtime.Serialization.SerializationBinder
		{
			/// <summary>
			/// Called by BinaryFormatter for each type named in the stream. Version is allowed by
			/// its full name from any assembly. Any other type must come from an assembly whose
			/// name starts with "System.Data," and have a name starting with "System.Data.":
			/// System.Data.DataTable from System.Data passes, while System.Collections.Hashtable
			/// from mscorlib throws.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(Version).FullName)
					return typeof(Version);
				if (assemblyName.StartsWith("System.Data,") && typeName.StartsWith("System.Data."))
					return typeof(DataSet).Assembly.GetType(typeName, true);
				throw new System.Runtime.Serialization.SerializationException("Soubor s číselníky obsahuje nepovolený typ " + typeName);
			}
		}
	}
}
