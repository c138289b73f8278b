/*
 * Runs the toolbar actions of the issued-transit (TcpVydane) module. Each OnXxx override reads
 * either the focused row or the selectedId set of mc.GridTcpV, loads the document through mc.Páťa
 * and TcpVydane.Parse, and checks the user's permission bit flags and licences. It then opens a
 * form, prints a report, imports or exports files, or builds, signs and sends an XML message in an
 * ECR 2.0 envelope. Sending goes through OdesliTcpV, which picks schema and message code by Stav;
 * printing goes through TiskTDD, GetStampSetting and MamTisknoutRazitko. Editing forms report back
 * through DocumentSavedOrClosed, which focuses the grid row now or hands the id to the module to
 * focus later.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using meltaRex.Base.Enums;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.CommonForms;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmTcpVydane;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Print;
using ZallaDor.Ncts.Statistics;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Reports.TDDReport;
using ZallaDor.Reports.TranzitJSDReport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using DataRow = System.Data.DataRow;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Klient.FormZaznamy;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using FormTcpVydane = ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane;
using G = ZallaDor.Ncts.Klient.Tcp.G;
using GPA = ZallaDor.Ncts.Klient.Tcp.GPA;
using GUF = ZallaDor.Ncts.Klient.Tcp.GUF;
using FormOprava = ZallaDor.Ncts.Klient.FrmDovozSVP.FormOprava;

namespace meltaRex.UserControls.Moduly
{
	/// <summary>
	/// Controller pro uživatelský ovladač modulu seznamu TCP vydaných.
	/// </summary>
	public class ModulTranzitVydanyController : BaseModulController
	{
		public ModulTranzitVydanyController() { }

		/// <summary>
		/// Název modulu.
		/// </summary>
		public override TypModuluEnum TypModulu => TypModuluEnum.TranzitVydany;

		/// <summary>
		/// Returns the Status value given to documents created, edited or copied here: "D" when the
		/// DigitalSignature licence is off, otherwise null. Documents that carry "D" are later
		/// stopped by the send, export and print actions, which call mc.DemoMsg instead. Copies
		/// made while the licence is off also get the "Demoverze - " name prefix in OnKopirovat.
		/// </summary>
		private string status()
		{
			if (!MeltaRexLicenseManager.Static.IsEnabled(MeltaRexLicenseManager.LicenseType.DigitalSignature))
			{
				return "D";
			}
			else
			{
				return null;
			}
		}

		#region Tlačítka

		/// <summary>
		/// Kontrola a zobrazení dialogu tranzitu vydaného a vynulování dialogu.
		/// </summary>
		public override void OnNovy()
		{
			// Oprávnění is a bit set, so the AND is nonzero only when the ZaloženíTranzitu flag is
			// among the user's flags. The same test guards creation from a template, creation of
			// an SO-export end and copying. Without the flag the user only gets the warning box
			// and no form is built.
			if ((mc.Uživatel.Oprávnění & Oprávnění.ZaloženíTranzitu) != 0)
			{
				// The wait cursor covers only the form constructor, which can load code tables and
				// data. It is reset before the icon is set and the form is shown, so the non-modal
				// form opens with a normal cursor.
				Cursor.Current = Cursors.WaitCursor;
				// The first argument is false and no document id is passed, so the form starts an
				// empty new transit. status() supplies "D" when the DigitalSignature licence is
				// off, which later makes send, export and print refuse the document.
				FormTcpVydane mdiChild = new FormTcpVydane(false, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, status());
				Cursor.Current = Cursors.Default;
				mdiChild.Icon = mc.meltaRexIcon;
				// The handler is attached before Show so that the save or close of the new
				// document reaches DocumentSavedOrClosed, which refocuses the grid on the
				// document's id.
				mdiChild.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
				// Show is non-modal, so this method returns at once and several transit forms can
				// be open next to the grid at the same time.
				mdiChild.Show();
			}
			else
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}


		public override void OnNovyUkonceniVyvozuSo()
		{
			if ((mc.Uživatel.Oprávnění & Oprávnění.ZaloženíTranzitu) != 0)
			{
				Cursor.Current = Cursors.WaitCursor;
				// The form that ends SO export is built without a document id, so it starts a new
				// record. mc.Páťa is passed twice, in the usual first position and again as the
				// last argument.
				FormUkonceniVyvozuSO mdiChild = new FormUkonceniVyvozuSO(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, mc.Páťa);
				Cursor.Current = Cursors.Default;
				mdiChild.Icon = mc.meltaRexIcon;
				mdiChild.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
				mdiChild.Show();
			}
			else
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Shared handler for every form opened by this controller; OnKopirovat also calls it
		/// directly after a copy is stored. When the form is closed, the grid row with e.DocumentId
		/// is focused at once. When the document was only saved, the TranzitVydany module instance
		/// is fetched and its TcpVIdToFocus is set, so the module can focus that row once its grid
		/// holds the new data.
		/// </summary>
		private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
		{
			if (e.IsClosed)
			{
				mc.FocusGridRowByDocumentId(mc.GridTcpV, e.DocumentId);
			}
			else
			{
				// The cast needs GetModul to return an XucModulTranzitVydany for
				// TypModuluEnum.TranzitVydany; any other type raises InvalidCastException inside
				// the form's save event.
				XucModulTranzitVydany mtv = (XucModulTranzitVydany)meltaRex.Controllers.ModulyController.GetModul(TypModuluEnum.TranzitVydany, false, true);
				mtv.TcpVIdToFocus = e.DocumentId;
			}
		}

		/// <summary>
		/// Otevření Evidenční knihy
		/// </summary>
		public override void OnEvidencniKniha()
		{
			// Here a zero AND means the ProhlíženíTranzitůFirmy flag is missing. The method then
			// shows the warning and stops before any EvidenceBook is built, because the register
			// needs rights over the transits of the whole firm.
			if ((mc.Uživatel.Oprávnění & Oprávnění.ProhlíženíTranzitůFirmy) == 0)
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení tranzitů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			try
			{
				// Under the Priravik appSetting, the register shows the external reference instead of
				// LPCO.
				bool useExtRefInsteadLPCO = ConfigurationSettings.AppSettings["Priravik"] != null && ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
				// The Priravik check is case-insensitive and trims spaces, so " True " also turns
				// it on; a missing key leaves it off. Only ApplicationException from building or
				// showing the register is caught and shown as an error box; other exception types
				// reach the caller.
				EvidenceBook eb = new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.TranzitVydany, useExtRefInsteadLPCO);
				eb.Show(mc.mainForm, mc.meltaRexIcon);
			}
			catch (ApplicationException ae)
			{
				XtraMessageBox.Show(ae.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Otevření Evidenční knihy s předvolenými doklady (vybrané doklady)
		/// </summary>
		public override void OnEvidencniKnihaVybraneDoklady()
		{
			// An empty grid has no focused row, and FocusedDataRow["Id"] below would fail, so the
			// method returns without a message. The same guard opens most actions in this
			// controller.
			if (mc.GridTcpV.DataRowCount == 0)
				return;

            if ((mc.Uživatel.Oprávnění & Oprávnění.ProhlíženíTranzitůFirmy) == 0)
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení tranzitů v rámci celé firmy.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			    return;
			}
			try
			{
			    EvidenceBook eb = new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.TranzitVydany, "");
			    // Only the focused row's Id goes into the preselection array, even when more rows
			    // are marked in selectedId. The id is cast from the row cell, so the Id column
			    // must hold an int.
			    eb.Show(mc.mainForm, mc.meltaRexIcon, new[] { (int)mc.GridTcpV.FocusedDataRow["Id"] });
			}
			catch (ApplicationException ae)
			{
                XtraMessageBox.Show(ae.Message, "Chyba při otevírání evidenční knihy", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// These three overrides only call the base implementation, so filtering, the investigation
		/// action and guarantee usage behave exactly as BaseModulController defines them for this
		/// module.
		/// </summary>
		public override void OnFiltr()
		{
			base.OnFiltr();
		}

        public override void OnSetreni()
        {
            base.OnSetreni();
        }

		public override void OnVyuzitiZaruk()
		{
			base.OnVyuzitiZaruk();
		}

		/// <summary>
		/// Upravení zobrazeného záznamu.
		/// </summary>
		public override void OnUpravit()
		{
			// The whole document is loaded and parsed only to read Stav. A document waiting for
			// the end of SO export opens in FormUkonceniVyvozuSO; every other state, including
			// already sent ones, opens in FormTcpVydane.
			if (mc.GridTcpV.DataRowCount == 0)
				return;

			Cursor.Current = Cursors.WaitCursor;
			TcpVydane tcpO = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));
			if (tcpO.Stav != TcpVydaneStav.ČekáNaUkončeníVývozuSO)
			{
				// The form gets the row Id and loads the document itself; the parsed tcpO is not
				// passed on. The wait cursor stays on until here, so it also covers this
				// constructor.
				FormTcpVydane mdiChild = new FormTcpVydane(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridTcpV.FocusedDataRow["Id"], status());
				Cursor.Current = Cursors.Default;
				mdiChild.Icon = mc.meltaRexIcon;
				mdiChild.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
				mdiChild.Show();
			}
			else
			{
				FormUkonceniVyvozuSO mdiChild = new FormUkonceniVyvozuSO(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridTcpV.FocusedDataRow["Id"], mc.Páťa);
				Cursor.Current = Cursors.Default;
				mdiChild.Icon = mc.meltaRexIcon;
				mdiChild.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
				mdiChild.Show();
			}
		}

        public override void OnPosledniZprava()
        {
            if (mc.GridTcpV.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            int tcpv = (int)mc.GridTcpV.FocusedDataRow["Id"];
            // NajdiPosledníZprávuKTcpV returns -1 when no message is linked to the transit. That
            // case is answered with an information box instead of calling mc.ZobrazZprávu with an
            // invalid id.
            int zprava = mc.Páťa.NajdiPosledníZprávuKTcpV(tcpv);
            Cursor.Current = Cursors.Default;

            if (zprava == -1)
            {
                XtraMessageBox.Show("K tomuto tranzitu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            mc.ZobrazZprávu(zprava);
        }

		/// <summary>
		/// Smazání zobrazeného záznamu.
		/// </summary>
		public override void OnSmazat()
		{
			if (mc.GridTcpV.DataRowCount == 0)
				return;

			// StavId is unboxed straight into TcpVydaneStav, so the column must hold the enum's
			// integer values; a DBNull cell would throw here.
			TcpVydaneStav stav = (TcpVydaneStav)mc.GridTcpV.FocusedDataRow["StavId"];
			// Deletion is open for any document in state Nový, and for every state only to users
			// with the Administrátor flag. Everyone else gets the warning in the else branch and
			// nothing is deleted.
			if ((mc.Uživatel.Oprávnění & Oprávnění.Administrátor) != 0
				|| stav == TcpVydaneStav.Nový)
			{
				if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					// An administrator deleting a document that is past Nový confirms twice; the
					// second box warns that the customs office may still answer. Cancelling either
					// box leaves the document in place.
					if (stav != TcpVydaneStav.Nový)
					{
						if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine + "Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine + "čeká pravděpodobně na zprávu od celního úřadu.", "Smazání dokladu", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
						{
							return;
						}
					}
					// If SmažTcpVydané throws ApplicationException, the cursor is restored and the
					// bare message is shown. Other exception types are not caught here and leave
					// the wait cursor set.
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						mc.Páťa.SmažTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]);
						Cursor.Current = Cursors.Default;
					}
					catch (ApplicationException ae)
					{
						Cursor.Current = Cursors.Default;
						XtraMessageBox.Show(ae.Message);
					}
				}
			}
			else
			{
				XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine + "Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.", "Smazání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Vykonání výkonu uživatele pro zobrazený doklad.
		/// </summary>
		public override void OnVykonUzivatelu()
		{
			try
			{
				// VykonUzivatelu.Show returns the chosen data and filter; a null result skips the
				// report. ApplicationException from building or showing this dialog is caught by
				// the outer handler and shown as an error box.
				VUResult vu = new VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.TranzitVydany).Show(mc.mainForm, mc.meltaRexIcon);
				if (vu != null)
				{
					try
					{
						// The title joins the document type name with the date range formatted as
						// dd.MM.yyyy, so both ends read day.month.year with leading zeros. The
						// second text names the chosen state as the filter.
						ZallaDor.Reports.VUReport.VUReport vur = new ZallaDor.Reports.VUReport.VUReport(vu.DataSource, String.Format("{0} za období od {1} do {2}", vu.DocumentTypeName, vu.DateFrom.ToString("dd.MM.yyyy"), vu.DateTo.ToString("dd.MM.yyyy")), String.Format("Filtr: Stav {0}", vu.State));
						// Print settings are stored per report in the PostLine data directory.
						// This report uses its own VU file, so its printer choices do not mix with
						// the TDD, TBDD or JSD settings.
						String settingsFile = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");
						vur.Show(ZallaDor.Reports.PrintSettings.Load(settingsFile));
						// PrintSettings is read after Show; only when it holds a value are
						// settings written back. The NeukladatNastaveniTisku appSetting set to
						// true, in any letter case, blocks the save; a missing key allows it.
						if (vur.PrintSettings != null)
						{
							string nastaveniTisku = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
							if (nastaveniTisku?.ToLower() != "true")
							{
								vur.PrintSettings.Save(settingsFile);
							}
						}
					}
					catch (Exception ex)
					{
						// Errors while building or showing the report are only written to the log
						// with the full exception text; the user sees no box for them, unlike
						// errors of the dialog itself.
						Log.Write("TCP Vydaný - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
					}
				}
			}
			catch (ApplicationException ae)
			{
				XtraMessageBox.Show(ae.Message, "Chyba při otevírání výkonu uživatelů.", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Starts a new transit from the stored template returned by NačtiŠablonuTcpVydané. The
		/// constructor call differs from OnUpravitSablonu only in its boolean, false here and true
		/// there. Here the form is non-modal and guarded by ZaloženíTranzitu.
		/// </summary>
		public override void OnNovyPodleSablony()
		{
			if ((mc.Uživatel.Oprávnění & Oprávnění.ZaloženíTranzitu) != 0)
			{
				Cursor.Current = Cursors.WaitCursor;
				FormTcpVydane mdiChild = new FormTcpVydane(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, false, mc.Páťa.NačtiŠablonuTcpVydané());
				Cursor.Current = Cursors.Default;
				mdiChild.Icon = mc.meltaRexIcon;
				mdiChild.ShowInTaskbar = false;
				mdiChild.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
				mdiChild.Show();
			}
			else
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Opens the stored template for editing without any permission check. ShowDialog with the
		/// main form as owner blocks until the form closes, unlike the non-modal Show used for
		/// documents.
		/// </summary>
		public override void OnUpravitSablonu()
		{
			Cursor.Current = Cursors.WaitCursor;
			FormTcpVydane mdiChild = new FormTcpVydane(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, true, mc.Páťa.NačtiŠablonuTcpVydané());
			Cursor.Current = Cursors.Default;
			mdiChild.Icon = mc.meltaRexIcon;
			mdiChild.ShowInTaskbar = false;
            mdiChild.DocumentSavedOrClosed += new PostLineBaseForm.DocumentSavedOrClosedHandler(DocumentSavedOrClosed);
            mdiChild.ShowDialog(mc.mainForm);
		}

		/// <summary>
		/// Returns a separate copy of the transit prepared for transformation. For each header
		/// block TCR, TCE, STCR, STCE and SPRE, and for each G item's GTCR, GTCE, GSTCR and GSTCE,
		/// a nonempty element 07 sets elements 01 to 05 of that block to null. Example: with TCE07
		/// and TCE01 both filled, the copy keeps TCE07 and has TCE01 null; with TCE07 empty nothing
		/// in TCE changes.
		/// </summary>
		private TcpVydane FixC501(TcpVydane tcp)
		{
			// Serializing and parsing again gives a new object. Without it the clearing below
			// would also change the caller's tcp, whose full ToString() is handed to the send call
			// next to the XML.
			TcpVydane tcpR = TcpVydane.Parse(mc.Číselníky, tcp.ToString());
			if (!String.IsNullOrEmpty(tcpR.TCR07))
			{
				tcpR.TCR01 = tcpR.TCR02 = tcpR.TCR03 = tcpR.TCR04 = tcpR.TCR05 = null;
			}
			if (!String.IsNullOrEmpty(tcpR.TCE07))
			{
				tcpR.TCE01 = tcpR.TCE02 = tcpR.TCE03 = tcpR.TCE04 = tcpR.TCE05 = null;
			}
			if (!String.IsNullOrEmpty(tcpR.STCR07))
			{
				tcpR.STCR01 = tcpR.STCR02 = tcpR.STCR03 = tcpR.STCR04 = tcpR.STCR05 = null;
			}
			if (!String.IsNullOrEmpty(tcpR.STCE07))
			{
				tcpR.STCE01 = tcpR.STCE02 = tcpR.STCE03 = tcpR.STCE04 = tcpR.STCE05 = null;
			}
			if (!String.IsNullOrEmpty(tcpR.SPRE07))
			{
				tcpR.SPRE01 = tcpR.SPRE02 = tcpR.SPRE03 = tcpR.SPRE04 = tcpR.SPRE05 = null;
			}
			// The G items changed here belong to the freshly parsed copy, so the caller's G
			// collection keeps elements 01 to 05.
			foreach (G g in tcpR.G)
			{
				if (!String.IsNullOrEmpty(g.GTCR07))
				{
					g.GTCR01 = g.GTCR02 = g.GTCR03 = g.GTCR04 = g.GTCR05 = null;
				}
				if (!String.IsNullOrEmpty(g.GTCE07))
				{
					g.GTCE01 = g.GTCE02 = g.GTCE03 = g.GTCE04 = g.GTCE05 = null;
				}
				if (!String.IsNullOrEmpty(g.GSTCR07))
				{
					g.GSTCR01 = g.GSTCR02 = g.GSTCR03 = g.GSTCR04 = g.GSTCR05 = null;
				}
				if (!String.IsNullOrEmpty(g.GSTCE07))
				{
					g.GSTCE01 = g.GSTCE02 = g.GSTCE03 = g.GSTCE04 = g.GSTCE05 = null;
				}
			}
			return tcpR;
		}

		/// <summary>
		/// Kontrola a odeslání zprávy.
		/// </summary>
		public override void OnOdeslat()
		{
			// OdesliTcpV's default id of -1 makes it take the Id from the focused grid row.
			OdesliTcpV();
		}

        /// <summary>
        /// Used only when the Priravik appSetting is true. It removes from the batch selection every
        /// declaration with a GPA02 that points to a DovozSD record found for that MRN (index 0 or
        /// higher), if that record either has Info2 set or has a control note on the item
        /// referenced by QGPA04.
        /// </summary>
        private void CheckSendLocks()
        {
            // message collects one line per blocking hit. A declaration with several blocking GPA
            // entries gets several lines and is added to removeFromSelect more than once; the
            // Contains check in the removal loop makes the repeats harmless.
            string message = "";
            List<long> removeFromSelect = new List<long>();
            // Removals are only collected during this loop and done after it, so selectedId is not
            // changed while it is being enumerated.
            foreach (long sid in mc.GridTcpV.selectedId)
            {
                int tcpid = (int)sid;
                TcpVydane tcp = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(tcpid));
                // A null name becomes an empty string, so each message line still starts cleanly
                // with the separator and the MRN.
                string tcpName = tcp.Nazev == null ? "" : tcp.Nazev;

                foreach (G g in tcp.G)
                {
                    foreach (GPA gpa in g.GPA)
                    {
                        // Only GPA entries whose GPA02 has non-space text are looked up; empty or
                        // null GPA02 never blocks a declaration.
                        if (gpa.GPA02 != null && gpa.GPA02.Trim().Length > 0)
                        {
                            // NajdiDovozSDSMrn returns an index of 0 or more when a DovozSD record
                            // with that MRN exists; a negative result means none, and the entry is
                            // skipped.
                            int dovozsdnr = mc.Páťa.NajdiDovozSDSMrn(gpa.GPA02);
                            if (dovozsdnr >= 0)
                            {
                                string dovSDInfo2 = mc.Páťa.GetInfo2(dovozsdnr, TypDokladu.DovozSD);
                                // Info2 blocks only when it has non-space text. In that case the
                                // declaration is blocked at once and the item check below is not
                                // made for this entry.
                                if (dovSDInfo2 != null && dovSDInfo2.Trim().Length > 0)
                                {
                                    message += tcpName + "   - DovozSD:" + gpa.GPA02 + " / Info2: " + dovSDInfo2 + Environment.NewLine;
                                    removeFromSelect.Add(tcpid);
                                }
                                else if (gpa.QGPA04.IsSet)
                                {
                                    // The DovozSD record is loaded and parsed only when Info2 is
                                    // empty and QGPA04 is set, because only then is the referenced
                                    // item needed.
                                    DovozSD dovozsd = DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD(dovozsdnr));
                                    // QGPA04 is 1-based, hence the -1 when indexing AISD. Example:
                                    // QGPA04 = 3 with 3 items reads AISD[2]; with only 2 items the
                                    // count check fails and the && stops before indexing. A
                                    // G_PoznKontrola above 0 blocks the declaration.
                                    if ((int)gpa.QGPA04 <= dovozsd.AISD.Count && (int)((AISD)dovozsd.AISD[(int)gpa.QGPA04 - 1]).G_PoznKontrola > 0)
                                    {
                                        message += tcpName + "   - DovozSD:" + gpa.GPA02 + " / Položka: " + gpa.QGPA04.ToString() + Environment.NewLine;
                                        removeFromSelect.Add(tcpid);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // With no hits nothing changes: selectedId keeps every id, the grid is not refreshed
            // and no box appears.
            if (removeFromSelect.Count > 0)
            {
                foreach (long removeSid in removeFromSelect)
                {
                    // Each stored id is cast back to int for Contains and Remove, the same type
                    // OnVyberVse adds to selectedId.
                    int removeId = (int)removeSid;
                    if (mc.GridTcpV.selectedId.Contains(removeId))
                        mc.GridTcpV.selectedId.Remove(removeId);
                }
                // RefreshDataSource redraws the grid so that removed rows no longer show as
                // selected before the warning lists the blocked declarations.
                mc.GridTcpV.RefreshDataSource();

                //zablokovanne TCPV při normálním odeslání
                XtraMessageBox.Show(message, "Nelze odeslat:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

		/// <summary>
		/// Kontrola a odeslání zprávy pro vybrané záznamy.
		/// </summary>
		public override void OnVyberOdeslat()
		{
			// Batch sending needs the AutoFill licence; OdesliTcpV then also tests
			// DigitalSignature and the certificate for each document sent.
			if (!TestLicence(LicenseType.AutoFill))
				return;

			// With Priravik on, blocked declarations are first removed from selectedId, so the
			// loop below never sees them.
			if (ConfigurationManager.AppSettings["Priravik"] != null && ConfigurationManager.AppSettings["Priravik"].ToLower().Trim() == "true")
				CheckSendLocks();

			// Each selected document is loaded again and sent only when its stored Stav is Nový;
			// other states are skipped without notice. Every OdesliTcpV call can show its own
			// boxes, and a refusal or error there stops only that document.
			foreach (long lid in mc.GridTcpV.selectedId)
			{
				int id = (int)lid;
				TcpVydaneStav stav = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(id)).Stav;
				if (stav == TcpVydaneStav.Nový)
					OdesliTcpV(id);
			}
		}

		public override void OnVyberINFOOdeslat()
		{

		}

		/// <summary>
		/// Adds each selected transit to the EF model store through ConvertTcpVydane.ToEFC and
		/// Queries.DocAdd, with a running count in FormProcessInfo. A transit whose id already has
		/// a document UUID is skipped, so a second run does not store it again. With the UPS
		/// appSetting on, the dispatch country moves from the consignment to each house
		/// consignment, and item commodity codes are replaced from the export or Vyvoz document
		/// found by MRN.
		/// </summary>
		public override void OnVyberKopieDoNovy()
		{
			bool useUPSforExport = ConfigurationSettings.AppSettings["UPS"] != null && ConfigurationSettings.AppSettings["UPS"].ToLower().Trim() == "true";
			int count = 0;
			string sCount = mc.GridTcpV.selectedId.Count.ToString();
			// referenceCnt is shared with FormProcessInfo; each Value change updates its text.
			// Example: the second of five selected rows shows 2/5.
			ReferenceContainer<string> referenceCnt = new ReferenceContainer<string>("");
			FormProcessInfo processInfo = new FormProcessInfo(referenceCnt);

			processInfo.Show();
			try
			{
				foreach (long tid in mc.GridTcpV.selectedId)
				{
					int id = (int)tid;
					try
					{
						count++;
						referenceCnt.Value = count.ToString() + "/" + sCount;
						// DoEvents lets the progress form repaint during this loop, which runs on
						// the UI thread and would otherwise freeze it until the end.
						Application.DoEvents();

						// Guid.Empty means no converted document exists yet for this id, so only
						// then is the transit converted and added.
						var docUUid = Queries.DocUUIDById(id, TypDokladu.TcpV);
						if (docUUid == Guid.Empty)
						{
							TcpVydane tcpVydane = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(id));
							// ToEFC fills countries with MRN values keyed by harmonized system
							// subheading code; the UPS block below looks codes up in this map.
							Dictionary<string, string> countries = new Dictionary<string, string>();
							TcpV cp = ConvertTcpVydane.ToEFC(tcpVydane, mc.Databáze, true, countries);

							if (useUPSforExport)
							{
								// Under UPS the consignment-level dispatch country is cleared and
								// each house consignment is set to CZ; item dispatch country and
								// net mass are cleared as well.
								cp.Consignment_countryOfDispatch = null;
								foreach (HouseConsignment HouseConsignment in cp.Consignment_HouseConsignment)
								{
									HouseConsignment.countryOfDispatch = "CZ";
									foreach (ConsignmentItem ConsignmentItem in HouseConsignment.ConsignmentItem)
									{
										ConsignmentItem.countryOfDispatch = null;
										ConsignmentItem.Commodity_GoodsMeasure_netMass = null;


										// Only items whose subheading code is a key in countries
										// are changed; all other items keep their codes.
										if (countries.ContainsKey(ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode))
										{
											var mrn = countries[ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode];

											//Export on guid
											var docGuidForMrn = Queries.VExsGetUUIdByMrn(mrn);
											// An export document is looked for first; only when
											// none is found for the MRN is a Vyvoz document tried.
											// When neither exists, both the subheading code and
											// the combined nomenclature code are cleared.
											if (docGuidForMrn != null && docGuidForMrn != Guid.Empty)
											{
												var document = (ZallaDor.PostLine.DataEF.Models.VExs.VExs)Queries.GetDocument(TypDokladu.Export, docGuidForMrn.Value, excludeBinaryAttachments: true);
												//get commodity code from document
												var cc = document.Consignment_ConsignmentItem.FirstOrDefault();
												// When the found export document has no items,
												// continue moves to the next item of this house
												// consignment and this item keeps its code. Only the
												// first item of the found document supplies the
												// code.
												if (cc == null)
													continue;
												ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = cc.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
											}
											else
											{
												//Vyvoz on guid
												docGuidForMrn = Queries.VVyvozGetUUIdByMrn(mrn);
												if (docGuidForMrn != null && docGuidForMrn != Guid.Empty)
												{
													var document = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)Queries.GetDocument(TypDokladu.Vyvoz, docGuidForMrn.Value, excludeBinaryAttachments: true);
													//get commodity code from document
													var cc = document.GoodsShipment_GoodsItem.FirstOrDefault();
													if (cc == null)
														continue;
													ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = cc.Commodity_CommodityCode_harmonizedSystemSubHeadingCode;
												}
												else
												{
													//vypsat null - nic nenajdeme
													ConsignmentItem.Commodity_CommodityCode_harmonizedSystemSubHeadingCode = null;
													ConsignmentItem.Commodity_CommodityCode_combinedNomenclatureCode = null;
												}
											}
										}
									}
								}
							}

							// DocAdd runs only inside the Guid.Empty branch, once per transit that
							// had no document yet.
							Queries.DocAdd(cp, TypDokladu.TcpV, true);
						}
					}
					catch (Exception e)
					{
						e.ToString();
					}
				}
			}
			finally
			{
				// finally closes the progress form even when the loop itself throws.
				processInfo.Close();
			}

		}

        /// <summary>
        /// Sends one transit; id -1 takes the focused grid row. isEnabledOdeslat is cleared and
        /// pushed to the menu first, and the outer finally restores it, so sending stays disabled
        /// for the whole call, including every early return. After the certificate, licence,
        /// active-state, demo and permission checks, Stav picks the branch: Nový sends D_N_POD as
        /// CZ015A, ČekáNaUkončeníVývozuSO sends D_N_UVSO as CZ047A, ČekáNaOpravu sends D_N_OPR as
        /// CZ013A after a reason dialog, and any other state is reported as already sent.
        /// </summary>
        private void OdesliTcpV(int id=-1)
        {
            isEnabledOdeslat = false;
            AplikujRychlouZmenuDoMenu();
            try
            {
                if (mc.Uživatel.PodpisovýCertifikát == null)
                {
                    XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!TestLicence(LicenseType.DigitalSignature))
                    return;

                try
                {
                    // The empty-grid check runs even when an explicit id was passed, so batch
                    // sends also stop on an empty grid.
                    if (mc.GridTcpV.DataRowCount == 0)
                        return;
                    Cursor.Current = Cursors.WaitCursor;

                    if (id < 0) id = (int)mc.GridTcpV.FocusedDataRow["Id"];

                    // CheckIsActive decides whether this document may be sent now; on false the
                    // method returns without a message of its own.
                    if (!mc.Páťa.CheckIsActive(id, TypDokladu.TranzitVydany))
                        return;

                    TcpVydane tcp = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(id));

                    // Documents created without the DigitalSignature licence carry Status "D" (see
                    // status()) and are never sent; the user gets mc.DemoMsg instead.
                    if (tcp.Status == "D")
                    {
                        mc.DemoMsg();
                        return;
                    }

                    // The cursor is reset before any question or warning, so message boxes do not
                    // show a wait cursor.
                    Cursor.Current = Cursors.Default;

                    // OdesláníTranzitu is always required. Besides that the user must own the
                    // document, or share its workplace and hold TranzityPracoviště, or hold
                    // TranzityFirmy. Example: a non-owner from another workplace passes only with
                    // TranzityFirmy; a non-owner from the same workplace passes with either flag.
                    if ((mc.Uživatel.Oprávnění & Oprávnění.OdesláníTranzitu) == 0
                        || (tcp.VlastnikId != mc.Uživatel.Id
                            && (tcp.VlastnikPracoviste != mc.Uživatel.Pracoviště || (mc.Uživatel.Oprávnění & Oprávnění.TranzityPracoviště) == 0)
                            && (mc.Uživatel.Oprávnění & Oprávnění.TranzityFirmy) == 0))
                    {
                        XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (tcp.Stav == TcpVydaneStav.Nový)
                    {
                        // With H65 set to 1 both IdSubjektu and CisloJednacihoPovoleni are
                        // required; otherwise, including unset H65, IdSubjektu alone. Null and
                        // whitespace-only values both count as missing.
                        if (tcp.H65.IsSet && tcp.H65 == 1)
                        {
                            if (tcp.IdSubjektu == null || tcp.IdSubjektu.Trim() == string.Empty || tcp.CisloJednacihoPovoleni == null || tcp.CisloJednacihoPovoleni.Trim() == string.Empty)
                            {
                                XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu a číslo povolení zjednodušených postupů.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            if (tcp.IdSubjektu == null || tcp.IdSubjektu.Trim() == string.Empty)
                            {
                                XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        // For each guarantee reference found by NačtiZajištění, the current use
                        // plus H24N is compared with MaximálníVýše when that limit is set.
                        // Example: use 900, H24N 200, maximum 1000 gives 1100 > 1000 and asks;
                        // Cancel stops the send, OK continues. A null guarantee or unset limit
                        // skips the check.
                        foreach (GU gu in tcp.GU)
                        {
                            foreach (GUF guf in gu.GUF)
                            {
                                Zajištění zajisteni = mc.Páťa.NačtiZajištění(gu.GU01, guf.GUF01, guf.GUF02);
                                if (zajisteni != null)
                                {
                                    decimal stavZaruky = mc.Páťa.ZjistiStavZáruky(zajisteni.Id);
                                    if (zajisteni.MaximálníVýše.IsSet && stavZaruky + tcp.H24N > zajisteni.MaximálníVýše && XtraMessageBox.Show("Při propuštění tohoto tranzitu dojde pravděpodobně k překročení použité záruky. Chcete tranzit přesto odeslat?", "Překročení záruky", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                        return;
                                }
                            }
                        }

                        // QPOD01 is set to the current local time before the transform, so the
                        // time goes into the XML and into the serialized document sent with it.
                        tcp.QPOD01 = new Datum(DateTime.Now);

                        // A missing LRN in H02 gets a new one from NovéLrn. It is set on tcp
                        // itself, so both the XML and the serialized document carry it.
                        if (tcp.H02 == null || tcp.H02.Trim().Length == 0)
                            tcp.H02 = meltaRex.Controllers.MainController.NovéLrn();

                        // TACE07 is filled from TCE07 before the transform so the outgoing XML
                        // holds the same value in both.
                        tcp.TACE07 = tcp.TCE07;

                        // The transform below runs while DeklarantGuidScenare holds this value;
                        // inside the try it is replaced by GetScenarioGuid, and that later value
                        // goes into the envelope.
                        if (tcp.DeklarantGuidScenare == null)
                            tcp.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();
                        string schema = "D_N_POD";
                        // The transform runs on the copy from the helper above, so elements 01 to
                        // 05 are cleared only in the XML while tcp keeps them.
                        string xml = FixC501(tcp).Transform(schema);
                        // previousCursor is restored in finally, so a failing sign or send still
                        // resets the cursor before the outer catch reports the exception.
                        Cursor previousCursor = Cursor.Current;
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            tcp.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                            string dec = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcp.Id, tcp.H01, tcp.H02, tcp.IdSubjektu, tcp.DeklarantGuidScenare, "CZ015A", "NCTS", false);
                            // xml is passed by ref, so the signing call can change it; only a true
                            // result leads to sending, and the send uses xml as it stands after
                            // signing.
                            if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcp.Id, schema, ref xml, dec, mc.Uživatel.PodpisovýCertifikát, false))
                                mc.SendTranzitVydanyInECREnvelope20(tcp.Id, xml, tcp.ToString(), schema);       //dle RC
                        }
                        finally
                        {
                            Cursor.Current = previousCursor;
                        }
                    }
                    else if (tcp.Stav == TcpVydaneStav.ČekáNaUkončeníVývozuSO)
                    {
                        // This branch has no IdSubjektu or guarantee checks, and it transforms tcp
                        // directly, without the copying helper, so elements 01 to 05 are not
                        // cleared.
                        tcp.QPOD01 = new Datum(DateTime.Now);

                        if (tcp.H02 == null || tcp.H02.Trim().Length == 0)
                            tcp.H02 = meltaRex.Controllers.MainController.NovéLrn();

                        tcp.TACE07 = tcp.TCE07;

                        if (tcp.DeklarantGuidScenare == null)
                            tcp.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();
                        string schema = "D_N_UVSO";
                        string xml = tcp.Transform(schema);
                        Cursor previousCursor = Cursor.Current;
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            tcp.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                            string dec = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcp.Id, tcp.H01, tcp.H02, tcp.IdSubjektu, tcp.DeklarantGuidScenare, "CZ047A", "NCTS", false);
                            if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcp.Id, schema, ref xml, dec, mc.Uživatel.PodpisovýCertifikát, false))
                                mc.SendTranzitVydanyInECREnvelope20(tcp.Id, xml, tcp.ToString(), schema);
                        }
                        finally
                        {
                            Cursor.Current = previousCursor;
                        }
                    }
                    else if (tcp.Stav == TcpVydaneStav.ČekáNaOpravu)
                    {
                        // The correction branch repeats the IdSubjektu and guarantee checks of the
                        // Nový branch before the reason dialog.
                        if (tcp.H65.IsSet && tcp.H65 == 1)
                        {
                            if (tcp.IdSubjektu == null || tcp.IdSubjektu.Trim() == string.Empty || tcp.CisloJednacihoPovoleni == null || tcp.CisloJednacihoPovoleni.Trim() == string.Empty)
                            {
                                XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu a číslo povolení zjednodušených postupů.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            if (tcp.IdSubjektu == null || tcp.IdSubjektu.Trim() == string.Empty)
                            {
                                XtraMessageBox.Show("Před odeslání zprávy musíte vyplnit IdSubjektu.", "Chybí elementy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }

                        foreach (GU gu in tcp.GU)
                        {
                            foreach (GUF guf in gu.GUF)
                            {
                                Zajištění zajisteni = mc.Páťa.NačtiZajištění(gu.GU01, guf.GUF01, guf.GUF02);
                                if (zajisteni != null)
                                {
                                    decimal stavZaruky = mc.Páťa.ZjistiStavZáruky(zajisteni.Id);
                                    if (zajisteni.MaximálníVýše.IsSet && stavZaruky + tcp.H24N > zajisteni.MaximálníVýše && XtraMessageBox.Show("Při propuštění tohoto tranzitu dojde pravděpodobně k překročení použité záruky. Chcete tranzit přesto odeslat?", "Překročení záruky", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                        return;
                                }
                            }
                        }

                        // FormOprava gets the focused row's Id. Batch sends reach only the Nový
                        // branch, so in this branch the document always comes from the focused
                        // row.
                        FormOprava form = new FormOprava((int)mc.GridTcpV.FocusedDataRow["Id"], string.Empty);
                        Cursor.Current = Cursors.Default;
                        form.Icon = mc.meltaRexIcon;
                        form.ShowDialog(mc.mainForm);
                        // Anything but OK aborts the correction; the menu state is applied here
                        // and once more by the outer finally.
                        if (form.DialogResult != DialogResult.OK)
                        {
                            AplikujRychlouZmenuDoMenu();
                            return;
                        }
                        // The reason text goes to QOPR04 and the current time to QOPR02 before the
                        // XML is built.
                        tcp.QOPR04 = form.txtDuvod.Text;
                        tcp.QOPR02 = new DatumCas(DateTime.Now);

                        tcp.TACE07 = tcp.TCE07;
                        if (tcp.DeklarantGuidScenare == null)
                            tcp.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();
                        var schema = "D_N_OPR";
                        // The XML is produced by the D_N_OPR_T transform, while the name D_N_OPR
                        // is used for signing and sending.
                        var xml = FixC501(tcp).Transform("D_N_OPR_T");
                        Cursor previousCursor = Cursor.Current;
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            tcp.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                            string dec = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcp.Id, tcp.H01, tcp.H02, tcp.IdSubjektu, tcp.DeklarantGuidScenare, "CZ013A", "NCTS", false);
                            if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcp.Id, schema, ref xml, dec, mc.Uživatel.PodpisovýCertifikát, false))
                                mc.SendTranzitVydanyInECREnvelope20(tcp.Id, xml, tcp.ToString(), schema);       //dle RC
                        }
                        finally
                        {
                            Cursor.Current = previousCursor;
                        }
                    }
                    else
                        XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ee)
                {
                    // Any exception from the checks, transform, signing or sending is shown with
                    // its message and logged with its full text; the outer finally still enables
                    // sending again.
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show(ee.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Write(ee.ToString());
                }

            }
            finally
            {
                isEnabledOdeslat = true;
                AplikujRychlouZmenuDoMenu();
            }
        }


        /// <summary>
        /// Kontrola a odeslání vyjádření k řešení nesrovnalostí.
        /// </summary>
        public override void OnReseniNesrovnalosti()
        {
            // Sends the reply to the discrepancy resolution for the focused row. The licence is
            // tested before the certificate here, the reverse order of OdesliTcpV. On OK, tcpo is
            // transformed with D_I_PAT, wrapped and signed with code CZ103A and passed to
            // OdešliVyjádřeníKŘešeníNesrovnalostí together with its serialized form.
            if (!TestLicence(LicenseType.DigitalSignature))
                return;

            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Nemáte vybrán žádný podpisový klíč.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                TcpVydane tcpo = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));
                Cursor.Current = Cursors.Default;

                // Same owner, workplace and firm permission rule as in OdesliTcpV.
                if ((mc.Uživatel.Oprávnění & Oprávnění.OdesláníTranzitu) == 0
                    || (tcpo.VlastnikId != mc.Uživatel.Id
                        && (tcpo.VlastnikPracoviste != mc.Uživatel.Pracoviště || (mc.Uživatel.Oprávnění & Oprávnění.TranzityPracoviště) == 0)
                        && (mc.Uživatel.Oprávnění & Oprávnění.TranzityFirmy) == 0))
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Only the Odesláno state is refused; every other state reaches the form.
                if (tcpo.Stav == TcpVydaneStav.Odesláno)
                {
                    XtraMessageBox.Show("Vyjádření nelze odeslat, protože již bylo odesláno.", "Řešení nesrovnalostí", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // tcpo is passed by ref, so the form may replace the object; the transform after
                // OK uses whatever tcpo then refers to.
                ReseniNesrovnalostiForm fn = new ReseniNesrovnalostiForm(ref tcpo, mc.Číselníky, mc.uživatelskéČíselníky, mc.Páťa);
                Cursor.Current = Cursors.Default;
                // Tag carries the row Id to the form alongside the document.
                fn.Tag = mc.GridTcpV.FocusedDataRow["Id"];
                fn.Icon = mc.meltaRexIcon;
                fn.ShowInTaskbar = false;
                if (fn.ShowDialog(mc.mainForm) == DialogResult.OK)
                {
                    var schema = "D_I_PAT";
                    var xml = tcpo.Transform(schema);

                    Cursor previousCursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        tcpo.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        string dec = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpo.Id, tcpo.H01, tcpo.H02, tcpo.IdSubjektu, tcpo.DeklarantGuidScenare, "CZ103A", "NCTS", false);
                        if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpo.Id, schema, ref xml, dec, mc.Uživatel.PodpisovýCertifikát, false))
                            mc.Páťa.OdešliVyjádřeníKŘešeníNesrovnalostí(xml, tcpo.ToString());       //dle RC
                    }
                    finally
                    {
                        Cursor.Current = previousCursor;
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the receipt document form for the focused transit, handing it the grid's
        /// DataSource, the user's name and the data directory. ShowDialog is called without an
        /// owner form.
        /// </summary>
        public override void OnPrijmovyDoklad()
        {
            if (mc.GridTcpV.DataRowCount == 0)
                return;

            Cursor.Current = Cursors.WaitCursor;
            TcpVydane tcpVydane = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));
            FormPrijmovyDoklad form = new FormPrijmovyDoklad(mc.Páťa, mc.Číselníky, tcpVydane, mc.GridTcpV.DataSource);
            Cursor.Current = Cursors.Default;
            form.Icon = mc.meltaRexIcon;
            form.UserName = mc.Uživatel.Jméno;
            form.PostLineDataDirectoryPath = PostLineDataDirectoryPath;
            form.ShowDialog();
        }

        /// <summary>
        /// Kontrola a odeslání dotazu na ověření status plombovacího listinu.
        /// </summary>
        public override void OnOvereniSP()
        {
            // Sends a query on the seal-list status of the focused transit. No Stav check is made
            // here: the LRN is created if missing and copied to POZ01, the form edits tcpo by ref,
            // and on OK TACE01 to TACE05 are cleared. The D_I_SP XML is pruned by
            // RemoveEmptyNodes, signed with code CZ111A and passed to OdešliDotazNaOvěřeníSP.
            if (!TestLicence(LicenseType.DigitalSignature))
                return;

            if (mc.Uživatel.PodpisovýCertifikát == null)
            {
                XtraMessageBox.Show("Nemáte vybrán žádný podpisový klíč.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                TcpVydane tcpo = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));
                Cursor.Current = Cursors.Default;

                if ((mc.Uživatel.Oprávnění & Oprávnění.OdesláníTranzitu) == 0
                    || (tcpo.VlastnikId != mc.Uživatel.Id
                        && (tcpo.VlastnikPracoviste != mc.Uživatel.Pracoviště || (mc.Uživatel.Oprávnění & Oprávnění.TranzityPracoviště) == 0)
                        && (mc.Uživatel.Oprávnění & Oprávnění.TranzityFirmy) == 0))
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The LRN is set on tcpo before POZ01 copies it, so both hold the same value in
                // the query.
                if (tcpo.H02 == null || tcpo.H02.Trim().Length == 0)
                    tcpo.H02 = meltaRex.Controllers.MainController.NovéLrn();

                tcpo.POZ01 = tcpo.H02;

                Cursor.Current = Cursors.WaitCursor;
                OvereniSPForm fn = new OvereniSPForm(ref tcpo, mc.Číselníky, mc.uživatelskéČíselníky, mc.Páťa);
                Cursor.Current = Cursors.Default;
                fn.Tag = mc.GridTcpV.FocusedDataRow["Id"];
                fn.Icon = mc.meltaRexIcon;
                fn.ShowInTaskbar = false;
                if (fn.ShowDialog(mc.mainForm) == DialogResult.OK)
                {
                    var schema = "D_I_SP";

                    tcpo.TACE01 = null; // TCE a TCR reference nemusi validovat (A025)
                    tcpo.TACE02 = null; // TCE a TCR reference nemusi validovat (A025)
                    tcpo.TACE03 = null; // TCE a TCR reference nemusi validovat (A025)
                    tcpo.TACE04 = null; // TCE a TCR reference nemusi validovat (A025)
                    tcpo.TACE05 = null; // TCE a TCR reference nemusi validovat (A025)

                    var xml = tcpo.Transform(schema);
                    xml = RemoveEmptyNodes(xml);  // pro INQCLO nesmi vubec existovat elementu se skupinou elementu E020 Identifikátor zajištění a ani E021. Chce je vyplnit jen v pripade SUF

                    Cursor previousCursor = Cursor.Current;
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        tcpo.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
                        string dec = ZallaDor.Common.ECR20Helpers.GetECREnvelope20(tcpo.Id, tcpo.H02, tcpo.H01, tcpo.IdSubjektu, tcpo.DeklarantGuidScenare, "CZ111A", "NCTS", false);
                        if (ZallaDor.Common.ECR20Helpers.SignMessageInECREnvelope20(tcpo.Id, schema, ref xml, dec, mc.Uživatel.PodpisovýCertifikát, false))
                            mc.Páťa.OdešliDotazNaOvěřeníSP(xml, tcpo.ToString());
                    }
                    finally
                    {
                        Cursor.Current = previousCursor;
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write(ex.ToString());
            }
        }

        /// <summary>
        /// Otevření dialogu s transformovaným XML
        /// </summary>
        public override void OnProhlednout()
        {
            // ProhlédniTcpVydané returns the XML shown to the user; the browser form is non-modal
            // and opens maximized.
            if (mc.GridTcpV.DataRowCount == 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            string xml = mc.Páťa.ProhlédniTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]);
            Cursor.Current = Cursors.Default;
            BrowserForm form = new BrowserForm(xml, false) { Text = "Tranzit vydaný", Icon = mc.meltaRexIcon, WindowState = FormWindowState.Maximized };
            form.Show();
        }

        /// <summary>
        /// Odstrani  prazdne, nepovinne elementy ze XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private string RemoveEmptyNodes(string xml)
        {
            // Parses, prunes and serializes again. Malformed input makes XElement.Parse throw
            // XmlException, which the caller's catch reports. XElement.ToString returns indented
            // XML without an XML declaration.
            XElement root = XElement.Parse(xml);
            DoRemoveEmptyNodes(root, root);
            return root.ToString();
        }

        // Remove all the XElements that contain no text or nested XElements.
        private void DoRemoveEmptyNodes(XElement root, XElement element)
        {
            // Children are handled first, from last to first over a copied array, so removing one
            // does not disturb the enumeration. Then the element itself is checked: once all its
            // children are gone it is removed when its text is blank. Example: <A><B/><C> </C></A>
            // loses B and C, then A. Attributes are not checked. If the root ends up empty, Remove
            // on a parentless element throws InvalidOperationException.
            if (element.HasElements)
            {
                XElement[] elements = element.Elements().ToArray();

                for (int i = elements.Length - 1; i >= 0; i--)
                    DoRemoveEmptyNodes(root, elements[i]);
            }

            if (!element.HasElements)
            {
                if (element.Value == null || element.Value.Trim().Length == 0)
                    element.Remove();
            }
        }

        /// <summary>
        /// Vytvoření kopie zobrazeného dokladu a otevření v nové záložce.
        /// </summary>
        public override void OnKopirovat()
        {
            // Creates and stores a copy of the focused transit, then reports it to
            // DocumentSavedOrClosed as saved so the module focuses the new id. Any failure shows a
            // box with the exception message.
            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;

                if ((mc.Uživatel.Oprávnění & Oprávnění.ZaloženíTranzitu) == 0)
                {
                    XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu pomocí kopie ze stávajícího tranzitu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                TcpVydane t = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));

                TcpVydane kopie;
                // States with enum value from ČekáNaUkončeníVývozuSO upward are copied through the
                // KopieTcpV transform and restart in that state. Lower states are copied by a
                // plain serialize-and-parse round trip and restart as Nový.
                if (t.Stav >= TcpVydaneStav.ČekáNaUkončeníVývozuSO)
                {
                    kopie = TcpVydane.Parse(mc.Číselníky, t.Transform("KopieTcpV"));
                    kopie.Stav = TcpVydaneStav.ČekáNaUkončeníVývozuSO;
                }
                else
                {
                    kopie = TcpVydane.Parse(mc.Číselníky, t.ToString());
                    kopie.Stav = TcpVydaneStav.Nový;
                }
                // The LRN, TACE07, H01, the record Id and the listed dates and counts are cleared,
                // so nothing tied to the earlier submission carries over to the copy.
                kopie.H02 = null;
                kopie.TACE07 = null;
                // Example: a source named ABC becomes "Kopie ABC", or "Demoverze - Kopie ABC" when
                // status() returns "D".
                kopie.Nazev = (status() == "D" ? "Demoverze - " : "") + "Kopie " + kopie.Nazev; // název
                kopie.QPOD01.UnSet();      // QPOD.01 datum a čas prijetí od deklaranta
                kopie.QREG01.UnSet();      // QREG.01 datum a čas registrace u CÚ
                kopie.H34.UnSet();         // H.34 – celkovy pocet polozek TCP - G
                kopie.H34T.UnSet();        // H.34T - celkový pocet hlavnich zasilek
                kopie.H36.UnSet();         // H.36 - doba platnosti
                kopie.H01 = null;
                kopie.Id.UnSet();                 // ID záznamu
                // Status comes from the source and is forced to "D" when the licence is off. A
                // demo source therefore stays demo even with the licence on.
                kopie.Status = t.Status;
                if (status() == "D")
                {
                    kopie.Status = status();
                }
                // v této konfiguraci se smazou vybrané části.
                string fileDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                // When TcpVKopieVynechat.txt lies next to the executable, each line is used as an
                // XPath, and the matching elements are removed from the copy's XML before it is
                // parsed again. Any failure there is logged, and the copy continues unpruned,
                // because kopie is replaced only after the whole loop succeeds.
                if (File.Exists(fileDirectory + Path.DirectorySeparatorChar + "TcpVKopieVynechat.txt"))
                {
                    try
                    {
                        string[] lines = System.IO.File.ReadAllLines(fileDirectory + Path.DirectorySeparatorChar + "TcpVKopieVynechat.txt");
                        var doc = XDocument.Parse(kopie.ToString());
                        foreach (string xpath in lines)
                        {
                            doc.XPathSelectElements(xpath).Remove();
                        }
                        kopie = TcpVydane.Parse(mc.Číselníky, doc.ToString());
                    }
                    catch (Exception e)
                    {
                        Log.Write("Došlo k chybě při mazání elementů z kopie" + e.ToString());
                    }
                }
                // Owner and workplace become the current user's, so the permission checks in
                // OdesliTcpV treat this user as the owner of the copy.
                kopie.VlastnikId = mc.Uživatel.Id;
                kopie.VlastnikPracoviste = mc.Uživatel.Pracoviště;
                kopie.CRES03 = default(Datum);
                // VložTcpVydané returns the new id and its last-modified time, which are copied
                // back into kopie; Vytvoreno gets the same time.
                var resultVlozeni = mc.Páťa.VložTcpVydané(kopie.ToString());
                kopie.Id = resultVlozeni.Id;
                kopie.Vytvoreno = resultVlozeni.NaposledyUpraveno;
                kopie.NaposledyUpraveno = resultVlozeni.NaposledyUpraveno;

                // IsClosed false makes DocumentSavedOrClosed set TcpVIdToFocus on the module
                // instead of focusing the row at once.
                DocumentSavedOrClosed(kopie, new DocumentSavedOrClosedArgs(kopie.Id, false));
            }
            catch (Exception ve)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Nepodařilo se vytvořit kopii tranzitu.\n" + ve.Message);
            }
        }

        /// <summary>
        /// Zákáží/Povolí kopírování a zobrazuje text ==========KOPIE ZAKAZANA====== v tištěné sestavě
        /// </summary>

        public override void OnZakazatKopii()
        {
            // Toggles KopieZakazana on the focused row: a cell value of 1 becomes 0, and any other
            // value becomes 1. The grid cell is updated before UpravKopieZakazana stores the new
            // value, so the row already shows it if the call throws.
            int id = (int)mc.GridTcpV.FocusedDataRow["Id"];
            bool kopieZakazana = !((int)mc.GridTcpV.FocusedDataRow["KopieZakazana"] == 1);
            mc.GridTcpV.FocusedDataRow["KopieZakazana"] = kopieZakazana ? 1 : 0;

            mc.Páťa.UpravKopieZakazana(id, kopieZakazana, TypDokladu.TranzitVydany);
        }

		/// <summary>
		/// Provede stornování zprávy.
		/// </summary>
		public override void OnStorno()
		{
			// Checks only for a signing certificate and a row. Handling of the OK click is left to
			// mc.StornoFormOK, attached before the modal dialog opens.
			if (mc.Uživatel.PodpisovýCertifikát == null)
			{
				XtraMessageBox.Show("Tranzit nelze stornovat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (mc.GridTcpV.DataRowCount == 0)
			{
				return;
			}
			else
			{
				Cursor.Current = Cursors.WaitCursor;
				string xml = string.Empty;
				StornoForm fsto = new StornoForm((int)mc.GridTcpV.FocusedDataRow["Id"], xml);
				Cursor.Current = Cursors.Default;
				fsto.btnOK.Click += new EventHandler(mc.StornoFormOK);
				fsto.Icon = mc.meltaRexIcon;
				fsto.ShowDialog(mc.mainForm);
			}
		}

		/// <summary>
		/// Otevře dialog pro import TCP vydaného.
		/// </summary>
		public override void OnImport()
		{
			// Imports transits from files picked in a multi-select dialog. Excel files go straight
			// to ImportExcel. XML files and import-module output are collected as XmlDocuments in
			// ar and then stored one by one. A document with a Dokumenty/Dokument node goes to
			// ImportujTcpVZFormátuGargamela; any other XML becomes a new Nový TcpVydane owned by
			// the current user.
			base.OnImport();
			ArrayList ar = new ArrayList();
			int iCountImported = 0;

			try
			{
				if ((mc.Uživatel.Oprávnění & Oprávnění.ZaloženíTranzitu) == 0)
				{
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového tranzitu pomocí importu tranzitu ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				XmlDocument xdoc;
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				dialog.Multiselect = true;

				StringBuilder sb = new StringBuilder();
				sb.Append("Exportovaný tranzit (*.xml)|*.xml");
				sb.Append("|Excel 97-2003 (*.xls)|*.xls");
				sb.Append("|Excel (*.xlsx)|*.xlsx");
				foreach (IImportModule im in mc.ImportníModulyTcpV)
				{
					// Each import module adds its own filter entry. Example: a module with
					// description Desc and extension abc adds "|Desc (*.abc)|*.abc".
					sb.AppendFormat("|{0} (*.{1})|*.{1}", im.PopisImportovanéhoFormátu, im.KoncovkaImportovanéhoFormátu);
				}
				dialog.Filter = sb.ToString();

				if (dialog.ShowDialog(mc.mainForm) != DialogResult.OK)
					return;
				if (dialog.FileNames.Length == 0)
					return;

				// The first file's extension decides the route, whatever filter was picked. With
				// an Excel file only that first file is imported, and the method returns without
				// the count check below.
				string ext = Path.GetExtension(dialog.FileNames[0]).ToLower();
				if (ext == ".xls" || ext == ".xlsx")
				{
					ImportExcel ie = new ImportExcel(TypDokladu.TranzitVydany, dialog.FileNames[0], mc.Číselníky, null, null, "", null, null, null);
					// An empty document string means ImportExcel produced nothing, and nothing is
					// stored.
					if (ie.document.Length > 0)
						mc.Páťa.VložTcpVydané(ie.document);
					return;
				}
				else
				{
					// Filter index 1 is raw XML. Indexes 2 and 3 are Excel. Import modules start
					// at index 4 and are addressed as FilterIndex - 4. A mismatched
					// extension under a module filter can reach this branch.
					if (dialog.FilterIndex == 1)
					{
						// A file that fails to load is reported and logged, and the remaining
						// files are still collected.
						foreach (string importFile in dialog.FileNames)
						{
							try
							{
								xdoc = new XmlDocument();
								xdoc.Load(importFile);
								ar.Add(xdoc);
							}
							catch
							{
								XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + importFile);
								Log.Write("Import: Nepodařilo se načíst soubor " + importFile);
							}
						}
					}
					else
					{
						// Modules with HromadnéZpracování get all files in one Importuj call, and
						// an ImportException ends the whole import. Other modules are called once
						// per file; a failing file is reported and skipped through continue.
						if (((IImportModule)mc.ImportníModulyTcpV[dialog.FilterIndex - 4]).HromadnéZpracování)
						{
							try
							{
								foreach (XmlDocument xmltcpv in ((IImportModule)mc.ImportníModulyTcpV[dialog.FilterIndex - 4]).Importuj(dialog.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
								{
									ar.Add(xmltcpv);
								}
							}
							catch (ImportException ie)
							{
								XtraMessageBox.Show(String.Format("Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ie.Message));
								Log.Write(String.Format("Import: Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ie.Message));
								return;
							}
						}
						else
						{
							foreach (string importFile in dialog.FileNames)
							{
								try
								{
									xdoc = new XmlDocument();
									xdoc = ((IImportModule)mc.ImportníModulyTcpV[dialog.FilterIndex - 4]).Importuj(importFile, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
								}
								catch (ImportException ie)
								{
									XtraMessageBox.Show(String.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ie.PlnýNázevSouboru, ie.Message));
									Log.Write(String.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ie.PlnýNázevSouboru, ie.ToString()));
									continue;
								}
								ar.Add(xdoc);
							}
						}
					}
				}

				// With nothing collected the user is told that no transit was imported and nothing
				// is stored.
				if (ar.Count == 0)
				{
					XtraMessageBox.Show("Nebyl importován žádný tranzit.");
					return;
				}
				else
				{
					foreach (XmlDocument xDoc in ar)
					{
						try
						{
							// Two Dokumenty layouts, with Dokument at the top or inside Slozka,
							// are passed whole to ImportujTcpVZFormátuGargamela, which returns how
							// many transits it stored.
							XmlNode xmlNode = xDoc.SelectSingleNode("/Dokumenty/Dokument");
							if (xmlNode == null)
								xmlNode = xDoc.SelectSingleNode("/Dokumenty/Slozka/Dokument");

							//načítaní dokumentu ve formatu Garamond
							if (xmlNode != null)
							{
								iCountImported = iCountImported + mc.ImportujTcpVZFormátuGargamela(xDoc);
							}
							else //načítáni tranzitu Anonymizeru nebo ze souboru, který byl vytvořen na D1 a upraven v PL 
							{
								TcpVydane tvydane = new TcpVydane(mc.Číselníky, xDoc);
								// A document without G items throws ApplicationException. It is
								// caught per document below, so the other documents still import.
								if (tvydane.G.Count == 0 || tvydane.G[0] == null)
									throw new ApplicationException("Importovaný soubor neobsahuje korektní tranzit vydaný.");

								// The per-consignment flags are turned off when the first G item
								// carries G10 or G11, or when the header TCR01 or TCE01 is null
								// and some G item has GTCR01 or GTCE01.
								if (((G)tvydane.G[0]).G10 != null)
									tvydane.ZemeOdeslaniProZasilku = false;
								if (((G)tvydane.G[0]).G11 != null)
									tvydane.ZemeUrceniProZasilku = false;
								if (tvydane.TCR01 == null)
								{
									foreach (G g in tvydane.G)
									{
										if (g.GTCR01 != null)
										{
											tvydane.ZucastnenyOdesilatelProZasilku = false;
											break;
										}
									}
								}
								if (tvydane.TCE01 == null)
								{
									foreach (G g in tvydane.G)
									{
										if (g.GTCE01 != null)
										{
											tvydane.ZucastnenyPrijemceProZasilku = false;
											break;
										}
									}
								}
								// H43 gets the number of G items; for example, three items give
								// H43 = 3.
								tvydane.H43 = tvydane.G.Count;

								// The submission numbers, record Id and state are reset and the
								// current user becomes owner, so the imported transit is stored as
								// a fresh Nový draft.
								tvydane.H01 = null; // nezaslane cislo
								tvydane.H02 = null; // nezaslane LRN
								tvydane.Id.UnSet();
								tvydane.Stav = TcpVydaneStav.Nový;

								tvydane.VlastnikId = mc.Uživatel.Id;
								tvydane.VlastnikPracoviste = mc.Uživatel.Pracoviště;

								mc.Páťa.VložTcpVydané(tvydane.ToString());
								iCountImported++;
							}
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(String.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.Message));
							Log.Write(String.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.ToString()));
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors outside the per-file and per-document handlers end the whole import with
				// one error box.
				XtraMessageBox.Show(String.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Exportuje tranzitní doklad do souboru.
        /// </summary>
        public override void OnExport()
        {
            // Exports the focused transit as XML (filter 1) or as EJSD CSV (filter 2) after the
            // user confirms any overwrite.
            if (!TestLicence(LicenseType.DigitalSignature))
                return;

            SaveFileDialog dialog = new SaveFileDialog();
            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;
                // The row name is the suggested file name unless it is empty or holds a character
                // from mc.InvalidFileNameChars; then "export" is offered.
                string nazev = (string)mc.GridTcpV.FocusedDataRow["Nazev"];
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                dialog.Filter = "Export do formátu Xml (*.xml)|*.xml|Export do formátu EJSD (*.csv)|*.csv";
                dialog.FileName = nazev.Length == 0 || nazev.IndexOfAny(mc.InvalidFileNameChars) != -1 ? "export" : nazev;
                // The dialog's own overwrite prompt is off because the method asks with
                // XtraMessageBox; Cancel there aborts before the document is loaded.
                dialog.OverwritePrompt = false;
                if (dialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                    return;

                if (File.Exists(dialog.FileName))
                {
                    if (XtraMessageBox.Show("Soubor " + dialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;
                }

                Cursor.Current = Cursors.WaitCursor;
                TcpVydane t = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));

                if (t.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                // Write errors are shown with the target file name and logged with the exception;
                // the outer catch covers loading and dialog failures.
                try
                {
                    switch (dialog.FilterIndex)
                    {
                        case 1:
                            t.SaveToFile(dialog.FileName);
                            break;

                        case 2:
                            t.SaveToEjcdCsv(dialog.FileName);
                            break;
                    }
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Tranzit byl úspěšně exportován.", "Export tranzitu");
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    XtraMessageBox.Show("Nepodařilo se exportovat tranzit do souboru " + dialog.FileName);
                    Log.Write("Nepodařilo se exportovat tranzit do souboru " + dialog.FileName + Environment.NewLine + ex.ToString());
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu tranzitu do souboru " + dialog.FileName);
                Log.Write("Došlo k nečekané chybě při exportu tranzitu do souboru " + dialog.FileName + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// Exportuje zobrazený seznam dokladů do souboru.
        /// </summary>
        public override void OnExportSeznamu()
        {
            // Exports the grid's current list through mc.GridTcpV.Export when the grid has rows;
            // errors are shown briefly and logged in full.
            if (!TestLicence(LicenseType.DigitalSignature))
                return;

            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;
                mc.GridTcpV.Export();
            }

            catch (Exception e)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu tranzitů vydaných do souboru.");
                Log.Write("Došlo k nečekané chybě při exportu seznamu tranzitů vydaných do souboru: " + e.ToString());
            }
        }

        #region tiskTDD

        /// <summary>
        /// TBDD prints with isSecurity true; OnTiskTDD and OnTiskTDDNew both print the plain TDD.
        /// </summary>
        public override void OnTiskTBDD()
        {
            TiskTDD(true);
        }

        public override void OnTiskTDD()
        {
            TiskTDD();
        }

        public override void OnTiskTDDNew()
        {
            TiskTDD();
        }

        /// <summary>
        /// Prints the focused transit. QH16 set to 1 diverts to TiskHavarijniPostup. Otherwise the
        /// user confirms when the state is early for the procedure: H65 of 1 expects Propuštěno and
        /// H65 of 0 expects Přijato. Then the stamp setting is read, and a TBDD or TDD report is
        /// shown with print settings loaded from and saved to its own file.
        /// </summary>
        private void TiskTDD(bool isSecurity = false)
        {
            if (!TestLicence(LicenseType.DigitalSignature)) return;

            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                TcpVydane tVydane = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));

                if (tVydane.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }
                Cursor.Current = Cursors.Default;
                if (tVydane.QH16.IsSet && tVydane.QH16 == 1)
                {
                    TiskHavarijniPostup(tVydane);
                    return;
                }

                // An unset H65 skips both state warnings.
                if (tVydane.H65.IsSet && tVydane.H65 == 1 && tVydane.Stav != TcpVydaneStav.Propuštěno)
                    if (XtraMessageBox.Show("Tranzit ve zjednodušeném postupu se typicky tiskne až ve stavu Propuštěno" + System.Environment.NewLine + "(dříve pro jeho tisk nejsou k dispozici všechna data - některá posílá CÚ)." + System.Environment.NewLine + "Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                if (tVydane.H65.IsSet && tVydane.H65 == 0 && tVydane.Stav != TcpVydaneStav.Přijato)
                    if (XtraMessageBox.Show("Tranzit bez využití zjednodušeného postupu postupu se typicky tiskne ve stavu Přijato" + System.Environment.NewLine + "(dříve pro jeho tisk nejsou k dispozici všechna data, například MRN)." + System.Environment.NewLine + "Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                // -1 means the user cancelled inside GetStampSetting, so nothing is printed.
                int stampstes = GetStampSetting();
                if (stampstes < 0) return;

                // This call may open IdSubjektuSeznamForm and store the document before printing.
                bool razitko = MamTisknoutRazitko(tVydane);

                // Both options default to true when the appSetting is missing; when present, only
                // "true", in any case and trimmed, turns them on.
                bool POZNAMKADOKLADU = ConfigurationSettings.AppSettings["TDDPoznamkaD18"] != null ? ConfigurationSettings.AppSettings["TDDPoznamkaD18"].ToLower().Trim() == "true" : true;
                bool DEKLARANT50 = ConfigurationSettings.AppSettings["TDDDeklarantD50"] != null ? ConfigurationSettings.AppSettings["TDDDeklarantD50"].ToLower().Trim() == "true" : true;

                PrepareDescriptions prep = new PrepareDescriptions(tVydane, mc.Číselníky, stampstes);
                String settingsFile;
                if (isSecurity)            //TBDD
                {
                    // TBDD expects H08 to be "1"; any other value asks first, and Cancel stops the
                    // print.
                    if (tVydane.H08 != "1")
                        if (XtraMessageBox.Show("Tranzit bez zaškrtnutého pole Security se většinou tiskne jako TDD." + Environment.NewLine + "Chcete tento tranzit přesto vytisknout ve formátu TBDD?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                            return;
                    TBDDFullReport tr = new TBDDFullReport(tVydane.ToString(), prep.GetDescriptions(), POZNAMKADOKLADU, DEKLARANT50, razitko, false);
                    settingsFile = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTBDD.xml");
                    tr.Show(ZallaDor.Reports.PrintSettings.Load(settingsFile));
                    if (tr.PrintSettings != null)
                    {
                        string nastaveniTisku = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                        if (nastaveniTisku?.ToLower() != "true")
                        {
                            tr.PrintSettings.Save(settingsFile);
                        }
                    }
                }
                else                       //TDD
                {
                    TDDFullReport tr = new TDDFullReport(tVydane.ToString(), prep.GetDescriptions(), POZNAMKADOKLADU, DEKLARANT50, razitko, false);
                    // With a nonzero DopravaCastka set, the FED03 pages are appended to the TDD
                    // with continuous page numbers. CreateDocument runs on both reports first,
                    // because their Pages are only filled after it.
                    if (tVydane.DopravaCastka.IsSet && tVydane.DopravaCastka != 0)
                    {
                        tr.CreateDocument();
                        ZallaDor.Reports.FED03Report fedreport = new ZallaDor.Reports.FED03Report(tVydane);
                        fedreport.CreateDocument();
                        tr.Pages.AddRange(fedreport.Pages);
                        tr.PrintingSystem.ContinuousPageNumbering = true;
                    }

                    settingsFile = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTDD.xml");
                    tr.Show(ZallaDor.Reports.PrintSettings.Load(settingsFile));
                    if (tr.PrintSettings != null)
                    {
                        string nastaveniTisku = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                        if (nastaveniTisku?.ToLower() != "true")
                        {
                            tr.PrintSettings.Save(settingsFile);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, ex.Message));
                Log.Write(string.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, ex.ToString()));
            }
        }

        /// <summary>
        /// Prints every selected transit into one TDD document, skipping QH16 = 1 transits. Each
        /// transit's report is built, then its pages are appended to the first one. GetStampSetting
        /// and its questions run once per transit, and -1 ends the whole run. The saved print
        /// settings are written whenever the preview returns them.
        /// </summary>
        public override void OnVyberTiskDoc()
        {
            if (!TestLicence(LicenseType.VO)) return;
            TDDFullReport tr = null;
            foreach (long lid in mc.GridTcpV.selectedId)
            {
                int id = (int)lid;
                TcpVydane t = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané(id));

                if (t.QH16.IsSet && t.QH16 == 1) continue;

                int stampstes = GetStampSetting();
                if (stampstes < 0) return;

                bool razitko = MamTisknoutRazitko(t);

                bool POZNAMKADOKLADU = ConfigurationSettings.AppSettings["TDDPoznamkaD18"] != null ? ConfigurationSettings.AppSettings["TDDPoznamkaD18"].ToLower().Trim() == "true" : true;
                bool DEKLARANT50 = ConfigurationSettings.AppSettings["TDDDeklarantD50"] != null ? ConfigurationSettings.AppSettings["TDDDeklarantD50"].ToLower().Trim() == "true" : true;

                PrepareDescriptions prep = new PrepareDescriptions(t, mc.Číselníky, stampstes);
                TDDFullReport tri = new TDDFullReport(t.ToString(), prep.GetDescriptions(), POZNAMKADOKLADU, DEKLARANT50, razitko, false);
                tri.CreateDocument();

                if (t.DopravaCastka.IsSet && t.DopravaCastka != 0)
                {
                    ZallaDor.Reports.FED03Report fedreport = new ZallaDor.Reports.FED03Report(t);
                    fedreport.CreateDocument();
                    tri.Pages.AddRange(fedreport.Pages);
                    tri.PrintingSystem.ContinuousPageNumbering = true;
                }

                if (tri != null)
                {
                    if (tr != null)
                    {
                        tr.Pages.AddRange(tri.Pages);
                    }
                    else
                    {
                        tr = tri;
                    }
                }

            }

            if (tr == null)
                return;

            String settingsFile = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTDD.xml");
            tr.Show(ZallaDor.Reports.PrintSettings.Load(settingsFile));
            if (tr.PrintSettings != null)
            {
                tr.PrintSettings.Save(settingsFile);
            }
        }

        /// <summary>
        /// Prints the two JSD reports used when QH16 is 1. Offices CODP01 and CODS01 are looked up
        /// in the celu table and countries H09 and H04 in zeme. Single quotes are doubled so each
        /// value stays inside the Select filter literal. A code not found gives empty text, and an
        /// office shows its country in brackets only when one was found: POPIS X with ZEME CZ gives
        /// "X (CZ)".
        /// </summary>
        private void TiskHavarijniPostup(TcpVydane t)
        {
            DataRow[] dr = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.CODP01?.Replace("'", "''") + "'");
            String odes = dr.Length != 0 ? dr[0]["POPIS"].ToString() : "";
            String zemeodes = dr.Length != 0 ? dr[0]["ZEME"].ToString() : "";
            String odesilatel = zemeodes != "" ? odes + " (" + zemeodes + ")" : "";

            dr = mc.Číselníky.Tables["celu"].Select("CELU = '" + t.CODS01?.Replace("'", "''") + "'");
            String urc = dr.Length != 0 ? dr[0]["POPIS"].ToString() : "";
            String zemeurc = dr.Length != 0 ? dr[0]["ZEME"].ToString() : "";
            String urceni = zemeurc != "" ? urc + " (" + zemeurc + ")" : "";

            dr = mc.Číselníky.Tables["zeme"].Select("ZEME = '" + t.H09?.Replace("'", "''") + "'");
            String zemevystupu = dr.Length != 0 ? dr[0]["POPIS"].ToString() : "";

            dr = mc.Číselníky.Tables["zeme"].Select("ZEME = '" + t.H04?.Replace("'", "''") + "'");
            String zemevstupu = dr.Length != 0 ? dr[0]["POPIS"].ToString() : "";

            String tmpFile = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTranzitJSD.xml");
            TranzitJSDReport tp = new TranzitJSDReport(t.ToString(), false, odesilatel, urceni, zemevystupu, zemevstupu);
            tp.Show(ZallaDor.Reports.PrintSettings.Load(tmpFile));
            if (tp.PrintSettings != null)
            {
                string nastaveniTisku = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                if (nastaveniTisku?.ToLower() != "true")
                {
                    tp.PrintSettings.Save(tmpFile);
                }
            }

            //dokument s doplňkovým reportem

            tmpFile = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsTranzitJSDDetail.xml");

            // The detail report is built from the Model of the first report rather than from the
            // document again.
            TranzitJSDDetailReport tds = new TranzitJSDDetailReport(tp.Model);

            tds.Show(ZallaDor.Reports.PrintSettings.Load(tmpFile));
            if (tp.PrintSettings != null)
            {
                string nastaveniTisku = ConfigurationManager.AppSettings["NeukladatNastaveniTisku"];
                if (nastaveniTisku?.ToLower() != "true")
                {
                    tp.PrintSettings.Save(tmpFile);
                }
            }
        }

        /// <summary>
        /// Returns the NctsDocumentStampSettings value as an int, or 3 when the key is missing or
        /// unreadable and the user accepts defaults, or -1 when the user cancels. A missing key
        /// asks once before the try. A non-number raises FormatException and a number outside int
        /// range raises OverflowException, each with its own question, leaving the default 3.
        /// Example: "2" returns 2; "abc" asks and then returns 3.
        /// </summary>
        private int GetStampSetting()
        {
            int stampSetting = 3;
            if (ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null && XtraMessageBox.Show("Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return -1;
            try
            {
                if (ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null)
                    stampSetting = 3;
                else
                    stampSetting = Convert.ToInt32(ConfigurationSettings.AppSettings["NctsDocumentStampSettings"]);
            }
            catch (System.ArgumentException)
            {
                if (XtraMessageBox.Show("Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return -1;
            }
            catch (System.FormatException)
            {
                if (XtraMessageBox.Show("Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return -1;
            }
            catch (System.OverflowException)
            {
                if (XtraMessageBox.Show("Nastavení tisku v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return -1;
            }
            return stampSetting;
        }

        /// <summary>
        /// The stamp is printed only when H65 is 1 and TisknoutRazitko is true. If the permit
        /// number or code number is missing, the user may pick them in IdSubjektuSeznamForm. The
        /// document is stored with UpravTcpVydané after that form closes, whatever its result, and
        /// the method returns true even if both values stay empty.
        /// </summary>
        private bool MamTisknoutRazitko(TcpVydane t)
        {
            bool razitko =
                t.H65.IsSet && t.H65 == 1 &&
                    (ConfigurationSettings.AppSettings["TisknoutRazitko"] != null &&
                    ConfigurationSettings.AppSettings["TisknoutRazitko"].ToLower().Trim() == "true");
            if (razitko)
            {
                if (t.CisloJednacihoPovoleni == null || t.CisloJednacihoPovoleni == string.Empty || t.KodoveCislo == null || t.KodoveCislo == string.Empty)
                {
                    if (XtraMessageBox.Show("Je zvolena možnost tisknout razítko, tranzitní doklad však neobsahuje" + Environment.NewLine +
                        "elementy Číslo povolení ZJP a Kódové číslo schváleného odesilatele." + Environment.NewLine +
                        "Chcete tyto elementy doplnit?", "Chybějící elementy", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        IdSubjektuSeznamForm subForm = new IdSubjektuSeznamForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, true);
                        subForm.Icon = mc.mainForm.Icon;
                        DialogResult ir = subForm.ShowDialog(mc.mainForm);
                        // The form's user code tables replace mc's copy whatever the dialog result
                        // is.
                        mc.uživatelskéČíselníky = subForm.UživatelskéČíselníky;
                        if (ir == DialogResult.OK)
                        {
                            t.IdSubjektu = subForm.VybranéIdSubjektu;
                            t.CisloJednacihoPovoleni = subForm.VybranéČísloJednacíhoPovolení;
                            t.KodoveCislo = subForm.VybranéKódovéČíslo;
                        }
                        subForm.Dispose();
                        mc.Páťa.UpravTcpVydané(t.ToString());
                    }
                }
            }

            return razitko;
        }

        /// <summary>
        /// Prints the focused transit through NctsDocument instead of the report classes. It
        /// repeats the state warnings and the stamp-setting questions inline, but takes razitko
        /// from TisknoutRazitko alone, without the H65 condition used by MamTisknoutRazitko.
        /// </summary>
        public override void OnTiskAD()
        {
            if (!TestLicence(LicenseType.DigitalSignature)) return;

            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;

                Cursor.Current = Cursors.WaitCursor;
                TcpVydane t = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));

                if (t.Status == "D")
                {
                    mc.DemoMsg();
                    return;
                }

                Cursor.Current = Cursors.Default;
                if (t.H65.IsSet && t.H65 == 1 && t.Stav != TcpVydaneStav.Propuštěno)
                    if (XtraMessageBox.Show("Tranzit ve zjednodušeném postupu se typicky tiskne až ve stavu Propuštěno" + System.Environment.NewLine + "(dříve pro jeho tisk nejsou k dispozici všechna data - některá posílá CÚ)." + System.Environment.NewLine + "Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;
                if (t.H65.IsSet && t.H65 == 0 && t.Stav != TcpVydaneStav.Přijato)
                    if (XtraMessageBox.Show("Tranzit bez využití zjednodušeného postupu postupu se typicky tiskne ve stavu Přijato" + System.Environment.NewLine + "(dříve pro jeho tisk nejsou k dispozici všechna data, například MRN)." + System.Environment.NewLine + "Chcete tento tranzit přesto vytisknout?", "Tisk", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return;

                NctsDocument nctsDoc = new NctsDocument(mc.Číselníky);

                int stampSetting = 3;
                if (ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null && XtraMessageBox.Show("Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
                try
                {
                    if (ConfigurationSettings.AppSettings["NctsDocumentStampSettings"] == null)
                        stampSetting = 3;
                    else
                        stampSetting = Convert.ToInt32(ConfigurationSettings.AppSettings["NctsDocumentStampSettings"]);
                }
                catch (System.ArgumentException)
                {
                    if (XtraMessageBox.Show("Není nakonfigurován způsob tisku razítka. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Konfiguraci tisku razítka můžete provést v administrační konzoli.", "Tisk není nakonfigurován", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }
                catch (System.FormatException)
                {
                    if (XtraMessageBox.Show("Nastavení tisku razítka v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }
                catch (System.OverflowException)
                {
                    if (XtraMessageBox.Show("Nastavení tisku v konfiguračním souboru bylo poškozeno. Chcete tranzitní doklad přesto vytisknout (budou použity výchozí hodnoty)?" + System.Environment.NewLine + System.Environment.NewLine + "Pozn.: Doporučujeme spustit administrační konzoli, která konfigurační soubory opraví.", "Konfigurační soubor poškozen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }

                bool razitko =
                    ConfigurationSettings.AppSettings["TisknoutRazitko"] != null &&
                    ConfigurationSettings.AppSettings["TisknoutRazitko"].ToLower().Trim() == "true";
                if (razitko)
                {
                    if (t.CisloJednacihoPovoleni == null || t.CisloJednacihoPovoleni == string.Empty || t.KodoveCislo == null || t.KodoveCislo == string.Empty)
                    {
                        if (XtraMessageBox.Show("Je zvolena možnost tisknout razítko, tranzitní doklad však neobsahuje" + Environment.NewLine +
                            "elementy Číslo povolení ZJP a Kódové číslo schváleného odesilatele." + Environment.NewLine +
                            "Chcete tyto elementy doplnit?", "Chybějící elementy", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            IdSubjektuSeznamForm subForm = new IdSubjektuSeznamForm(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, true);
                            subForm.Icon = mc.mainForm.Icon;
                            DialogResult ir = subForm.ShowDialog(mc.mainForm);
                            mc.uživatelskéČíselníky = subForm.UživatelskéČíselníky;
                            if (ir == DialogResult.OK)
                            {
                                t.IdSubjektu = subForm.VybranéIdSubjektu;
                                t.CisloJednacihoPovoleni = subForm.VybranéČísloJednacíhoPovolení;
                                t.KodoveCislo = subForm.VybranéKódovéČíslo;
                            }
                            subForm.Dispose();
                            mc.Páťa.UpravTcpVydané(t.ToString());
                        }
                    }
                }
                // The two PrintDocument calls differ only in the last argument, true when the
                // DigitalSignature licence is off and false when it is on.
                if (!MeltaRexLicenseManager.Static.IsEnabled(LicenseType.DigitalSignature))
                    nctsDoc.PrintDocument(t, true, razitko, (NctsDocumentStampSettings)Enum.ToObject(typeof(NctsDocumentStampSettings), stampSetting), true, true);
                else
                    nctsDoc.PrintDocument(t, true, razitko, (NctsDocumentStampSettings)Enum.ToObject(typeof(NctsDocumentStampSettings), stampSetting), true, false);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(String.Format("Došlo k chybě při tisku.{0}{1}", Environment.NewLine, ex.Message));
                Log.Write(String.Format("Došlo k chybě při tisku dokladu.{0}{1}", Environment.NewLine, ex.ToString()));
            }
        }

        /// <summary>
        /// Tisk seznamu dokladů.
        /// </summary>
        public override void OnTiskSeznamu()
        {
            // Prints the grid's current list through mc.GridTcpV.Report when it has rows; errors
            // are shown briefly and logged in full.
            if (!TestLicence(LicenseType.DigitalSignature))
                return;

            try
            {
                if (mc.GridTcpV.DataRowCount == 0)
                    return;
                mc.GridTcpV.Report(mc.mainForm);
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu tranzitů vydaných.");
                Log.Write("Došlo k nečekané chybě při tisku seznamu tranzitů vydaných: " + e.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Zobrazí životní cyklus zvoleného záznamu.
        /// </summary>
        public override void OnServis()
        {
            // Passes the focused row's id, state and state text to FormServis and disposes the
            // form after its modal dialog closes.
            if (mc.GridTcpV.DataRowCount == 0)
                return;
            DataRow dr = mc.GridTcpV.FocusedDataRow;
            FormServis fserv = new FormServis(mc.Páťa, mc.Číselníky) { Icon = mc.meltaRexIcon };
            fserv.ShowDialog((int)dr["Id"], (TcpVydaneStav)dr["StavId"], Convert.ToString(dr["Stav"]), mc.mainForm, false);
            fserv.Dispose();
        }

        #region import a export hromadně

        /// <summary>
        /// Zobrazí formulář pro hromadný export souborů.
        /// </summary>
        public override void OnDavkaL3O()
        {
            // import a export dvou formátů celních dokladů

            Cursor.Current = Cursors.WaitCursor;
            // Handling of the OK click is left to mc.FormL3OOK, attached before the modal dialog
            // opens.
            FormL3O fpoh = new FormL3O();
            Cursor.Current = Cursors.Default;
            fpoh.btnOK.Click += new EventHandler(mc.FormL3OOK);
            fpoh.Icon = mc.meltaRexIcon;
            fpoh.ShowDialog(mc.mainForm);
        }


        /// <summary>
        /// Tisknutí přehledu.
        /// </summary>
        public override void OnPrehledDokladu()
        {
            if (!TestLicence(LicenseType.DigitalSignature))
                return;
            try
            {
                // The question shows the current row count; for example, twelve rows give
                // "Tisknout 12 dokladů ?". Anything but OK stops the print.
                if (XtraMessageBox.Show("Tisknout " + mc.GridTcpV.DataRowCount + " dokladů ?", "Tisk přehledu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;

                ArrayList seznam = new ArrayList();

                for (int i = 0; i < mc.GridTcpV.DataRowCount; i++)
                {
                    // Row handles 0 to DataRowCount-1 are read in view order, the same range used
                    // by OnVyberVse, and each row's Id goes into the list for the report.
                    seznam.Add((int)((DataRowView)((ColumnView)mc.GridTcpV.gridView).GetRow(i)).Row["Id"]);
                }
                DevExpress.XtraReports.UI.XtraReport r = new ZallaDor.Reports.ReportDokladySeznam.ReportDokladySeznam(seznam, mc.Číselníky, mc.Páťa, TypDokladu.TranzitVydany);
                r.ShowPreview();
            }
            catch (Exception e)
            {
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku přehledu.");
                Log.Write("Došlo k nečekané chybě při tisku přehledu: " + e.ToString());
            }
        }

        public override void OnSeznamZprav()
        {
            // A missing MRN column or a DBNull cell makes the cast throw; the empty catch swallows
            // it and mrn stays empty.
            string mrn = "";
            try
            {
                mrn = (string)mc.GridTcpV.FocusedDataRow["MRN"];
            }
            catch
            { }

            // Switches to the message list first, so its grid is the one filtered afterwards.
            mc.SkokNaZpravySNavratem();
            
            if (mrn.Length > 0)
            {
                // The message list is filtered to MRN values starting with this one, with single
                // quotes doubled for the filter text; an empty mrn clears its active filter
                // instead.
                mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
                mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
            }
            else
            {
                mc.GridSeznamZprav.gridView.ActiveFilter.Clear(); 
            }
        }

        #endregion

        #endregion

        public override void OnVyberZrusit()
        {
            // Clears the whole selection and redraws the grid so no row shows as selected.
            mc.GridTcpV.selectedId.Clear();
            mc.GridTcpV.RefreshDataSource();
        }

        public override void OnVyberVse()
        {
            // Adds each data row's Id once; Contains avoids duplicates when some rows were already
            // selected.
            for (int i = 0; i < mc.GridTcpV.DataRowCount; i++)
            {
                int id = (int)((DataRowView)((ColumnView)mc.GridTcpV.gridView).GetRow(i)).Row["Id"];
                if (!mc.GridTcpV.selectedId.Contains(id))
                    mc.GridTcpV.selectedId.Add(id);
            }

            mc.GridTcpV.RefreshDataSource();
        }

        public override void OnZaznamy()
        {
            // Loads the focused transit and opens its records form with the database connection
            // string, the document, mc.Páťa and 0 as the last argument.
            TcpVydane t = TcpVydane.Parse(mc.Číselníky, mc.Páťa.NačtiTcpVydané((int)mc.GridTcpV.FocusedDataRow["Id"]));
            FormZaznamyTcpV f = new FormZaznamyTcpV(mc.Databáze.GetConnectionString(), t, mc.Páťa, 0);
            f.ShowDialog();
        }
	}
}
