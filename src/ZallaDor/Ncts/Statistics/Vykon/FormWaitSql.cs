/*
 * A modal wait dialog that runs a user-performance query on the application server without
 * blocking its own window. The constructor stores the query parameters. Showing the form starts
 * Filter on a thread-pool thread through delegate BeginInvoke. On success the resulting table is
 * stored in listTcp, and HandleUI sets DialogResult on the UI thread. On an exception the error is
 * logged, shown to the user and the form is hidden.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Statistics.Vykon
{
    public class FormWaitSql : XtraForm
    {
        private LabelControl lblMessage;

        private IAppServerConnection appServer;
        /// <summary>
        /// Holds the query result and stays null until a query returns, so a caller reading it
        /// after a failure finds null.
        /// </summary>
        public DataTable listTcp;

        private TypDokladu typDokladu;
        private DateTime pocatecniDatum;
        private DateTime koncoveDatum;
        private bool pouzePrihlasenyUzivatel;
        private int filtrIndex;
        private string jmenoZastupce;
        private string userId;

        private FilterTcpvDelegate filterTcpv;
        private FilterTcppDelegate filterTcpp;
        private FilterDelegate filter;

        private IAsyncResult arFilterTcpv;
        private IAsyncResult arFilterTcpp;
        private IAsyncResult arFilter;

        private System.ComponentModel.Container components;

        /// <summary>
        /// Konstruktor formuláře.
        /// </summary>
        internal FormWaitSql()
        {
            InitializeComponent();
            appServer = null;
            listTcp = null;
        }

        internal FormWaitSql(TypDokladu typDokladu, IAppServerConnection appServer, DateTime pocatecniDatum, DateTime koncoveDatum, int filtr, string jmenoZastupce, bool pouzePrihlasenyUzivatel = false)
            : this()
        {
            this.appServer = appServer;
            this.typDokladu = typDokladu;
            this.pocatecniDatum = pocatecniDatum;
            this.koncoveDatum = koncoveDatum;
            this.filtrIndex = filtr;
            // A null or empty name becomes null, and each '*' becomes '%', so "Nov*" is passed on
            // as "Nov%".
            this.jmenoZastupce = String.IsNullOrEmpty(jmenoZastupce) ? null : jmenoZastupce.Replace('*', '%');
            this.pouzePrihlasenyUzivatel = pouzePrihlasenyUzivatel;
        }


        /// <summary>
        /// Pokud se používá, tak uvolní všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">true pokud je nutno použít řízený způsob uvolnění prostředků</param>
        protected override void Dispose(bool disposing)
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Metoda sloužící k inicializaci komponent. NEupravujte její obsah
        /// v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessage.Location = new System.Drawing.Point(16, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(206, 52);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Prosím čekejte, probíhá vyhledávání odpovídajících záznamů dle zadaných kriterií. T" +
    "ato operace může trvat několik minut.";
            // 
            // FormWaitSql
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(234, 103);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Cursor = System.Windows.Forms.Cursors.AppStarting;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWaitSql";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtrování záznamů";
            this.VisibleChanged += new System.EventHandler(this.FormWaitSql_VisibleChanged);
            this.ResumeLayout(false);

        }
        #endregion


        private delegate void HandleUIDelegate();

        /// <summary>
        /// Called from the worker thread, so it re-invokes itself through Invoke and sets
        /// DialogResult only on the UI thread that owns the form.
        /// </summary>
        private void HandleUI()
        {
            if (this.InvokeRequired)
            {
                HandleUIDelegate d = new HandleUIDelegate(this.HandleUI);
                this.Invoke(d);
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }


        private delegate void FilterDelegate(TypDokladu typDokladu);

        /// <summary>
        /// Runs on a thread-pool thread and works only from the fields set by the constructor.
        /// </summary>
        private void Filter(TypDokladu typDokladu)
        {
            try
            {
                // The end date is sent one day later, so an end date of 31 January goes to the
                // server as 1 February.
                listTcp = appServer.VýkonUživatelů(typDokladu, pocatecniDatum, koncoveDatum.AddDays(1), filtrIndex, jmenoZastupce, pouzePrihlasenyUzivatel);
                HandleUI();
            }
            catch (Exception e)
            {
                Log.Write(e.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Hiding must also be marshalled to the UI thread; DialogResult is not set on this
                // path.
                this.Invoke(new MethodInvoker(delegate { this.Hide(); }));
            }
        }


        private delegate void FilterTcppDelegate();


        private delegate void FilterTcpvDelegate();


        private void FormWaitSql_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                filter = new FilterDelegate(this.Filter);
                // VisibleChanged fires on both showing and hiding, so the query starts only when
                // the form becomes visible. No callback is passed, and completion is reported only
                // through HandleUI.
                arFilter = filter.BeginInvoke(typDokladu, null, null);
            }
        }
    }
}
