/*
 * Shows a small modal wait dialog, loads one register of documents from the application server on
 * a background thread, and then closes itself. The constructor chosen decides the query: either a
 * list of selected document ids, or a date range combined with a completed-only flag or a state
 * code. Making the form visible starts the Filter method that matches typDokladu. That method
 * fills listTcp, totalDocuments and totalItems, then marshals back to the UI thread to end the
 * dialog with OK. If it throws, the exception is logged and shown, and the dialog ends with
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZallaDor.Common;
using ZallaDor.IAppServer.DataEF;
using ZallaDor.Ncts.Dll.Dovoz;
using ZallaDor.Ncts.Dll.DokladyCommon;
using ZallaDor.Ncts.Dll.Vyvoz;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Statistics
{
	public class FormWaitSql : XtraForm
	{
		/// <summary>
		/// Each parameterless delegate type wraps one Filter method so it can run asynchronously
		/// through BeginInvoke; HandleUIDelegate lets HandleUI and HandleUIError re-enter
		/// themselves on the UI thread.
		/// </summary>
		private delegate void FilterTcpvDelegate();

		private delegate void FilterTcppDelegate();

		private delegate void FilterVyvozDelegate();

		private delegate void FilterVystupDelegate();

		private delegate void FilterDovozCPDelegate();

		private delegate void FilterDovozSDDelegate();

		private delegate void HandleUIDelegate();

		private LabelControl lblMessage;

		private IAppServerConnection appServer;

		/// <summary>
		/// Replaced by each load; HandleUIError sets it to a new empty table when a load fails.
		/// </summary>
		public DataTable listTcp;

		/// <summary>
		/// Sum of the non-null PocetPolozek values over all loaded rows, reset to 0 when a load
		/// starts.
		/// </summary>
		public int totalItems;

		/// <summary>
		/// Number of rows in listTcp after a successful load, reset to 0 when a load starts.
		/// </summary>
		public int totalDocuments;

		/// <summary>
		/// Passed to the server only by FilterDovozCP.
		/// </summary>
		private string varianta = "";

		private TypDokladu typDokladu;

		/// <summary>
		/// Read only by FilterTcpv and FilterVystup; the other Filter methods use stavDokladu
		/// instead.
		/// </summary>
		private bool jenUkoncene;

		private int stavDokladu;

		private DateTime pocatecniDatum;

		private DateTime koncoveDatum;

		/// <summary>
		/// Read only when vybraneDoklady is true, which only the id-list constructor sets.
		/// </summary>
		private int[] tcpId;

		private bool vybraneDoklady;

		private FilterTcpvDelegate filterTcpv;

		private FilterTcppDelegate filterTcpp;

		private FilterVyvozDelegate filterVyvoz;

		private FilterVystupDelegate filterVystup;

		private FilterDovozCPDelegate filterDovozCP;

		private FilterDovozSDDelegate filterDovozSD;

		private IAsyncResult arFilterTcpv;

		private IAsyncResult arFilterTcpp;

		private IAsyncResult arFilterVyvoz;

		private IAsyncResult arFilterVystup;

		private IAsyncResult arFilterDovozCP;

		private IAsyncResult arFilterDovozSD;

		private Container components;

		/// <summary>
		/// Leaves appServer null, so an instance built this way has no server to query.
		/// </summary>
		protected FormWaitSql()
		{
			InitializeComponent();
			appServer = null;
			totalItems = 0;
			totalDocuments = 0;
			vybraneDoklady = false;
		}

		/// <summary>
		/// Selected-documents mode: each Filter method queries by tcpId and ignores the dates, the
		/// state code and the completed-only flag.
		/// </summary>
		public FormWaitSql(IAppServerConnection appServer, TypDokladu typDokladu, int[] tcpId)
		{
			InitializeComponent();
			this.appServer = appServer;
			totalItems = 0;
			totalDocuments = 0;
			this.typDokladu = typDokladu;
			this.tcpId = tcpId;
			vybraneDoklady = true;
		}

		/// <summary>
		/// Date-range mode with a completed-only flag; stavDokladu keeps its default of 0.
		/// </summary>
		public FormWaitSql(IAppServerConnection appServer, TypDokladu typDokladu, bool jenUkoncene, DateTime pocatecniDatum, DateTime koncoveDatum)
		{
			InitializeComponent();
			this.appServer = appServer;
			totalItems = 0;
			totalDocuments = 0;
			this.typDokladu = typDokladu;
			vybraneDoklady = false;
			this.jenUkoncene = jenUkoncene;
			this.pocatecniDatum = pocatecniDatum;
			this.koncoveDatum = koncoveDatum;
		}

		/// <summary>
		/// Date-range mode with a state code; jenUkoncene keeps its default of false.
		/// </summary>
		public FormWaitSql(IAppServerConnection appServer, TypDokladu typDokladu, int stav, DateTime pocatecniDatum, DateTime koncoveDatum, string varianta = "")
		{
			InitializeComponent();
			this.appServer = appServer;
			totalItems = 0;
			totalDocuments = 0;
			this.typDokladu = typDokladu;
			vybraneDoklady = false;
			stavDokladu = stav;
			this.pocatecniDatum = pocatecniDatum;
			this.koncoveDatum = koncoveDatum;
			this.varianta = varianta;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The fixed border and the missing control box leave the user no way to close the dialog,
		/// so it closes only when DialogResult is set; the VisibleChanged hook is what starts the
		/// load.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblMessage = new DevExpress.XtraEditors.LabelControl();
			base.SuspendLayout();
			this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblMessage.Location = new System.Drawing.Point(16, 9);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(206, 52);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Text = "Prosím čekejte, probíhá vyhledávání odpovídajících záznamů dle zadaných kriterií. Tato operace může trvat několik minut.";
			base.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			base.ClientSize = new System.Drawing.Size(234, 103);
			base.ControlBox = false;
			base.Controls.Add(this.lblMessage);
			base.Cursor = System.Windows.Forms.Cursors.AppStarting;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormWaitSql";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Filtrování záznamů";
			base.VisibleChanged += new System.EventHandler(FormWaitSql_VisibleChanged);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// When called from the worker thread, Invoke reruns this method on the UI thread, where
		/// setting DialogResult closes the modal form.
		/// </summary>
		private void HandleUI()
		{
			if (!base.InvokeRequired)
			{
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				return;
			}

			HandleUIDelegate method = HandleUI;
			Invoke(method);
		}

		/// <summary>
		/// Follows the same thread hop as HandleUI, but ends the dialog with Cancel.
		/// </summary>
		private void HandleUIError()
		{
			if (!base.InvokeRequired)
			{
				// The callers read listTcp after the dialog closes, so a failed load leaves it empty.
				listTcp = new DataTable();
				base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				return;
			}

			HandleUIDelegate method = HandleUIError;
			Invoke(method);
		}

		private void FilterTcpv()
		{
			try
			{
				totalItems = 0;
				totalDocuments = 0;

				if (!vybraneDoklady)
				{
					// The end date is pushed to 23:59:59.999 of its day, so a koncoveDatum at
					// midnight still includes every record from that whole last day.
					listTcp = appServer.NačtiKnihuTcpV(jenUkoncene, this.pocatecniDatum, new DateTime(this.koncoveDatum.Year, this.koncoveDatum.Month, this.koncoveDatum.Day, 23, 59, 59, 999));
				}
				else
				{
					listTcp = appServer.NačtiKnihuTcpV(this.tcpId);
				}

				totalDocuments = listTcp.Rows.Count;

				foreach (DataRow dataRow in listTcp.Rows)
				{
					if (dataRow["PocetPolozek"] != System.DBNull.Value)
					{
						// The cast expects the column to hold a boxed int, and DBNull rows add
						// nothing; for example, rows holding 3, DBNull and 5 give totalItems 8 and
						// totalDocuments 3.
						totalItems += (int)dataRow["PocetPolozek"];
					}
				}

				// Keeps the dialog open for 2.5 seconds after the data arrives, which adds that
				// delay to every successful load.
				System.Threading.Thread.Sleep(2500);
				HandleUI();
			}
			catch (System.Exception ex)
			{
				Log.Write(ex.ToString());
				// Displays the full exception text, and HandleUIError then closes the dialog with
				// Cancel.
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				HandleUIError();
			}
		}

		private void FilterTcpp()
		{
			try
			{
				totalItems = 0;
				totalDocuments = 0;

				if (!vybraneDoklady)
				{
					// typDokladu is passed through because both TCPP and TCPPSed are routed to
					// this method.
					listTcp = appServer.NačtiKnihuTcpP(stavDokladu, pocatecniDatum, new DateTime(koncoveDatum.Year, koncoveDatum.Month, koncoveDatum.Day, 23, 59, 59, 999), typDokladu);
				}
				else
				{
					listTcp = appServer.NačtiKnihuTcpP(this.tcpId, this.typDokladu);
				}

				totalDocuments = listTcp.Rows.Count;

				foreach (DataRow dataRow in listTcp.Rows)
				{
					if (dataRow["PocetPolozek"] != System.DBNull.Value)
					{
						totalItems += (int)dataRow["PocetPolozek"];
					}
				}

				System.Threading.Thread.Sleep(2500);
				HandleUI();
			}
			catch (System.Exception ex)
			{
				Log.Write(ex.ToString());
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				HandleUIError();
			}
		}

		private void FilterVyvoz()
		{
			try
			{
				totalItems = 0;
				totalDocuments = 0;

				if (!vybraneDoklady)
				{
					listTcp = appServer.NačtiKnihuVyvoz(stavDokladu, pocatecniDatum, new DateTime(koncoveDatum.Year, koncoveDatum.Month, koncoveDatum.Day, 23, 59, 59, 999));
				}
				else
				{
					listTcp = appServer.NačtiKnihuVyvoz(tcpId);
				}

				totalDocuments = listTcp.Rows.Count;

				foreach (DataRow dataRow in listTcp.Rows)
				{
					if (dataRow["PocetPolozek"] != System.DBNull.Value)
					{
						totalItems += (int)dataRow["PocetPolozek"];
					}
				}

				System.Threading.Thread.Sleep(2500);
				HandleUI();
			}
			catch (System.Exception ex)
			{
				Log.Write(ex.ToString());
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				HandleUIError();
			}
		}

		private void FilterVystup()
		{
			try
			{
				totalItems = 0;
				totalDocuments = 0;

				if (!vybraneDoklady)
				{
					listTcp = appServer.NačtiKnihuVystup(jenUkoncene, pocatecniDatum, new DateTime(koncoveDatum.Year, koncoveDatum.Month, koncoveDatum.Day, 23, 59, 59, 999));
				}
				else
				{
					listTcp = appServer.NačtiKnihuVystup(tcpId);
				}

				totalDocuments = listTcp.Rows.Count;

				foreach (DataRow dataRow in listTcp.Rows)
				{
					if (dataRow["PocetPolozek"] != System.DBNull.Value)
					{
						totalItems += (int)dataRow["PocetPolozek"];
					}
				}

				System.Threading.Thread.Sleep(2500);
				HandleUI();
			}
			catch (System.Exception ex)
			{
				Log.Write(ex.ToString());
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				HandleUIError();
			}
		}

		private void FilterDovozCP()
		{
			try
			{
				totalItems = 0;
				totalDocuments = 0;

				if (!vybraneDoklady)
				{
					// This is the only query that receives varianta.
					listTcp = appServer.NactiKnihuDovozCP(stavDokladu, pocatecniDatum, new DateTime(koncoveDatum.Year, koncoveDatum.Month, koncoveDatum.Day, 23, 59, 59, 999), varianta);
				}
				else
				{
					listTcp = appServer.NactiKnihuDovozCP(tcpId);
				}

				totalDocuments = listTcp.Rows.Count;

				foreach (DataRow dataRow in listTcp.Rows)
				{
					if (dataRow["PocetPolozek"] != System.DBNull.Value)
					{
						totalItems += (int)dataRow["PocetPolozek"];
					}
				}

				System.Threading.Thread.Sleep(2500);
				HandleUI();
			}
			catch (System.Exception ex)
			{
				Log.Write(ex.ToString());
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				HandleUIError();
			}
		}

		private void FilterDovozSD()
		{
			try
			{
				totalItems = 0;
				totalDocuments = 0;

				if (!vybraneDoklady)
				{
					listTcp = appServer.NactiKnihuDovozSD(stavDokladu, pocatecniDatum, new DateTime(koncoveDatum.Year, koncoveDatum.Month, koncoveDatum.Day, 23, 59, 59, 999));
				}
				else
				{
					listTcp = appServer.NactiKnihuDovozSD(tcpId);
				}

				totalDocuments = listTcp.Rows.Count;

				foreach (DataRow dataRow in listTcp.Rows)
				{
					if (dataRow["PocetPolozek"] != System.DBNull.Value)
					{
						totalItems += (int)dataRow["PocetPolozek"];
					}
				}

				System.Threading.Thread.Sleep(2500);
				HandleUI();
			}
			catch (System.Exception ex)
			{
				Log.Write(ex.ToString());
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				HandleUIError();
			}
		}

		/// <summary>
		/// Runs on every visibility change, but starts a load only when the form becomes visible. A
		/// typDokladu not matched below starts nothing, and because nothing then sets DialogResult,
		/// the dialog stays open.
		/// </summary>
		private void FormWaitSql_VisibleChanged(object sender, System.EventArgs e)
		{
			if (base.Visible)
			{
				if (typDokladu == TypDokladu.TCPV)
				{
					filterTcpv = FilterTcpv;
					// The handle from BeginInvoke is stored in a field; completion is signalled
					// only by the dialog closing.
					arFilterTcpv = filterTcpv.BeginInvoke(null, null);
				}
				else if (typDokladu == TypDokladu.TCPP || typDokladu == TypDokladu.TCPPSed)
				{
					filterTcpp = FilterTcpp;
					arFilterTcpp = filterTcpp.BeginInvoke(null, null);
				}
				else if (typDokladu == TypDokladu.Vyvoz)
				{
					filterVyvoz = FilterVyvoz;
					arFilterVyvoz = filterVyvoz.BeginInvoke(null, null);
				}
				else if (typDokladu == TypDokladu.Vystup)
				{
					filterVystup = FilterVystup;
					arFilterVystup = filterVystup.BeginInvoke(null, null);
				}
				else if (typDokladu == TypDokladu.DovozCP)
				{
					filterDovozCP = FilterDovozCP;
					arFilterDovozCP = filterDovozCP.BeginInvoke(null, null);
				}
				else if (typDokladu == TypDokladu.DovozSD)
				{
					filterDovozSD = FilterDovozSD;
					arFilterDovozSD = filterDovozSD.BeginInvoke(null, null);
				}
			}
		}
	}
}
