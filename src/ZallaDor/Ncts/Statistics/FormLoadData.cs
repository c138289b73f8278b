/*
 * Builds an evidence book of customs documents while showing a modal progress dialog. For each row
 * of a pre-filtered list, a background loader fetches the document. Most types come as XML from
 * the application server; received transit of type TcpP comes from the entity store instead. The
 * loader writes one master row per document that passes the optional filters and the date-from
 * cutoff, plus one detail row per goods item, into the tables tblMaster and tblDetail of the
 * caller's DataSet. The loader for the document type starts when the form becomes visible. It
 * reports through ShowProgress, which moves to the UI thread, updates the bar, reads the cancel
 * flag kept in btnStorno.Tag and closes the dialog when the work ends. The Closing handler turns a
 * first close request into a cancel and then pumps messages until the loader is done.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using System.Linq;
using System.ComponentModel;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.PostLine.DataEF.Models;
using Tcp = ZallaDor.Ncts.Klient.Tcp;
using Vyvoz = ZallaDor.Ncts.Klient.Vyvoz;
using Dovoz = ZallaDor.Ncts.Klient.Dovoz;
using Dovoz_CP = ZallaDor.Ncts.Klient.Dovoz_CP;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using DovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD;
using GUF = ZallaDor.Ncts.Klient.Dovoz.GUF;

namespace ZallaDor.Ncts.Statistics
{
    /// <summary>
    /// A fixed-size dialog whose only work is filling the caller's DataSet in place. The filter
    /// fields and document type are fixed at construction, and loading starts only when the form is
    /// shown.
    /// </summary>
    public class FormLoadData : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Besides being the cancel button, its Tag holds the cancel flag as a boxed bool. The
		/// click handler, the Closing handler and ShowProgress all read or write it.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.LabelControl lblTop;
		/// <summary>
		/// ShowProgress sets the bar's Position and Maximum. The Closing handler compares them to
		/// decide whether loading is still running.
		/// </summary>
		private DevExpress.XtraEditors.ProgressBarControl prgLoadData;

        /// <summary>
        /// The source of document XML and of the follow-up record lookups. The shown code calls it
        /// only from the loader thread.
        /// </summary>
        private IAppServerConnection appServer;
        /// <summary>
        /// Code lists passed to every document parser. HandleDruhDopravy also reads its "drudo"
        /// table.
        /// </summary>
        private Ciselniky ciselniky;

        /// <summary>
        /// Output data set, filled in place. Every loader clears it at the start and again on
        /// cancel, so after a cancel it holds no rows.
        /// </summary>
        DataSet dsTcp;
        /// <summary>
        /// Input list, read row by row. The loaders read the columns Id, PoradoveCislo,
        /// DatumZapisu, Stav and StavId; some also read VlastnikId and Povoleno.
        /// </summary>
        DataTable filteredListTcp;
        /// <summary>
        /// Number of input rows. It is passed to the loader, which uses it as the progress maximum.
        /// </summary>
        int totalItems;
        /// <summary>
        /// Written by the loader thread at the end of a normal or cancelled run and polled by
        /// FormLoadData_Closing on the UI thread.
        /// </summary>
        bool finished = false;

        /// <summary>
        /// Chooses which loader FormLoadingData_VisibleChanged starts.
        /// </summary>
        private TypDokladu typDokladu;

        /// <summary>
        /// Customs office filter. Each loader compares it with a different document field, such as
        /// CODP01 for issued transit or COEXP01 for export.
        /// </summary>
        private String kodCU;
        private String flOdesilatel;
        private String flPrijemce;
        private String flDeklarant;
        private String flZastupce;
        private String flHlavniPovinny;
        /// <summary>
        /// Cutoff for the entry date. Only the third constructor sets it; otherwise it stays
        /// DateTime.MinValue, so practically every dated row passes.
        /// </summary>
        private DateTime flDateOd;
        private String flCisloPovoleni;
        /// <summary>
        /// Used only by LoadDovozSD. When true, only documents with AOSD43 set to 1 are kept; when
        /// false, those documents are left out.
        /// </summary>
        private bool flCIM;
        private string flPracoviste;

        /// <summary>
        /// Used only by LoadDovozCP. An empty or null value matches every document; "CY" keeps only
        /// documents whose H03B is "C" and adds follow-up records to each item. Any other value
        /// matches nothing, so the book comes out empty.
        /// </summary>
        private String varianta = "";

        #region ThreadResults
        /// <summary>
        /// Delegate instances kept so BeginInvoke can run the loader on a thread-pool thread.
        /// </summary>
        private LoadTcpvDelegate loadTcpv;
        private LoadTcppDelegate loadTcpp;
        private LoadVyvozDelegate loadVyvoz;
        private LoadVystupDelegate loadVystup;
        private LoadDovozCPDelegate loadDovozCP;
        private LoadDovozSDDelegate loadDovozSD;

        /// <summary>
        /// Results of the BeginInvoke calls. Only the one for the started loader is set, and
        /// LoaderCompleted polls it.
        /// </summary>
        private IAsyncResult arLoadTcpv;
        private IAsyncResult arLoadTcpp;
        private IAsyncResult arLoadVyvoz;
        private IAsyncResult arLoadVystup;
        private IAsyncResult arLoadDovozCP;
        private IAsyncResult arLoadDovozSD;
        #endregion
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Parameterless constructor. typDokladu keeps its default value and totalItems is 0.
        /// </summary>
        public FormLoadData()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Gives the cancel flag its boxed false value before any unboxing in ShowProgress or
            // FormLoadData_Closing.
            btnStorno.Tag = false;

            appServer = null;
            // Assigns the field to itself, so in this constructor ciselniky stays null and
            // appServer is null too. An instance built this way has nothing to load from.
            this.ciselniky = ciselniky;
            dsTcp = null;
            filteredListTcp = null;
            totalItems = 0;
        }

        /// <summary>
        /// Constructor without filters. Every filter field stays null and flDateOd stays
        /// DateTime.MinValue, so the loaders keep every dated row.
        /// </summary>
        public FormLoadData(IAppServerConnection appServer, Ciselniky ciselniky, TypDokladu typDokladu, DataSet dsTcp, DataTable filteredListTcp, String varianta = "")
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            btnStorno.Tag = false;

            this.appServer = appServer;
            this.ciselniky = ciselniky;
            this.dsTcp = dsTcp;
            this.filteredListTcp = filteredListTcp;
            // filteredListTcp must not be null. Its row count is the progress maximum and the
            // number of documents the loader reads.
            this.totalItems = this.filteredListTcp.Rows.Count;
            this.typDokladu = typDokladu;
            this.varianta = varianta;
        }

        /// <summary>
        /// Full constructor. Each non-empty filter string must equal the matching document field
        /// exactly, and deOd becomes the date-from cutoff.
        /// </summary>
        public FormLoadData(IAppServerConnection appServer, Ciselniky ciselniky, TypDokladu typDokladu, DataSet dsTcp, DataTable filteredListTcp,
            String kodCU, String flOdesilatel, String flPrijemce, String flDeklarant, String flZastupce, String flHlavniPovinny, DateTime deOd, String flCisloPovoleni, bool flCIM, String flPracoviste, 
            String varianta = "")
        {
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            btnStorno.Tag = false;

            this.appServer = appServer;
            this.ciselniky = ciselniky;
            this.dsTcp = dsTcp;
            this.filteredListTcp = filteredListTcp;
            this.totalItems = this.filteredListTcp.Rows.Count;
            this.typDokladu = typDokladu;

            this.kodCU = kodCU;
            this.flOdesilatel = flOdesilatel;
            this.flPrijemce = flPrijemce;
            this.flDeklarant = flDeklarant;
            this.flZastupce = flZastupce;
            this.flHlavniPovinny = flHlavniPovinny;
            this.flDateOd = deOd;
            this.flCisloPovoleni = flCisloPovoleni;
            this.flCIM = flCIM;
            this.varianta = varianta;
            this.flPracoviste = flPracoviste;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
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
			this.prgLoadData = new DevExpress.XtraEditors.ProgressBarControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.lblTop = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.prgLoadData.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// prgLoadData
			// 
			this.prgLoadData.Location = new System.Drawing.Point(16, 34);
			this.prgLoadData.Name = "prgLoadData";
			this.prgLoadData.Properties.AllowFocused = false;
			this.prgLoadData.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			this.prgLoadData.Properties.ShowTitle = true;
			this.prgLoadData.Size = new System.Drawing.Size(256, 24);
			this.prgLoadData.TabIndex = 0;
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(107, 73);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 1;
			this.btnStorno.Text = "Storno";
			this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
			// 
			// lblTop
			// 
			this.lblTop.Location = new System.Drawing.Point(24, 10);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(241, 13);
			this.lblTop.TabIndex = 2;
			this.lblTop.Text = "Prosím čekejte, probíhá vytváření evidenční knihy.";
			// 
			// FormLoadData
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(288, 106);
			this.Controls.Add(this.lblTop);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.prgLoadData);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLoadData";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Evidenční kniha";
			this.Closing += new CancelEventHandler(FormLoadData_Closing);
			this.VisibleChanged += new EventHandler(FormLoadingData_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.prgLoadData.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			#endregion
		}

        /// <summary>
        /// Turns a transport-mode code into display text through the "drudo" code list. For
        /// example, code "30" with a matching row gives "30 - " followed by that row's POPIS.
        /// </summary>
        private String HandleDruhDopravy(String kodDruhuDopravy)
        {
            // The code is put straight into the filter expression. If there is no match, only the
            // code is shown; otherwise it is shown as "code - description".
            DataRow[] rows = ciselniky.Tables["drudo"].Select("DRUDO = '" + kodDruhuDopravy + "'");
            if (rows.Length == 0)
                return kodDruhuDopravy;
            return kodDruhuDopravy + " - " + rows[0]["POPIS"].ToString();
        }

        /// <summary>
        /// Joins the vehicle plate numbers from QSPV. For example, "ABC", "  " and "DEF" give "ABC,
        /// DEF". Values are added untrimmed, and a null table gives "".
        /// </summary>
        private String HandleSpz(tabQSPV qspv)
        {
            String spz = "";
            
            for (int i = 0; qspv != null && i < qspv.Rows.Count; i++)
            {
                // Blank plates are skipped; the others are joined with ", ".
                if (qspv[i].QSPV01 != null && qspv[i].QSPV01.Trim().Length != 0)
                    spz += spz.Length > 0 ? ", " + qspv[i].QSPV01 : qspv[i].QSPV01;
            }
            return spz;
        }

        /// <summary>
        /// Same joining as the QSPV overload, but over QDORS01 of the QDORS table. It is used by
        /// received transit and exit documents.
        /// </summary>
        private String HandleSpz(tabQDORS qdors)
        {
            String spz = "";

            for (int i = 0; qdors != null && i < qdors.Rows.Count; i++)
            {
                if (qdors[i].QDORS01 != null && qdors[i].QDORS01.Trim().Length != 0)
                {
                    spz += spz.Length > 0 ? ", " + qdors[i].QDORS01 : qdors[i].QDORS01;
                }
            }
            return spz;
        }
        
        /// <summary>
        /// Joins the non-blank DOPRPR01 plates of an import document, in collection order.
        /// </summary>
        private String HandleSpz(DovozCP dovozCP)
        {
            String spz = "";

            foreach(DOPRPR pr in dovozCP.DOPRPR)
            {
                if (pr.DOPRPR01 != null && pr.DOPRPR01.Trim().Length != 0)
                    spz += spz.Length > 0 ? ", " + pr.DOPRPR01 : pr.DOPRPR01;
            }

            return spz;
        }

        /// <summary>
        /// Joins the non-blank PDOPRH01 plates of an import SD document.
        /// </summary>
        private String HandleSpz(Dovoz.DovozSD dovozSD)
        {
            String spz = "";

            foreach (PDOPRH pr in dovozSD.PDOPRH)
            {
                if (pr.PDOPRH01 != null && pr.PDOPRH01.Trim().Length != 0)
                    spz += spz.Length > 0 ? ", " + pr.PDOPRH01 : pr.PDOPRH01;
            }

            return spz;
        }

        /// <summary>
        /// Picks the presented document number (GPD02) of a transit goods item. For example, GPD01
        /// values "740" and "380" return the GPD02 of the second entry; if no entry has "380", the
        /// first entry's GPD02 is used.
        /// </summary>
        private String HandlePredlozeneDokladyTranzit(ArrayList gpd, String preferedGpd01)
        {
            String predlozeneDoklady = "";

            if (gpd == null || gpd.Count == 0)
                return "";

            // Falls back to the first document's GPD02 when no GPD01 equals the preferred code.
            predlozeneDoklady = ((Tcp.GPD)gpd[0]).GPD02;

            for (int i = 0; gpd != null && i < gpd.Count; i++)
            {
                if (((Tcp.GPD)gpd[i]).GPD01 != null && ((Tcp.GPD)gpd[i]).GPD01 == preferedGpd01)
                {
                    predlozeneDoklady = ((Tcp.GPD)gpd[i]).GPD02;
                    break;
                }
            }

            return predlozeneDoklady;
        }

        /// <summary>
        /// Export version of the presented-document choice. For example, GPD01 "N380" counts as a
        /// match for "380". A null or empty list gives "".
        /// </summary>
        private String HandlePredlozeneDokladyVyvoz(ArrayList gpd, String preferedGpd01)
        {
            String predlozeneDoklady = "";

            if (gpd == null || gpd.Count == 0)
                return "";

            predlozeneDoklady = ((Vyvoz.GPD)gpd[0]).GPD02;

            for (int i = 0; gpd != null && i < gpd.Count; i++)
            {
                // Export and import matching uses EndsWith, so a code carrying a prefix still
                // matches. Transit matching needs exact equality.
                if (((Vyvoz.GPD)gpd[i]).GPD01 != null && ((Vyvoz.GPD)gpd[i]).GPD01.EndsWith(preferedGpd01))
                {
                    predlozeneDoklady = ((Vyvoz.GPD)gpd[i]).GPD02;
                    break;
                }
            }

            return predlozeneDoklady;
        }

        /// <summary>
        /// Import CP version of the presented-document choice, using Dovoz_CP.GPD entries and the
        /// same suffix match.
        /// </summary>
        private String HandlePredlozeneDokladyDovozCP(ArrayList gpd, String preferedGpd01)
        {
            String predlozeneDoklady = "";

            if (gpd == null || gpd.Count == 0)
                return "";

            predlozeneDoklady = ((Dovoz_CP.GPD)gpd[0]).GPD02;

            for (int i = 0; gpd != null && i < gpd.Count; i++)
            {
                if (((Dovoz_CP.GPD)gpd[i]).GPD01 != null && ((Dovoz_CP.GPD)gpd[i]).GPD01.EndsWith(preferedGpd01))
                {
                    predlozeneDoklady = ((Dovoz_CP.GPD)gpd[i]).GPD02;
                    break;
                }
            }

            return predlozeneDoklady;
        }

        /// <summary>
        /// Import SD version of the presented-document choice, used for the AISD items.
        /// </summary>
        private String HandlePredlozeneDokladyDovozSD(ArrayList gpd, String preferedGpd01)
        {
            String predlozeneDoklady = "";

            if (gpd == null || gpd.Count == 0)
                return "";

            predlozeneDoklady = ((Dovoz.GPD)gpd[0]).GPD02;

            for (int i = 0; gpd != null && i < gpd.Count; i++)
            {
                if (((Dovoz.GPD)gpd[i]).GPD01 != null && ((Dovoz.GPD)gpd[i]).GPD01.EndsWith(preferedGpd01))
                {
                    predlozeneDoklady = ((Dovoz.GPD)gpd[i]).GPD02;
                    break;
                }
            }

            return predlozeneDoklady;
        }

        /// <summary>
        /// Formats the consignor of an import CP document from the TCR fields.
        /// </summary>
        private String HandleOdesilatel(Dovoz_CP.DovozCP dovozCP)
        {
            String adresa = "";

            {
                // The import document has no per-consignment flag, so the address is always built
                // from the header. Parts are name, then TCR07, then the others, joined by ", " and
                // skipping blanks; if the name is blank, the result starts with ", ".
                adresa += dovozCP.TCR01 != null && dovozCP.TCR01.Trim().Length > 0 ? dovozCP.TCR01.Trim() : "";
                adresa += dovozCP.TCR07 != null && dovozCP.TCR07.Trim().Length > 0 ? ", " + dovozCP.TCR07.Trim() : "";
                adresa += dovozCP.TCR02 != null && dovozCP.TCR02.Trim().Length > 0 ? ", " + dovozCP.TCR02.Trim() : "";
                adresa += dovozCP.TCR03 != null && dovozCP.TCR03.Trim().Length > 0 ? ", " + dovozCP.TCR03.Trim() : "";
                adresa += dovozCP.TCR04 != null && dovozCP.TCR04.Trim().Length > 0 ? ", " + dovozCP.TCR04.Trim() : "";
                adresa += dovozCP.TCR05 != null && dovozCP.TCR05.Trim().Length > 0 ? ", " + dovozCP.TCR05.Trim() : "";
            }

            return adresa;
        }

        /// <summary>
        /// Formats the consignor of a transit document from the TCR fields, in the same order as
        /// the import version.
        /// </summary>
        private String HandleOdesilatel(Tcp.Tcp tcp)
        {
            String adresa = "";

            // When the consignor is not set for the whole consignment, "Různí" is shown instead of
            // an address.
            if (tcp.ZucastnenyOdesilatelProZasilku)
            {
                adresa += tcp.TCR01 != null && tcp.TCR01.Trim().Length > 0 ? tcp.TCR01.Trim() : "";
                adresa += tcp.TCR07 != null && tcp.TCR07.Trim().Length > 0 ? ", " + tcp.TCR07.Trim() : "";
                adresa += tcp.TCR02 != null && tcp.TCR02.Trim().Length > 0 ? ", " + tcp.TCR02.Trim() : "";
                adresa += tcp.TCR03 != null && tcp.TCR03.Trim().Length > 0 ? ", " + tcp.TCR03.Trim() : "";
                adresa += tcp.TCR04 != null && tcp.TCR04.Trim().Length > 0 ? ", " + tcp.TCR04.Trim() : "";
                adresa += tcp.TCR05 != null && tcp.TCR05.Trim().Length > 0 ? ", " + tcp.TCR05.Trim() : "";
            }
            else
            {
                adresa = "Různí";
            }

            return adresa;
        }

        /// <summary>
        /// Formats the consignor of an export document. It reads the TE fields, not TCR, in the
        /// order TE01, TE07, TE02 to TE05.
        /// </summary>
        private String HandleOdesilatel(Vyvoz.VyvozVystupData vyvoz)
        {
            String adresa = "";

            if (vyvoz.ZucastnenyOdesilatelProZasilku)
            {
                adresa += vyvoz.TE01 != null && vyvoz.TE01.Trim().Length > 0 ? vyvoz.TE01.Trim() : "";
                adresa += vyvoz.TE07 != null && vyvoz.TE07.Trim().Length > 0 ? ", " + vyvoz.TE07.Trim() : "";
                adresa += vyvoz.TE02 != null && vyvoz.TE02.Trim().Length > 0 ? ", " + vyvoz.TE02.Trim() : "";
                adresa += vyvoz.TE03 != null && vyvoz.TE03.Trim().Length > 0 ? ", " + vyvoz.TE03.Trim() : "";
                adresa += vyvoz.TE04 != null && vyvoz.TE04.Trim().Length > 0 ? ", " + vyvoz.TE04.Trim() : "";
                adresa += vyvoz.TE05 != null && vyvoz.TE05.Trim().Length > 0 ? ", " + vyvoz.TE05.Trim() : "";
            }
            else
            {
                adresa = "Různí";
            }

            return adresa;
        }
        /// <summary>
        /// Formats the consignee of an import CP document from the TCE fields. Like the consignor,
        /// it is always taken from the header.
        /// </summary>
        private String HandlePrijemce(Dovoz_CP.DovozCP dovozCP)
        {
            String adresa = "";

            {
                adresa += dovozCP.TCE01 != null && dovozCP.TCE01.Trim().Length > 0 ? dovozCP.TCE01.Trim() : "";
                adresa += dovozCP.TCE07 != null && dovozCP.TCE07.Trim().Length > 0 ? ", " + dovozCP.TCE07.Trim() : "";
                adresa += dovozCP.TCE02 != null && dovozCP.TCE02.Trim().Length > 0 ? ", " + dovozCP.TCE02.Trim() : "";
                adresa += dovozCP.TCE03 != null && dovozCP.TCE03.Trim().Length > 0 ? ", " + dovozCP.TCE03.Trim() : "";
                adresa += dovozCP.TCE04 != null && dovozCP.TCE04.Trim().Length > 0 ? ", " + dovozCP.TCE04.Trim() : "";
                adresa += dovozCP.TCE05 != null && dovozCP.TCE05.Trim().Length > 0 ? ", " + dovozCP.TCE05.Trim() : "";
            }

            return adresa;
        }

        /// <summary>
        /// Formats the transit consignee. "Různí" is shown when the consignee is not set for the
        /// whole consignment.
        /// </summary>
        private String HandlePrijemce(Tcp.Tcp tcp)
        {
            String adresa = "";

            if (tcp.ZucastnenyPrijemceProZasilku)
            {
                adresa += tcp.TCE01 != null && tcp.TCE01.Trim().Length > 0 ? tcp.TCE01.Trim() : "";
                adresa += tcp.TCE07 != null && tcp.TCE07.Trim().Length > 0 ? ", " + tcp.TCE07.Trim() : "";
                adresa += tcp.TCE02 != null && tcp.TCE02.Trim().Length > 0 ? ", " + tcp.TCE02.Trim() : "";
                adresa += tcp.TCE03 != null && tcp.TCE03.Trim().Length > 0 ? ", " + tcp.TCE03.Trim() : "";
                adresa += tcp.TCE04 != null && tcp.TCE04.Trim().Length > 0 ? ", " + tcp.TCE04.Trim() : "";
                adresa += tcp.TCE05 != null && tcp.TCE05.Trim().Length > 0 ? ", " + tcp.TCE05.Trim() : "";
            }
            else
            {
                adresa = "Různí";
            }

            return adresa;
        }

        /// <summary>
        /// Formats the export consignee from the TCE fields, falling back to "Různí" in the same
        /// way as the transit version.
        /// </summary>
        private String HandlePrijemce(Vyvoz.VyvozVystupData vyvoz)
        {
            String adresa = "";

            if (vyvoz.ZucastnenyPrijemceProZasilku)
            {
                adresa += vyvoz.TCE01 != null && vyvoz.TCE01.Trim().Length > 0 ? vyvoz.TCE01.Trim() : "";
                adresa += vyvoz.TCE07 != null && vyvoz.TCE07.Trim().Length > 0 ? ", " + vyvoz.TCE07.Trim() : "";
                adresa += vyvoz.TCE02 != null && vyvoz.TCE02.Trim().Length > 0 ? ", " + vyvoz.TCE02.Trim() : "";
                adresa += vyvoz.TCE03 != null && vyvoz.TCE03.Trim().Length > 0 ? ", " + vyvoz.TCE03.Trim() : "";
                adresa += vyvoz.TCE04 != null && vyvoz.TCE04.Trim().Length > 0 ? ", " + vyvoz.TCE04.Trim() : "";
                adresa += vyvoz.TCE05 != null && vyvoz.TCE05.Trim().Length > 0 ? ", " + vyvoz.TCE05.Trim() : "";
            }
            else
            {
                adresa = "Různí";
            }

            return adresa;
        }

        /// <summary>
        /// Joins the non-blank seal identifiers (SIID01) with ", ". A null table gives "".
        /// </summary>
        private String HandleZavery(tabSIID siid)
        {
            String zavery = "";

            for (int i = 0; siid != null && i < siid.Rows.Count; i++)
            {
                if (siid[i].SIID01 != null && siid[i].SIID01.Trim().Length != 0)
                    zavery += zavery.Length > 0 ? ", " + siid[i].SIID01 : siid[i].SIID01;
            }
            return zavery;
        }

        /// <summary>
        /// AWB is the first word of the note, cut at spaces. A note that starts with a space gives
        /// an empty AWB.
        /// </summary>
        private String HandleAWB(String poznamka)
        {
            // A null or empty note gives "" before any split.
            if (poznamka == null || poznamka.Length == 0)
                return "";
            String[] splitted = poznamka.Split(new char[] { ' ' });
            if (splitted.Length == 0)
                return "";
            return splitted[0];
        }

        private String HandleCelniHodnota(String celniHodnota)
        {
            if (celniHodnota == null || celniHodnota.Length == 0)
                return "";
            // Appends ",00 Kč" to the value as text, so it fits only whole-crown amounts without
            // their own decimals.
            celniHodnota += ",00 Kč";
            return celniHodnota;
        }

        /// <summary>
        /// Appends " kg" to the weight text; for example, "1200" becomes "1200 kg". Null or empty
        /// input gives "".
        /// </summary>
        private String HandleHrubaHmotnost(String hrubaHmotnost)
        {
            if (hrubaHmotnost == null || hrubaHmotnost.Length == 0)
                return "";
            hrubaHmotnost += " kg";
            return hrubaHmotnost;
        }

        /// <summary>
        /// Delegate matching ShowProgress, so the method can be sent to the UI thread with
        /// Control.Invoke.
        /// </summary>
        private delegate void ShowProgressDelegate(int totalItems, int itemsSoFar, out bool cancel);
        /// <summary>
        /// Runs on the UI thread, marshalling itself over with Invoke when called from a loader
        /// thread. It updates the bar, returns the user's cancel request and closes the dialog on
        /// cancel or completion.
        /// </summary>
        private void ShowProgress(int totalItems, int itemsSoFar, out bool cancel)
        {
            if (!InvokeRequired)
            {
                // The maximum is set on every call, so the first call already sizes the bar before
                // any document is fetched.
                prgLoadData.Properties.Maximum = totalItems;
                prgLoadData.Position = itemsSoFar;
                // btnStorno.Tag holds the cancel flag as a boxed bool. Every constructor sets it
                // to false before loading starts, so this cast never meets null.
                cancel = (bool)btnStorno.Tag;

                if (cancel)
                {
                    this.BeginInvoke(new MethodInvoker(delegate { this.DialogResult = DialogResult.Cancel; }));
                }
                else
                {
                    // Setting DialogResult closes a modal form, so reaching the last item ends the
                    // dialog with OK. With an empty list both values are 0 and the first call
                    // already closes it. The close is posted, not made inside this call: Mono raises
                    // Closing at once, whose wait for the loader would block the loader's Invoke.
                    if (itemsSoFar == totalItems)
                        this.BeginInvoke(new MethodInvoker(delegate { this.DialogResult = DialogResult.OK; }));
                }
            }
            else
            {
                // Control.Invoke blocks this loader thread until the UI thread has run
                // ShowProgress. It needs the UI thread to process messages, which the Closing
                // handler's DoEvents loop keeps doing.
                ShowProgressDelegate invoker = new ShowProgressDelegate(ShowProgress);

                // The third argument starts as false and is written back by the UI-thread call
                // through the out parameter; Invoke returns the updated array, so args[2] carries
                // the cancel flag back to the worker thread.
                object[] args = new object[] { totalItems, itemsSoFar, false };
                this.Invoke(invoker, args);

                cancel = (bool)args[2];
            }
        }

        #region LoadData
        /// <summary>
        /// Loader for issued transit documents. For each list row it parses the server's XML into a
        /// TcpVydane. It builds the master row, applies the customs office, consignor, consignee,
        /// principal, authorisation and workplace filters, and then the date cutoff. Only then does
        /// it add the master row and one detail row per goods item.
        /// </summary>
        private delegate void LoadTcpvDelegate(int totalItems);
        private void LoadTcpv(int totalItems)
        {
            try
            {
                // The cancel flag is refreshed by every ShowProgress call.
                bool cancel = false;
                int itemsSoFar = 0;

                // Clears both tables so that a second run never adds to the rows of the one
                // before.
                dsTcp.Clear();

                // Reports 0 of totalItems before the first document is fetched. With an empty list
                // this call already posts the OK close.
                ShowProgress(totalItems, itemsSoFar, out cancel);

                // The year of the last numbered row, starting at 0. A first row without a date
                // therefore continues year 0 with count 1, while a first dated row resets count to
                // 1 for its year.
                int lastYear = 0;
                int count = 0;

                foreach (DataRow row in filteredListTcp.Rows)
                {
                    itemsSoFar++;

                    // Id must be an int in the list, or the cast throws and the loader ends in the
                    // catch block.
                    int id = (int)row["Id"];
                    var xml = new System.Xml.XmlDocument();
                    // Invalid XML makes LoadXml throw. The whole load then ends in the catch block
                    // with finished still false.
                    xml.LoadXml(appServer.NačtiTcpVydané(id));
                    Tcp.TcpVydane tcp = new Tcp.TcpVydane(ciselniky, xml);

                    // NewRow only creates a detached row. A row that fails a filter or the date
                    // check is dropped without taking an Id.
                    DataRow masterRow = dsTcp.Tables["tblMaster"].NewRow();
                    // Id is the position in the master table plus one. Rows are only added after
                    // all filters pass, so skipped rows take no Id, and the detail rows point back
                    // through MasterId.
                    masterRow["Id"] = dsTcp.Tables["tblMaster"].Rows.Count + 1;
                    // DbId keeps the database id, while Id is the in-book sequence that detail
                    // rows link to.
                    masterRow["DbId"] = (int)row["Id"];
                    // Provisional value. It is overwritten with the per-year number once the row
                    // passes the filters.
                    masterRow["CisloZapisu"] = row["PoradoveCislo"];
                    masterRow["Mrn"] = tcp.H01;
                    // Unset values become DBNull, so the column shows empty instead of zero.
                    masterRow["HrubaHmotnost"] = tcp.H45.IsSet ? (decimal)tcp.H45 : (object)DBNull.Value;
                    masterRow["MistoNakladky"] = tcp.H07;
                    // For example, a DatumZapisu of 5 March 2024 gives "5. 3. 2024".
                    masterRow["Datum"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("d. M. yyyy");
                    // "HH" is a 24-hour clock, so 14:05 and 02:05 stay distinct.
                    masterRow["Cas"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("HH:mm:ss");
                    // The code is cast to int and back to a string before the lookup, so it
                    // matches the DRUDO value in its plain number form.
                    masterRow["DruhDopravnihoProstredku"] = !tcp.H17.IsSet ? (object)DBNull.Value : HandleDruhDopravy(((int)tcp.H17).ToString());
                    masterRow["SpzDopravnihoProstredku"] = HandleSpz(tcp.QSPV);
                    masterRow["NazevDokladu"] = tcp.Nazev;
                    // Stav is shown as text; a DBNull state gives "".
                    masterRow["StavDokladu"] = row["Stav"].ToString();
                    masterRow["StavId"] = row["StavId"];
                    masterRow["Odesilatel"] = HandleOdesilatel(tcp);
                    masterRow["Prijemce"] = HandlePrijemce(tcp);
                    masterRow["Zavery"] = HandleZavery(tcp.SIID);
                    masterRow["AWB"] = HandleAWB(tcp.Poznamka);

                    // An empty or null filter matches everything; when a filter is set, its value
                    // must equal the document field exactly, including case.
                    if (
                        (kodCU == null || kodCU == "" || kodCU == tcp.CODP01)
                        &&
                            (flOdesilatel == null || flOdesilatel == "" || flOdesilatel == tcp.TCR07)
                        &&
                            (flPrijemce == null || flPrijemce == "" || flPrijemce == tcp.TCE07)
                        &&
                            (flHlavniPovinny == null || flHlavniPovinny == "" || flHlavniPovinny == tcp.TP07)
                        &&
                            (flCisloPovoleni == null || flCisloPovoleni == "" || flCisloPovoleni == tcp.CisloJednacihoPovoleni)
                        &&
                            (flPracoviste == null || flPracoviste == "" || flPracoviste == tcp.VlastnikPracoviste))
                    {
                        // Entry numbers restart at 1 whenever the year changes between consecutive
                        // matching rows, so numbering is per year only if the list is ordered by
                        // date. For example, rows from 2023, 2023 and 2024 get 1/2023, 2/2023 and
                        // 1/2024. Rows without a date count under year 0.
                        int year = row["DatumZapisu"] != DBNull.Value ? ((DateTime)row["DatumZapisu"]).Year : 0;

                        // The counter moves for every row that passes the filters, including rows
                        // later dropped by the date-from check. Entry numbers therefore keep their
                        // place in the whole year rather than starting again from the shown range.
                        if (year == lastYear)
                            count++;
                        else
                        {
                            count = 1;
                            lastYear = year;
                        }
                        // Only rows dated after flDateOd make it into the tables. A row with a
                        // DBNull date is skipped here.
                        if (row["DatumZapisu"] != DBNull.Value && flDateOd < (DateTime)row["DatumZapisu"])
                        {
                            // For example, the third matching row of 2024 gets "3/2024".
                            masterRow["CisloZapisu"] = count.ToString() + "/" + lastYear.ToString();

                            dsTcp.Tables["tblMaster"].Rows.Add(masterRow);

                            // One detail row per goods item, in the document's order.
                            for (int pos = 0; pos < tcp.G.Count; pos++)
                            {
                                Tcp.G g = (Tcp.G)tcp.G[pos];
                                DataRow detailRow = dsTcp.Tables["tblDetail"].NewRow();

                                detailRow["MasterId"] = masterRow["Id"];
                                // DetailId counts from 1 within each document.
                                detailRow["DetailId"] = pos + 1;
                                // Prefers the presented document whose GPD01 is "380"; if there is
                                // none, the first one is used.
                                detailRow["PredlozeneDoklady"] = HandlePredlozeneDokladyTranzit(g.GPD, "380");
                                detailRow["DruhZbozi"] = g.G04;
                                // The quantity and customs value keep DBNull when unset, so a real
                                // zero stays distinct from a missing value.
                                detailRow["MnozstviZbozi"] = g.G08N.IsSet ? (decimal)g.G08N : (object)DBNull.Value;
                                detailRow["Polsa"] = g.G02;
                                detailRow["CelniHodnota"] = g.G18N.IsSet ? (long)g.G18N : (object)DBNull.Value;
                                // Only the first packaging entry is shown; a goods item with no
                                // packaging shows 0 pieces and blank marks.
                                detailRow["NakladoveKusy"] = g.GP.Count > 0 ? (int)((Tcp.GP)g.GP[0]).GP04 : 0;
                                detailRow["Znacky"] = g.GP.Count > 0 ? ((Tcp.GP)g.GP[0]).GP01 : "";

                                dsTcp.Tables["tblDetail"].Rows.Add(detailRow);
                            }
                        }
                    }
                    // Progress goes up once per source row, whether or not the row passed the
                    // filters, so the bar ends at totalItems.
                    ShowProgress(totalItems, itemsSoFar, out cancel);

                    // A cancel throws away everything loaded so far, so the caller never sees half
                    // a book.
                    if (cancel)
                    {
                        dsTcp.Clear();
                        break;
                    }
                }
                // Set only on normal completion or cancel. After an exception the close handler
                // waits for the loader's asynchronous call to complete instead.
                finished = true;
            }
            catch (Exception ex)
            {
                // Logs the full exception and shows it in a message box called from the loader
                // thread. The loader then returns without setting finished, and
                // FormLoadData_Closing relies on LoaderCompleted instead.
                ZallaDor.Common.Log.Write(ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private delegate void LoadTcppDelegate(int totalItems);
        /// <summary>
        /// Loader for received transit documents parsed from XML. Compared with LoadTcpv, it also
        /// fills the owner, permission time, unloading place, warehouse, end date and guarantee. It
        /// filters only by customs office (COP01), consignee (TD07) and workplace. For each goods
        /// item it also asks the server for the follow-up record.
        /// </summary>
        private void LoadTcpp(int totalItems)
        {
            try
            {
                bool cancel = false;
                int itemsSoFar = 0;

                dsTcp.Clear();

                ShowProgress(totalItems, itemsSoFar, out cancel);

                int lastYear = 0;
                int count = 0;

                foreach (DataRow row in filteredListTcp.Rows)
                {
                    itemsSoFar++;

                    int id = (int)row["Id"];
                    var xml = new System.Xml.XmlDocument();
                    xml.LoadXml(appServer.NačtiTcpPřijaté(id));
                    Tcp.TcpPrijate tcp = new Tcp.TcpPrijate(ciselniky, xml);

                    DataRow masterRow = dsTcp.Tables["tblMaster"].NewRow();
                    masterRow["Id"] = dsTcp.Tables["tblMaster"].Rows.Count + 1;
                    masterRow["DbId"] = (int)row["Id"];
                    // VlastnikId must be an int in the list, or the cast throws.
                    masterRow["VlastnikId"] = (int)row["VlastnikId"];
                    masterRow["CisloZapisu"] = row["PoradoveCislo"];
                    masterRow["Mrn"] = tcp.H01;
                    masterRow["HrubaHmotnost"] = tcp.H45.IsSet ? (decimal)tcp.H45 : (object)DBNull.Value;
                    masterRow["MistoVykladky"] = tcp.H63;
                    masterRow["Datum"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("d. M. yyyy");
                    masterRow["Cas"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("HH:mm:ss");
                    // The permission time is shown with both date and 24-hour time, for example
                    // "5. 3. 2024 14:05:00".
                    masterRow["Povoleno"] = row["Povoleno"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["Povoleno"]).ToString("d. M. yyyy HH:mm:ss");
                    masterRow["DruhDopravnihoProstredku"] = !tcp.QDOR07.IsSet ? (object)DBNull.Value : HandleDruhDopravy(((int)tcp.QDOR07).ToString());
                    masterRow["SpzDopravnihoProstredku"] = HandleSpz(tcp.QDORS);
                    masterRow["NazevDokladu"] = tcp.Nazev;
                    masterRow["StavDokladu"] = row["Stav"].ToString();
                    masterRow["StavId"] = row["StavId"];
                    masterRow["Odesilatel"] = HandleOdesilatel(tcp);
                    masterRow["Prijemce"] = HandlePrijemce(tcp);
                    masterRow["Zavery"] = HandleZavery(tcp.SIID);
                    masterRow["Sklad"] = tcp.SKL01;
                    // The end-of-transit date is shown as a date only, or DBNull when it is not
                    // set.
                    masterRow["Ukonceno"] = !tcp.CRES01.IsSet ? (object)DBNull.Value : tcp.CRES01.ToString("d. M. yyyy");
                    masterRow["Zajisteni"] = !tcp.H24D.IsSet ? (object)DBNull.Value : tcp.H24D.ToString();

                    // Three filters only. The consignor, principal and authorisation filters have
                    // no effect for received transit.
                    if (
                        (kodCU == null || kodCU == "" || kodCU == tcp.COP01)
                        &&
                            (flPrijemce == null || flPrijemce == "" || flPrijemce == tcp.TD07)
                        &&
                            (flPracoviste == null || flPracoviste == "" || flPracoviste == tcp.VlastnikPracoviste))
                    {
                        int year = row["DatumZapisu"] != DBNull.Value ? ((DateTime)row["DatumZapisu"]).Year : 0;

                        if (year == lastYear)
                            count++;
                        else
                        {
                            count = 1;
                            lastYear = year;
                        }
                        if (row["DatumZapisu"] != DBNull.Value && flDateOd < (DateTime)row["DatumZapisu"])
                        {
                            masterRow["CisloZapisu"] = count.ToString() + "/" + lastYear.ToString();

                            dsTcp.Tables["tblMaster"].Rows.Add(masterRow);

                            for (int pos = 0; pos < tcp.G.Count; pos++)
                            {
                                Tcp.G g = (Tcp.G)tcp.G[pos];
                                DataRow detailRow = dsTcp.Tables["tblDetail"].NewRow();

                                detailRow["MasterId"] = masterRow["Id"];
                                detailRow["DetailId"] = pos + 1;
                                // The Old columns keep the value as loaded, so later edits can be
                                // compared with it.
                                detailRow["NaslednaEvidence"] = detailRow["NaslednaEvidenceOld"] = g.NaslednaEvidence;
                                detailRow["DruhZbozi"] = g.G04;
                                detailRow["MnozstviZbozi"] = g.G08N.IsSet ? (decimal)g.G08N : (object)DBNull.Value;
                                detailRow["Polsa"] = g.G02;
                                // The customs value and its Old copy are set together, so both
                                // start equal.
                                detailRow["CelniHodnota"] = detailRow["CelniHodnotaOld"] = g.G18N.IsSet ? (long)g.G18N : (object)DBNull.Value;

                                // Asks the app server for the follow-up record of this MRN and
                                // item number; item numbers are 1-based, like DetailId.
                                String gdok = appServer.GetDokladNEv(tcp.H01, pos + 1);
                                // The raw server value is always stored in NEv, even when it is
                                // null or empty.
                                detailRow["NEv"] = gdok;
                                // The server value only replaces NaslednaEvidence when the
                                // document itself has none and the item has neither a quantity nor
                                // a customs value. Then the part before the first ';' and then
                                // before the first '/' is used; for example "A1/2;B" gives "A1".
                                if (gdok != null && gdok.Length > 0)
                                {
                                    if (g.NaslednaEvidence == null || g.NaslednaEvidence == "")
                                    {
                                        if (!g.G08N.IsSet && !g.G18N.IsSet)
                                        {
                                            string[] arr = gdok.Split(';');
                                            string gd = arr[0];
                                            arr = gd.Split('/');
                                            gd = arr[0];

                                            if (gd != null && gd.Length > 0)
                                            {
                                                detailRow["NaslednaEvidence"] = gd;
                                            }
                                        }
                                    }
                                }

                                dsTcp.Tables["tblDetail"].Rows.Add(detailRow);
                            }
                        }
                    }
                    // The progress bar moves for every list row, including rows dropped by the
                    // filters.
                    ShowProgress(totalItems, itemsSoFar, out cancel);

                    if (cancel)
                    {
                        dsTcp.Clear();
                        break;
                    }
                }
                finished = true;
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write(ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the Description attribute text of an enum value, or its name when the attribute
        /// is missing. An undefined numeric value has no field, so GetField returns null and this
        /// throws.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            // Get the Description attribute value for the enum value
            DescriptionAttribute[] attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            // Only the first Description attribute is used.
            if (attributes != null && attributes.Any())
            {
                return attributes.First().Description;
            }

            return value.ToString();
        }

        /// <summary>
        /// Reads received transit documents from the entity store instead of parsing XML. Goods
        /// items come from the house consignments, and DetailId is the item number in the
        /// declaration, not the item's position.
        /// </summary>
        private void LoadTcpp_v2(int totalItems)
        {
            try
            {
                // Same outer loop, per-year numbering and cancel handling as LoadTcpp, but the
                // data comes from typed properties instead of parsed XML.
                bool cancel = false;
                int itemsSoFar = 0;

                dsTcp.Clear();

                ShowProgress(totalItems, itemsSoFar, out cancel);

                int lastYear = 0;
                int count = 0;

                foreach (DataRow row in filteredListTcp.Rows)
                {
                    itemsSoFar++;

                    // The list Id is first mapped to the document's UUID for TcpP, and the full
                    // document is then loaded by that UUID.
                    var tcpP = PostLine.DataEF.Queries.TcpPGet(PostLine.DataEF.Queries.DocUUIDById((int)row["Id"], TypDokladu.TcpP), null, true, true);

                    DataRow masterRow = dsTcp.Tables["tblMaster"].NewRow();
                    masterRow["Id"] = dsTcp.Tables["tblMaster"].Rows.Count + 1;
                    masterRow["DbId"] = (int)row["Id"];
                    masterRow["VlastnikId"] = (int)row["VlastnikId"];
                    masterRow["CisloZapisu"] = row["PoradoveCislo"];
                    // This version leaves weight, transport mode, plates, seals and guarantee
                    // unset, so those columns keep their defaults.
                    masterRow["Mrn"] = tcpP.TransitOperation_MRN;
                    masterRow["MistoVykladky"] = tcpP.Consignment_LocationOfGoods_authorisationNumber;
                    masterRow["Datum"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("d. M. yyyy");
                    masterRow["Cas"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("HH:mm:ss");
                    masterRow["Povoleno"] = row["Povoleno"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["Povoleno"]).ToString("d. M. yyyy HH:mm:ss");
                    
                    masterRow["NazevDokladu"] = tcpP.Metadata_Nazev;
                    masterRow["StavId"] = row["StavId"];
                    // A DBNull state maps to 0 before the enum lookup.
                    var stavId = row["StavId"] != DBNull.Value ? (int)row["StavId"] : 0;
                    masterRow["StavDokladu"] = GetEnumDescription((TcpPrijateStav)stavId);
                    masterRow["Odesilatel"] = tcpP.Consignment_Consignor_name;
                    masterRow["Prijemce"] = tcpP.Consignment_Consignee_name;
                    masterRow["Sklad"] = tcpP.TemporaryStorage_LocationOfGoods_authorisationNumber;
                    masterRow["Ukonceno"] = !tcpP.TransitOperation_releaseDate.HasValue ? (object)DBNull.Value : tcpP.TransitOperation_releaseDate.Value.ToString("d. M. yyyy");

                    // The three nested checks act like the && chain in LoadTcpp. The consignee
                    // filter here compares with the trader's identification number at destination.
                    if ((kodCU == null || kodCU == "" || kodCU == tcpP.CustomsOfficeOfDestinationActual_referenceNumber))
                    {
                        if (flPrijemce == null || flPrijemce == "" || flPrijemce == tcpP.TraderAtDestination_identificationNumber)
                        {
                            if (flPracoviste == null || flPracoviste == "" || flPracoviste == tcpP.Metadata_VlastnikPracoviste)
                            {
                                int year = row["DatumZapisu"] != DBNull.Value ? ((DateTime)row["DatumZapisu"]).Year : 0;

                                if (year == lastYear)
                                    count++;
                                else
                                {
                                    count = 1;
                                    lastYear = year;
                                }
                                if (row["DatumZapisu"] != DBNull.Value && flDateOd < (DateTime)row["DatumZapisu"])
                                {
                                    masterRow["CisloZapisu"] = count.ToString() + "/" + lastYear.ToString();

                                    dsTcp.Tables["tblMaster"].Rows.Add(masterRow);

                                    // The master row is already added, so a document without house
                                    // consignments still shows as an entry with no items.
                                    if (tcpP.Consignment_HouseConsignment == null)
                                    {
                                        continue;
                                    }

                                    for (int i = 0; i < tcpP.Consignment_HouseConsignment.Count; i++)
                                    {
                                        // ToList inside the loop copies the collection on every
                                        // pass; the index is only meant to give the i-th element.
                                        var hc = tcpP.Consignment_HouseConsignment.ToList()[i];

                                        for (int j = 0; j < hc.ConsignmentItem.Count; j++)
                                        {
                                            var ci = hc.ConsignmentItem.ToList()[j];

                                            DataRow detailRow = dsTcp.Tables["tblDetail"].NewRow();

                                            detailRow["MasterId"] = masterRow["Id"];
                                            // The item's declaration number, not its position,
                                            // becomes DetailId; two items with the same number
                                            // would share a DetailId.
                                            detailRow["DetailId"] = ci.declarationGoodsItemNumber;
                                            detailRow["DruhZbozi"] = ci.Commodity_descriptionOfGoods;
                                            detailRow["Polsa"] = ci.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;

                                            // declarationGoodsItemNumber.Value throws if the item
                                            // has no number.
                                            String gdok = appServer.GetDokladNEv(tcpP.TransitOperation_MRN, ci.declarationGoodsItemNumber.Value);
                                            detailRow["NEv"] = gdok;

                                            dsTcp.Tables["tblDetail"].Rows.Add(detailRow);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    ShowProgress(totalItems, itemsSoFar, out cancel);

                    if (cancel)
                    {
                        dsTcp.Clear();
                        break;
                    }
                }
                finished = true;
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write(ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private delegate void LoadVyvozDelegate(int totalItems);
        /// <summary>
        /// Loader for export documents parsed into VyvozData. It filters by customs office
        /// (COEXP01), consignor (TE07), declarant (TDKL07), representative (REP07N), authorisation
        /// number and workplace. Detail rows hold presented documents, goods description, quantity
        /// G08, commodity code GZB01 and customs value G27.
        /// </summary>
        private void LoadVyvoz(int totalItems)
        {
            try
            {
                bool cancel = false;
                int itemsSoFar = 0;

                dsTcp.Clear();

                ShowProgress(totalItems, itemsSoFar, out cancel);

                int lastYear = 0;
                int count = 0;

                foreach (DataRow row in filteredListTcp.Rows)
                {
                    itemsSoFar++;

                    int id = (int)row["Id"];
                    var xml = new System.Xml.XmlDocument();
                    // NačtiVyvoz returns the document XML for this Id; a parse error ends the
                    // whole load in the catch block.
                    xml.LoadXml(appServer.NačtiVyvoz(id));
                    Vyvoz.VyvozData vyvoz = new Vyvoz.VyvozData(ciselniky, xml);

                    DataRow masterRow = dsTcp.Tables["tblMaster"].NewRow();
                    masterRow["Id"] = dsTcp.Tables["tblMaster"].Rows.Count + 1;
                    masterRow["DbId"] = (int)row["Id"];
                    masterRow["CisloZapisu"] = row["PoradoveCislo"];
                    masterRow["Mrn"] = vyvoz.H01;
                    masterRow["HrubaHmotnost"] = vyvoz.H45.IsSet ? (decimal)vyvoz.H45 : (object)DBNull.Value;
                    masterRow["MistoNakladky"] = vyvoz.H07;
                    masterRow["Datum"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("d. M. yyyy");
                    masterRow["Cas"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("HH:mm:ss");
                    masterRow["DruhDopravnihoProstredku"] = !vyvoz.H17.IsSet ? (object)DBNull.Value : HandleDruhDopravy(((int)vyvoz.H17).ToString());
                    masterRow["SpzDopravnihoProstredku"] = HandleSpz(vyvoz.QSPV);
                    masterRow["NazevDokladu"] = vyvoz.Nazev;
                    masterRow["StavDokladu"] = row["Stav"].ToString();
                    masterRow["StavId"] = row["StavId"];
                    masterRow["Odesilatel"] = HandleOdesilatel(vyvoz);
                    masterRow["Prijemce"] = HandlePrijemce(vyvoz);
                    masterRow["Zavery"] = HandleZavery(vyvoz.SIID);

                    if ((kodCU == null || kodCU == "" || kodCU == vyvoz.COEXP01)
                        &&
                        (flOdesilatel == null || flOdesilatel == "" || flOdesilatel == vyvoz.TE07)
                        &&
                        (flDeklarant == null || flDeklarant == "" || flDeklarant == vyvoz.TDKL07)
                            &&
                            (flZastupce == null || flZastupce == "" || flZastupce == vyvoz.REP07N)
                            &&
                            (flCisloPovoleni == null || flCisloPovoleni == "" || flCisloPovoleni == vyvoz.CisloJednacihoPovoleni)
                            &&
                            (flPracoviste == null || flPracoviste == "" || flPracoviste == vyvoz.VlastnikPracoviste))
                    {
                        int year = row["DatumZapisu"] != DBNull.Value ? ((DateTime)row["DatumZapisu"]).Year : 0;

                        if (year == lastYear)
                            count++;
                        else
                        {
                            count = 1;
                            lastYear = year;
                        }
                        if (row["DatumZapisu"] != DBNull.Value && flDateOd < (DateTime)row["DatumZapisu"])
                        {
                            masterRow["CisloZapisu"] = count.ToString() + "/" + lastYear.ToString();

                            dsTcp.Tables["tblMaster"].Rows.Add(masterRow);

                            for (int pos = 0; pos < vyvoz.G.Count; pos++)
                            {
                                Vyvoz.G g = (Vyvoz.G)vyvoz.G[pos];
                                DataRow detailRow = dsTcp.Tables["tblDetail"].NewRow();

                                detailRow["MasterId"] = masterRow["Id"];
                                detailRow["DetailId"] = pos + 1;
                                detailRow["PredlozeneDoklady"] = HandlePredlozeneDokladyVyvoz(g.GPD, "380");
                                detailRow["DruhZbozi"] = g.G04;
                                detailRow["MnozstviZbozi"] = g.G08.IsSet ? (decimal)g.G08 : (object)DBNull.Value;
                                detailRow["Polsa"] = g.GZB01;
                                // The export customs value is stored as decimal, while the transit
                                // loaders store it as long.
                                detailRow["CelniHodnota"] = g.G27.IsSet ? (decimal)g.G27 : (object)DBNull.Value;

                                dsTcp.Tables["tblDetail"].Rows.Add(detailRow);
                            }
                        }
                    }
                    ShowProgress(totalItems, itemsSoFar, out cancel);

                    if (cancel)
                    {
                        dsTcp.Clear();
                        break;
                    }
                }
                finished = true;
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write(ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private delegate void LoadVystupDelegate(int totalItems);
        /// <summary>
        /// Loader for exit documents parsed into VystupData. It fills the master row like received
        /// transit, with the owner, unloading place H63 and the QDOR transport data. Each goods
        /// item keeps its NaslednaEvidence with an Old copy and has no presented documents or
        /// customs value.
        /// </summary>
        private void LoadVystup(int totalItems)
        {
            try
            {
                bool cancel = false;
                int itemsSoFar = 0;

                dsTcp.Clear();

                ShowProgress(totalItems, itemsSoFar, out cancel);

                int lastYear = 0;
                int count = 0;

                foreach (DataRow row in filteredListTcp.Rows)
                {
                    itemsSoFar++;

                    int id = (int)row["Id"];
                    var xml = new System.Xml.XmlDocument();
                    xml.LoadXml(appServer.NačtiVystup(id));
                    Vyvoz.VystupData vystup = new Vyvoz.VystupData(ciselniky, xml);

                    DataRow masterRow = dsTcp.Tables["tblMaster"].NewRow();
                    masterRow["Id"] = dsTcp.Tables["tblMaster"].Rows.Count + 1;
                    masterRow["DbId"] = (int)row["Id"];
                    // VlastnikId must be present and an int in the list rows for exit documents
                    // too.
                    masterRow["VlastnikId"] = (int)row["VlastnikId"];
                    masterRow["CisloZapisu"] = row["PoradoveCislo"];
                    masterRow["Mrn"] = vystup.H01;
                    masterRow["HrubaHmotnost"] = vystup.H45.IsSet ? (decimal)vystup.H45 : (object)DBNull.Value;
                    masterRow["MistoVykladky"] = vystup.H63;
                    masterRow["Datum"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("d. M. yyyy");
                    masterRow["Cas"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("HH:mm:ss");
                    masterRow["DruhDopravnihoProstredku"] = !vystup.QDOR07.IsSet ? (object)DBNull.Value : HandleDruhDopravy(((int)vystup.QDOR07).ToString());
                    masterRow["SpzDopravnihoProstredku"] = HandleSpz(vystup.QDORS);
                    masterRow["NazevDokladu"] = vystup.Nazev;
                    masterRow["StavDokladu"] = row["Stav"].ToString();
                    masterRow["StavId"] = row["StavId"];
                    masterRow["Odesilatel"] = HandleOdesilatel(vystup);
                    masterRow["Prijemce"] = HandlePrijemce(vystup);
                    masterRow["Zavery"] = HandleZavery(vystup.SIID);

                    // Exit documents have no filter block, so every row is counted and numbered;
                    // only the date-from check decides whether it is added.
                    int year = row["DatumZapisu"] != DBNull.Value ? ((DateTime)row["DatumZapisu"]).Year : 0;

                    if (year == lastYear)
                        count++;
                    else
                    {
                        count = 1;
                        lastYear = year;
                    }

                    // With no filters, this check alone decides which rows are added. Rows dated
                    // on or before flDateOd still move the counter.
                    if (row["DatumZapisu"] != DBNull.Value && flDateOd < (DateTime)row["DatumZapisu"])
                    {
                        masterRow["CisloZapisu"] = count.ToString() + "/" + lastYear.ToString();

                        dsTcp.Tables["tblMaster"].Rows.Add(masterRow);

                        for (int pos = 0; pos < vystup.G.Count; pos++)
                        {
                            Vyvoz.G g = (Vyvoz.G)vystup.G[pos];
                            DataRow detailRow = dsTcp.Tables["tblDetail"].NewRow();

                            detailRow["MasterId"] = masterRow["Id"];
                            detailRow["DetailId"] = pos + 1;
                            // The Old column keeps the loaded value, so a later edit of
                            // NaslednaEvidence can be detected.
                            detailRow["NaslednaEvidence"] = detailRow["NaslednaEvidenceOld"] = g.NaslednaEvidence;
                            detailRow["DruhZbozi"] = g.G04;
                            detailRow["MnozstviZbozi"] = g.G08.IsSet ? (decimal)g.G08 : (object)DBNull.Value;
                            detailRow["Polsa"] = g.GZB01;
                            // Customs value is always left empty for exit items.
                            detailRow["CelniHodnota"] = DBNull.Value;

                            dsTcp.Tables["tblDetail"].Rows.Add(detailRow);
                        }
                    }
                    ShowProgress(totalItems, itemsSoFar, out cancel);

                    if (cancel)
                    {
                        dsTcp.Clear();
                        break;
                    }
                }
                finished = true;
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write(ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private delegate void LoadDovozCPDelegate(int totalItems);
        /// <summary>
        /// Loader for import CP documents parsed into DovozCP. It filters by customs office
        /// (COIMP01), consignee (TCE07), declarant, representative, authorisation ZJP02, variant
        /// and workplace. Details carry presented documents, quantity GMJ02, commodity code and
        /// customs value G38. Only the "CY" variant adds the server's follow-up record.
        /// </summary>
        private void LoadDovozCP(int totalItems)
        {
            try
            {
                bool cancel = false;
                int itemsSoFar = 0;

                dsTcp.Clear();

                ShowProgress(totalItems, itemsSoFar, out cancel);

                int lastYear = 0;
                int count = 0;

                foreach (DataRow row in filteredListTcp.Rows)
                {
                    itemsSoFar++;

                    // The column type is set on every row. DataColumn only allows a type change
                    // while the table has no data, so this works only while tblDetail is still
                    // empty.
                    dsTcp.Tables["tblDetail"].Columns["MnozstviZbozi"].DataType = System.Type.GetType("System.Decimal");

                    int id = (int)row["Id"];
                    var xml = new System.Xml.XmlDocument();
                    // NactiDovozCP returns the XML of one import CP document for the list Id.
                    xml.LoadXml(appServer.NactiDovozCP(id));
                    DovozCP dovozCP = new DovozCP(ciselniky, xml);

                    DataRow masterRow = dsTcp.Tables["tblMaster"].NewRow();
                    masterRow["Id"] = dsTcp.Tables["tblMaster"].Rows.Count + 1;
                    masterRow["DbId"] = (int)row["Id"];
                    masterRow["CisloZapisu"] = row["PoradoveCislo"];
                    masterRow["Mrn"] = dovozCP.H01;
                    masterRow["HrubaHmotnost"] = dovozCP.H45.IsSet ? (decimal)dovozCP.H45 : (object)DBNull.Value;
                    masterRow["Datum"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("d. M. yyyy");
                    masterRow["Cas"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("HH:mm:ss");
                    masterRow["DruhDopravnihoProstredku"] = !dovozCP.H17.IsSet ? (object)DBNull.Value : HandleDruhDopravy(((int)dovozCP.H17).ToString());
                    masterRow["SpzDopravnihoProstredku"] = HandleSpz(dovozCP);
                    masterRow["NazevDokladu"] = dovozCP.Nazev;
                    masterRow["StavDokladu"] = row["Stav"].ToString();
                    masterRow["StavId"] = row["StavId"];
                    masterRow["Odesilatel"] = HandleOdesilatel(dovozCP);
                    masterRow["Prijemce"] = HandlePrijemce(dovozCP);

                    if ((kodCU == null || kodCU == "" || kodCU == dovozCP.COIMP01)
                        &&
                        (flPrijemce == null || flPrijemce == "" || flPrijemce == dovozCP.TCE07)
                        &&
                            (flDeklarant == null || flDeklarant == "" || flDeklarant == dovozCP.TDKL07)
                            &&
                            (flZastupce == null || flZastupce == "" || flZastupce == dovozCP.REP07N)
                            &&
                            (flCisloPovoleni == null || flCisloPovoleni == "" || flCisloPovoleni == dovozCP.ZJP02)
                            &&
                            (varianta == null || varianta == "" || (varianta == "CY" && dovozCP.H03B == "C"))
                            &&
                            (flPracoviste == null || flPracoviste == "" || flPracoviste == dovozCP.VlastnikPracoviste))
                    {
                        int year = row["DatumZapisu"] != DBNull.Value ? ((DateTime)row["DatumZapisu"]).Year : 0;

                        if (year == lastYear)
                            count++;
                        else
                        {
                            count = 1;
                            lastYear = year;
                        }
                        if (row["DatumZapisu"] != DBNull.Value && flDateOd < (DateTime)row["DatumZapisu"])
                        {
                            masterRow["CisloZapisu"] = count.ToString() + "/" + lastYear.ToString();

                            dsTcp.Tables["tblMaster"].Rows.Add(masterRow);

                            for (int pos = 0; pos < dovozCP.G.Count; pos++)
                            {
                                Dovoz_CP.G g = (Dovoz_CP.G)dovozCP.G[pos];
                                DataRow detailRow = dsTcp.Tables["tblDetail"].NewRow();

                                detailRow["MasterId"] = masterRow["Id"];
                                detailRow["DetailId"] = pos + 1;
                                detailRow["PredlozeneDoklady"] = HandlePredlozeneDokladyDovozCP(g.GPD, "380");
                                detailRow["DruhZbozi"] = g.G04;
                                // The quantity comes from GMJ02 and is stored as a decimal,
                                // matching the column type set at the start of each row.
                                detailRow["MnozstviZbozi"] = g.GMJ02.IsSet ? (decimal)g.GMJ02 : (object)DBNull.Value;
                                detailRow["Polsa"] = g.GZB01;
                                // Customs value stays DBNull when G38 is not set.
                                if (g.G38.IsSet)
                                    detailRow["CelniHodnota"] = g.G38.ToString();

                                if (varianta == "CY")
                                {
                                    // Looks up the follow-up record by MRN and 1-based item
                                    // number, as in the received transit loader.
                                    string gdok = appServer.GetDokladNEv(dovozCP.H01, pos + 1);
                                    detailRow["NaslednaEvidence"] = gdok;
                                }

                                dsTcp.Tables["tblDetail"].Rows.Add(detailRow);
                            }
                        }
                    }
                    ShowProgress(totalItems, itemsSoFar, out cancel);

                    if (cancel)
                    {
                        dsTcp.Clear();
                        break;
                    }
                }
                finished = true;
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write(ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private delegate void LoadDovozSDDelegate(int totalItems);
        /// <summary>
        /// Loader for import SD documents parsed into DovozSD. The master row takes Mrn from
        /// AOSD01, transport from AOSD26, the receipt time from AOSD08 and the guarantee type from
        /// the first GUF entry. It filters by customs office (COE01), declarant (TSD07), warehouse
        /// SKL01, the flCIM rule and workplace. One detail row is written per AISD item.
        /// </summary>
        private void LoadDovozSD(int totalItems)
        {
            try
            {
                bool cancel = false;
                int itemsSoFar = 0;

                dsTcp.Clear();

                ShowProgress(totalItems, itemsSoFar, out cancel);

                int lastYear = 0;
                int count = 0;

                foreach (DataRow row in filteredListTcp.Rows)
                {
                    itemsSoFar++;

                    // Sets CelniHodnota to decimal on every row. This works only while tblDetail
                    // has no rows, because DataColumn refuses a type change once the table holds
                    // data.
                    dsTcp.Tables["tblDetail"].Columns["CelniHodnota"].DataType = System.Type.GetType("System.Decimal");

                    int id = (int)row["Id"];
                    var xml = new System.Xml.XmlDocument();
                    // NactiDovozSD returns the XML of one import SD document for the list Id.
                    xml.LoadXml(appServer.NactiDovozSD(id));
                    DovozSD dovozSD = new DovozSD(ciselniky, xml);

                    DataRow masterRow = dsTcp.Tables["tblMaster"].NewRow();
                    masterRow["Id"] = dsTcp.Tables["tblMaster"].Rows.Count + 1;
                    masterRow["DbId"] = (int)row["Id"];
                    // Import SD documents fill Mrn from AOSD01 and have no separate sequence
                    // number, so CisloZapisu comes only from the per-year counter.
                    masterRow["Mrn"] = dovozSD.AOSD01;
                    masterRow["Datum"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("d. M. yyyy");
                    masterRow["Cas"] = row["DatumZapisu"] == DBNull.Value ? (object)DBNull.Value : ((DateTime)row["DatumZapisu"]).ToString("HH:mm:ss");
                    masterRow["DruhDopravnihoProstredku"] = !dovozSD.AOSD26.IsSet ? (object)DBNull.Value : HandleDruhDopravy(((int)dovozSD.AOSD26).ToString());
                    masterRow["SpzDopravnihoProstredku"] = HandleSpz(dovozSD);
                    masterRow["NazevDokladu"] = dovozSD.Nazev;
                    masterRow["StavDokladu"] = row["Stav"].ToString();
                    masterRow["StavId"] = row["StavId"];
                    // The receipt time is stored as a DateTime value, not as formatted text like
                    // Datum.
                    masterRow["Prijato"] = dovozSD.AOSD08.IsSet ? (DateTime)dovozSD.AOSD08 : (object)DBNull.Value;
                    if (dovozSD.GUF.Count > 0)
                    {
                        // Only the first guarantee entry is used. Without any, the column keeps
                        // its default.
                        masterRow["ZpusobZajisteni"] = ((GUF)dovozSD.GUF[0]).GUF01;
                    }

                    if ((kodCU == null || kodCU == "" || kodCU == dovozSD.COE01)
                        &&
                        (flDeklarant == null || flDeklarant == "" || flDeklarant == dovozSD.TSD07)
                            &&
                            (flCisloPovoleni == null || flCisloPovoleni == "" || flCisloPovoleni == dovozSD.SKL01)
                            &&
                            ((flCIM && dovozSD.AOSD43.IsSet && dovozSD.AOSD43 == 1) || (!flCIM && dovozSD.AOSD43 != 1))
                            &&
                            (flPracoviste == null || flPracoviste == "" || flPracoviste == dovozSD.VlastnikPracoviste))
                    {
                        int year = row["DatumZapisu"] != DBNull.Value ? ((DateTime)row["DatumZapisu"]).Year : 0;

                        if (year == lastYear)
                            count++;
                        else
                        {
                            count = 1;
                            lastYear = year;
                        }
                        // This loader uses <=, so documents dated exactly at flDateOd are
                        // included, unlike the other loaders.
                        if (row["DatumZapisu"] != DBNull.Value && flDateOd <= (DateTime)row["DatumZapisu"])
                        {
                            masterRow["CisloZapisu"] = count.ToString() + "/" + lastYear.ToString();

                            dsTcp.Tables["tblMaster"].Rows.Add(masterRow);

                            for (int pos = 0; pos < dovozSD.AISD.Count; pos++)
                            {
                                AISD aisd = (AISD)dovozSD.AISD[pos];
                                DataRow detailRow = dsTcp.Tables["tblDetail"].NewRow();

                                detailRow["MasterId"] = masterRow["Id"];
                                detailRow["DetailId"] = pos + 1;
                                // Presented documents come from the item's own GPD list,
                                // preferring GPD01 ending in "380".
                                detailRow["PredlozeneDoklady"] = HandlePredlozeneDokladyDovozSD(aisd.GPD, "380");
                                detailRow["DruhZbozi"] = aisd.G04;
                                detailRow["Polsa"] = aisd.GZB01;
                                // Customs value from AISD07 as text, converted by the DataRow into
                                // the column's decimal type. When it is unset, the column stays
                                // DBNull.
                                if (aisd.AISD07.IsSet)
                                    detailRow["CelniHodnota"] = aisd.AISD07.ToString();
                                // In this book the gross weight is kept per item on the detail
                                // row; the master row has none.
                                detailRow["HrubaHmotnost"] = aisd.G06.IsSet ? (decimal)aisd.G06 : (object)DBNull.Value;

                                // Follow-up record looked up by the item's G44 value, with the
                                // server's own second argument set to true.
                                String nev = appServer.GetDovozSDNEv(aisd.G44, true);
                                // Falls back to the item's own NEv when the server returns an
                                // empty string; if the server returns null, the column gets
                                // DBNull.
                                if (nev == "")
                                {
                                    nev = aisd.G_NEv != null ? aisd.G_NEv : "";
                                }
                                detailRow["NEvid"] = nev;

                                dsTcp.Tables["tblDetail"].Rows.Add(detailRow);
                            }
                        }
                    }
                    ShowProgress(totalItems, itemsSoFar, out cancel);

                    if (cancel)
                    {
                        dsTcp.Clear();
                        break;
                    }
                }
                finished = true;
            }
            catch (Exception ex)
            {
                ZallaDor.Common.Log.Write(ex.ToString());
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Fatální chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Starts the loader for the document type on a thread-pool thread each time the form
        /// becomes visible. The results of BeginInvoke are kept but never ended, so exceptions only
        /// surface through each loader's own catch block.
        /// </summary>
        private void FormLoadingData_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Exactly one branch matches a given type. Each keeps its delegate and
                // IAsyncResult so LoaderCompleted can poll the running loader.
                if (typDokladu == TypDokladu.Tcp_Vydane)
                {
                    loadTcpv = new LoadTcpvDelegate(LoadTcpv);
                    // BeginInvoke runs LoadTcpv on a thread-pool thread, and this handler returns
                    // right away so the dialog can paint and pump messages.
                    arLoadTcpv = loadTcpv.BeginInvoke(totalItems, null, null);
                }
                else if (typDokladu == TypDokladu.Tcp_Prijate)
                {
                    loadTcpp = new LoadTcppDelegate(LoadTcpp);
                    arLoadTcpp = loadTcpp.BeginInvoke(totalItems, null, null);
                }
                else if (typDokladu == TypDokladu.TcpP)
                {
                    // The TcpP variant reuses the Tcpp delegate and fields, since LoadTcpp_v2 has
                    // the same signature.
                    loadTcpp = new LoadTcppDelegate(LoadTcpp_v2);
                    arLoadTcpp = loadTcpp.BeginInvoke(totalItems, null, null);
                }
                else if (typDokladu == TypDokladu.Vyvoz)
                {
                    loadVyvoz = new LoadVyvozDelegate(LoadVyvoz);
                    arLoadVyvoz = loadVyvoz.BeginInvoke(totalItems, null, null);
                }
                else if (typDokladu == TypDokladu.Vystup)
                {
                    // This branch runs LoadVystup, so exit documents are parsed with the exit
                    // reader.
                    loadVystup = new LoadVystupDelegate(LoadVystup);
                    arLoadVystup = loadVystup.BeginInvoke(totalItems, null, null);
                }
                else if (typDokladu == TypDokladu.DovozCP)
                {
                    // Import CP documents run LoadDovozCP, which also reads the varianta field.
                    loadDovozCP = new LoadDovozCPDelegate(LoadDovozCP);
                    arLoadDovozCP = loadDovozCP.BeginInvoke(totalItems, null, null);
                }
                else if (typDokladu == TypDokladu.Dovoz_SD)
                {
                    // Import SD documents run LoadDovozSD, the only loader that uses flCIM.
                    loadDovozSD = new LoadDovozSDDelegate(LoadDovozSD);
                    arLoadDovozSD = loadDovozSD.BeginInvoke(totalItems, null, null);
                }
            }
        }

        /// <summary>
        /// Only raises the cancel flag; the loader notices it at its next ShowProgress call.
        /// Because btnStorno has DialogResult.Cancel, a click on the modal form also starts a
        /// close, which FormLoadData_Closing then waits out.
        /// </summary>
        private void btnStorno_Click(object sender, EventArgs e)
		{
            btnStorno.Tag = true;
		}

		/// <summary>
		/// Runs for every close: the Storno button, the window's close box, and the DialogResult
		/// values posted by ShowProgress.
		/// </summary>
		private void FormLoadData_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // First close request while loading is still running only raises the cancel flag and
            // keeps the form open. The worker reads the flag at its next ShowProgress call, clears
            // the data set and exits, which then lets a later close go through.
            if (!(bool)btnStorno.Tag && prgLoadData.Position < prgLoadData.Properties.Maximum)
            {
                // Setting the flag here means a second close request skips this branch and goes on
                // to the wait.
                btnStorno.Tag = true;

                e.Cancel = true;
                return;
            }

            // Waits for the background loader to set finished, pumping messages so its Invoke
            // calls into ShowProgress can still run; blocking here without DoEvents would deadlock
            // the worker. A loader that throws never sets finished, so the loop also ends once
            // the loader's asynchronous call has completed.
            while (!this.finished && !LoaderCompleted())
            {
                // DoEvents lets pending Invoke calls from the loader run. Without it the loader
                // would block in ShowProgress and never finish.
                Application.DoEvents();
                // The short sleep keeps the wait loop from spinning at full processor load while
                // the loader works.
                System.Threading.Thread.Sleep(10);
            }
		}

		/// <summary>
		/// True once the started loader's asynchronous call has returned, including after it
		/// handled an exception.
		/// </summary>
		private bool LoaderCompleted()
		{
            // The ?? chain takes the first result that was set. VisibleChanged sets only the field
            // of the chosen document type, so this is the running loader's result.
            IAsyncResult ar = arLoadTcpv ?? arLoadTcpp ?? arLoadVyvoz ?? arLoadVystup ?? arLoadDovozCP ?? arLoadDovozSD;
            return ar != null && ar.IsCompleted;
		}
	}
}
