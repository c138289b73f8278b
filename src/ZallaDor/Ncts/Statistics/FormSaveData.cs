/*
 * Saves edited evidence-book rows back to the application server while a modal progress dialog is
 * shown. When the form becomes visible for PrijetiClaTCP, SaveTcpp runs on a thread-pool thread
 * and walks the master rows. For each changed row it reloads the document, overwrites the item
 * values from the matching detail rows and uploads the result. Progress and cancellation pass
 * through ShowProgress, which marshals to the UI thread. btnStorno.Tag is the shared cancel flag,
 * and finished tells the closing handler that the worker has stopped.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Xml;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using Tcp = ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Ncts.Statistics
{
	public class FormSaveData : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.LabelControl lblTop;
		private IAppServerConnection appServer;
		private Ciselniky ciselniky;
		private DataSet dsTcp;
		private int totalItems;
		/// <summary>
		/// Set by the worker thread when it stops, whether it ended normally or on error;
		/// FormSaveData_Closing spins on it before letting the form close.
		/// </summary>
		private bool finished;
		private TypDokladu typDokladu;
		// Required designer variable.
		private DevExpress.XtraEditors.ProgressBarControl prgSaveData;
		private System.ComponentModel.Container components = null;

		public FormSaveData()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The button's Tag holds a boxed bool used as the cancel request flag, so it must be a
			// bool before ShowProgress or the closing handler unbox it.
			this.btnStorno.Tag = false;
			this.appServer = null;
			this.ciselniky = ciselniky;
			this.dsTcp = null;
			this.totalItems = 0;
		}

        public FormSaveData(IAppServerConnection appServer, Ciselniky ciselniky, TypDokladu typDokladu, DataSet dsTcp)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.btnStorno.Tag = false;

			this.appServer = appServer;
			this.ciselniky = ciselniky;
			this.dsTcp = dsTcp;
			// The master row count becomes the progress bar maximum; a null dsTcp makes this line
			// throw.
			this.totalItems = this.dsTcp.Tables["tblMaster"].Rows.Count;
            this.typDokladu = typDokladu;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.prgSaveData = new DevExpress.XtraEditors.ProgressBarControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.lblTop = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.prgSaveData.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// prgSaveData
			// 
			this.prgSaveData.Location = new System.Drawing.Point(16, 34);
			this.prgSaveData.Name = "prgSaveData";
			this.prgSaveData.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
			this.prgSaveData.Properties.ShowTitle = true;
			this.prgSaveData.Size = new System.Drawing.Size(256, 24);
			this.prgSaveData.TabIndex = 0; 
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(107, 73);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 1;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Visible = false;
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// lblTop
			// 
			this.lblTop.Location = new System.Drawing.Point(27, 10);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(234, 13);
			this.lblTop.TabIndex = 2;
			this.lblTop.Text = "Prosím čekejte, probíhá ukládání evidenční knihy.";
			// 
			// FormSaveData
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(288, 108);
			this.ControlBox = false;
			this.Controls.Add(this.lblTop);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.prgSaveData);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSaveData";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Evidenční kniha";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormSaveData_Closing);
			this.VisibleChanged += new System.EventHandler(this.FormLoadingData_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.prgSaveData.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private delegate void ShowProgressDelegate(int totalItems, int itemsSoFar, out bool cancel);

		/// <summary>
		/// Sets the bar to itemsSoFar of totalItems and returns the cancel flag through cancel. Off
		/// the UI thread it re-enters itself via Invoke, which writes the out value back into
		/// args[2].
		/// </summary>
		private void ShowProgress(int totalItems, int itemsSoFar, out bool cancel)
		{
			if (!this.prgSaveData.InvokeRequired)
			{
				this.prgSaveData.Properties.Maximum = totalItems;
				this.prgSaveData.Position = itemsSoFar;
				cancel = (bool)this.btnStorno.Tag;
				if (cancel)
				{
					this.DialogResult = DialogResult.Cancel;
					return;
				}
				// Reaching the last item sets OK and starts closing before that item is saved; the
				// closing handler then waits for finished. With 3 rows, ShowProgress(3,3) runs at
				// the start of the third row.
				if (itemsSoFar == totalItems)
					this.DialogResult = DialogResult.OK;
			}
			else
			{
				ShowProgressDelegate d = new ShowProgressDelegate(this.ShowProgress);
				object arg = false;
				object[] args = new object[] { totalItems, itemsSoFar, arg };
				this.Invoke(d, args);
				cancel = (bool)args[2];
			}
		}

		private delegate void SaveTcppDelegate(int totalItems);

		private void SaveTcpp(int totalItems)
		{
			try
			{
				bool cancel = false;
				int itemsSoFar = 0;
				// With zero master rows this first call already sets OK, since 0 == 0.
				ShowProgress(totalItems, itemsSoFar, out cancel);
				Thread.Sleep(100);
				foreach (DataRow rMaster in this.dsTcp.Tables["tblMaster"].Rows)
				{
					++itemsSoFar;
					ShowProgress(totalItems, itemsSoFar, out cancel);
					if (cancel)
						break;

					if ((bool)rMaster["Changed"])
					{
						int dbId = (int)rMaster["DbId"];

						// Načtení dokladu z databáze
                        XmlDocument xmlDokladTcp = new XmlDocument();
                        xmlDokladTcp.LoadXml(this.appServer.NačtiTcpPřijaté(dbId));
                        Tcp.TcpPrijate tcp = new Tcp.TcpPrijate(this.ciselniky, xmlDokladTcp);

						// Načtení příslušného řádku z dsTcp
						DataRow[] rDetails = this.dsTcp.Tables["tblDetail"].Select( "MasterId = " + rMaster["Id"].ToString(), "DetailId ASC" );
						// The exception is caught below, which closes the dialog with Abort.
						if (tcp.G.Count != rDetails.Length)
							throw new EvidenceBookException ("Počet položek dokladu v evidenční knize neodpovídá počtu položek dokladu načteného z databáze, doklad byl během vytváření evidenční knihy pravděpodobně editován.");

						// Modifikace položek v tcp
						for (int i = 0; i < tcp.G.Count; ++i)
						{
                            Tcp.G g = (Tcp.G)tcp.G[i];
							g.NaslednaEvidence = rDetails[i]["NaslednaEvidence"] as string;
							// Celni hodnota
							if (rDetails[i]["CelniHodnota"] != DBNull.Value)
								g.G18N = new VelkeCislo( Convert.ToInt64(rDetails[i]["CelniHodnota"]) );
							else
								g.G18N.UnSet();
							// Mnozstvi zbozi
							if (rDetails[i]["MnozstviZbozi"] != DBNull.Value)
								g.G08N = new DesetinneCislo( Convert.ToDecimal(rDetails[i]["MnozstviZbozi"]) );
							else
								g.G08N.UnSet();

							// Polls the cancel flag between items without advancing the bar.
							ShowProgress(totalItems, itemsSoFar, out cancel);
							if (cancel)
								break;
						}
						// Leaving here skips UpravTcpPřijaté, so a document whose items were only
						// partly changed is not uploaded.
						if (cancel)
							break;
						// Uložení do databáze
						this.appServer.UpravTcpPřijaté( tcp.ToString(), false );
						// Cleared only after the upload succeeds, so a later save skips this row.
						rMaster["Changed"] = false;
					}
				}
				// Also set when an exception is caught, because the closing handler waits on this
				// flag.
				this.finished = true;
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.finished = true;
				this.Invoke(new MethodInvoker(this.CloseFailed));
			}
		}

		private void CloseFailed()
		{
			// Tag is set before DialogResult so the closing handler lets the form close with
			// Abort.
			this.btnStorno.Tag = true;
			this.DialogResult = DialogResult.Abort;
		}

		private void FormLoadingData_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
                // Only PrijetiClaTCP starts the worker; BeginInvoke runs SaveTcpp on a thread-pool
                // thread so the dialog keeps processing messages.
                if (typDokladu == TypDokladu.VydaniTranzitu)
                {
                    throw new EvidenceBookException("Ukládání evidenční knihy pro tranzit vydaný není implementováno.");
                }
                else if (typDokladu == TypDokladu.PrijetiClaTCP)
                {
                    SaveTcppDelegate d = new SaveTcppDelegate(this.SaveTcpp);
                    d.BeginInvoke(totalItems, null, null);
                }
			}
		}

		private void btnStorno_Click(object sender, System.EventArgs e)
		{
			this.btnStorno.Tag = true;
		}

		private void FormSaveData_Closing(object sender, CancelEventArgs e)
		{
			// Closing is allowed once cancel is requested or the bar is full, but only after the
			// worker sets finished. DoEvents keeps servicing the worker's Invoke calls meanwhile;
			// a plain wait would block both threads.
			if ((bool)this.btnStorno.Tag || this.prgSaveData.Position >= this.prgSaveData.Properties.Maximum)
			{
				while (!this.finished)
					Application.DoEvents();
				return;
			}

			// Any other close request becomes a cancel request. The worker sees it on its next
			// ShowProgress and sets DialogResult Cancel, and the form then closes through the
			// branch above.
			this.btnStorno.Tag = true;
			e.Cancel = true;
		}
	}
}
