/*
 * Builds the form for editing a TcpVydane document and imports data into it. Three constructors
 * create the document: empty and new, loaded from the app server by Id, or parsed from a supplied
 * string. Each sets the document and connection fields, hooks the main form's Closing and this
 * form's FormClosed, loads an image from Graphicx.dll, runs InitializeComponent and
 * PostInitializeComponents, binds combos and events, attaches grids to the document's tables and
 * to TempTables, then refreshes the controls. The DovozSD import edits a parsed copy of the
 * document and swaps it in only when no exception escapes. Other handlers toggle a control group
 * with chkH08, reorder entries of tcpv.G, and refill representative fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Tcp;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Xml;
using G = ZallaDor.Ncts.Klient.Tcp.G;
using FormCopyFromSD = ZallaDor.Ncts.Klient.FrmDovozCP.FormCopyFromSD;

namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
    public partial class FormTcpVydane : PostLineBaseForm
	{

		private NctsCombo cmbGU01 = new NctsCombo();

		/// <summary>
		/// Five grids bind to tables of this dataset rather than to tables of tcpv, unlike the four
		/// grids bound just before them in each constructor.
		/// </summary>
		private dsTempTables TempTables = new dsTempTables();

		private System.Collections.ArrayList Zajištění = new System.Collections.ArrayList();


		/// <summary>
		/// Builds a new document. It adds one empty G entry, so index 0 always exists for the
		/// handlers and the import. It also takes the representative fields and the debt rate from
		/// user settings.
		/// </summary>
		public FormTcpVydane(bool národníTranzit, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, string status = null)
		{
			this._národníTranzit = národníTranzit;
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			this.tcpv = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(this.cis);
			this.status = status;
			// A null status keeps whatever Status TcpVydane sets itself. The "D" check below reads
			// tcpv.Status, so it applies in either case.
			if (status != null)
			{
				this.tcpv.Status = status;
			}
			if (this.tcpv.Status == "D")
			{
				this.tcpv.Nazev = "Demoverze - nový doklad";
			}
			this.tcpv.NarodniTranzit = this._národníTranzit;
			// The empty entry is added before renumbering, so PřeindexujPoložkyZboží sees a list
			// of one.
			this.tcpv.G.Add(new ZallaDor.Ncts.Klient.Tcp.G());
			this.PřeindexujPoložkyZboží();
			// Through this handler fm keeps a reference to this form.
			fm.Closing += FormMain_Closing;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTcpVydane_FormClosed);
			// Graphicx.dll is looked up next to the executing assembly, not in the working
			// directory. Assembly.LoadFile throws if the file is missing, and then the constructor
			// fails before InitializeComponent.
			string executingAssemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			Assembly graphicsAssembly = Assembly.LoadFile(System.IO.Path.Combine(executingAssemblyDir, "Graphicx.dll"));
			this.rm = new ResourceManager("Graphicx.graphicx",graphicsAssembly);

			// GetObject returns null for a missing resource, and the cast then leaves
			// imgInternetExplorer null.
			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
			// The grids exist only after InitializeComponent, so every DataSource assignment below
			// has to follow it.
			InitializeComponent();
			PostInitializeComponents();
			BindEvents();
			BindCombos();
			gridDPOdjezd.DataSource = this.tcpv.QSPV;
			gridDPHranice.DataSource = this.tcpv.HDOPRH;
			gridOznaceniZaver.DataSource = this.tcpv.SIID;
			gridCUTranzitni.DataSource = this.tcpv.COT;
			gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
			gridKontejnery.DataSource = TempTables.Kontejnery;
			gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
			gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
			gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
			UpdateGridPolozkyZbozi();
			// Only this constructor copies the representative values from user settings into tcpv.
			// The other two keep what the loaded or parsed document holds.
			this.tcpv.REP01 = Uživatel.Nastavení.ZástupceJméno;
			this.tcpv.REP02 = Uživatel.Nastavení.ZástupcePostavení;
			this.tcpv.REP01N = Uživatel.Nastavení.ZástupceNázev;
			this.tcpv.REP02N = Uživatel.Nastavení.ZástupceUlice;
			this.tcpv.REP03N = Uživatel.Nastavení.ZástupcePSČ;
			this.tcpv.REP04N = Uživatel.Nastavení.ZástupceMěsto;
			this.tcpv.REP05N = Uživatel.Nastavení.ZástupceStát;
			this.tcpv.REP07N = Uživatel.Nastavení.ZástupceTIN;
			UpdateControls();
			NazevDokladu();
			// Only this constructor fills seSazbaCelníhoDluhu. SazbaCelníhoDluhu.Format is given
			// the user's setting and false.
			seSazbaCelníhoDluhu.Text = SazbaCelníhoDluhu.Format(Uživatel.Nastavení.SazbaCelníhoDluhu, false);
        }

        private void chkH08_CheckedChanged(object sender, EventArgs e)
        {
            if(chkH08.Checked == true)
            {
                SecurityEnable();
            }
            else
            {
                SecurityDisable();
            }
        }

        private void tabOsoby_Click(object sender, EventArgs e)
        {

        }

        private void grpSECURITY_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SecurityEnable and SecurityDisable each set the same fourteen controls. Toggling chkH08
        /// on and then off restores them only while both lists stay identical.
        /// </summary>
        private void SecurityEnable()
        {
            cmbH12.Enabled = true;
            cmbH13.Enabled = true;
            txtH06.Enabled = true;
            txtH11.Enabled = true;
            txtH21.Enabled = true;
            txtH22.Enabled = true;
            cmbH17H.Enabled = true;
            grpDopravniProstredekPriPrestupuHranice.Enabled = true;
            grpTrasa.Enabled = true;
            grpSECURITY.Enabled = true;
            txtG40.Enabled = true;
            cmbG41.Enabled = true;
            txtG44.Enabled = true;
            grpSecurityPolozka.Enabled = true;
        }

        private void SecurityDisable()
        {
            cmbH12.Enabled = false;
            cmbH13.Enabled = false;
            txtH06.Enabled = false;
            txtH11.Enabled = false;
            txtH21.Enabled = false;
            txtH22.Enabled = false;
            cmbH17H.Enabled = false;
            grpDopravniProstredekPriPrestupuHranice.Enabled = false;
            grpTrasa.Enabled = false;
            grpSECURITY.Enabled = false;
            txtG40.Enabled = false;
            cmbG41.Enabled = false;
            txtG44.Enabled = false;
            grpSecurityPolozka.Enabled = false;
        }

			/// <summary>
			/// Loads the document text from the app server by Id and parses it. NarodniTranzit
			/// comes from the loaded document. This constructor neither adds a G entry nor
			/// renumbers, so the loaded entries are used as they are.
			/// </summary>
			public FormTcpVydane(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, int Id, string status =null)
		{
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.status = status;
			this.FormMain = fm;
			fm.Closing += FormMain_Closing;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTcpVydane_FormClosed);
			this.tcpv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(this.cis, Páťa.NačtiTcpVydané(Id));
			this._národníTranzit = this.tcpv.NarodniTranzit;
			string executingAssemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			Assembly graphicsAssembly = Assembly.LoadFile(System.IO.Path.Combine(executingAssemblyDir, "Graphicx.dll"));
			this.rm = new ResourceManager("Graphicx.graphicx", graphicsAssembly);

			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
			InitializeComponent();
			PostInitializeComponents();
			BindCombos();
			BindEvents();
			gridDPOdjezd.DataSource = this.tcpv.QSPV;
			gridDPHranice.DataSource = this.tcpv.HDOPRH;
			gridOznaceniZaver.DataSource = this.tcpv.SIID;
			gridCUTranzitni.DataSource = this.tcpv.COT;
			gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
			gridKontejnery.DataSource = TempTables.Kontejnery;
			gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
			gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
			gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
			UpdateGridPolozkyZbozi();
			UpdateControls();
			NazevDokladu();

			// Records the document text after the form has been filled.
			this.obsahDokladu = this.tcpv.ToString();
        }

			/// <summary>
			/// Parses strTcp, which may serve as a template. This constructor does not set status.
			/// </summary>
			public FormTcpVydane(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, System.Windows.Forms.Form fm, bool šablona, string strTcp)
		{
			this.šablona = šablona;
			this.cis = cis;
			this.Páťa = Páťa;
			this.Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.FormMain = fm;
			fm.Closing += FormMain_Closing;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTcpVydane_FormClosed);
			this.tcpv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(cis, strTcp);
			// A parsed text without G entries gets one empty entry, so index 0 exists as in the
			// new-document constructor.
			if (tcpv.G.Count == 0)
			{
				tcpv.G.Add(new ZallaDor.Ncts.Klient.Tcp.G());
			}
			this.PřeindexujPoložkyZboží();
			this._národníTranzit = this.tcpv.NarodniTranzit;
			string executingAssemblyDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			Assembly graphicsAssembly = Assembly.LoadFile(System.IO.Path.Combine(executingAssemblyDir, "Graphicx.dll"));
			this.rm = new ResourceManager("Graphicx.graphicx", graphicsAssembly);

			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
			InitializeComponent();
			PostInitializeComponents();
			BindCombos();
			BindEvents();
			gridDPOdjezd.DataSource = this.tcpv.QSPV;
			gridDPHranice.DataSource = this.tcpv.HDOPRH;
			gridOznaceniZaver.DataSource = this.tcpv.SIID;
			gridCUTranzitni.DataSource = this.tcpv.COT;
			gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
			gridKontejnery.DataSource = TempTables.Kontejnery;
			gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
			gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
			gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
			UpdateGridPolozkyZbozi();
			UpdateControls();
			NazevDokladu();
			// obsahDokladu is recorded only for a template. Otherwise it keeps its prior value.
			if (this.šablona)
			{
				this.obsahDokladu = this.tcpv.ToString();
			}
		}

		/// <summary>
		/// Passes the document Id and true to the base form each time the form closes.
		/// </summary>
		private void FormTcpVydane_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			base.OnDocumentSavedOrClosed((int)this.tcpv.Id, true);
		}

        /// <summary>
        /// Assigns NctsButtonEdit instances to these four fields, so any later setup of them acts
        /// on those objects.
        /// </summary>
        private void PreInitializeComponents()
        {
            this.txtG02 = new NctsButtonEdit();
            this.txtH07 = new NctsButtonEdit();
            this.txtH24N = new NctsButtonEdit();
            this.txtIdSubjektu = new NctsButtonEdit();
        }

		/// <summary>
		/// The dialog is modal and owned by this form. txtG02 and txtG04 change only on OK;
		/// cancelling leaves them as they were.
		/// </summary>
		private void btnTaricKodPopis_Click(object sender, EventArgs e)
		{
			ZallaDor.Ncts.Klient.Frm.FormTaricPopis formTaricPopis = new ZallaDor.Ncts.Klient.Frm.FormTaricPopis(this.Páťa);
			formTaricPopis.Icon = base.Icon;
			formTaricPopis.ShowDialog(this);
			if (formTaricPopis.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				this.txtG02.Text = formTaricPopis.TaricKod;
				this.txtG04.Text = formTaricPopis.Popis;
			}
		}

		/// <summary>
		/// UpdateTcp runs first, and the document is then round-tripped through ToString and Parse.
		/// The import edits that separate object, so an exception midway leaves this.tcpv as it
		/// was.
		/// </summary>
		private void btnImportDovozSD_Click(object sender, EventArgs e)
		{
			UpdateTcp();
			ZallaDor.Ncts.Klient.Tcp.TcpVydane tcpv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(this.cis, this.tcpv.ToString());
			try
			{
				FormCopyFromSD formCopyFromSD = new FormCopyFromSD(this.txtPoznamka.Text);
				bool flag = true;
				// The loop repeats while the user confirms and the search finds nothing. It ends
				// after a successful copy or on cancel.
				while (flag)
				{
					if (formCopyFromSD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// The search uses the consignment number in txtPoznamka and the date range
						// from the dialog.
						DataTable sdid = this.Páťa.NajdiDovozSDJCZ(this.txtPoznamka.Text, formCopyFromSD.DatumOd, formCopyFromSD.DatumDo);
						if (sdid.Rows.Count > 0)
						{
							flag = false;
							CopyDataFromSD(sdid, ref tcpv, this.txtPoznamka.Text, formCopyFromSD.VsechnaData);
						}
						else
						{
							XtraMessageBox.Show("Pro dané parametry nebyla nalezena žádná shoda.", "Import dat položky z dokladu DovozSD", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						}
					}
					else
					{
						flag = false;
					}
				}
				// On cancel the copy still replaces tcpv. Its content matches the document as it
				// stood after UpdateTcp.
				this.tcpv = tcpv;
				UpdateControls();
			}
			catch (Exception ex)
			{
				Log.Write(string.Format("Import položy z DovozSD s jedinečním čílsem zásilky \"{0}\" se nezdařil. Podrobnosti: {1}", this.txtPoznamka.Text, ex.ToString()));
				XtraMessageBox.Show(string.Format("Import položy z DovozSD s jedinečním čílsem zásilky \"{1}\" se nezdařil.{0}{0}" + ex.ToString(), Environment.NewLine, this.txtPoznamka.Text), "Import dat položky z dokladu DovozSD", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// For each DovozSD id in the first column of dtSDID, the DovozSD is loaded, and its items
		/// matching jcz add GPA rows to entry 0 with real counts. Every other entry gets a matching
		/// row of zeros. Package and weight totals are summed along the way. At the end kopieTcpv
		/// is re-parsed after header merging, and the ref returns that new object.
		/// </summary>
		private void CopyDataFromSD(DataTable dtSDID, ref ZallaDor.Ncts.Klient.Tcp.TcpVydane kopieTcpv, string jcz, bool vsechnaData)
		{
            // H09 is cleared even when no item matches.
            kopieTcpv.H09 = null;
            // Index 0 receives all real values, so kopieTcpv.G must hold at least one entry.
            G g = (G)kopieTcpv.G[0];
            decimal hrubaHmotnost = default(decimal);
			int pocetKusuCelkem = 0;
			decimal zajisteniCelkem = default(decimal);
			long nksPolozkySD = 0L;
			int pocetPolozek = 0;

            // The first column must hold boxed int ids; any other type makes the unboxing cast
            // throw InvalidCastException.
            foreach (DataRow dataRow in dtSDID.Rows)
			{
				ZallaDor.Ncts.Klient.Dovoz.DovozSD dovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(this.cis, this.Páťa.NactiDovozSD((int)dataRow[0]));
				foreach (AISD item in dovozSD.AISD)
				{
					// Skips items with a different consignment number and items whose G_NEv has
					// any text.
					if (!(item.G44 == jcz) || !string.IsNullOrEmpty(item.G_NEv))
					{
						continue;
					}
					// Only the first eight characters are compared, case-insensitively. "Kontrola:
					// viz" is skipped, while a note shorter than eight characters is always
					// imported. A message appears for each skipped item.
					if (item.G_Pozn != null && item.G_Pozn.Length >= 8 && item.G_Pozn.ToLower().Substring(0, 8) == "kontrola")
					{
						XtraMessageBox.Show("Položka " + item.AISD01 + " nebude importována.", "KONTROLA v poznámce:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						continue;
					}
					int pocetKusuPolozky = 0;
					decimal zajisteniPolozky = default(decimal);
					// pocetKusuCelkem is the running package total across all imported items. It feeds
					// the single GP row on item 0 and the mismatch warning at the end.
					foreach (ZallaDor.Ncts.Klient.Dovoz.GP gp in item.GP)
					{
						if (gp.GP04.IsSet)
						{
							pocetKusuCelkem += (int)gp.GP04;
						}
					}
					// zajisteniCelkem accumulates the security amount across items but is not read after
					// the loop.
					if (item.G_Zajisteni.IsSet)
					{
						zajisteniCelkem += (decimal)item.G_Zajisteni;
					}
					// pocetKusuPolozky counts packages for this item only, for its own previous-document
					// row; pocetKusuCelkem above counts the total.
					foreach (ZallaDor.Ncts.Klient.Dovoz.GP gp in item.GP)
					{
						if (gp.GP04.IsSet)
						{
							pocetKusuPolozky += (int)gp.GP04;
						}
					}
					if (item.G_Zajisteni.IsSet)
					{
						// Holds this item's amount only, and stays zero when the amount is unset.
						zajisteniPolozky = (decimal)item.G_Zajisteni;
					}
					if (item.G06.IsSet)
					{
						hrubaHmotnost += (decimal)item.G06;
					}
					// Decimal.Ceiling rounds the security up: 12.01 becomes 13 and 12.00 stays 12.
					// The cast to long throws OverflowException for values outside the long range.
					ZallaDor.Ncts.Klient.Tcp.GPA gPA = new ZallaDor.Ncts.Klient.Tcp.GPA
					{
						GPA01 = "337",
						GPA02 = dovozSD.AOSD01,
						GPA03 = "X",
						QGPA04 = item.AISD01,
						QGPA06 = (CeleCislo)(long)Decimal.Ceiling(zajisteniPolozky)
					};
					gPA.QGPAP.Add(new ZallaDor.Ncts.Klient.Tcp.QGPAP("CT", (CeleCislo)(long)pocetKusuPolozky, default(CeleCislo)));
					g.GPA.Add(gPA);
					// Starts at 1, so with a single entry nothing runs. With three entries and two
					// matched items, entry 0 gets two real rows and entries 1 and 2 get two zero
					// rows each.
					for (int i = 1; i <= kopieTcpv.G.Count - 1; i++)
					{
						ZallaDor.Ncts.Klient.Tcp.G gitem = (G)kopieTcpv.G[i];
						ZallaDor.Ncts.Klient.Tcp.GPA gPA2 = new ZallaDor.Ncts.Klient.Tcp.GPA
						{
							GPA01 = "337",
							GPA02 = dovozSD.AOSD01,
							GPA03 = "X",
							QGPA04 = item.AISD01,
							QGPA06 = (CeleCislo)0L
						};
						gPA2.QGPAP.Add(new ZallaDor.Ncts.Klient.Tcp.QGPAP("CT", (CeleCislo)0L, default(CeleCislo)));
						gitem.GPA.Add(gPA2);
					}
					// Counts only items that passed the filters. The first sets H63, and any later
					// item with another SKL05 throws. The caller's catch then reports the failure
					// and discards the partly edited copy.
					pocetPolozek++;
					if (pocetPolozek == 1)
					{
						kopieTcpv.H63 = dovozSD.SKL05;
					}
					else if (kopieTcpv.H63 != dovozSD.SKL05)
					{
						throw new System.Exception("Nalezené položky SD mají rozdílný kód schváleného místa !!!");
					}
					// Adds one QSPV row, from the first PDOPRH of the first DovozSD that has any.
					// Nothing is added if the document already had QSPV rows.
					if (dovozSD.PDOPRH.Count > 0 && kopieTcpv.QSPV.Rows.Count == 0)
					{
						ZallaDor.Ncts.Klient.Dovoz.PDOPRH pdoprh = (ZallaDor.Ncts.Klient.Dovoz.PDOPRH)dovozSD.PDOPRH[0];
						kopieTcpv.QSPV.Add(new QSPV(pdoprh.PDOPRH01, null, pdoprh.PDOPRH02));
					}
					if (item.G_AOSD06.IsSet)
					{
						// Each item with G_AOSD06 set overwrites nksPolozkySD, so the last such item
						// decides the value compared below.
						nksPolozkySD = (long)item.G_AOSD06;
					}
				}
			}
			// A zero weight total leaves G06 unchanged.
			if (vsechnaData && hrubaHmotnost > decimal.Zero)
			{
				g.G06 = (DesetinneCislo)hrubaHmotnost;
			}
			if (vsechnaData)
			{
                // The single GP row on entry 0 carries the package total and is added after any
                // existing GP rows. With vsechnaData it is added even when no item matched, with a
                // count of 0.
                g.GP.Add(new ZallaDor.Ncts.Klient.Tcp.GP(kopieTcpv.Poznamka, "CT", (CeleCislo)(long)pocetKusuCelkem, default(CeleCislo)));
                for (int j = 1; j <= kopieTcpv.G.Count - 1; j++)
				{
					((G)kopieTcpv.G[j]).GP.Add(new ZallaDor.Ncts.Klient.Tcp.GP(kopieTcpv.Poznamka, "CT", (CeleCislo)0L, default(CeleCislo)));
				}
			}
			DefaultHeaders defaultHeaders = new DefaultHeaders();
			// DefaultHeaders.MergerHeader is given the document text, "TcpVydane" and H63, and the
			// resulting XML is parsed into a new object.
			kopieTcpv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(this.cis, defaultHeaders.MergerHeader(kopieTcpv.ToString(), "TcpVydane", kopieTcpv.H63).OuterXml);
			// The check is skipped when no item set a positive G_AOSD06. For example, items with 5
			// and 3 packages and a last G_AOSD06 of 10 show 10 against 8.
			if (nksPolozkySD > 0L && nksPolozkySD != pocetKusuCelkem)
			{
				XtraMessageBox.Show("NKs na položce SD: " + nksPolozkySD + "  součet nákladových kusů: " + pocetKusuCelkem, "Nesoulad nákladových kusů:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Unlike CopyDataFromSD, this edits this.tcpv directly and refreshes the grids after each
		/// item. H63 takes SKL05 from each DovozSD, so the last one wins. A note is skipped only
		/// when it equals "kontrola" exactly, and the security is rounded half away from zero, so
		/// 2.5 becomes 3.
		/// </summary>
		private void CopyDataFromSDOld(DataTable dtSDID, string jcz, bool vsechnaData)
		{
			DesetinneCislo hrubaHmotnost = (DesetinneCislo)0m;
			foreach (DataRow dataRow in dtSDID.Rows)
			{
				ZallaDor.Ncts.Klient.Dovoz.DovozSD dovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(this.cis, this.Páťa.NactiDovozSD((int)dataRow[0]));
				tcpv.H63 = dovozSD.SKL05;
				foreach (AISD item in dovozSD.AISD)
				{
					if (!(item.G44 == jcz))
					{
						continue;
					}
						if (item.G_Pozn != null && item.G_Pozn.ToLower() == "kontrola")
					{
						XtraMessageBox.Show("Položka " + item.AISD01 + " nebude importována.", "KONTROLA v poznámce:", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
						continue;
					}
					G g = (G)tcpv.G[0];
					if (vsechnaData)
					{
						if (item.G06.IsSet)
						{
							hrubaHmotnost = (DesetinneCislo)((decimal)hrubaHmotnost + (decimal)item.G06);
						}
						if (item.GTCR05 != null)
						{
							cmbH09.SelectedValue = item.GTCR05;
						}
						foreach (ZallaDor.Ncts.Klient.Dovoz.GP gp in item.GP)
						{
							g.GP.Add(new ZallaDor.Ncts.Klient.Tcp.GP(gp.GP01, gp.GP03, gp.GP04, gp.GP05));
						}
						UpdateGridNakladoveKusy();
						// After each refresh the grid selection moves to the GP row just added.
						gridNakladoveKusy.CurrentRowIndex = g.GP.Count - 1;
					}
					g.GPA.Add(new ZallaDor.Ncts.Klient.Tcp.GPA
					{
						GPA01 = "337",
						GPA02 = dovozSD.AOSD01,
						QGPA04 = item.AISD01,
						QGPA06 = (CeleCislo)(long)decimal.Round((decimal)item.G_Zajisteni, MidpointRounding.AwayFromZero)
					});
					UpdateGridPredchoziDoklady();
					gridPredchoziDoklady.CurrentRowIndex = g.GPA.Count - 1;
				}
			}
			// Runs even when vsechnaData is false, writing the zero total into txtG06.
			txtG06.Text = hrubaHmotnost.ToString();
			DefaultHeaders defaultHeaders = new DefaultHeaders();
			tcpv = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(cis, defaultHeaders.MergerHeader(tcpv.ToString(), "TcpVydane", tcpv.H63).OuterXml);
		}

		private void lblZpusobVyuziti_Click(object sender, EventArgs e)
		{
		}

		private void lblKod_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each field takes its setting only while its control is enabled. A disabled control is
		/// cleared to an empty string.
		/// </summary>
		private void simpleButton_SetREP_Click(object sender, EventArgs e)
		{
			txtREP01.Text = (txtREP01.Enabled ? Uživatel.Nastavení.ZástupceJméno : "");
			txtREP02.Text = (txtREP02.Enabled ? Uživatel.Nastavení.ZástupcePostavení : "");
			txtREP01N.Text = (txtREP01N.Enabled ? Uživatel.Nastavení.ZástupceNázev : "");
			txtREP02N.Text = (txtREP02N.Enabled ? Uživatel.Nastavení.ZástupceUlice : "");
			txtREP03N.Text = (txtREP03N.Enabled ? Uživatel.Nastavení.ZástupcePSČ : "");
			txtREP04N.Text = (txtREP04N.Enabled ? Uživatel.Nastavení.ZástupceMěsto : "");
			cmbREP05N.EditValue = (cmbREP05N.Enabled ? Uživatel.Nastavení.ZástupceStát : "");
			txtREP07N.Text = (txtREP07N.Enabled ? Uživatel.Nastavení.ZástupceTIN : "");
		}

		/// <summary>
		/// Returns a table of three columns filled from DopravaPomer.xml beside the executable.
		/// When the file is absent, the table is returned without rows.
		/// </summary>
		private DataTable GetDopravaPomer()
		{
			DataTable dataTable = new System.Data.DataTable();
			dataTable.Columns.Add("Destinace", Type.GetType("System.String"));
			dataTable.Columns.Add("MimoEU", Type.GetType("System.Decimal"));
			dataTable.Columns.Add("CZ", Type.GetType("System.Decimal"));
			string adresar = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			string cesta = adresar + Path.DirectorySeparatorChar + "DopravaPomer.xml";
			if (File.Exists(cesta))
			{
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(cesta);
				SimpleXmlDocumentReader simpleXmlDocumentReader = new SimpleXmlDocumentReader(xmlDocument);
				// XPath positions start at 1, hence ROW[1] through ROW[count]. SelectNodes is
				// evaluated again on each pass.
				for (int i = 1; i <= simpleXmlDocumentReader.SelectNodes("/*/ROW").Count; i++)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["Destinace"] = simpleXmlDocumentReader.GetNodeAsString("/*/ROW[" + i + "]/Destinace");
					dataRow["MimoEU"] = (decimal)simpleXmlDocumentReader.GetNodeAsDesetinneCislo("/*/ROW[" + i + "]/MimoEU");
					dataRow["CZ"] = (decimal)simpleXmlDocumentReader.GetNodeAsDesetinneCislo("/*/ROW[" + i + "]/CZ");
					dataTable.Rows.Add(dataRow);
				}
			}
			return dataTable;
		}

		/// <summary>
		/// At index 0 nothing moves. The controls are first saved into the current entry, so edits
		/// travel with it. From index 2 the entry is removed and reinserted at 1, swapping it with
		/// its predecessor. The list is then renumbered and the tab and grid refreshed at the new
		/// index.
		/// </summary>
		private void btItemUp_Click(object sender, EventArgs e)
		{
			if (IndexPoložkyZboží < 1)
			{
				return;
			}
			UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
			G gitem = (G)tcpv.G[IndexPoložkyZboží];
			tcpv.G.RemoveAt(IndexPoložkyZboží);
			IndexPoložkyZboží--;
			tcpv.G.Insert(IndexPoložkyZboží, gitem);
			PřeindexujPoložkyZboží();
			UpdateTabPolozkyZbozi();
			UpdateGridPolozkyZbozi(IndexPoložkyZboží);
		}

		private void btItemDown_Click(object sender, EventArgs e)
		{
			// The last entry cannot move down. Otherwise the steps mirror btItemUp with the index
			// increased.
			if (IndexPoložkyZboží >= tcpv.G.Count - 1)
			{
				return;
			}
			UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
			G gitem = (G)tcpv.G[IndexPoložkyZboží];
			tcpv.G.RemoveAt(IndexPoložkyZboží);
			IndexPoložkyZboží++;
			tcpv.G.Insert(IndexPoložkyZboží, gitem);
			PřeindexujPoložkyZboží();
			UpdateTabPolozkyZbozi();
			UpdateGridPolozkyZbozi(IndexPoložkyZboží);
		}

		private void btnRecalcHH_Click(object sender, EventArgs e)
		{
			RecalcHrubaHmotnost();
		}
	}
}
