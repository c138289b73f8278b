/*
 * Edits an import declaration held in the field `dovoz`, which has a list `G` of goods items. Each
 * of the three constructors gets the document in its own way: it creates a new one with a single
 * empty item, takes an existing object, or parses one from text. Each constructor then loads the
 * image resource, builds the controls, binds the code-list combos from `cis`, attaches the detail
 * grids and fills the controls. Event handlers keep the goods item selected in the grid in step
 * with the item tab, and let the user edit the item addresses through a dialog. The COSUP and HP
 * lists are edited through dialogs that change rows of `dtCOSUP` and `dtHP`. App settings and
 * files next to the executable decide whether optional buttons and panels are shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraEditors;

using ZallaDor.CommonForms;
using SourceGrid;
using SourceGrid.Cells.Views;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.REST;

using ZallaDor.Common;
using System.Configuration;
using ZallaDor.Ncts.Klient.FrmZaznamy;
using ZallaDor.ImportPELVAVIO;
using ZallaDor.Ncts.Klient.DataExport;
using System.IO.Compression;

using dsTempTables = ZallaDor.Ncts.Klient.FrmDovozESD.dsTempTables;
namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	public partial class FormDovozCPOld : PostLineBaseForm
	{
		#region Data Members

		/// <summary>
		/// One set of temporary tables per form instance; every constructor binds its six tables to
		/// the six detail grids.
		/// </summary>
		private dsTempTables TempTables = new dsTempTables();
		/// <summary>
		/// Read once when the form is created; it is true only when the setting, trimmed and
		/// lower-cased, equals "true", so " TRUE " gives true while "yes" or a missing key gives
		/// false.
		/// </summary>
		private bool isPriravik = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
		#endregion

		#region CP_logíka ovládacích prvků
		/// <summary>
		/// Edits the actual-consignee address of the goods item currently selected by
		/// IndexPoložkyZboží, round-tripping its GTCE fields through an Adresa object and the
		/// address dialog.
		/// </summary>
		private void btnGTCEUpravit_Click(object sender, System.EventArgs e)
		{
			// The cast assumes the entry at the current index is a Dovoz_CP.G; the constructors
			// make sure the list has at least one item.
			Dovoz_CP.G g = (Dovoz_CP.G)dovoz.G[IndexPoložkyZboží];

			Adresa adresa = new Adresa();
			adresa.NázevJméno = g.GTCE01;
			adresa.Ulice = g.GTCE02;
			adresa.PSČ = g.GTCE03;
			adresa.Město = g.GTCE04;
			adresa.Stát = g.GTCE05;
			adresa.TIN = g.GTCE07;
			adresa.DIC = g.GTCE08;
			adresa.ZkracenyNazev = g.GTCE_EOT01A;
			adresa.CisloOP = g.GTCE_EOT06;


			// The dialog gets the server connection and both the shared and the user code lists,
			// so it can offer and extend lookup values.
			FormAdresaVPolozkach f = new FormAdresaVPolozkach(Páťa, cis, uživatelskéČíselníky);

			f.Icon = this.Icon;
			f.ShowInTaskbar = false;
			f.Adresa = adresa;
			f.Text = "Zúčastněný příjemce";
			// Only this consignee variant shows the extra group holding the short name and ID card
			// number.
			f.grpTCE_EOT.Visible = true;

			DialogResult result = f.ShowDialog();
			// The user code lists are taken back before the result is checked, so changes made to
			// them in the dialog are kept even when the dialog is cancelled.
			uživatelskéČíselníky = f.UživatelskéČíselníky;
			// Cancel leaves the goods item untouched; any other result is accepted and written
			// back.
			if (result == DialogResult.Cancel)
			{
				f.Dispose();
				return;
			}
			adresa = f.Adresa;

			// Each value is trimmed and null stays null, e.g. " Praha " is stored as "Praha".
			g.GTCE01 = adresa.NázevJméno != null ? adresa.NázevJméno.Trim() : null;
			g.GTCE02 = adresa.Ulice != null ? adresa.Ulice.Trim() : null;
			g.GTCE03 = adresa.PSČ != null ? adresa.PSČ.Trim() : null;
			g.GTCE04 = adresa.Město != null ? adresa.Město.Trim() : null;
			g.GTCE05 = adresa.Stát != null ? adresa.Stát.Trim() : null;
			g.GTCE07 = adresa.TIN != null ? adresa.TIN.Trim() : null;
			g.GTCE08 = adresa.DIC != null ? adresa.DIC.Trim() : null;
			g.GTCE_EOT01A = adresa.ZkracenyNazev != null ? adresa.ZkracenyNazev.Trim() : null;
			g.GTCE_EOT06 = adresa.CisloOP != null ? adresa.CisloOP.Trim() : null;

			// Only the name text box on the tab is refreshed; the other address parts exist only
			// on the goods item.
			txtGTCE01.Text = adresa.NázevJméno;
			f.Dispose();
		}

		/// <summary>
		/// Same round trip as the consignee button, but for the GTCR consignor fields: six fields,
		/// with no short name, DIC or ID card number and no extra group shown.
		/// </summary>
		private void btnGTCRUpravit_Click(object sender, EventArgs e)
		{
			Dovoz_CP.G g = (Dovoz_CP.G)dovoz.G[IndexPoložkyZboží];

			Adresa adresa = new Adresa();
			adresa.NázevJméno = g.GTCR01;
			adresa.Ulice = g.GTCR02;
			adresa.PSČ = g.GTCR03;
			adresa.Město = g.GTCR04;
			adresa.Stát = g.GTCR05;
			adresa.TIN = g.GTCR07;

			FormAdresaVPolozkach f = new FormAdresaVPolozkach(Páťa, cis, uživatelskéČíselníky);

			f.Icon = this.Icon;
			f.ShowInTaskbar = false;
			f.Adresa = adresa;
			f.Text = "Zúčastněný odesilatel";

			DialogResult result = f.ShowDialog();
			uživatelskéČíselníky = f.UživatelskéČíselníky;
			if (result == DialogResult.Cancel)
			{
				f.Dispose();
				return;
			}
			adresa = f.Adresa;

			g.GTCR01 = adresa.NázevJméno != null ? adresa.NázevJméno.Trim() : null;
			g.GTCR02 = adresa.Ulice != null ? adresa.Ulice.Trim() : null;
			g.GTCR03 = adresa.PSČ != null ? adresa.PSČ.Trim() : null;
			g.GTCR04 = adresa.Město != null ? adresa.Město.Trim() : null;
			g.GTCR05 = adresa.Stát != null ? adresa.Stát.Trim() : null;
			g.GTCR07 = adresa.TIN != null ? adresa.TIN.Trim() : null;
			txtGTCR01.Text = adresa.NázevJméno;

			f.Dispose();
		}

		/// <summary>
		/// Switches the goods item shown on the item tab when focus moves to another grid row.
		/// </summary>
		private void gridPolozkyZbozi_CellFocusChange(object sender, CellEventArgs e)
		{
			// A focus change with no cell, such as focus leaving the grid, changes nothing.
			if (e.Cell == null)
			{
				return;
			}
			// Grid row 1 is item index 0, so focusing row 3 selects item 2; refocusing the row
			// already shown returns early, with no save and no redraw.
			if (e.Cell.Row - 1 == IndexPoložkyZboží)
			{
				return;
			}

			// Called while the index still points at the previously shown item; only after that is
			// the index moved, then the grid and the tab are refreshed for the new item.
			UpdateDovozPolozkyZbozi(IndexPoložkyZboží);
			IndexPoložkyZboží = e.Cell.Row - 1;
			UpdateGridPolozkyZbozi();
			UpdateTabPolozkyZbozi();
		}

		/// <summary>
		/// Binds each combo to a code-list table from cis, using the same column as display and
		/// value, so the value stored is the code the user sees. Several combos share one table
		/// instance, e.g. zeme_d.
		/// </summary>
		private void BindCombos()
		{
			cmbH03.DataSource = cis.Tables["cs_dekll"];
			cmbH03.DisplayMember = "DEKLL";
			cmbH03.ValueMember = "DEKLL";

			cmbH03B.DataSource = cis.Tables["druhjsd"];
			cmbH03B.DisplayMember = "DRUHJSD";
			cmbH03B.ValueMember = "DRUHJSD";

			cmbH04.DataSource = cis.Tables["zeme_d"];
			cmbH04.DisplayMember = "ZEME";
			cmbH04.ValueMember = "ZEME";

			cmbH09.DataSource = cis.Tables["zeme_d"];
			cmbH09.DisplayMember = "ZEME";
			cmbH09.ValueMember = "ZEME";

			cmbH16N.DataSource = cis.Tables["zpzast"];
			cmbH16N.DisplayMember = "ZPZAST";
			cmbH16N.ValueMember = "ZPZAST";

			cmbH17.DataSource = cis.Tables["drudo_d"];
			cmbH17.DisplayMember = "DRUDO";
			cmbH17.ValueMember = "DRUDO";
			cmbH17H.DataSource = cis.Tables["drudo_d"];
			cmbH17H.DisplayMember = "DRUDO";
			cmbH17H.ValueMember = "DRUDO";

			// The view keeps rows whose ZEME is 'CZ' or whose CELU is empty, sorted by POPIS.
			cmbH78.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new[] { "POPIS", "CELU", "ZEME" }), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
			cmbH78.DisplayMember = "CELU";
			cmbH78.ValueMember = "CELU";

			cmbDODP01.DataSource = cis.Tables["dodp"];
			cmbDODP01.DisplayMember = "DODP";
			cmbDODP01.ValueMember = "DODP";

			cmbDODP03.DataSource = cis.Tables["mistopn"];
			cmbDODP03.DisplayMember = "MISTOPN";
			cmbDODP03.ValueMember = "MISTOPN";

			cmbRHU03.DataSource = cis.Tables["typskl"];
			cmbRHU03.DisplayMember = "TYPSKL";
			cmbRHU03.ValueMember = "TYPSKL";

			cmbTRAN01.DataSource = cis.Tables["mena"];
			cmbTRAN01.DisplayMember = "MENA";
			cmbTRAN01.ValueMember = "MENA";

			cmbTRAN04.DataSource = cis.Tables["obchodnioperace"];
			cmbTRAN04.DisplayMember = "KOD";
			cmbTRAN04.ValueMember = "KOD";

			cmbUDV.DataSource = cis.Tables["udv"];
			cmbUDV.DisplayMember = "UDV";
			cmbUDV.ValueMember = "UDV";

			cmbTCR05.DataSource = cis.Tables["zeme_d"];
			cmbTCR05.DisplayMember = "ZEME";
			cmbTCR05.ValueMember = "ZEME";

			cmbDV1TCR05.DataSource = cis.Tables["zeme_d"];
			cmbDV1TCR05.DisplayMember = "ZEME";
			cmbDV1TCR05.ValueMember = "ZEME";

			cmbTOP05.DataSource = cis.Tables["zeme_d"];
			cmbTOP05.DisplayMember = "ZEME";
			cmbTOP05.ValueMember = "ZEME";

			cmbTMAN05.DataSource = cis.Tables["zeme_d"];
			cmbTMAN05.DisplayMember = "ZEME";
			cmbTMAN05.ValueMember = "ZEME";

			cmbTCE05.DataSource = cis.Tables["zeme_d"];
			cmbTCE05.DisplayMember = "ZEME";
			cmbTCE05.ValueMember = "ZEME";

			// Unlike the other country combos, this one is bound to the result of CreateOptional
			// over zeme_d rather than to the table itself.
			cmbREP05N.DataSource = Ciselniky.CreateOptional(cis.Tables["zeme_d"], new[] { "POPIS", "ZEME" });
			cmbREP05N.DisplayMember = "ZEME";
			cmbREP05N.ValueMember = "ZEME";

			cmbTDKL05.DataSource = cis.Tables["zeme_d"];
			cmbTDKL05.DisplayMember = "ZEME";
			cmbTDKL05.ValueMember = "ZEME";

			cmbCOIMP01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new[] { "POPIS", "CELU", "ZEME" }), "ZEME='CZ' OR CELU=''", "POPIS", DataViewRowState.CurrentRows);
			cmbCOIMP01.DisplayMember = "CELU";
			cmbCOIMP01.ValueMember = "CELU";

			// This editor takes its binding through Properties, not through DataSource on the
			// control itself.
			cmbGU01.Properties.DataSource = cis.Tables["cs_jistota"];
			cmbGU01.Properties.DisplayMember = "JISTOTA";
			cmbGU01.Properties.ValueMember = "JISTOTA";

			cmbG36.DataSource = cis.Tables["zeme_d"];
			cmbG36.DisplayMember = "ZEME";
			cmbG36.ValueMember = "ZEME";

			cmbG21.DataSource = cis.Tables["zeme_d"];
			cmbG21.DisplayMember = "ZEME";
			cmbG21.ValueMember = "ZEME";

			cmbG25.DataSource = new System.Data.DataView(Ciselniky.CreateOptional(cis.Tables["rezim_eu"], new[] { "POPIS", "REZIM_EU" }));
			cmbG25.DisplayMember = "REZIM_EU";
			cmbG25.ValueMember = "REZIM_EU";

			// Filtered to the two regime codes F48 and F49, sorted by description, with a code
			// column and a description column added to the drop-down.
			cmbG25D.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["rezim_eu"], new[] { "POPIS", "REZIM_EU" }), "REZIM_EU in('F48','F49')", "POPIS", DataViewRowState.CurrentRows);
			cmbG25D.DisplayMember = "REZIM_EU";
			cmbG25D.ValueMember = "REZIM_EU";
			cmbG25D.AddColumn("REZIM_EU", 50, "Režim EU");
			cmbG25D.AddColumn("POPIS", 150, "Popis");

			cmbG17N.DataSource = Ciselniky.CreateOptional(cis.Tables["odpadyzv"], new[] { "POPIS", "ODPADYZV" });
			cmbG17N.DisplayMember = "ODPADYZV";
			cmbG17N.ValueMember = "ODPADYZV";

			cmbG16N.DataSource = Ciselniky.CreateOptional(cis.Tables["odpady"], new[] { "POPIS", "ODPADY" });
			cmbG16N.DisplayMember = "ODPADY";
			cmbG16N.ValueMember = "ODPADY";

			// An empty filter keeps all customs office rows, so unlike cmbH78 and cmbCOIMP01 this
			// list is not limited to CZ.
			cmbCOCON01.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["celu"], new[] { "POPIS", "CELU", "ZEME" }), "", "POPIS", DataViewRowState.CurrentRows); ;
			cmbCOCON01.DisplayMember = "CELU";
			cmbCOCON01.ValueMember = "CELU";

			cmbPOPL01.DataSource = cis.Tables["cs_zpp"];
			cmbPOPL01.DisplayMember = "ZPP";
			cmbPOPL01.ValueMember = "ZPP";

			cmbGMJ01.DataSource = cis.Tables["cs_mjt"];
			cmbGMJ01.ValueMember = "MJT";
			cmbGMJ01.DisplayMember = "MJT";

			cmbGKV01.DataSource = cis.Tables["cs_mjt"];
			cmbGKV01.ValueMember = "MJT";
			cmbGKV01.DisplayMember = "MJT";

			cmbGMJZ01.DataSource = cis.Tables["cs_mjt"];
			cmbGMJZ01.ValueMember = "MJT";
			cmbGMJZ01.DisplayMember = "MJT";

			cmbG09.DataSource = cis.Tables["cs_uplacs"];
			cmbG09.ValueMember = "UPLACS";
			cmbG09.DisplayMember = "UPLACS";
			cmbG09Q.DataSource = cis.Tables["cs_uplacs"];
			cmbG09Q.ValueMember = "UPLACS";
			cmbG09Q.DisplayMember = "UPLACS";

			cmbG12.DataSource = cis.Tables["cs_uplacs"];
			cmbG12.ValueMember = "UPLACS";
			cmbG12.DisplayMember = "UPLACS";

			cmbGZB03.DataSource = cis.Tables["cs_tarpkod"];
			cmbGZB03.ValueMember = "PKOD";
			cmbGZB03.DisplayMember = "PKOD";
			cmbGZB04.DataSource = cis.Tables["cs_tarpkod"];
			cmbGZB04.ValueMember = "PKOD";
			cmbGZB04.DisplayMember = "PKOD";
			cmbGZB05.DataSource = cis.Tables["cs_tarpkod"];
			cmbGZB05.ValueMember = "PKOD";
			cmbGZB05.DisplayMember = "PKOD";
			cmbGZB06.DataSource = cis.Tables["cs_tarpkod"];
			cmbGZB06.ValueMember = "PKOD";
			cmbGZB06.DisplayMember = "PKOD";
			cmbGZB07.DataSource = cis.Tables["cs_tarpkod"];
			cmbGZB07.ValueMember = "PKOD";
			cmbGZB07.DisplayMember = "PKOD";
			cmbGZB08.DataSource = cis.Tables["cs_tarpkod"];
			cmbGZB08.ValueMember = "PKOD";
			cmbGZB08.DisplayMember = "PKOD";

			cmbGMJ03.DataSource = cis.Tables["cs_upresneni"];
			cmbGMJ03.ValueMember = "UPRESNENI";
			cmbGMJ03.DisplayMember = "UPRESNENI";

			cmbGKV03.DataSource = cis.Tables["cs_upresneni"];
			cmbGKV03.ValueMember = "UPRESNENI";
			cmbGKV03.DisplayMember = "UPRESNENI";
		}

		#endregion
		/// <summary>
		/// Creates a new document; the status, when given, overrides the default status of the new
		/// DovozCP.
		/// </summary>
		public FormDovozCPOld(bool národníTranzit, IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, string status = null)
		{
			this.cis = cis; this.Páťa = Páťa; Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			FormMain = fm;

			// The document is created before InitializeComponent, so it already exists when the
			// controls are built and filled.
			dovoz = new DovozCP(cis);
			this.status = status;
			if (status != null) dovoz.Status = status;

			// Status "D" marks a demo document and gives it a fixed demo name.
			if (dovoz.Status == "D")
				dovoz.Nazev = "Demoverze - nový doklad";

			// A new document starts with one empty goods item, so the current item index has an
			// entry to point at; the items are then re-indexed.
			dovoz.G.Add(new Dovoz_CP.G());
			PřeindexujPoložkyZboží();

			// Subscribes to the main form's Closing event, so FormMain_Closing runs when the main
			// window closes.
			fm.Closing += new CancelEventHandler(FormMain_Closing);

			// Loads Graphicx.dll from the folder of the executing assembly; Assembly.LoadFile
			// throws if the file is absent, so the form cannot open without it.
			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

			// Controls are created here, so binding events, combos and grids must come after this
			// call.
			InitializeComponent();
			this.PostInitializeComponents();
			
			BindEvents();
			BindCombos();
			

			gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
			gridKontejnery.DataSource = TempTables.Kontejnery;
			gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
			gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
			gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
			gridChemickeLatky.DataSource = TempTables.ChemickeLatky;
			gridGVOZ.DataSource = dtGVOZ;

			UpdateGridPolozkyZbozi();

			// The representative is taken from the user's settings before UpdateControls, so the
			// controls show these values from the start.
			dovoz.REP01 = Uživatel.Nastavení.ZástupceJméno;
			dovoz.REP02 = Uživatel.Nastavení.ZástupcePostavení;
			dovoz.REP01N = Uživatel.Nastavení.ZástupceNázev;
			dovoz.REP02N = Uživatel.Nastavení.ZástupceUlice;
			dovoz.REP03N = Uživatel.Nastavení.ZástupcePSČ;
			dovoz.REP04N = Uživatel.Nastavení.ZástupceMěsto;
			dovoz.REP05N = Uživatel.Nastavení.ZástupceStát;
			dovoz.REP07N = Uživatel.Nastavení.ZástupceTIN;
			UpdateControls();

			NazevDokladu();

			//Zobrazení skuteèného pøíjemce a odesílatele
			chkSkutecnyPrijemce.Visible = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
			Set_btExterniDataVisible();
			Set_btnDopCertVisible();
			Set_btImGPAVisible();
			Set_ALPSControlsVisible();
		}

		/// <summary>
		/// Opens an existing document object; the object passed in becomes dovoz itself, so edits
		/// change the caller's instance.
		/// </summary>
		public FormDovozCPOld(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, DovozCP dovozCP, string status = null)
		{
			this.cis = cis; this.Páťa = Páťa; Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			this.status = status;

			FormMain = fm;
			fm.Closing += new CancelEventHandler(FormMain_Closing);

			dovoz = dovozCP;
			dovozP = null;

			// A document saved in the in-progress state is reopened as Nový.
			if (dovoz.Stav == DovozCPStav.NovyRozpracovany)
				dovoz.Stav = DovozCPStav.Nový;

			// For these three states the received-document text is the document's own serialized
			// form.
			if ((dovoz.Stav == DovozCPStav.OdezvaTriadlo) || (dovoz.Stav == DovozCPStav.Podany) || (dovoz.Stav == DovozCPStav.Zpracovavany))
				dovoz.PrijatyDoklad = dovoz.ToString();

			// A KSND response gets its received-document text from the D_N_DJZCP transform
			// instead.
			if (dovoz.Stav == DovozCPStav.OdezvaKSND)
				dovoz.PrijatyDoklad = dovoz.Transform("D_N_DJZCP");

			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

			InitializeComponent();
			this.PostInitializeComponents();

			BindCombos();

			gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
			gridKontejnery.DataSource = TempTables.Kontejnery;
			gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
			gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
			gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
			gridChemickeLatky.DataSource = TempTables.ChemickeLatky;
			gridGVOZ.DataSource = dtGVOZ;

			UpdateGridPolozkyZbozi();

			UpdateControls();

			// Here events are bound only after the controls are filled, whereas the new-document
			// constructor binds them before BindCombos.
			BindEvents();

			NazevDokladu();

			// For a KSND response or its demo variant, the received text is parsed into a second
			// document, dovozP, and SetEnabledDNCPCollection is applied to all of the form's
			// controls.
			if (dovoz.Stav == DovozCPStav.OdezvaKSND || dovoz.Stav == DovozCPStav.DemoverzeKSND)
			{
				dovozP = DovozCP.Parse(cis, dovoz.PrijatyDoklad);
				SetEnabledDNCPCollection(base.Controls);
			}
			// Keeps the document text as it stands after loading.
			obsahDokladu = dovoz.ToString();

			//Zobrazení skuteèného pøíjemce a odesílatele
			chkSkutecnyPrijemce.Visible = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
			Set_btExterniDataVisible();
			Set_btnDopCertVisible();
			Set_btImGPAVisible();
			Set_ALPSControlsVisible();
		}


		/// <summary>
		/// Opens a document parsed from text, optionally as a template; the šablona flag is stored
		/// first, so NazevDokladu can add the template suffix.
		/// </summary>
		public FormDovozCPOld(IAppServerConnection Páťa, Ciselniky cis, DataSet uživatelskéČíselníky, Form fm, bool šablona, string strTcp)
		{

			this.šablona = šablona;

			this.cis = cis; this.Páťa = Páťa; Uživatel = Páťa.Uživatel;
			this.uživatelskéČíselníky = uživatelskéČíselníky;
			FormMain = fm;

			fm.Closing += new CancelEventHandler(FormMain_Closing);

			dovoz = DovozCP.Parse(cis, strTcp);

			// Parsed text without goods items still gets one empty item, as a new document does.
			if (dovoz.G.Count == 0)
				dovoz.G.Add(new Dovoz_CP.G());

			PřeindexujPoložkyZboží();

			rm = new System.Resources.ResourceManager("Graphicx.graphicx", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Graphicx.dll")));
			imgInternetExplorer = (Bitmap)rm.GetObject("InternetExplorer.gif");

			InitializeComponent();
			this.PostInitializeComponents();

			BindCombos();
			BindEvents();

			gridNakladoveKusy.DataSource = TempTables.NakladoveKusy;
			gridKontejnery.DataSource = TempTables.Kontejnery;
			gridPredchoziDoklady.DataSource = TempTables.PredchoziDoklady;
			gridPredlozeneDoklady.DataSource = TempTables.PredlozeneDoklady;
			gridZvlastniZaznamy.DataSource = TempTables.ZvlastniZaznamy;
			gridChemickeLatky.DataSource = TempTables.ChemickeLatky;
			gridGVOZ.DataSource = dtGVOZ;

			UpdateGridPolozkyZbozi();
			UpdateControls();
			NazevDokladu();

			// Only a template keeps a snapshot of its loaded text here.
			if (šablona)
				obsahDokladu = dovoz.ToString();

			//Zobrazení skuteèného pøíjemce a odesílatele

			chkSkutecnyPrijemce.Visible = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
			Set_btExterniDataVisible();
			Set_btnDopCertVisible();
			Set_btImGPAVisible();
			Set_ALPSControlsVisible();
		}

		/// <summary>
		/// The ALPS panel follows the same trimmed, case-insensitive "true" rule as Priravik; a
		/// missing key hides it.
		/// </summary>
		private void Set_ALPSControlsVisible()
		{
			bool isalps = ConfigurationSettings.AppSettings["ALPS"] != null && ConfigurationSettings.AppSettings["ALPS"].ToLower().Trim() == "true";
			pcALPS.Visible = isalps;
		}

		/// <summary>
		/// Tlaèítko ALT+F6 pro import dat z EDI souboru se zobrazí jen když je správnì nakonfigurován EDIImport
		/// </summary>
		private void Set_btExterniDataVisible()
		{
			// Both the import DLL and its .config file must exist in the startup folder; the
			// button is only ever switched on here, never hidden.
			if (File.Exists(Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll")) && File.Exists(Path.Combine(Application.StartupPath, "DataImportPELVAVIO.dll.config")))
			{
				btExterniData.Visible = true;
			}
		}

		/// <summary>
		/// tlaèítko pro import hlavièky z certifikátu GOEAS
		/// </summary>
		private void Set_btnDopCertVisible()
		{
			// With the definition file absent, the button keeps the visibility InitializeComponent
			// gave it.
			if (File.Exists(Path.Combine(Application.StartupPath, "ImportDefDovozCP003.xml")))
				btnDopCert.Visible = true;
		}

		/// <summary>
		/// tlaèítko pro import hlavièky z certifikátu GPA
		/// </summary>
		private void Set_btImGPAVisible()
		{
			// Same rule as the GOEAS button, keyed to a different definition file.
			if (File.Exists(Path.Combine(Application.StartupPath, "ImportDefDovozCP_GPA001.xml")))
				btImGPA.Visible = true;
		}

        #region Funkèní tlaèítka pro seznamy - COSUP, HP

        // Pøidání
        private void btnCOSUPPridat_Click(object sender, System.EventArgs e)
		{
			// The customs-office dialog is built from the code lists; a row is added only when it
			// closes with OK.
			FormCUDohledu formCUDohledu = new FormCUDohledu(cis);
			formCUDohledu.ShowDialog(this);
			if (formCUDohledu.DialogResult == DialogResult.OK)
			{
				DataRow newCOSUP = dtCOSUP.NewRow();
				// Only column 0 of the new row is filled, with the selected code as text.
				newCOSUP[0] = formCUDohledu.cmbCOSUP01.SelectedValue.ToString();
				dtCOSUP.Rows.Add(newCOSUP);
			}
			formCUDohledu.Dispose();
		}

		// Odebrání
		private void btnCOSUPOdebrat_Click(object sender, System.EventArgs e)
		{
			// -1 means no current row; otherwise the grid's row index is used directly as the row
			// position in dtCOSUP.
			if (gridCOSUP.CurrentRowIndex != -1)
				dtCOSUP.Rows.RemoveAt(gridCOSUP.CurrentRowIndex);
		}

		// Úprava
		private void btnCOSUPUpravit_Click(object sender, System.EventArgs e)
		{
			if (gridCOSUP.CurrentRowIndex == -1)
				return;

			// The dialog is given the selected row; on OK only column 0 of that row is
			// overwritten.
			FormCUDohledu formCUDohledu = new FormCUDohledu(cis, dtCOSUP.Rows[gridCOSUP.CurrentRowIndex]);
			formCUDohledu.ShowDialog(this);
			if (formCUDohledu.DialogResult == DialogResult.OK)
			{
				dtCOSUP.Rows[gridCOSUP.CurrentRowIndex][0] = formCUDohledu.cmbCOSUP01.SelectedValue.ToString();
			}
			formCUDohledu.Dispose();
		}


		// Pøidání
		private void btnHPPridat_Click(System.Object sender, System.EventArgs e)
		{
			// The dialog gets the text of txtG23 along with the code lists.
			FormHospodarskaPodminka formHP = new FormHospodarskaPodminka(cis, txtG23.Text);
			formHP.ShowDialog(this);
			if (formHP.DialogResult == DialogResult.OK)
			{
				DataRow newHP = dtHP.NewRow();
				newHP[0] = formHP.cmbHP01.SelectedValue.ToString();
				// The grid is detached while the row is added and then bound to dtHP again, so it
				// shows the table including the new row.
				gridHP.DataSource = null;
				dtHP.Rows.Add(newHP);
				gridHP.DataSource = dtHP;
			}
			formHP.Dispose();
		}

		// Odebrání
		private void btnHPOdebrat_Click(object sender, System.EventArgs e)
		{
			// Same rule as COSUP removal: the grid's current index is the row position in dtHP.
			if (gridHP.CurrentRowIndex != -1)
				dtHP.Rows.RemoveAt(gridHP.CurrentRowIndex);
		}

		// Úprava
		private void btnHPUpravit_Click(object sender, System.EventArgs e)
		{
			if (gridHP.CurrentRowIndex == -1)
				return;

			FormHospodarskaPodminka formHP = new FormHospodarskaPodminka(cis, dtHP.Rows[gridHP.CurrentRowIndex], txtG23.Text);
			formHP.ShowDialog(this);
			if (formHP.DialogResult == DialogResult.OK)
			{
				// Only column 0 is replaced, at the index that was current when the dialog opened.
				dtHP.Rows[gridHP.CurrentRowIndex][0] = formHP.cmbHP01.SelectedValue.ToString();
			}
			formHP.Dispose();
		}
        #endregion

        #region Další funkce
        /// <summary>
        /// Builds the window title from the document name, the simplified-procedure check box and
        /// the template flag, e.g. name "ABC", box checked, template gives "Dovoz - ABC -
        /// Zjednodušený postup - Šablona"; an empty name with nothing else set gives "Dovoz".
        /// </summary>
        private void NazevDokladu()
		{
			if (txtNazev.Text.Length > 0)
				this.Text = "Dovoz - " + txtNazev.Text +
					(chkH65.Checked ? " - Zjednodušený postup" : "");
			else
				this.Text = "Dovoz" +
					(chkH65.Checked ? " - Zjednodušený postup" : "");

			// The template suffix always comes last, after any simplified-procedure suffix.
			if (šablona)
				this.Text += " - Šablona";
		}
		#endregion
	}
}
