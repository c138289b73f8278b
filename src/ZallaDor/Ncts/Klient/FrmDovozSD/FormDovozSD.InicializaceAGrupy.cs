/*
 * Runs a Windows Forms editor for an import document held in dovozSD and in the per-item AISD
 * list, plus several DataTables shown in grids. Each of the three constructors fills its fields,
 * sets up the document, loads an image from Graphicx.dll, and builds the controls. It then binds
 * the combo boxes and events, attaches the temporary tables to their grids, and refreshes the
 * grids, controls and title. Item-level handlers read and write dovozSD.AISD[IndexPoložkyZboží],
 * so that index has to point at an existing item. The GUF and PDOPRH dialogs edit rows of dtGUF
 * and dtPDOPRH by the grid's current row index.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;

using ZallaDor.Common;
using ZallaDor.CommonForms;
using ZallaDor.CommonForms.TempTables;
using ZallaDor.Communications.Tcp;
using ZallaDor.Ncts.Databaze;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Gui;
using ZallaDor.Server.Remoting.Interfaces;
using ZallaDor.Ncts.Databaze.EDGED;
using ZallaDor.Ncts.Klient.FrmDovozESD;

namespace ZallaDor.Ncts.Klient.FrmDovozSD {
    public partial class FormDovozSD : ZallaDor.CommonForms.PostLineBaseForm {        

        #region Initialization

        /// <summary>
        /// Each form instance gets its own dsTempTables, and the constructors bind its Kontejnery,
        /// PredlozeneDoklady and ZvlastniZaznamy tables directly as grid data sources.
        /// </summary>
        private dsTempTables TempTables = new dsTempTables();

        /// <summary>
        /// Creates a new document from the supplied code lists. The optional status overrides the
        /// DovozSD default, and presunSD switches the document into the PresunSd state.
        /// </summary>
        public FormDovozSD(bool presunSD, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, UživatelskéNastavení nastaveni, string status = null) {
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.nastaveni = nastaveni;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            FormMain = fm;
            dovozSD = new ZallaDor.Ncts.Klient.Dovoz.DovozSD(cis);
            this.status = status;
            if (status != null)
                dovozSD.Status = status;
            // The check runs after the optional override, so a status of "D" passed in here gives
            // the document its demo-version name.
            if (dovozSD.Status == "D")
                dovozSD.Nazev = "Demoverze - nový doklad";
            this.presunSD = presunSD;
            if (presunSD) {
                dovozSD.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozSDStav.PresunSd;
                this.Text = "Přesun SD";
            }
            // A new document starts with exactly one empty item, so the item handlers that index
            // dovozSD.AISD always have a target.
            dovozSD.AISD.Add(new ZallaDor.Ncts.Klient.Dovoz.AISD());
            // Runs after the first item is added so the re-indexing covers it.
            PřeindexujPoložkyZboží();
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            // Graphicx.dll is loaded from the directory of the executing assembly, not from the
            // working directory. Assembly.LoadFile throws if the file is missing, so the form
            // cannot be built without it.
            rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");
            // InitializeComponent has to come before BindCombos and the grid bindings, because
            // those touch controls it creates.
            InitializeComponent();
            PostInitializeComponents();
            BindEvents();
            BindCombos();
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            UpdateGridPolozkyZbozi();
            UpdateControls();
            NazevDokladu();
            SetControlsEnabled(dovozSD.Stav);
        }

        /// <summary>
        /// Opens an existing DovozSD object for editing. cisloPolozky is a 1-based item number, and
        /// 0 means no item is preselected.
        /// </summary>
        public FormDovozSD(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, UživatelskéNastavení nastaveni, ZallaDor.Ncts.Klient.Dovoz.DovozSD dSD, int cisloPolozky = 0, string status = null) {
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.nastaveni = nastaveni;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            this.status = status;
            FormMain = fm;
            // The handler is attached before the document is assigned, the same as in the other
            // constructors, so it is in place even if a later step throws.
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            dovozSD = dSD;
            if (dovozSD.Stav == DovozSDStav.PresunSd)
                this.Text = "Přesun SD";
            // For realized, in-process and cancelled documents, PrijatyDoklad is emptied before
            // ToString() is called, so the new text is produced while the field is blank.
            if (dovozSD.Stav == DovozSDStav.Realizovane || dovozSD.Stav == DovozSDStav.VeZpracovani || dovozSD.Stav == DovozSDStav.Storno) {
                dovozSD.PrijatyDoklad = "";
                dovozSD.PrijatyDoklad = dovozSD.ToString();
            }
            rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

            InitializeComponent();
            PostInitializeComponents();
            BindCombos();
            BindEvents();
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            UpdateGridPolozkyZbozi();
            UpdateControls();
            NazevDokladu();
            // Snapshot of the document text, taken only after all controls have been filled from
            // it.
            obsahDokladu = dovozSD.ToString();
            SetControlsEnabled(dovozSD.Stav);
            // Converts the 1-based number to a list index: cisloPolozky = 3 selects
            // IndexPoložkyZboží = 2. The grid and tab are refreshed again because the earlier
            // refresh used the previous index.
            if (cisloPolozky > 0) {
                IndexPoložkyZboží = cisloPolozky - 1;
                UpdateGridPolozkyZbozi();
                UpdateTabPolozkyZbozi();
            }
        }

        /// <summary>
        /// Builds the document by parsing strTcp. When šablona is true, the form is titled and
        /// snapshotted as a template. This constructor does not call SetControlsEnabled.
        /// </summary>
        public FormDovozSD(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, bool šablona, string strTcp) {
            this.šablona = šablona;
            this.cis = cis;
            this.Páťa = Páťa;
            this.Uživatel = Páťa.Uživatel;
            this.uživatelskéČíselníky = uživatelskéČíselníky;
            FormMain = fm;
            fm.Closing += new System.ComponentModel.CancelEventHandler(FormMain_Closing);
            dovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(cis, strTcp);
            // Parsed text may contain no items, so an empty one is added to keep indexing by
            // IndexPoložkyZboží valid.
            if (dovozSD.AISD.Count == 0)
                dovozSD.AISD.Add(new ZallaDor.Ncts.Klient.Dovoz.AISD());
            PřeindexujPoložkyZboží();
            rm = new System.Resources.ResourceManager("Graphicx.graphicx", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
            imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

            InitializeComponent();
            PostInitializeComponents();
            BindCombos();
            BindEvents();
            gridKontejnery.DataSource = TempTables.Kontejnery;
            gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
            gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
            UpdateGridPolozkyZbozi();
            UpdateControls();
            NazevDokladu();
            // Only a template gets the obsahDokladu snapshot in this constructor.
            if (šablona)
                obsahDokladu = dovozSD.ToString();
        }

        private void FormDovozSD_Load(object sender, System.EventArgs e) {
        }

        #endregion

        #region Funkce pro jednotlivé grupy na Tabu "Položka zboží"

        #region Obchodníci - zúčastěné osoby

        #region GUF - zajištění

        /// <summary>
        /// Adds a guarantee row from FormZajištění. Columns 0–4 take GUF01, GUF02VS, GUF03, GUF05
        /// and GUF01Z in that order, and empty boxes are stored as "" rather than DBNull.
        /// </summary>
        private void btnGUFPridat_Click(object sender, EventArgs e) {
            FormZajištění formZajištění = new FormZajištění(cis);
            formZajištění.ShowDialog(this);
            if (formZajištění.DialogResult == DialogResult.OK) {
                DataRow row = dtGUF.NewRow();
                row[0] = formZajištění.txtGUF01.Text.Length > 0 ? formZajištění.txtGUF01.Text.Trim() : "";
                row[1] = formZajištění.txtGUF02VS.Text.Length > 0 ? formZajištění.txtGUF02VS.Text.Trim() : "";
                row[2] = formZajištění.txtGUF03.Text.Length > 0 ? formZajištění.txtGUF03.Text.Trim() : "";
                row[3] = formZajištění.txtGUF05.Text.Length > 0 ? formZajištění.txtGUF05.Text.Trim() : "";
                row[4] = formZajištění.txtGUF01Z.Text.Length > 0 ? formZajištění.txtGUF01Z.Text.Trim() : "";
                dtGUF.Rows.Add(row);
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whether or not OK was pressed.
            formZajištění.Dispose();
        }

        private void btnGUFOdebrat_Click(object sender, EventArgs e) {
            // CurrentRowIndex is -1 when the grid has no current row. Otherwise that index is used
            // directly as the DataTable row position.
            if (gridGUF.CurrentRowIndex != -1)
                dtGUF.Rows.RemoveAt(gridGUF.CurrentRowIndex);
        }

        /// <summary>
        /// Edits the current guarantee row in place through FormZajištění, prefilled from the row's
        /// values.
        /// </summary>
        private void btnGUFUpravit_Click(object sender, EventArgs e) {
            if (gridGUF.CurrentRowIndex == -1) return;
            DataRow row = dtGUF.Rows[gridGUF.CurrentRowIndex];
            // Column 3 holds the amount as text. An empty or DBNull value leaves castka at its
            // default instead of converting an empty string.
            DesetinneCislo castka = default(DesetinneCislo);
            if (row[3] != DBNull.Value && row[3].ToString().Length > 0)
                castka = (DesetinneCislo)row[3].ToString();
            // The GUF constructor takes columns in the order 0, 4, 1, 2 and then the amount. This
            // differs from the column order, so swapping arguments here would misplace GUF01Z and
            // GUF02VS.
            FormZajištění formZajištění = new FormZajištění(cis, new ZallaDor.Ncts.Klient.Dovoz.GUF(row[0].ToString(), row[4].ToString(), row[1].ToString(), row[2].ToString(), castka));
            formZajištění.ShowDialog(this);
            if (formZajištění.DialogResult == DialogResult.OK) {
                row[0] = formZajištění.txtGUF01.Text.Length > 0 ? formZajištění.txtGUF01.Text.Trim() : "";
                row[4] = formZajištění.txtGUF01Z.Text.Length > 0 ? formZajištění.txtGUF01Z.Text.Trim() : "";
                row[1] = formZajištění.txtGUF02VS.Text.Length > 0 ? formZajištění.txtGUF02VS.Text.Trim() : "";
                row[2] = formZajištění.txtGUF03.Text.Length > 0 ? formZajištění.txtGUF03.Text.Trim() : "";
                row[3] = formZajištění.txtGUF05.Text.Length > 0 ? formZajištění.txtGUF05.Text.Trim() : "";
            }

            formZajištění.Dispose();
        }

        #endregion GUF - zajištění

        #region PDOPRH - dopravní prostředky

        /// <summary>
        /// Adds a transport-means row: column 0 is the identity text, and column 1 is the selected
        /// country value, or "" when nothing is selected.
        /// </summary>
        private void btnPDOPRHPridat_Click(object sender, System.EventArgs e) {
            var formDopravniProstredek = new DopravniProstredekForm(cis);
            formDopravniProstredek.ShowDialog(this);

            if (formDopravniProstredek.DialogResult == System.Windows.Forms.DialogResult.OK) {
                DataRow row = dtPDOPRH.NewRow();
                row[0] = formDopravniProstredek.txtTotoznost.Text.Length > 0 ? formDopravniProstredek.txtTotoznost.Text.Trim() : "";
                row[1] = formDopravniProstredek.cmbStatniPrislusnost.SelectedValue?.ToString().Trim() ?? "";
                dtPDOPRH.Rows.Add(row);
            }

            formDopravniProstredek.Dispose();
        } 

        private void btnPDOPRHOdebrat_Click(object sender, System.EventArgs e) {
            if (gridPDOPRH.CurrentRowIndex != -1) {
                dtPDOPRH.Rows.RemoveAt(gridPDOPRH.CurrentRowIndex);
            }
        }

        /// <summary>
        /// The dialog constructor receives column 1 (country) before column 0 (identity). The same
        /// current row index is used for reading and for writing back.
        /// </summary>
        private void btnPDOPRHUpravit_Click(object sender, System.EventArgs e) {
            if (gridPDOPRH.CurrentRowIndex == -1) return;
            var formDopravniProstredek = new DopravniProstredekForm(cis,
                dtPDOPRH.Rows[gridPDOPRH.CurrentRowIndex][1].ToString(),
                dtPDOPRH.Rows[gridPDOPRH.CurrentRowIndex][0].ToString());
            formDopravniProstredek.ShowDialog(this);

            if (formDopravniProstredek.DialogResult == DialogResult.OK) {
                dtPDOPRH.Rows[gridPDOPRH.CurrentRowIndex][0] = formDopravniProstredek.txtTotoznost.Text.Length > 0 ? formDopravniProstredek.txtTotoznost.Text.Trim() : "";
                dtPDOPRH.Rows[gridPDOPRH.CurrentRowIndex][1] = formDopravniProstredek.cmbStatniPrislusnost.SelectedValue?.ToString().Trim() ?? "";
            }

            formDopravniProstredek.Dispose();
        } 

        #endregion PDOPRH - dopravní prostředky
        #region Účastníci

        /// <summary>
        /// Edits the receiving party of the current item by copying the GTCE fields into an Adresa,
        /// showing AdresaVPolozkachForm, and writing the trimmed result back.
        /// </summary>
        private void btnZucastnenyPrijemceUpravit_Click(object sender, System.EventArgs e) {
            var ZúčastněnýPříjemce = (ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží];
            var adr = new Adresa {
                NázevJméno = ZúčastněnýPříjemce.GTCE01,
                Ulice = ZúčastněnýPříjemce.GTCE02,
                PSČ = ZúčastněnýPříjemce.GTCE03,
                Město = ZúčastněnýPříjemce.GTCE04,
                Stát = ZúčastněnýPříjemce.GTCE05,
                TIN = ZúčastněnýPříjemce.GTCE07
            };

            var frmAdresaVPoložkách = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
            frmAdresaVPoložkách.Icon = this.Icon;
            frmAdresaVPoložkách.ShowInTaskbar = false;
            frmAdresaVPoložkách.Adresa = adr;
            frmAdresaVPoložkách.Text = "Zúčastněný příjemce";
            var dr = frmAdresaVPoložkách.ShowDialog();
            // The user code lists are taken from the dialog before the Cancel check, so changes
            // made there persist even when the address edit is cancelled.
            uživatelskéČíselníky = frmAdresaVPoložkách.UživatelskéČíselníky;
            if (dr == System.Windows.Forms.DialogResult.Cancel) {
                frmAdresaVPoložkách.Dispose();
                return;
            }

            adr = frmAdresaVPoložkách.Adresa;
            // ?.Trim() keeps a null field null instead of throwing. Only the name is echoed to the
            // text box, and it is untrimmed.
            ZúčastněnýPříjemce.GTCE01 = adr.NázevJméno?.Trim();
            ZúčastněnýPříjemce.GTCE02 = adr.Ulice?.Trim();
            ZúčastněnýPříjemce.GTCE03 = adr.PSČ?.Trim();
            ZúčastněnýPříjemce.GTCE04 = adr.Město?.Trim();
            ZúčastněnýPříjemce.GTCE05 = adr.Stát?.Trim();
            ZúčastněnýPříjemce.GTCE07 = adr.TIN?.Trim();
            txtGTCE01.Text = adr.NázevJméno;
            frmAdresaVPoložkách.Dispose();
        }

        /// <summary>
        /// Same flow as the receiving party, but on the GTCR fields and with its own dialog title.
        /// </summary>
        private void btnZucastnenyOdesilatelUpravit_Click(object sender, System.EventArgs e) {
            var zúčastněnýOdesílatel = (ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží];
            var adr = new Adresa {
                NázevJméno = zúčastněnýOdesílatel.GTCR01,
                Ulice = zúčastněnýOdesílatel.GTCR02,
                PSČ = zúčastněnýOdesílatel.GTCR03,
                Město = zúčastněnýOdesílatel.GTCR04,
                Stát = zúčastněnýOdesílatel.GTCR05,
                TIN = zúčastněnýOdesílatel.GTCR07
            };

            var frmAdresaVPoložkách = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
            frmAdresaVPoložkách.Icon = this.Icon;
            frmAdresaVPoložkách.ShowInTaskbar = false;
            frmAdresaVPoložkách.Adresa = adr;
            frmAdresaVPoložkách.Text = "Zúčastněný odesilatel";
            var dr = frmAdresaVPoložkách.ShowDialog();
            uživatelskéČíselníky = frmAdresaVPoložkách.UživatelskéČíselníky;
            if (dr == System.Windows.Forms.DialogResult.Cancel) {
                frmAdresaVPoložkách.Dispose();
                return;
            }

            adr = frmAdresaVPoložkách.Adresa;
            zúčastněnýOdesílatel.GTCR01 = adr.NázevJméno?.Trim();
            zúčastněnýOdesílatel.GTCR02 = adr.Ulice?.Trim();
            zúčastněnýOdesílatel.GTCR03 = adr.PSČ?.Trim();
            zúčastněnýOdesílatel.GTCR04 = adr.Město?.Trim();
            zúčastněnýOdesílatel.GTCR05 = adr.Stát?.Trim();
            zúčastněnýOdesílatel.GTCR07 = adr.TIN?.Trim();
            txtGTCR01.Text = adr.NázevJméno;
            frmAdresaVPoložkách.Dispose();
        }

        #endregion Účastníci
        #region GTNOTP

        /// <summary>
        /// Same flow for the GTNOTP notification-addressee fields, starting from an Adresa that is
        /// built without a TIN.
        /// </summary>
        private void btnGTNOTPUpravit_Click(object sender, System.EventArgs e) {
            var aisd = (ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží];
            var adr = new Adresa {
                NázevJméno = aisd.GTNOTP01,
                Ulice = aisd.GTNOTP02,
                PSČ = aisd.GTNOTP03,
                Město = aisd.GTNOTP04,
                Stát = aisd.GTNOTP05
            };

            var frmAdresaVPoložkách = new AdresaVPolozkachForm(Páťa, cis, uživatelskéČíselníky);
            frmAdresaVPoložkách.Icon = this.Icon;
            frmAdresaVPoložkách.ShowInTaskbar = false;
            frmAdresaVPoložkách.Adresa = adr;
            frmAdresaVPoložkách.Text = "Adresát oznámení";
            var dr = frmAdresaVPoložkách.ShowDialog();
            uživatelskéČíselníky = frmAdresaVPoložkách.UživatelskéČíselníky;
            if (dr == System.Windows.Forms.DialogResult.Cancel) {
                frmAdresaVPoložkách.Dispose();
                return;
            }

            adr = frmAdresaVPoložkách.Adresa;
            aisd.GTNOTP01 = adr.NázevJméno?.Trim();
            aisd.GTNOTP02 = adr.Ulice?.Trim();
            aisd.GTNOTP03 = adr.PSČ?.Trim();
            aisd.GTNOTP04 = adr.Město?.Trim();
            aisd.GTNOTP05 = adr.Stát?.Trim();
            aisd.GTNOTP07 = adr.TIN?.Trim();
            txtGTNOTP01.Text = adr.NázevJméno;
            frmAdresaVPoložkách.Dispose();
        }

        #endregion

        #region Původci

        /// <summary>
        /// Grid row numbers are one higher than item indexes, so row 3 means item index 2. Clicking
        /// the already-selected row returns early, so nothing is saved or reloaded.
        /// </summary>
        private void gridPolozkyZbozi_CellFocusChange(object sender, SourceGrid.CellEventArgs e) {
            if (e.Cell == null) return;
            if (e.Cell.Row - 1 == IndexPoložkyZboží) return;
            // The current item is saved while IndexPoložkyZboží still points at it. Changing the
            // index first would write the tab's values into the newly selected item.
            UpdateTcpPolozkyZbozi(IndexPoložkyZboží);
            IndexPoložkyZboží = e.Cell.Row - 1;
            UpdateGridPolozkyZbozi();
            UpdateTabPolozkyZbozi();
        }

        private void gridPolozkyZbozi_Load(object sender, System.EventArgs e) {
        }
        #endregion
        #endregion
        #endregion

        #region Datové kombobloky

        /// <summary>
        /// Binds every lookup combo to its code-list table. The two local tables are filled by
        /// appending rows, so this must run only once per form instance; each constructor calls it
        /// once.
        /// </summary>
        private void BindCombos() {
            cmbAOSD26.DataSource = cis.Tables["drudo"];
            cmbAOSD26.DisplayMember = "DRUDO";
            cmbAOSD26.ValueMember = "DRUDO";
            // This combo binds the zeme_v table without a separate view, so any other direct
            // binding of that table would follow its selected position.
            cmbTSD05.DataSource = cis.Tables["zeme_v"];
            cmbTSD05.DisplayMember = "ZEME";
            cmbTSD05.ValueMember = "ZEME";
            cmbCOE01.DataSource = cis.Tables["celu_ext"];
            cmbCOE01.DisplayMember = "CELU";
            cmbCOE01.ValueMember = "CELU";
            // These three combos use CreateOptional, wrapped in a new DataView, so each has its
            // own currency position.
            cmbGU01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_jistota"], new string[] { "POPIS", "JISTOTA" }, null, false));
            cmbGU01.DisplayMember = "JISTOTA";
            cmbGU01.ValueMember = "JISTOTA";
            cmbH12.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_ukazvoko"], new string[] { "POPIS", "UKAZVOKO" }, null, false));
            cmbH12.DisplayMember = "UKAZVOKO";
            cmbH12.ValueMember = "UKAZVOKO";
            cmbG41.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["cs_platpre"], new string[] { "POPIS", "PLATPRE" }, null, false));
            cmbG41.DisplayMember = "PLATPRE";
            cmbG41.ValueMember = "PLATPRE";
            // A separate DataView keeps this combo's selection independent of cmbTSD05, which
            // binds the same zeme_v table directly.
            cmbCDR02.DataSource = new DataView(cis.Tables["zeme_v"]);
            cmbCDR02.DisplayMember = "ZEME";
            cmbCDR02.ValueMember = "ZEME";
            cmbAISD08.DataSource = cis.Tables["mena"];
            cmbAISD08.DisplayMember = "MENA";
            cmbAISD08.ValueMember = "MENA";

            // Row 0 has empty code and text so the combo can show no selection. Codes A–D follow,
            // each with its Czech description in column 1.
            dtAISD10.Rows.Add(dtAISD10.NewRow());
            dtAISD10.Rows[0][0] = "";
            dtAISD10.Rows[0][1] = "";
            dtAISD10.Rows.Add(dtAISD10.NewRow());
            dtAISD10.Rows[1][0] = "A";
            dtAISD10.Rows[1][1] = "změna dat položky SD ";
            dtAISD10.Rows.Add(dtAISD10.NewRow());
            dtAISD10.Rows[2][0] = "B";
            dtAISD10.Rows[2][1] = "přidání zcela nové položky ";
            dtAISD10.Rows.Add(dtAISD10.NewRow());
            dtAISD10.Rows[3][0] = "C";
            dtAISD10.Rows[3][1] = "rozdělení jedné položky na více položek ";
            dtAISD10.Rows.Add(dtAISD10.NewRow());
            dtAISD10.Rows[4][0] = "D";
            dtAISD10.Rows[4][1] = "zrušení položky bez náhrady";
            cmbAISD10.DataSource = dtAISD10;
            cmbAISD10.DisplayMember = "Typ";
            cmbAISD10.ValueMember = "Typ";

            // Row 0 is likewise empty. The remaining five rows pair a storage-type code with its
            // description.
            dtSKL02.Rows.Add(dtSKL02.NewRow());
            dtSKL02.Rows[0][0] = "";
            dtSKL02.Rows[0][1] = "";
            dtSKL02.Rows.Add(dtSKL02.NewRow());
            dtSKL02.Rows[1][0] = "PrimyDohled";
            dtSKL02.Rows[1][1] = "Žádost o umístění pod přímý dohled CÚ ";
            dtSKL02.Rows.Add(dtSKL02.NewRow());
            dtSKL02.Rows[2][0] = "Schvaleny";
            dtSKL02.Rows[2][1] = "Schválený dočasný sklad ";
            dtSKL02.Rows.Add(dtSKL02.NewRow());
            dtSKL02.Rows[3][0] = "Jednorazovy";
            dtSKL02.Rows[3][1] = "Jednorázový dočasný sklad ";
            dtSKL02.Rows.Add(dtSKL02.NewRow());
            dtSKL02.Rows[4][0] = "Jine";
            dtSKL02.Rows[4][1] = "Schválené místo pro předložení zboží (čl. 115/1 DA)";
            dtSKL02.Rows.Add(dtSKL02.NewRow());
            dtSKL02.Rows[5][0] = "JineNezSklad";
            dtSKL02.Rows[5][1] = "Schválené místo jiné než dočasný sklad (čl.115/2 DA)";
            cmbSKL02.DataSource = dtSKL02;
            cmbSKL02.DisplayMember = "Typ";
            cmbSKL02.ValueMember = "Typ";

            cmbAISD04.DataSource = cis.Tables["cs_zpuproc"];
            cmbAISD04.DisplayMember = "ZPUPROC";
            cmbAISD04.ValueMember = "ZPUPROC";
        }
        #endregion

        /// <summary>
        /// Sets the window title from txtNazev, adding a suffix for templates. With name "ABC" and
        /// šablona set, the title is "DovozSD - ABC - Šablona", and with an empty name it is
        /// "DovozSD".
        /// </summary>
        private void NazevDokladu() {
            if (txtNazev.Text.Length > 0) {
                Text = "DovozSD - " + txtNazev.Text;
            }
            else {
                Text = "DovozSD";
            }
            if (šablona)
                Text = Text + " - Šablona";
        }


        #region Event handlers


        private void Recalc_Click(object sender, EventArgs e) {
            RecalcHrubaHmotnost();
        }

        private void RecalcHrubaHmotnost() {
        }

        private void txtGZB01_Validated(object sender, EventArgs e) {
        }

        /// <summary>
        /// Looks up the commodity code in zbozkod_v to show its unit. A match with an empty MJ
        /// falls back to "KGM", and no match clears the label.
        /// </summary>
        private void txtGZB01SetMJ() {
            // Single quotes are doubled for the DataTable.Select filter syntax, so a code typed as
            // O'x is matched as 'O''x' and does not break the expression.
            DataRow[] rows = cis.Tables["zbozkod_v"].Select("KN = '" + txtGZB01.Text.Replace("'", "''") + "'");
            if (rows.Length > 0) {
                lblG02Mj.Text = rows[0]["MJ"].ToString();
                if (lblG02Mj.Text == "") {
                    lblG02Mj.Text = "KGM";
                }
            }
            else
                lblG02Mj.Text = "";
        }

        /// <summary>
        /// Clears all six GTCR fields of the current item, setting them to null rather than "",
        /// together with the displayed name.
        /// </summary>
        private void btnGTCROdstranit_Click(object sender, EventArgs e) {
            var aisd = (ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží];
            aisd.GTCR01 = null;
            aisd.GTCR02 = null;
            aisd.GTCR03 = null;
            aisd.GTCR04 = null;
            aisd.GTCR05 = null;
            aisd.GTCR07 = null;
            txtGTCR01.Text = null;
        }

        /// <summary>
        /// Same clearing for the GTCE fields of the current item.
        /// </summary>
        private void btnGTCEOdstranit_Click(object sender, EventArgs e) {
            var aisd = (ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží];
            aisd.GTCE01 = null;
            aisd.GTCE02 = null;
            aisd.GTCE03 = null;
            aisd.GTCE04 = null;
            aisd.GTCE05 = null;
            aisd.GTCE07 = null;
            txtGTCE01.Text = null;
        }

        /// <summary>
        /// Same clearing for the GTNOTP fields of the current item.
        /// </summary>
        private void btnGTNOTPOdstranit_Click(object sender, EventArgs e) {
            var aisd = (ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[IndexPoložkyZboží];
            aisd.GTNOTP01 = null;
            aisd.GTNOTP02 = null;
            aisd.GTNOTP03 = null;
            aisd.GTNOTP04 = null;
            aisd.GTNOTP05 = null;
            aisd.GTNOTP07 = null;
            txtGTNOTP01.Text = null;
        }

        #region Fakturace
        /// <summary>
        /// Fills the exchange rate for the selected currency. CZK is fixed at 1; any other currency
        /// takes KURZ divided by POCET from its first row in the kurz table.
        /// </summary>
        private void HandleAISD08Changed() {
            if (cmbAISD08.Text == "CZK") {
                txtAISD09.Text = "1";
                return;
            }
            // Example: KURZ 3.2 with POCET 100 gives 0.032, and KURZ 25.5 with POCET 1 gives 25.5.
            // A currency with no kurz row clears the rate box.
            DataRow[] rows = cis.Tables["kurz"].Select("MENA = '" + cmbAISD08.Text.Replace("'", "''") + "'");
            if (rows.Length > 0) {
                DesetinneCislo value = (DesetinneCislo)0.0M;
                DesetinneCislo pocet = (DesetinneCislo)1.0M;
                // If either value fails to convert, the defaults of 0 and 1 stay in place for
                // whatever did not convert. A failed KURZ therefore shows as "0".
                try {
                    value = (DesetinneCislo)rows[0]["KURZ"].ToString();
                    pocet = (DesetinneCislo)rows[0]["POCET"].ToString();
                }
                catch { }

                // The custom format drops trailing zeros and keeps up to 28 decimal places, so
                // 25.500 is shown as "25.5".
                txtAISD09.Text = ((decimal)value / (decimal)pocet).ToString("0.############################");
            }
            else
                txtAISD09.Text = "";
        }

        /// <summary>
        /// Runs on every text change so typed currency codes update the rate immediately.
        /// </summary>
        private void cmbAISD08_TextChanged(object sender, EventArgs e) {
            HandleAISD08Changed();
        }

        /// <summary>
        /// Runs again on validation so a value committed from the list also refreshes the rate.
        /// </summary>
        private void cmbAISD08_Validated(object sender, EventArgs e) {
            HandleAISD08Changed();
        }
        #endregion

        #endregion
    }
}
