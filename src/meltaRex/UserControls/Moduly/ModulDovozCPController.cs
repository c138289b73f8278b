/*
 * Runs the toolbar actions of the DovozCP document grid. Each On… override reads the focused row
 * or the selected ids of mc.GridDovozCP, loads the document XML through mc.Páťa and parses it with
 * DovozCP, DovozZV or DovozSO.Parse. It then opens an editor, prints or exports, deletes, imports,
 * or sends a signed message. Sending runs through OdesliDovozCP, OdesliDovozZV or OdesliDovozSO:
 * each clears the shared isEnabled… menu flags, transforms the document, wraps it in an ECR 2.0
 * envelope, signs it and passes it to SendMessageInECREnvelope20, which routes by message name.
 * Permissions are bits of mc.Uživatel.Oprávnění combined with VlastnikId/VlastnikPracoviste
 * ownership, and several branches depend on the numeric order of the state enums.
 */
using DevExpress.XtraBars;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;
using ZallaDor.Common;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_SO;
using ZallaDor.Ncts.Klient.Dovoz_ZV;
using ZallaDor.Ncts.Klient.EORI;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmDovozCP;
using ZallaDor.Ncts.Klient.FormRecords;
using ZallaDor.Ncts.Klient.FormZaznamy;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.Ncts.Klient.Module;
using ZallaDor.Ncts.Statistics;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.Reports.DV1Report;
using ZallaDor.Reports.DovozCVReport;
using ZallaDor.Reports.DovozFullReport;
using ZallaDor.Reports.DovozReport;
using ZallaDor.Reports.ZensaVo;
using ZallaDor.Reports.PPDReport;
using ZallaDor.Reports.ReportCeny;
using ZallaDor.Reports.ReportDokladySeznam;
using ZallaDor.Reports.ReportDovozPopl;
using ZallaDor.Reports.ReportDovozPredlozeneDoklady;
using ZallaDor.Reports.ReportIMODGD;
using ZallaDor.Reports.ReportOdpisy;
using ZallaDor.Reports.ReportPrehledDovoz;
using ZallaDor.Reports.ReportStitekM;
using ZallaDor.Reports.ReportZpetnyDovoz;
using ZallaDor.Reports.VUReport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using FormDovozCP = ZallaDor.Ncts.Klient.FrmDovozCP.FormDovozCP;
using FormStorno = ZallaDor.Ncts.Klient.FrmDovozSVP.FormStorno;
using FormOprava = ZallaDor.Ncts.Klient.FrmDovozSVP.FormOprava;
using GC = System.GC;
using G = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GPA = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;
using GPD = ZallaDor.Ncts.Klient.Dovoz_CP.GPD;

namespace meltaRex.UserControls.Moduly
{
	/// <summary>
	/// Overrides the BaseModulController hooks for the DovozCP module. Every action works on
	/// mc.GridDovozCP, usually on its focused row, and many reload the document from mc.Páťa
	/// instead of using the grid row's cached values.
	/// </summary>
	public class ModulDovozCPController : BaseModulController
	{
		public ModulDovozCPController()
		{
		}

		/// <summary>
		/// Returns "D" when the Dovoz license is not enabled, and null otherwise. The value is
		/// passed to the editors and to FormRecordsIN. OnKopirovat also uses it to prefix copy
		/// names and to set Status, so a license change alters how new documents are tagged.
		/// </summary>
		private string status()
		{
			if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
			{
				return "D";
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Identifies this controller as the DovozCP module; DocumentSavedOrClosed asks
		/// ModulyController for the module of the same type.
		/// </summary>
		public override meltaRex.Base.Enums.TypModuluEnum TypModulu
		{
			get { return meltaRex.Base.Enums.TypModuluEnum.DovozCP; }
		}

		/// <summary>
		/// Creating a document requires permission bit 4194304L. The same bit gates OnNovyVratka,
		/// OnNovyOdpis, OnAzsProdlouzeni, OnKopirovat, OnKopieDoDDovoz, OnImport and
		/// OnEvidencniKniha.
		/// </summary>
		public override void OnNovy()
		{
			if (((long)mc.Uživatel.Oprávnění & 4194304L) != 0)
			{
				// The editor is chosen by the FormDovozCPNew app setting. Only the text "true"
				// (after lowering and trimming) selects FormDovozCP; a missing key or any other
				// value falls back to FormDovozCPOld. Upravit repeats the same test.
				if (System.Configuration.ConfigurationSettings.AppSettings["FormDovozCPNew"] != null && System.Configuration.ConfigurationSettings.AppSettings["FormDovozCPNew"].ToLower().Trim() == "true")
				{
					// The wait cursor covers only the constructor, because Show is modeless and
					// returns at once.
					Cursor.Current = Cursors.WaitCursor;
					FormDovozCP v = new FormDovozCP(false,
																		  mc.Páťa,
																		  mc.Číselníky,
																		  mc.uživatelskéČíselníky,
																		  mc.mainForm,
																		  mc.Uživatel,
																		  status());
					Cursor.Current = Cursors.Default;

					v.Icon = mc.meltaRexIcon;
					// Subscribing before Show makes the editor's save or close move grid focus to
					// the document it produced.
					v.DocumentSavedOrClosed += DocumentSavedOrClosed;
					v.Show(mc.mainForm);
				}
				else
				{
					Cursor.Current = Cursors.WaitCursor;
					FormDovozCPOld v = new FormDovozCPOld(false,
																		  mc.Páťa,
																		  mc.Číselníky,
																		  mc.uživatelskéČíselníky,
																		  mc.mainForm,
																		  status());
					Cursor.Current = Cursors.Default;

					v.Icon = mc.meltaRexIcon;
					v.DocumentSavedOrClosed += DocumentSavedOrClosed;
					v.Show(mc.mainForm);
				}
			}
			else
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozCP.",
									"Nedostatečná oprávnění",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Opens an empty FormVratka; it is the id-less counterpart of the FormVratka call in
		/// Upravit.
		/// </summary>
		public override void OnNovyVratka()
		{
			if (((long)mc.Uživatel.Oprávnění & 4194304L) != 0)
			{
				Cursor.Current = Cursors.WaitCursor;
				FormVratka v = new FormVratka(mc.Páťa,
																	mc.Číselníky,
																	mc.uživatelskéČíselníky,
																	mc.mainForm);
				Cursor.Current = Cursors.Default;

				v.Icon = mc.meltaRexIcon;
				v.DocumentSavedOrClosed += DocumentSavedOrClosed;
				v.Show(mc.mainForm);
			}
			else
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozZV.",
									"Nedostatečná oprávnění",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
			}
		}

		public override void OnNovyOdpis()
		{
			if (((long)mc.Uživatel.Oprávnění & 4194304L) != 0)
			{
				Cursor.Current = Cursors.WaitCursor;
				// Opens an empty FormSO with a false flag; Upravit opens the same form with a
				// document id instead.
				FormSO v = new FormSO(mc.Páťa,
									  mc.Číselníky,
									  mc.uživatelskéČíselníky,
									  mc.mainForm,
									  false);
				Cursor.Current = Cursors.Default;

				v.Icon = mc.meltaRexIcon;
				v.DocumentSavedOrClosed += DocumentSavedOrClosed;
				v.Show(mc.mainForm);
			}
			else
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nové DovozSO.",
									"Nedostatečná oprávnění",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Puts the focused document into ZiskaniPrisBrany after the user edits its Poznamka. On
		/// OK, the current state is kept in PredchoziStav before the change, and the whole document
		/// is written back through UpravDovozCP. Cancelling only re-applies the menu state.
		/// </summary>
		public override void OnAzsProdlouzeni()
		{
			if (((long)mc.Uživatel.Oprávnění & 4194304L) != 0)
			{
				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
				FormPoznamka f = new FormPoznamka();
				Cursor.Current = Cursors.Default;

				f.Icon = mc.meltaRexIcon;
				f.txtPozna.Text = d.Poznamka;
				f.ShowDialog(mc.mainForm);
				if (f.DialogResult == DialogResult.OK)
				{
					d.Poznamka = f.txtPozna.Text;
					// PredchoziStav must be taken before Stav is overwritten, otherwise the
					// earlier state would be lost.
					d.PredchoziStav = d.Stav;
					d.Stav = DovozCPStav.ZiskaniPrisBrany;
					mc.Páťa.UpravDovozCP(d.ToString(), true, true);
				}
				else
				{
					AplikujRychlouZmenuDoMenu(); 
				}
			}
			else
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k AZS prodloužení.",
									"Nedostatečná oprávnění",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// An IsClosed event focuses the document's grid row directly. A save instead fetches the
		/// DovozCP module control and stores the id in DovozCPIdToFocus for later focusing.
		/// OnKopirovat calls this handler itself with IsClosed false after inserting a copy.
		/// </summary>
		private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
		{
			if (e.IsClosed)
			{
				mc.FocusGridRowByDocumentId(mc.GridDovozCP, e.DocumentId);
			}
			else
			{
				XucModulDovozCP item = (XucModulDovozCP)ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.DovozCP, false, true);
				item.DovozCPIdToFocus = e.DocumentId;
			}
		}

		public override void OnFiltr()
		{
			base.OnFiltr();
		}

		public override void OnVyuzitiZaruk()
		{
			base.OnVyuzitiZaruk();
		}

		/// <summary>
		/// Opens FormServis for the focused row and picks the state enum by the numeric value of
		/// StavId.
		/// </summary>
		public override void OnServis()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
				return;

			DataRow r = mc.GridDovozCP.FocusedDataRow;
			FormServis f = new FormServis(mc.Páťa,
										  mc.Číselníky);
			f.Icon = mc.meltaRexIcon;

			// The SO test runs before the ZV test, so a StavId that passes both goes to the
			// DovozSOStav overload. Only values below DovozZVStav.VratkaPorizovana are treated as
			// DovozCPStav.
			if ((int)r["StavId"] >= (int)DovozSOStav.OdpisPorizovan)
			{
				f.ShowDialog((int)r["Id"],
							 (DovozSOStav)r["StavId"],
							 System.Convert.ToString(r["Stav"]),
							 mc.mainForm);
			}
			else if ((int)r["StavId"] >= (int)DovozZVStav.VratkaPorizovana)
			{
				f.ShowDialog((int)r["Id"],
							 (DovozZVStav)r["StavId"],
							 System.Convert.ToString(r["Stav"]),
							 mc.mainForm);
			}
			else
			{
				f.ShowDialog((int)r["Id"],
							 (DovozCPStav)r["StavId"],
							 System.Convert.ToString(r["Stav"]),
							 mc.mainForm);
			}
			// A form shown with ShowDialog is not disposed on close, so it is disposed here
			// explicitly.
			f.Dispose();
		}

		public override void OnUpravit()
		{
			Upravit(false);
		}

		/// <summary>
		/// Gatekeeper for opening an existing document. It reloads the document, rejects some
		/// states and H03B values, checks ownership, and then picks FormVratka, FormSO or a DovozCP
		/// editor by state range. With doplneniPE (from OnDoplneniPE), only VymerRozhodnuti with
		/// H03B "D" may continue, and the editor receives the document switched to DoplneniUdaju.
		/// </summary>
		public void Upravit(bool doplneniPE = false)
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;

			// zjistime, jestli je zprava editovatelna, a ochranime jen tu, kterou posilame my
			DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));

			// SPOJENÁ PŘEPRAVA
			if (d.Stav == DovozCPStav.ZiskaniPrisBrany || d.Stav == DovozCPStav.RozhodnutiCP)
			{
				if (d.H03B != "B" && d.H03B != "C")
				{
					XtraMessageBox.Show("Tento typ dokladu v současném stavu nelze editovat.",
										"Doklad nelze editovat",
										MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return;
				}
			}

			if (doplneniPE)
			{
				// Both conditions must hold: a VymerRozhodnuti document with H03B "B" is refused,
				// and so is an H03B "D" document in any other state.
				if (d.Stav != DovozCPStav.VymerRozhodnuti || d.H03B != "D")
				{
					XtraMessageBox.Show("Tento typ dokladu v současném stavu doplnit.",
										"Doklad nelze doplnit",
										MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return;
				}
			}

			// States outside this list get the same permission message as a failed ownership
			// check, so the user is not told that the state was the reason.
			if (d.Stav == DovozCPStav.Rozpracovana
					|| d.Stav == DovozCPStav.VymerRozhodnuti
					|| d.Stav == DovozCPStav.VymerPožadavekNaDoplnění			/* Po přidání nového událostního stavu Výměr <<vrácen k doplnění>> lze dovoz upravovat */
					|| d.Stav == DovozCPStav.VymerPodminekNaDoplneni
					|| d.Stav == DovozCPStav.VymerOOPZrozhodnut
					|| d.Stav == DovozCPStav.ZiskaniPrisBrany
					|| d.Stav == DovozCPStav.RozhodnutiCP
					|| d.Stav == DovozCPStav.Vrazen
					|| d.Stav == DovozCPStav.Propusten
					|| d.Stav == DovozCPStav.DoplneniUdaju
					|| d.Stav == DovozCPStav.ContentRejected
					|| d.Stav == DovozCPStav.Unknown
					|| d.Stav == DovozCPStav.VratkaPorizovana
					|| d.Stav == DovozCPStav.OdpisPorizovan)
			{
				// Editing is allowed for the owner, for a user of the owner's workplace who also
				// holds bit 67108864L, or for anyone with bit 268435456L. OnManipulace and the
				// three send methods apply the same three-way rule.
				if ((d.VlastnikId == (CeleCislo)mc.Uživatel.Id)
						|| (d.VlastnikPracoviste == mc.Uživatel.Pracoviště && ((long)mc.Uživatel.Oprávnění & 67108864L) != 0)
						|| ((long)mc.Uživatel.Oprávnění & 268435456L) != 0)
				{
					// pokračujeme dále	
				}
				else
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dovozu.",
										"Nedostatečná oprávnění",
										MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return;
				}
			}
			else
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dovozu.",
									"Nedostatečná oprávnění",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
				return;
			}

			// This relies on the state ordering: states from VratkaPorizovana up to, but not
			// including, OdpisPorizovan are returns. States from OdpisPorizovan up are write-offs.
			if (d.Stav >= DovozCPStav.VratkaPorizovana && d.Stav < DovozCPStav.OdpisPorizovan)
			{
				// The document id is passed instead of the parsed DovozCP, so FormVratka loads the
				// document itself.
				FormVratka v = new FormVratka(mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.mainForm, (int)mc.GridDovozCP.FocusedDataRow["Id"]);
				Cursor.Current = Cursors.Default;

				v.Icon = mc.meltaRexIcon;
				v.DocumentSavedOrClosed += DocumentSavedOrClosed;
				v.Show(mc.mainForm);
			}
			else if (d.Stav >= DovozCPStav.OdpisPorizovan)
			{
				// FormSO.CanShowForm can veto opening; the cursor is reset before leaving so the
				// wait cursor does not stay on.
				if (!FormSO.CanShowForm((int)mc.GridDovozCP.FocusedDataRow["Id"]))
				{
					Cursor.Current = Cursors.Default;
					return;
				}
				FormSO v = new FormSO(mc.Páťa,
									  mc.Číselníky,
									  mc.uživatelskéČíselníky,
									  mc.mainForm, (int)mc.GridDovozCP.FocusedDataRow["Id"]);
				Cursor.Current = Cursors.Default;

				v.Icon = mc.meltaRexIcon;
				v.DocumentSavedOrClosed += DocumentSavedOrClosed;
				v.Show(mc.mainForm);
			}
			else
			{
				if (doplneniPE)
				{
					// The switch to DoplneniUdaju changes only the object handed to the editor;
					// nothing is stored at this point.
					d.PredchoziStav = d.Stav;
					d.Stav = DovozCPStav.DoplneniUdaju;
				}

				if (System.Configuration.ConfigurationSettings.AppSettings["FormDovozCPNew"] != null && System.Configuration.ConfigurationSettings.AppSettings["FormDovozCPNew"].ToLower().Trim() == "true")
				{
					// Unlike OnNovy, the already parsed document is passed, so the editor starts
					// from the reloaded data and any state change made above.
					FormDovozCP v = new FormDovozCP(mc.Páťa,
																		  mc.Číselníky,
																		  mc.uživatelskéČíselníky,
																		  mc.mainForm,
																		  d,
																		  mc.Uživatel,
																		  status());
					Cursor.Current = Cursors.Default;

					v.Icon = mc.meltaRexIcon;
					v.DocumentSavedOrClosed += DocumentSavedOrClosed;
					v.Show(mc.mainForm);
				}
				else
				{
					FormDovozCPOld v = new FormDovozCPOld(mc.Páťa,
																		  mc.Číselníky,
																		  mc.uživatelskéČíselníky,
																		  mc.mainForm,
																		  d,
																		  status());
					Cursor.Current = Cursors.Default;

					v.Icon = mc.meltaRexIcon;
					v.DocumentSavedOrClosed += DocumentSavedOrClosed;
					v.Show(mc.mainForm);
				}
			}
		}

		public override void OnPosledniZprava()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;

			Int32 dovozId = ((Int32)mc.GridDovozCP.FocusedDataRow["Id"]);
			// NajdiPosledníZprávuKDovozCP returns -1 when the document has no message; any other
			// value is passed to ZobrazZprávu.
			Int32 zpravaId = mc.Páťa.NajdiPosledníZprávuKDovozCP(dovozId);
			Cursor.Current = Cursors.Default;

			if (zpravaId == -1)
			{
				XtraMessageBox.Show("K tomuto dovozCP není žádná zpráva.",
									"Poslední zpráva",
									MessageBoxButtons.OK,
									MessageBoxIcon.Asterisk);
				return;
			}
			mc.ZobrazZprávu(zpravaId);
		}

		/// <summary>
		/// Deletes the focused document. The state is taken from the grid's StavId column rather
		/// than from a reload.
		/// </summary>
		public override void OnSmazat()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			if (mc.GridDovozCP.FocusedDataRow == null)
				return;

			DovozCPStav historieOdpovidajicichStavu = (DovozCPStav)mc.GridDovozCP.FocusedDataRow["StavId"];
			// Bit 2147483648L allows deletion in any state. Without it, only Rozpracovana,
			// VratkaPorizovana and OdpisPorizovan may be deleted, and every other state is refused
			// with an explanation.
			if (((long)mc.Uživatel.Oprávnění & 2147483648L) > 0)
			{
				// mažeme
			}

			else
			if (historieOdpovidajicichStavu == DovozCPStav.Rozpracovana
				   || historieOdpovidajicichStavu == DovozCPStav.VratkaPorizovana
				   || historieOdpovidajicichStavu == DovozCPStav.OdpisPorizovan)
			{
				// mažeme
			}
			else
			{
				XtraMessageBox.Show("Doklad se nachází ve stavu, kdy by smazán být neměl, čeká pravděpodobně na zprávu od celního úřadu." + Environment.NewLine +
									"Pokud si přesto přejete tento doklad smazat, pak musíte mít oprávnění administrátora aplikace PostLine.",
									"Smazání dokladu",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
				return;
			}

			if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad ?",
									"Smazání dokladu",
									MessageBoxButtons.OKCancel,
									MessageBoxIcon.Question) == DialogResult.OK)
			{
				// States other than the three draft states can only get here with the bit above,
				// and they need a second, sterner confirmation. Answering anything but OK there
				// cancels the delete.
				switch (historieOdpovidajicichStavu)
				{
					case DovozCPStav.Rozpracovana:
					case DovozCPStav.VratkaPorizovana:
					case DovozCPStav.OdpisPorizovan:
						break;
					default:
						if (XtraMessageBox.Show("Chcete opravdu smazat tento doklad?" + Environment.NewLine + Environment.NewLine +
												"Doklad se nachází ve stavu, kdy by smazán být neměl," + Environment.NewLine +
												"čeká pravděpodobně na zprávu od celního úřadu.",
												"Smazání dokladu",
												MessageBoxButtons.OKCancel,
												MessageBoxIcon.Exclamation) != DialogResult.OK)
						{
							return;
						}
						break;
				}

				try
				{
					Cursor.Current = Cursors.WaitCursor;

					mc.Páťa.SmazDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]);

					Cursor.Current = Cursors.Default;
				}
				catch (ApplicationException ae)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show(ae.Message);
				}
			}
		}

		public override void OnTiskDV1()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}
			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			try
			{
				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
				// Documents with Status "D" are never printed; DemoMsg is shown instead. The same
				// check guards every print, export and copy that parses the document.
				if (d.Status == "D")
				{
					mc.DemoMsg();
					return;
				}
				DV1Report r = new DV1Report(d.ToString());

				// Print settings are loaded from a per-report XML file in
				// PostLineDataDirectoryPath and written back after printing. Writing is skipped
				// only when NeukladatNastaveniTisku equals "true", ignoring case. Every
				// single-document print in this class follows this pattern.
				string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsDV1.xml");
				r.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
				if (r.PrintSettings != null)
				{
					if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						r.PrintSettings.Save(fileName);
				}
			}
			catch (Exception e)
			{
				ZallaDor.Common.Log.Write("Dovoz - TiskDV1: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
			}
		}

		public override void OnTiskDD()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;
			try
			{
				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
				if (d.Status == "D")
				{
					mc.DemoMsg();
					return;
				}
				string vymer = "";

				// The customs response Vymer is printed when present; a document without one is
				// printed from its own XML.
				if (String.IsNullOrEmpty(d.Vymer))
				{
					vymer = d.ToString();
				}
				else
				{
					vymer = d.Vymer;
				}

				DovozFull2010Report r = new DovozFull2010Report(vymer);

				string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozFull2010.xml");
				// The grid's Stav text is passed to the report along with the XML.
				r.Show(ZallaDor.Reports.PrintSettings.Load(fileName), (string)mc.GridDovozCP.FocusedDataRow["Stav"],"");
				if (r.PrintSettings != null)
				{
					if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						r.PrintSettings.Save(fileName);
				}
			}
			catch (Exception e)
			{
				ZallaDor.Common.Log.Write("Dovoz - TiskDD: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
			}
		}

		public override void OnTiskJSD()
		{
			// TiskJSD without the flag; OnTiskJSDPlusAWB passes true.
			TiskJSD();
		}

		public override void OnTiskJSDPlusAWB()
		{
			TiskJSD(true);
		}

		/// <summary>
		/// Asks whether to print into a pre-printed form or onto blank paper. Yes prints
		/// DovozReport followed by DovozDetailReport, No prints DovozFullReport, and Cancel or
		/// closing the box prints nothing. The printed XML is Vymer when present, with a QPOD block
		/// added before &lt;/CZ429A&gt; and DPH possibly recalculated.
		/// </summary>
		private void TiskJSD(bool isPriravik = false)
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			DialogResult result = XtraMessageBox.Show("Aplikace umožňuje tisk do předtištěného formuláře (pouze data) a tisk na čistý papír (formulář + data)."
													  + Environment.NewLine
													  + $"Pokud chcete tisknout do předtištěného formuláře odpovězte [Ano], pokud chcete tisknout formulář na čistý papír odpovězte [Ne] "
													  + Environment.NewLine + Environment.NewLine
													  + "Chcete tisknout do předtišněného formuláře?", "Tisk CMR",
													  MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
			// Any answer other than Yes or No, such as Cancel, ends here before the document is
			// loaded.
			if (result != DialogResult.Yes && result != DialogResult.No)
				return;
			try
			{
				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
				if (d.Status == "D")
				{
					mc.DemoMsg();
					return;
				}
				string vymer = "";
				bool vypisVDPH = false;
				bool doprUpraveny = false;

				if (String.IsNullOrEmpty(d.Vymer))
				{
					// With no Vymer, the plain document XML is printed and no DPH recalculation
					// happens, so bTisknoutVypocet depends only on the setting.
					vymer = d.ToString();
				}
				else
				{
					//Přidání data z QH68 v případě DNF31072017
					vymer = d.Vymer.Replace("</CZ429A>", $"<QPOD><QPOD01>{d.QPOD01.ToString("yyyyMMdd")}</QPOD01></QPOD>{"</CZ429A>"}");

					// Recalculates DPH on a parsed copy of the Vymer. DOPRAVNE_CZ is copied item
					// by item, by index, from the stored document, and then CalculateDPH(false)
					// runs and the copy's XML replaces vymer. If the stored document has fewer
					// items, the indexer throws and the catch keeps the unrecalculated text.
					try
					{
						DovozCP dovozClone = DovozCP.Parse(mc.Číselníky, vymer);
						Adresa o = mc.Databáze.NajdiAdresusTIN(dovozClone.TCE07);
						if (dovozClone.TCE07 != null)
						{
							// DPH is recalculated only when the address found for TCE07 has
							// PocitatZDPH or PocitatVDPH set; otherwise vymer stays as built
							// above.
							if (o.PocitatZDPH || o.PocitatVDPH)
							{
								for (int i = 0; i < dovozClone.G.Count; i++)
								{
									((G)dovozClone.G[i]).DOPRAVNE_CZ = ((G)d.G[i]).DOPRAVNE_CZ;
								}
								dovozClone.CalculateDPH(false);
								vymer = dovozClone.ToString();
								vypisVDPH = o.PocitatVDPH;
								doprUpraveny = true;
							}
						}
					}
					catch (Exception x)
					{
						Log.Write($"ZprávaC_R_PROD - Chyba při výpočtu DPH: {x.ToString()}");
					}
				}

				// Zjištění, zda se následně bude tisknout výpočet v JSD
				string tisknoutVypocetValue = System.Configuration.ConfigurationManager.AppSettings["TisknoutVypocetVJSD"];
				// A missing TisknoutVypocetVJSD key counts as true; any value other than "true"
				// (case-insensitive) turns the printed calculation off.
				bool bTisknoutVypocet = (tisknoutVypocetValue == null) || (tisknoutVypocetValue.ToLower() == "true");

				// Pokud je ručně změněná hodnota Doprava, nepíše se v danném případě výpočet v JSD
				if (doprUpraveny && !vypisVDPH)
				{
					// For example, an address with PocitatZDPH but not PocitatVDPH gives
					// doprUpraveny true and vypisVDPH false, so the calculation is hidden even
					// when the setting is true.
					bTisknoutVypocet = false;
				}

				if (result == DialogResult.Yes)
				{
					ZallaDor.Reports.DovozReport.DovozReport r = new ZallaDor.Reports.DovozReport.DovozReport(vymer, isPriravik, bTisknoutVypocet);
					string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsDovoz.xml");
					r.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
					if (r.PrintSettings != null)
					{
						if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
							r.PrintSettings.Save(fileName);
					}

					fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozDetail.xml");
					// The detail report is built from the main report's Model, so it can only be
					// created after DovozReport has parsed vymer.
					DovozDetailReport detail = new DovozDetailReport(r.Model);
					detail.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
					if (r.PrintSettings != null)
					{
						if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
							r.PrintSettings.Save(fileName);
					}
				}
				else
				{
					// JSDWaterMark is passed as read, so a missing key gives a null watermark.
					string watermark = System.Configuration.ConfigurationManager.AppSettings["JSDWaterMark"];
					bool isGenius = (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true");
					// For Priravik installations the box 28 comment is dropped and the report is
					// told to hide box 28.
					string komentarPar28 = isGenius ? null : System.Configuration.ConfigurationManager.AppSettings["JSDPar28Info"];

					DovozFullReport r = new DovozFullReport(vymer, isPriravik, bTisknoutVypocet, watermark, komentarPar28, false);
					// Set after construction, on the report's Model, together with the null
					// komentarPar28 chosen above.
					r.Model.HidePar28ForGenius = isGenius;

					string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozFull.xml");
					r.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
					if (r.PrintSettings != null)
					{
						if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
							r.PrintSettings.Save(fileName);
					}
				}
			}
			catch (Exception e)
			{
				ZallaDor.Common.Log.Write("Dovoz - TiskJSD: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
			}
		}

		/// <summary>
		/// Exports the focused document to an XML file chosen by the user. The suggested name is
		/// the Nazev column, or "export" when Nazev is empty or contains any of
		/// mc.InvalidFileNameChars. OverwritePrompt is off because overwriting is confirmed
		/// afterwards with XtraMessageBox.
		/// </summary>
		public override void OnExport()
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();

			try
			{
				if (mc.GridDovozCP.DataRowCount == 0)
				{
					return;
				}
				string name = (string)mc.GridDovozCP.FocusedDataRow["Nazev"];

				saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				saveFileDialog1.Filter = "Export do formátu Xml (*.xml)|*.xml";
				saveFileDialog1.FileName = ((name.Length == 0) || (name.IndexOfAny(mc.InvalidFileNameChars) != -1)) ? "export" : name;
				saveFileDialog1.OverwritePrompt = false;

				if (saveFileDialog1.ShowDialog(mc.mainForm) != DialogResult.OK)
					return;

				// Declining the overwrite question returns before the wait cursor is set, so no
				// file is touched.
				if (File.Exists(saveFileDialog1.FileName) && XtraMessageBox.Show("Soubor " + saveFileDialog1.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
					return;

				Cursor.Current = Cursors.WaitCursor;

				int stav = (int)mc.GridDovozCP.FocusedDataRow["StavId"];

				// The inner try reports failures of loading or saving with the target file name.
				// The outer catch covers everything before it, such as reading Nazev or showing
				// the dialog.
				try
				{
					// States below VratkaPorizovana are saved as DovozCP. All higher states, which
					// includes write-offs, are parsed as DovozZV.
					if (stav < (int)DovozCPStav.VratkaPorizovana)
					{
						DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
						if (d.Status == "D")
						{
							mc.DemoMsg();
							return;
						}
						d.SaveToFile(saveFileDialog1.FileName);
					}
					else
					{
						// Records from VratkaPorizovana upward are read with NactiDovozCP but
						// parsed as DovozZV; no demo check runs on this branch.
						DovozZV dovozZV = DovozZV.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
						dovozZV.SaveToFile(saveFileDialog1.FileName);
					}
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show("Doklad byl úspěšně exportován.", "Export dovozu");
				}
				catch (Exception e)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show("Nepodařilo se exportovat dovoz do souboru " + saveFileDialog1.FileName);
					ZallaDor.Common.Log.Write("Nepodařilo se exportovat dovozCP do souboru " + saveFileDialog1.FileName + Environment.NewLine + e.ToString());
				}
			}
			catch (Exception e)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("Došlo k nečekané chybě při exportu dovozuCP do souboru " + saveFileDialog1.FileName);
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při exportu dovozuCP do souboru " + saveFileDialog1.FileName + Environment.NewLine + e.ToString());
			}
		}

		public override void OnExportSeznamu()
		{
			try
			{
				if (mc.GridDovozCP.DataRowCount == 0)
				{
					return;
				}
				// Exports the grid contents rather than any document XML.
				mc.GridDovozCP.Export();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu dokladů do souboru.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při exportu seznamu dokladů do souboru: " + e.ToString());
			}
		}

		/// <summary>
		/// Routes by StavId compared with three enums in turn. ZV VratkaPorizovana sends CZ490A, ZV
		/// VraceniUlozeno sends CZ493A, SO OdpisPorizovan sends CZ434A, and anything else goes to
		/// OdesliDovozCP with CZ415A, which then picks the actual message by state. If two enums
		/// shared a value, the earlier test would win.
		/// </summary>
		public override void OnOdeslat()
		{
			if ((DovozZVStav)mc.GridDovozCP.FocusedDataRow["StavId"] == DovozZVStav.VratkaPorizovana)
			{
				OdesliDovozZV("CZ490A");
			}
			else if ((DovozZVStav)mc.GridDovozCP.FocusedDataRow["StavId"] == DovozZVStav.VraceniUlozeno)
			{
				OdesliDovozZV("CZ493A");
			}
			else if ((DovozSOStav)mc.GridDovozCP.FocusedDataRow["StavId"] == DovozSOStav.OdpisPorizovan)
			{
				OdesliDovozSO("CZ434A");
			}
			else
			{
				OdesliDovozCP("CZ415A");
			}
		}

		/// <summary>
		/// For Priravik, this removes from the selection any document whose previous SD document (by
		/// GPA02 MRN) has Info2 text, or whose referenced SD item is flagged by G_PoznKontrola. It
		/// then lists them in one message.
		/// </summary>
		private void CheckSendLocks()
		{
			// One message line is added per blocking previous document, so one DovozCP can appear
			// several times and its id can be added more than once; the Contains check below
			// tolerates that.
			string message = "";
			List<long> removeId = new List<long>();

			foreach (long id in this.mc.GridDovozCP.selectedId)
			{
				int dovozId = ((Int32)id);

				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP(dovozId));
				string mrn = d.Nazev == null ? "" : d.Nazev;
				foreach (G g in d.G)
				{
					foreach (GPA a in g.GPA)
					{
						if (a.GPA02 != null && a.GPA02.Trim().Length > 0)
						{
							// A negative result means no DovozSD carries this GPA02 MRN, and the
							// entry is skipped.
							int dovozSD = mc.Páťa.NajdiDovozSDSMrn(a.GPA02);
							if (dovozSD >= 0)
							{
								// Non-empty Info2 on the previous document blocks sending,
								// whatever item is referenced.
								string de = this.mc.Páťa.GetInfo2(dovozSD, TypDokladu.DovozSD);
								if (de != null && de.Trim().Length > 0)
								{
									message += mrn + "   - DovozSD:" + a.GPA02 + " / Info2: " + de + Environment.NewLine;
									removeId.Add(dovozId);
								}
								else
								{
									// QGPA04 is a 1-based item number into the previous document's
									// AISD list: QGPA04 = 3 reads AISD[2]. Numbers above
									// AISD.Count are ignored and do not block.
									if (a.QGPA04.IsSet)
									{
										var ds = ZallaDor.Ncts.Klient.Dovoz.DovozSD.Parse(mc.Číselníky, mc.Páťa.NactiDovozSD(dovozSD));
										if ((int)a.QGPA04 <= ds.AISD.Count)
										{
											if ((int)((ZallaDor.Ncts.Klient.Dovoz.AISD)ds.AISD[(int)a.QGPA04 - 1]).G_PoznKontrola > 0)
											{
												message += mrn + "   - DovozSD:" + a.GPA02 + " / Položka: " + a.QGPA04.ToString() + Environment.NewLine;
												removeId.Add(dovozId);
											}
										}
									}
								}
							}
						}
					}
				}
			}

			if ( removeId.Count > 0)
			{
				foreach(long id in removeId)
				{
					int dovozId = (int)id;
					if (this.mc.GridDovozCP.selectedId.Contains(dovozId))
					{
						this.mc.GridDovozCP.selectedId.Remove(dovozId);
					}
				}
				// Refreshing makes the grid show the reduced selectedId set before the message
				// appears.
				this.mc.GridDovozCP.RefreshDataSource();

				XtraMessageBox.Show(message, "Nelze odeslat:", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Sends every selected document: Rozpracovana gets CZ415A, RozhodnutiCP gets CZ471A, and
		/// other states are skipped without a message. Passing the id lets OdesliDovozCP bypass its
		/// menu-flag gate, which it closes after the first send. When the Priravik setting is
		/// "true", CheckSendLocks first removes blocked ids from the selection.
		/// </summary>
		public override void OnVyberOdeslat()
		{
			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
			{
				CheckSendLocks();
			}

			foreach (long id in this.mc.GridDovozCP.selectedId)
			{
				int dovozId = ((Int32)id);

				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP(dovozId));
				if (d.Stav == DovozCPStav.Rozpracovana)
				{
					OdesliDovozCP("CZ415A", dovozId);
					continue;
				}
				if (d.Stav == DovozCPStav.RozhodnutiCP)
				{
					OdesliDovozCP("CZ471A", dovozId);
					continue;
				}
			}
		}

		public override void OnVyberSmazat()
		{
			// The default button is No, so pressing Enter cancels the batch delete.
			DialogResult dr = XtraMessageBox.Show("Chcete smazat " + mc.GridDovozCP.selectedId.Count.ToString() + " dokladů ?",
												  "Smazání vybraných dokladů",
												  MessageBoxButtons.YesNo,
												  MessageBoxIcon.Question,
												  MessageBoxDefaultButton.Button2);
			if (dr == DialogResult.No)
			{
				return;
			}

			// Grid refreshes are switched off for the batch and back on at the end, so each delete
			// does not reload the lists.
			mc.DeactivateGridsRefresh();
			// The loop walks a copy because each successful delete removes its id from selectedId,
			// and changing a list while enumerating it throws.
			List<long> ids = new List<long>(mc.GridDovozCP.selectedId);

			foreach (long id in ids)
			{
				int dovozId = ((Int32)id);

				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP(dovozId));
				// Only Rozpracovana documents are deleted; others stay selected. An
				// ApplicationException on one document is swallowed so the rest are still
				// processed.
				if (d.Stav == DovozCPStav.Rozpracovana)
				{
					try
					{
						mc.Páťa.SmazDovozCP(dovozId);
						mc.GridDovozCP.selectedId.Remove(dovozId);
					}
					catch (ApplicationException)
					{
					}
				}
			}
			mc.ActivateGridsRefresh();
		}

		public override void OnVyberZrusit()
		{
			mc.GridDovozCP.selectedId.Clear();
			mc.GridDovozCP.RefreshDataSource();
		}

		public override void OnVyberVse()
		{
			// Adds the Id of rows 0 to DataRowCount-1 of gridView, skipping ids already selected,
			// so repeated calls do not create duplicates.
			for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
			{
				int id = (int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"];

				if (!mc.GridDovozCP.selectedId.Contains(id))
				{
					mc.GridDovozCP.selectedId.Add(id);
				}
			}
			mc.GridDovozCP.RefreshDataSource();
		}

		public override void OnVyberZeSouboru()
		{
			mc.mainForm.SelectItemsFromFileByAWB();
		}

		public override void OnPotvrzeniVymeru()
		{
			// Same path as OnOdeslat's default route, but asks for CZ471A, which OdesliDovozCP
			// accepts only in RozhodnutiCP.
			OdesliDovozCP("CZ471A");
		}

		public override void OnPotvrditVratku()
		{
			OdesliDovozZV("CZ493A");
		}

		public override void OnProhlednout()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			// ProhledniDovozCP returns the text that WebViewForm displays; the form is modeless
			// and opens maximized.
			string s = mc.Páťa.ProhledniDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]);
			Cursor.Current = Cursors.Default;
			WebViewForm webViewForm = new WebViewForm(s, false);
			webViewForm.Text = "Prohlížení Dovoz CP";
			webViewForm.Icon = mc.meltaRexIcon;
			webViewForm.WindowState = FormWindowState.Maximized;
			webViewForm.Show(mc.mainForm);
		}

		/// <summary>
		/// Prints the customs response (Vymer) of the focused document. It adjusts a copy of the
		/// text and optionally recalculates DPH first. Without a Vymer it only warns and logs.
		/// </summary>
		public override void OnCelniVymer()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			XmlDocument empty = new XmlDocument();
			DovozCP doz = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));

			if (!String.IsNullOrEmpty(doz.Vymer))
			{
				//Prostor pro úpravy vymeru
				if (!String.IsNullOrEmpty(doz.Vymer))
				{
					//H68 - rozhodne den v PCZ429A
					if (doz.QDORU01.IsSet)
					{
						// Replaces the text between <QH68> and </QH68> with QDORU01 as yyyyMMdd;
						// the +6 skips the six characters of "<QH68>". The change is made on the
						// in-memory doz.Vymer only and is never saved.
						int startIndex = doz.Vymer.IndexOf("<QH68>") + 6;
						int endIndex = doz.Vymer.IndexOf("</QH68>");
						doz.Vymer = doz.Vymer.Remove(startIndex, endIndex - startIndex).Insert(startIndex, doz.QDORU01.ToString("yyyyMMdd"));
					}
				}
				//Přidání data z QPOD01 v případě DNF31072017
				string vymer = doz.Vymer
					.Replace("</CZ429A>", $"<QPOD><QPOD01>{doz.QPOD01.ToString("yyyyMMdd")}</QPOD01></QPOD>{"</CZ429A>"}");

				bool vypisVDPH = false;
				try
				{
					DovozCP dovozClone = DovozCP.Parse(mc.Číselníky, vymer);
					Adresa adr = mc.Databáze.NajdiAdresusTIN(dovozClone.TCE07);
					// TisknoutVypocetVCV "1" always recalculates and prints the calculation. "2",
					// which is also the default when the key is missing, follows the address
					// flags. Any other value skips both.
					string tiskVypoctu = System.Configuration.ConfigurationManager.AppSettings["TisknoutVypocetVCV"] ?? "2";
					// defaultní chování bude tisknu podle adresy subjektu, pokud není hodnota v .config nastavena na vše tisknout nebo nikdy netisknout
					if (tiskVypoctu == "1" || (tiskVypoctu == "2" && dovozClone.TCE07 != null && (adr.PocitatZDPH || adr.PocitatVDPH)))
					{
						// For example, setting "2" with an address that has only PocitatZDPH
						// recalculates DPH but leaves vypisVDPH false, while "1" recalculates and
						// sets vypisVDPH true even when TCE07 is null.
						for (int i = 0; i < dovozClone.G.Count; i++)
						{
							((G)dovozClone.G[i]).DOPRAVNE_CZ = ((G)doz.G[i]).DOPRAVNE_CZ;
						}
						dovozClone.CalculateDPH(false);
						vymer = dovozClone.ToString();
						//Nastavení pro vypisvDPH - tiskVypoctu může nabývat hodnot 1 = Vždy tisknout, 2 = Tisknout dle zobrazení u AH(true/false)
						vypisVDPH = tiskVypoctu == "1" || (tiskVypoctu == "2" && adr.PocitatVDPH);
					}
				}
				catch (Exception x)
				{
					Log.Write($"ZprávaC_R_PROD - Chyba při výpočtu DPH: {x.ToString()}");
				}
				Cursor.Current = Cursors.Default;
				DovozCVReport tiskv = new DovozCVReport(vymer, vypisVDPH);

				string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozCV.xml");
				tiskv.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
				if (tiskv.PrintSettings != null)
				{
					if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						tiskv.PrintSettings.Save(fileName);
				}
			}
			else
			{
				Cursor.Current = Cursors.Default;
				Log.Write("OnCelniVymer - Daný doklad neobsahuje data celniho výměru.");
				XtraMessageBox.Show("Daný doklad neobsahuje data celniho výměru.", "Tisk celního výměru", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		public override void OnPrijmovyDoklad()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			XmlDocument empty = new XmlDocument();
			DovozCP doz = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));

			try
			{
				FormPrijmovyDoklad form = new FormPrijmovyDoklad(mc.Páťa, mc.Číselníky, doz, mc.GridDovozCP.DataSource);
				Cursor.Current = Cursors.Default;

				form.Icon = mc.meltaRexIcon;
				form.UserName = mc.Uživatel.Jméno;
				form.PostLineDataDirectoryPath = BaseModulController.PostLineDataDirectoryPath;
				form.ShowDialog();

				// DialogResult.Ignore from FormPrijmovyDoklad asks for a batch. After
				// confirmation, the Ids of all grid rows, in grid order, go to PDSezReport for
				// preview.
				if (form.DialogResult == DialogResult.Ignore)
				{
					if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk/Export příjmových dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
					{
						return;
					}

					List<long> ids = new List<long>();
					for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
					{
						ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
					}

					PDSezReport r2 = new PDSezReport(ids, mc.Databáze, mc.Číselníky, TypDokladu.DovozCP);
					r2.ShowPreview();
				}
				return;
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Nepodařilo se vytvořit příjmový doklad.\n\rChyba: " + e.Message, "Příjmový doklad", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public override void OnTiskSeznamu()
		{
			// The two settings are independent: with both "true", FormZensaVo and then
			// FormReportPrehledDovoz open one after the other; with neither, the call does
			// nothing.
			if (System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
			{
				FormZensaVo f1 = new FormZensaVo(mc.Databáze.GetConnectionString(), mc.Uživatel.Jméno);
				f1.ShowDialog();
			}

			if (System.Configuration.ConfigurationSettings.AppSettings["ReportPrehledDovoz"] != null && System.Configuration.ConfigurationSettings.AppSettings["ReportPrehledDovoz"].ToLower().Trim() == "true")
			{
				FormReportPrehledDovoz f1 = new FormReportPrehledDovoz(mc.Databáze.GetConnectionString());
				f1.ShowDialog();
			}
		}

		public override void OnTiskSeznamu2()
		{
			try
			{
				// Like the other list prints below, it asks for confirmation with the grid's row
				// count and then passes the Id of every grid row, in grid order, to the report.
				if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu výměrů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}

				ReportDovozSeznam2 r2 = new ReportDovozSeznam2(ids, mc.Číselníky, mc.Páťa);
				r2.ShowPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
			}
		}

		public override void OnTiskSeznamu5()
		{
			try
			{
				if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}

				ReportDovozSeznam5 r5 = new ReportDovozSeznam5(ids, mc.Číselníky, mc.Páťa);
				r5.ShowPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
			}
		}

		public override void OnTiskSeznamu6()
		{
			try
			{
				if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}

				ReportDovozSeznam6 r5 = new ReportDovozSeznam6(ids, mc.Číselníky, mc.Páťa);
				r5.ShowPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
			}
		}

		public override void OnTiskCBAM()
		{
			try
			{
				// Same flow as the list prints, feeding ReportDovozCBAM.
				if (XtraMessageBox.Show("Provést tisk z " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}

				ReportDovozCBAM r5 = new ReportDovozCBAM(ids, mc.Číselníky, mc.Páťa);
				r5.ShowPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu CBAM.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu CBAM: " + e.ToString());
			}
		}

        public override void OnTiskSeznamVymer()
        {
			try
			{
				if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu výměrů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}

				bool showExtendedReport = false;
				// A second yes/no question appears only when this app setting is "true"; otherwise
				// the standard ReportDovozSeznam is always used.
				if (System.Configuration.ConfigurationSettings.AppSettings["Belvotix"] != null && System.Configuration.ConfigurationSettings.AppSettings["Belvotix"].ToLower().Trim() == "true")
				{
					showExtendedReport = (XtraMessageBox.Show("Tisknout rozšířený seznam ?", "Tisk seznamu výměrů.", MessageBoxButtons.YesNo) == DialogResult.Yes);
				}


				if (showExtendedReport)
				{
					ReportDovozSeznam3 r3 = new ReportDovozSeznam3(ids, mc.Číselníky, mc.Páťa);
					r3.ShowPreview();
				}
				else
				{
					ReportDovozSeznam r = new ReportDovozSeznam(ids, mc.Číselníky, mc.Páťa);
					r.ShowPreview();
				}


			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
			}
		}

		public override void OnTiskSeznamVymer2()
		{
			try
			{
				if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu výměrů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}
				ReportDovozSeznam4 r4 = new ReportDovozSeznam4(ids, mc.Číselníky, mc.Páťa);
				r4.ShowPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
			}
		}

		public override void OnSoupiskaJSD()
		{
			if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk soupisky JSD", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return;
			}

			// The caller's cursor is saved so the finally can restore it even if building the
			// report throws.
			Cursor currentCursor = Cursor.Current;
			ReportPrintTool printTool = null;
			string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsSoupiskaJSD.xml");

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}
				ReportDovozSeznamJSD rJsd = new ReportDovozSeznamJSD(ids, mc.Číselníky, mc.Páťa);

				printTool = new ReportPrintTool(rJsd);
				// The document is created before ExportToCsvCommandHandler is attached, so the
				// handler has a generated report to export from the preview.
				printTool.Report.CreateDocument();

				var cmdHandler = new ExportToCsvCommandHandler();
				cmdHandler.report = (XtraReport)printTool.Report;

				printTool.PrintingSystem.AddCommandHandler(cmdHandler);
			}
			finally
			{
				Cursor.Current = currentCursor;
			}
			try
			{
				// Failures while loading printer settings, such as a missing file, are ignored and
				// the defaults are used.
				printTool.LoadPrinterSettings(fileName);
			}
			catch
			{ }

			printTool.ShowRibbonPreviewDialog();
			// Unlike the other prints, settings are saved after the preview without consulting
			// NeukladatNastaveniTisku.
			if (printTool.PrinterSettings != null)
			{
				printTool.SavePrinterSettings(fileName);
			}
		}

		public override void OnPrehledDokladu()
		{
			try
			{
				if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk přehledu dokladů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}

				ReportDokladySeznam rSez = new ReportDokladySeznam(ids, mc.Číselníky, mc.Páťa, TypDokladu.DovozCP);
				rSez.ShowPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku přehledu.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku přehledu: " + e.ToString());
			}
		}

		/// <summary>
		/// Converts the focused DovozCP with ConvertDovoz.ToEFC into a DDovozCP entity. It stamps
		/// the entity as active and owned by the current user and workplace, with the current time
		/// as last change, stores it with Queries.DocAdd and announces the creation with
		/// RaiseListInvalid. The source document is not modified.
		/// </summary>
		public override void OnKopieDoDDovoz()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			if (((long)mc.Uživatel.Oprávnění & 4194304L) == 0)
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozCP pomocí kopie ze stávajícího výstupu.",
									"Nedostatečná oprávnění",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
				return;
			}

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
				if (d.Status == "D")
				{
					mc.DemoMsg();
					return;
				}
				DDovozCP convertedDovozCP = ConvertDovoz.ToEFC(d, mc.Databáze, false);

				convertedDovozCP.Metadata_Aktivni = true;
				convertedDovozCP.Metadata_VlastnikId = (long)mc.Uživatel.Id;
				convertedDovozCP.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
				convertedDovozCP.Metadata_NaposledyUpraveno = DateTime.Now;
				int id = Queries.DocAdd(convertedDovozCP, TypDokladu.DDovozCP, false);
				mc.RaiseListInvalid(id, TypOperace.Vytvoření, TypDokladu.DDovozCP);

				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("Doklad byl úspěšně konvertován do nového formátu DDovozCP.",
									"Konverze dokončena",
									MessageBoxButtons.OK,
									MessageBoxIcon.Information);
				return;
			}
			catch (Exception x)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show($"Nepodařilo se konvertovat doklad do DDovozCP." + Environment.NewLine + x.Message,
									"Chyba konverze",
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
				ZallaDor.Common.Log.Write("OnKopieDoDDovozCP (DovozCP→DDovozCP) - Chyba: " + x.ToString());
				return;
			}
			finally
			{
				// The finally resets the cursor on every exit, including the demo return and both
				// catch paths.
				Cursor.Current = Cursors.Default;
			}
		}

		public override void OnDoplneniPE()
		{
			Upravit(true);
		}

		/// <summary>
		/// Creates a copy chosen by the numeric state: below 30 a DovozCP copy, 30 to 49 a DovozZV
		/// copy, 50 and above a DovozSO copy. Each copy is inserted and then focused through
		/// DocumentSavedOrClosed. Any exception ends with a message naming dovozCP.
		/// </summary>
		public override void OnKopirovat()
		{
			try
			{
				if (mc.GridDovozCP.DataRowCount == 0)
				{
					return;
				}

				if (((long)mc.Uživatel.Oprávnění & 4194304L) == 0)
				{
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového DovozCP pomocí kopie ze stávajícího výstupu.",
										"Nedostatečná oprávnění",
										MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return;
				}
				Cursor.Current = Cursors.WaitCursor;
				DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
				if ((int)d.Stav < 30)
				{
					// Reparsing the XML gives a new object whose identity, timestamps, Vymer,
					// received documents and QPRO/QPOD data are then cleared, so the copy is saved
					// as a fresh document.
					DovozCP k = DovozCP.Parse(mc.Číselníky, d.ToString());
					// For example, Nazev "ABC" becomes "Kopie ABC", or "Demoverze - Kopie ABC"
					// when status() returns "D".
					k.Nazev = (status() == "D" ? "Demoverze - " : "") + "Kopie " + k.Nazev;
					k.Id.UnSet();
					k.H01 = null;
					k.H02 = null;
					k.GuidScenare = null;
					k.Vytvoreno.UnSet();
					k.NaposledyUpraveno.UnSet();
					k.DeklaracePodana.UnSet();
					k.Vymer = null;
					k.PrijatyDoklad = null;
					k.PrijmovyDoklad = null;

					k.QPRO01.UnSet();
					k.QPRO02 = null;
					k.QPRO04 = null;
					k.QPRO05.UnSet();
					k.QPOD01.UnSet();

					if (status() == "D")
					{
						k.Status = status();
					}

					// Removes these elements by name at any depth and reparses, so the copy starts
					// without fees, calculated amounts and QPRO/QZPO/QPRI data.
					XDocument xml = XDocument.Parse(k.ToString());
					xml.XPathSelectElements("//POPL02").Remove();
					xml.XPathSelectElements("//POPL03").Remove();
					xml.XPathSelectElements("//POPL04").Remove();
					xml.XPathSelectElements("//POPL05").Remove();
					xml.XPathSelectElements("//POPL06").Remove();
					xml.XPathSelectElements("//ODPL").Remove();
					xml.XPathSelectElements("//GPOPL").Remove();
					xml.XPathSelectElements("//GIMPOPL").Remove();
					xml.XPathSelectElements("//GEXPOPL").Remove();
					xml.XPathSelectElements("//PV").Remove();
					xml.XPathSelectElements("//QPRO").Remove();
					xml.XPathSelectElements("//QZPO").Remove();
					xml.XPathSelectElements("//QPRI").Remove();


					k = DovozCP.Parse(mc.Číselníky, xml.ToString());
					string appPath = Path.GetDirectoryName(Application.ExecutablePath);
					// An optional DovozCPKopieVynechat.txt next to the executable lists one XPath
					// per line of further elements to drop. Any error is logged, and k keeps the
					// version from before this block.
					if (File.Exists(appPath + Path.DirectorySeparatorChar + "DovozCPKopieVynechat.txt"))
					{
						try
						{
							string svApp = Path.GetDirectoryName(Application.ExecutablePath);
							string[] items = File.ReadAllLines(svApp + Path.DirectorySeparatorChar + "DovozCPKopieVynechat.txt");

							xml = XDocument.Parse(k.ToString());
							foreach (string item in items)
								xml.XPathSelectElements(item).Remove();

							k = DovozCP.Parse(mc.Číselníky, xml.ToString());
						}
						catch(Exception e)
						{
							Log.Write("Došlo k chybě při mazání elementů z kopie DovozCP "+e.ToString());
						}
					}
					// The copy always starts as Rozpracovana with the current user and workplace
					// as owner, whatever the source state and owner were.
					k.Stav = DovozCPStav.Rozpracovana;
					k.PredchoziStav = DovozCPStav.Rozpracovana;
					k.VlastnikId = (long)mc.Uživatel.Id;
					k.VlastnikPracoviste = mc.Uživatel.Pracoviště;


					//POLOŽKY JE NUTNÉ PŘEČÍSLOVAT
					foreach (G g in k.G)
					{
						// Numbering restarts at 1 for each item: GPD00 and GPA00 become 1, 2, 3 …
						// in list order, regardless of their previous values.
						int i = 1;
						foreach (GPD gpd in g.GPD)
						{
							gpd.GPD00 = i;
							i++;
						}

						i = 1;
						foreach (GPA gpa in g.GPA)
						{
							gpa.GPA00 = i;
							i++;
						}
						if(System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true")
						{
							// pro Priravik je vymazáno mrn v G25, aby se nezakládal výměrDD
							if (g.G25 != null && g.G25 == "C07")
								g.G25 = null; 
						}
					}

					// VlozDovozCP returns the new Id; passing IsClosed false makes
					// DocumentSavedOrClosed queue focus on the copy.
					UpravaVysledek uv = mc.Páťa.VlozDovozCP(k.ToString());
					DocumentSavedOrClosed(k, new DocumentSavedOrClosedArgs(uv.Id, false));
				}
				else if ((int)d.Stav >= 30 && (int)d.Stav < 50)
				{
					// The ZV copy is loaded with NactiDovozZV and keeps H01 and H02, whereas the
					// SO copy below clears them.
					DovozZV z = DovozZV.Parse(mc.Číselníky, mc.Páťa.NactiDovozZV((int)mc.GridDovozCP.FocusedDataRow["Id"]));

					z.Id.UnSet();
					z.Nazev = "Kopie " + z.Nazev;
					z.Stav = DovozZVStav.VratkaPorizovana;
					z.VlastnikId = (long)mc.Uživatel.Id;
					z.VlastnikPracoviste = mc.Uživatel.Pracoviště;

					// VlozDovozZV returns the stored XML, which is parsed only to obtain the new
					// Id for focusing.
					string xml = mc.Páťa.VlozDovozZV(z.ToString());

					DovozZV k = DovozZV.Parse(mc.Číselníky, xml);
					DocumentSavedOrClosed(k, new DocumentSavedOrClosedArgs((int)k.Id, false));
				}
				else if ((int)d.Stav >= 50)
				{
					DovozSO o = DovozSO.Parse(mc.Číselníky, mc.Páťa.NactiDovozSO((int)mc.GridDovozCP.FocusedDataRow["Id"]));

					o.Id.UnSet();
					o.Nazev = "Kopie " + o.Nazev;
					o.Stav = DovozSOStav.OdpisPorizovan;
					o.VlastnikId = (long)mc.Uživatel.Id;
					o.VlastnikPracoviste = mc.Uživatel.Pracoviště;
					o.H01 = null;
					o.H02 = null;

					string xml = mc.Páťa.VlozDovozSO(o.ToString());

					DovozSO k = DovozSO.Parse(mc.Číselníky, xml);

					DocumentSavedOrClosed(k, new DocumentSavedOrClosedArgs((int)k.Id, false));
				}
			}
			catch (Exception e)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("Nepodařilo se vytvořit kopii dovozCP.\n" + e.Message);
			}
		}

		public override void OnZakazatKopii()
		{
			int dokladId = (int)mc.GridDovozCP.FocusedDataRow["Id"];
			// Toggles KopieZakazana: a current 1 becomes 0 and any other value becomes 1. The grid
			// cell is updated before the value is stored through UpravKopieZakazana.
			bool dokladZakazan = ((int)mc.GridDovozCP.FocusedDataRow["KopieZakazana"] != 1);

			mc.GridDovozCP.FocusedDataRow["KopieZakazana"] = dokladZakazan ? 1 : 0;
			mc.Páťa.UpravKopieZakazana(dokladId, dokladZakazan, TypDokladu.DovozCP);
		}

		public override void OnStorno()
		{
			// OdesliDovozCP accepts CZ411A only in VymerRozhodnuti, Vrazen or VymerOOPZrozhodnut,
			// and asks for a reason in FormStorno.
			OdesliDovozCP("CZ411A");
		}

		public override void OnEvidencniKniha()
		{
			if (((long)mc.Uživatel.Oprávnění & 4194304L) == 0)
			{
				XtraMessageBox.Show("Nemáte dostatečná oprávnění pro otevření evidenční knihy. Pro tuto operaci je vyžadováno oprávnění pro Prohlížení dovozů v rámci celé firmy.",
									"Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			try
			{
				FormDovozVyber fv = new FormDovozVyber();
				fv.ShowDialog();
				if (fv.DialogResult == DialogResult.OK)
				{
					// Opens an EvidenceBook for DovozCP with an empty filter or with "CY",
					// depending on the radio button checked.
					if (fv.rbDovoz.Checked)
					{
						new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.DovozCP, "").Show(mc.mainForm, mc.meltaRexIcon);
					}
					if (fv.rbDovozCY.Checked)
					{
						new EvidenceBook(mc.Páťa, mc.Číselníky, mc.Uživatel, TypDokladu.DovozCP, "CY").Show(mc.mainForm, mc.meltaRexIcon);
					}
				}
			}
			catch (ApplicationException ex)
			{
				XtraMessageBox.Show(ex.Message, "Chyba při otevírání evidenční knihy",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		/// <summary>
		/// Imports DovozCP documents. Excel files (judged by the first file's extension) go through
		/// ImportExcel and are stored at once. Filter 1 loads raw XML, and higher filters use the
		/// matching import module. Collected XML documents then pass a common loop that builds a
		/// DovozCP, fills attachment data, resets identity and state, inserts it and optionally
		/// adds a DDovozCP conversion.
		/// </summary>
		public override void OnImport()
		{
			base.OnImport();

			ArrayList aXMLSoubory = new ArrayList();
			int zalozenoDovozu = 0;

			try
			{
				if (((long)mc.Uživatel.Oprávnění & 4194304L) == 0)
				{
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dovozu pomocí importu dovozu ze souboru.",
										"Nedostatečná oprávnění",
										MessageBoxButtons.OK,
										MessageBoxIcon.Exclamation);
					return;
				}


				OpenFileDialog fd = new OpenFileDialog();

				fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

				fd.Multiselect = true;
				StringBuilder filtr = new StringBuilder();
				filtr.Append("Exportovaný dovoz (*.xml)|*.xml"); // povinně index 1
				filtr.Append("|Excel 97-2003 (*.xls)|*.xls");
				filtr.Append("|Excel (*.xlsx)|*.xlsx");
				foreach (IImportModule ii in this.mc.ImportníModulyDovozCP)
				{
					// For example, a module describing "Foo" with extension "abc" adds "|Foo
					// (*.abc)|*.abc". Module order must match ImportníModulyDovozCP, because
					// FilterIndex is mapped back to it.
					filtr.AppendFormat("|{0} (*.{1})|*.{1}", ii.PopisImportovanéhoFormátu, ii.KoncovkaImportovanéhoFormátu);
				}

				fd.Filter = filtr.ToString();

				if (fd.ShowDialog(mc.mainForm) != DialogResult.OK)
				{
					return;
				}
				if (fd.FileNames.Length == 0)
				{
					return;
				}

				Cursor.Current = Cursors.WaitCursor;

				// Only the first selected file is used on the Excel path; the method returns after
				// it, so other selected files are ignored.
				string extenze = Path.GetExtension(fd.FileNames[0]).ToLower();
				if (extenze == ".xls" || extenze == ".xlsx")
				{
					string vyberDovozId = null;
					// vyberDovozId holds the focused document's XML, or null when no row is
					// focused; it is given to ImportExcel and reused below.
					if (null != this.mc.GridDovozCP.FocusedDataRow)
					{
						vyberDovozId = this.mc.Páťa.NactiDovozCP((Int32)this.mc.GridDovozCP.FocusedDataRow["Id"]);
					}
					string uzivatel = this.mc.Uživatel.Jméno;
					foreach (string excelReturnXml in new ImportExcel(TypDokladu.DovozCP, fd.FileNames[0], mc.Číselníky, vyberDovozId, uzivatel).documents)
					{
						if (excelReturnXml.Length > 0)
						{
							// Output containing <NewDataSet> is treated as data for the focused
							// document and shown in FormPZS_PV. Any other output is parsed as
							// DovozCP XML.
							if (excelReturnXml.IndexOf("<NewDataSet>") >= 0)
							{
								DovozCP dovoz = DovozCP.Parse(mc.Číselníky, vyberDovozId);
								FormPZS_PV formTcpv = new FormPZS_PV(mc.Databáze.GetConnectionString(), dovoz, mc.Páťa, excelReturnXml);
								formTcpv.ShowDialog();
							}
							else
							{
								DovozCP dovoz = DovozCP.Parse(mc.Číselníky, excelReturnXml);

								// Pokud je uživatel zařazen do pracoviště, tak se tento nastaví u nově generovaného exportu dovozu
								if (!String.IsNullOrEmpty(mc.Uživatel.Pracoviště))
								{
									dovoz.VlastnikPracoviste = mc.Uživatel.Pracoviště;
								}
								// A set Id updates an existing document through UpravDovozCP;
								// otherwise a new one is inserted. Both calls receive
								// excelReturnXml, so the VlastnikPracoviste set above reaches only
								// the ConvertDovoz.ToEFC copy.
								if (dovoz.Id.IsSet)
								{
									mc.Páťa.UpravDovozCP(excelReturnXml);

									// ConvertDovoz
									if (ConversionConfig.IsDovozCPConvertEnabled())
									{
										int convertedDovozCPId = Queries.DocAdd(ConvertDovoz.ToEFC(dovoz, mc.Databáze, false), TypDokladu.DDovozCP, false);
										mc.RaiseListInvalid(convertedDovozCPId, TypOperace.Vytvoření, TypDokladu.DDovozCP);
									}
								}
								else
								{
									mc.Páťa.VlozDovozCP(excelReturnXml);

									// ConvertDovoz
									if (ConversionConfig.IsDovozCPConvertEnabled())
									{
										int convertedDovozCPId = Queries.DocAdd(ConvertDovoz.ToEFC(dovoz, mc.Databáze, false), TypDokladu.DDovozCP, false);
										mc.RaiseListInvalid(convertedDovozCPId, TypOperace.Vytvoření, TypDokladu.DDovozCP);
									}
								}
							}
						}
					}

					return;
				}

				// FilterIndex is 1-based. 1 is the exported XML, and 2 and 3 are the Excel entries,
				// which return earlier; index 4 and up map to import modules via FilterIndex - 4.
				if (fd.FilterIndex != 1)
				{
					// A module with HromadnéZpracování receives all files in one call, and an
					// ImportException aborts the whole import. Otherwise each file is imported
					// alone, and a failure skips only that file.
					if (((ZallaDor.Ncts.Klient.Module.IImportModule)this.mc.ImportníModulyDovozCP[fd.FilterIndex - 4]).HromadnéZpracování)
					{
						try
						{
							foreach (XmlDocument zp in ((ZallaDor.Ncts.Klient.Module.IImportModule)this.mc.ImportníModulyDovozCP[fd.FilterIndex - 4]).Importuj(fd.FileNames, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk))
							{
								aXMLSoubory.Add(zp);
							}
						}
						catch (ZallaDor.Ncts.Klient.Module.ImportException ex)
						{
							XtraMessageBox.Show(String.Format("Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ex.Message));
							Log.Write(String.Format("Import: Došlo k následující chybě při importu{0}{1}", Environment.NewLine, ex.Message));
							return;
						}
					}
					else
					{
						foreach (string fileName in fd.FileNames)
						{
							XmlDocument dokument;
							try
							{
								dokument = new XmlDocument();
								dokument = ((ZallaDor.Ncts.Klient.Module.IImportModule)this.mc.ImportníModulyDovozCP[fd.FilterIndex - 4]).Importuj(fileName, mc.uživatelskéČíselníky, mc.Uživatel.Jméno, mc.Uživatel.Login, mc.Uživatel.Pracoviště, mc.Uživatel.Nastavení.Jazyk);
							}
							catch (ZallaDor.Ncts.Klient.Module.ImportException ex)
							{
								XtraMessageBox.Show(String.Format("Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ex.PlnýNázevSouboru, ex.Message));
								Log.Write(String.Format("Import: Nepodařilo se importovat soubor {1}.{0}{2}", Environment.NewLine, ex.PlnýNázevSouboru, ex.ToString()));
								continue;
							}
							aXMLSoubory.Add(dokument);
						}
					}
				}
				else
				{
					// Raw XML files are loaded as they are; a file that fails to load is reported
					// and the others continue.
					foreach (string fileName in fd.FileNames)
					{
						try
						{
							XmlDocument dokument = new XmlDocument();
							dokument.Load(fileName);
							aXMLSoubory.Add(dokument);
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName, "Chyba");
							Log.Write(String.Format("Import: Nepodařilo se načíst soubor {0} - {1}", fileName, ex));
						}
					}
				}

				if (aXMLSoubory.Count == 0)
				{
					XtraMessageBox.Show("Nebyl importován žádný dovoz.");
					return;
				}

				foreach (XmlDocument dokument in aXMLSoubory)
				{
					try
					{
						// XML with a /Dokumenty/Dokument or /Dokumenty/Slozka/Dokument node
						// produces nothing in this loop; only other documents are treated as a
						// DovozCP.
						XmlNode dovozC = dokument.SelectSingleNode("/Dokumenty/Dokument");
						if (dovozC == null)
						{
							dovozC = dokument.SelectSingleNode("/Dokumenty/Slozka/Dokument");
						}

						if (dovozC == null)
						{
							DovozCP importedDovoz = new DovozCP(mc.Číselníky, dokument);
							// NastavHASH256 and DoplnFILENUMBER read GPDH_FILEPATH and
							// GPDH_FILENUMBER, so they run before OdstranFilePath nulls every
							// GPDH_FILEPATH.
							NastavHASH256(ref importedDovoz);
							DoplnFILENUMBER(ref importedDovoz);
							DovozCP dovoz = importedDovoz;
							OdstranFilePath(ref dovoz);
							// A document without items, or with a null first item, is rejected;
							// the per-document catch reports it and the loop moves on.
							if (dovoz.G.Count == 0 || dovoz.G[0] == null)
							{
								throw new ApplicationException("Importovaný soubor neobsahuje korektní dovoz.");
							}
							// H43 is set to the item count (3 items give 3). H01, H02 and Id are
							// cleared so the insert creates a new Rozpracovana document owned by
							// the current user.
							dovoz.H43 = (CeleCislo)dovoz.G.Count;
							dovoz.H01 = null;
							dovoz.H02 = null;
							dovoz.Id.UnSet();
							dovoz.Stav = DovozCPStav.Rozpracovana;
							dovoz.VlastnikId = (CeleCislo)mc.Uživatel.Id;
							dovoz.VlastnikPracoviste = mc.Uživatel.Pracoviště;

							// For one specific TDKL09 value, each previous document with a QGPA02
							// date gets one of three fixed QGPA07 values, chosen by comparing
							// QGPA02 with two cut-off dates. Entries without QGPA02 keep their
							// QGPA07.
							if (dovoz.TDKL09 == "CZ49970321")
							{
								foreach (G g in dovoz.G)
								{
									foreach (GPA gpa in g.GPA)
									{
										if (gpa.QGPA02.IsSet)
										{
											if ((DateTime)gpa.QGPA02 < (DateTime)(Datum)"20190501")
											{
												gpa.QGPA07 = "136605S0018";
											}
											else if ((DateTime)gpa.QGPA02 < (DateTime)(Datum)"20240422")
											{
                                                gpa.QGPA07 = "19CZ640000CW00029";
                                            }
                                            else { gpa.QGPA07 = "24CZ640000CW00020"; }
                                        }
									}
								}
							}
							UpravaVysledek uv = mc.Páťa.VlozDovozCP(dovoz.ToString());
							// The Id from the insert is copied to both objects before UlozPrilohy,
							// which builds attachment keys from dovozCP.Id.
							dovoz.Id = uv.Id;
							importedDovoz.Id = dovoz.Id;

							UlozPrilohy(ref importedDovoz);

							// Vytvoření nové struktury Dovoz
							if (ConversionConfig.IsDovozCPConvertEnabled())
							{
								int convertedDovozCPId = Queries.DocAdd(ConvertDovoz.ToEFC(dovoz, this.mc.Databáze, false), TypDokladu.DDovozCP, false);
								mc.RaiseListInvalid(convertedDovozCPId, TypOperace.Vytvoření, TypDokladu.DDovozCP);
							}

							zalozenoDovozu++;
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(String.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.Message));
						Log.Write(String.Format("Došlo k chybě při importu.{0}{1}", Environment.NewLine, ex.ToString()));
					}
				}

				return;
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(String.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Returns a reparsed copy, leaving the argument unchanged. Wherever a TCR07 code is
		/// present, TCR01–TCR05 are cleared; the same is done per item with GTCR07 and
		/// GTCR01–GTCR05. Every DovozCP message in OdesliDovozCP is transformed from this copy.
		/// </summary>
		private DovozCP FixC501(DovozCP dovoz)
        {
			DovozCP c501 = DovozCP.Parse(mc.Číselníky, dovoz.ToString());
			if (!String.IsNullOrEmpty(c501.TCR07))
			{
				// je nastaven code
				c501.TCR01 = null;
				c501.TCR02 = null;
				c501.TCR03 = null;
				c501.TCR04 = null;
				c501.TCR05 = null;
			}
			foreach (G g in c501.G)
			{
				if (!String.IsNullOrEmpty(g.GTCR07))
				{
					// je nastaven code
					g.GTCR01 = null;
					g.GTCR02 = null;
					g.GTCR03 = null;
					g.GTCR04 = null;
					g.GTCR05 = null;
				}
			}
			return c501;
		}

		/// <summary>
		/// Metoda vyhledá všechny subjekty TCE a subjektu v dovozech a odesílá kontrolní dotaz EORI DotazSK
		/// </summary>
		public bool EORIValidate(DovozCP dovoz)
		{
			// message collects one line per party that needs a check. Its emptiness alone decides
			// whether the dialog appears.
			string message = "";
			EORI data = new EORI(this.mc.Číselníky);

			try
			{
				// A party is queried only when it has an EOT01A and no TCE07. EOT00 is
				// "DovozCP/<Id>/0" for the header and "DovozCP/<Id>/<G01>" per item, so Id 42,
				// item 3 gives "DovozCP/42/3".
				if ((dovoz.TCE_EOT01A != null) && (dovoz.TCE_EOT01A.Trim().Length > 0) && String.IsNullOrEmpty(dovoz.TCE07))
				{
					message += "Osoby - příjemce" + Environment.NewLine;
					
					EOT eot = new EOT();
					eot.EOT00 = "DovozCP/" + dovoz.Id.ToString().Trim() + "/0";
					eot.EOT01 = dovoz.TCE01;
					eot.EOT02 = dovoz.TCE02;
					eot.EOT03 = dovoz.TCE03;
					eot.EOT04 = dovoz.TCE04;
					eot.EOT05 = dovoz.TCE05;
					eot.EOT06 = dovoz.TCE_EOT06;
					eot.EOT01A = dovoz.TCE_EOT01A;
					data.EOT.Add(eot);
				}

				foreach (G g in dovoz.G)
				{
					if ((g.GTCE_EOT01A != null) && (g.GTCE_EOT01A.Trim().Length > 0) && String.IsNullOrEmpty(g.GTCE07))
					{
						message += "Položka: " + g.G01.ToString() + " - příjemce" + Environment.NewLine;

						EOT eot = new EOT();
						eot.EOT00 = "DovozCP/" + dovoz.Id.ToString().Trim() + "/" + g.G01.ToString().Trim();
						eot.EOT01 = g.GTCE01;
						eot.EOT02 = g.GTCE02;
						eot.EOT03 = g.GTCE03;
						eot.EOT04 = g.GTCE04;
						eot.EOT05 = g.GTCE05;
						eot.EOT06 = g.GTCE_EOT06;
						eot.EOT01A = g.GTCE_EOT01A;
						data.EOT.Add(eot);
					}
				}
			}
			catch
			{
			}

			// Returns true, so the caller goes on sending, when nothing needs checking or the user
			// picks Ignore. Otherwise it sends the EORI query and returns false, so the caller
			// stops.
			if (message == "") return true;
			Form f = new FormEORIValidate(message);
			f.ShowDialog();
			if (f.DialogResult == DialogResult.Ignore) return true;

			OdesliEORIDotaz(dovoz, data);

			return false;
		}

		private void OdesliEORIDotaz(DovozCP dovoz, EORI eori)
		{
			try
			{
				// EOREG00 is "DOVOZ", the Id, "X" and a new LRN, cut to 22 characters; for Id 42
				// the first eight characters are "DOVOZ42X".
				eori.EOREG00 = $"DOVOZ{dovoz.Id.ToString().Trim()}X{MainController.NovéLrn()}".Substring(0, 22);
				string mrn = eori.Transform("EORI");

				if (eori.DeklarantGuidScenare == null)
					eori.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();

				Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu eori s ID {0}", dovoz.Id));
				Cursor c = Cursor.Current;
				try
				{
					Cursor.Current = Cursors.WaitCursor;

					// The envelope uses message name "CZE01A" and "EOS" instead of the "ICS" used
					// by the customs messages.
					string ecrEnvelope = ECR20Helpers.GetECREnvelope20((int)dovoz.Id, eori.EOREG00, "", dovoz.IdSubjektu, dovoz.GuidScenare, "CZE01A", "EOS", false);

					// Only after a successful signature does the document move to EORIDotaz, with
					// PredchoziStav keeping the old state. The name "EORI" matches neither the ZV
					// nor the SO names in SendMessageInECREnvelope20, so it goes to OdesliDovozCP.
					if (ECR20Helpers.SignMessageInECREnvelope20((int)dovoz.Id, "EORI", ref mrn, ecrEnvelope, mc.Uživatel.PodpisovýCertifikát))
					{
						dovoz.PredchoziStav = dovoz.Stav;
						dovoz.Stav = DovozCPStav.EORIDotaz;
						SendMessageInECREnvelope20(dovoz.ToString(), (int)dovoz.Id, mrn, "EORI");
					}
				}
				finally
				{
					Cursor.Current = c;
				}
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
			}
		}


		/// <summary>
		/// Sends one DovozCP message. zpravaKod is what the caller asked for; the ECR message
		/// actually built can differ by state. id &lt; 0 means the focused row and needs an enabled
		/// menu flag, while an explicit id (batch send) skips that gate. The finally re-applies the
		/// menu state on every exit.
		/// </summary>
		public void OdesliDovozCP(string zpravaKod, int id = -1, bool validate = true)
		{
			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			if ((!isEnabledOdeslat) && (!isEnabledPotvrzeniVymeru) && (!isEnabledStorno) && (id < 0))
				return;
			// The flags are cleared before any work, so a repeated call without an id returns at
			// the gate above while this one runs.
			isEnabledOdeslat = false;
			isEnabledPotvrzeniVymeru = false;
			isEnabledStorno = false;
			AplikujRychlouZmenuDoMenu();

			try
			{
				// A signing certificate is required before anything is loaded, since every route
				// below signs the message.
				if (mc.Uživatel.PodpisovýCertifikát == null)
				{
					XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.",
										"Není nastaven digitální podpis",
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
					return;
				}

				if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				{
					XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.",
										"DEMO Verze",
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
					return;
				}


				try
				{
					if (mc.GridDovozCP.DataRowCount == 0)
					{
						return;
					}

					Cursor.Current = Cursors.WaitCursor;

					if (id < 0)
					{
						id = (Int32)mc.GridDovozCP.FocusedDataRow["Id"];
					}

					// An inactive document ends the send silently, with no message.
					if (!mc.Páťa.CheckIsActive(id, TypDokladu.DovozCP))
					{
						return;
					}

					Log.Write(string.Format("Vyhledávám zprávu dovozCP s ID {0}", id));
					DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP(id));

					// demo - neodesílat
					if (d.Status == "D")
					{
						mc.DemoMsg();
						return;
					}


					Cursor.Current = Cursors.Default;
					Log.Write(string.Format("Načtena zpráva dovozCP s ID {0}", d.Id));

					if (d.Stav == DovozCPStav.Unknown)
					{
						// Unknown is treated as Rozpracovana for the checks below and for picking
						// the message.
						d.Stav = DovozCPStav.Rozpracovana;
					}

					// Sending needs bit 8388608L and, in addition, the ownership rule from
					// Upravit: owner, same workplace with bit 67108864L, or bit 268435456L.
					if (((long)mc.Uživatel.Oprávnění & 8388608L) == 0 || !(d.VlastnikId == (CeleCislo)mc.Uživatel.Id) && (d.VlastnikPracoviste != mc.Uživatel.Pracoviště || ((long)mc.Uživatel.Oprávnění & 67108864L) == 0) && ((long)mc.Uživatel.Oprávnění & 268435456L) == 0)
					{
						XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu Dovoz.",
											"Nedostatečná oprávnění",
											MessageBoxButtons.OK,
											MessageBoxIcon.Exclamation);
						return;
					}

					// Allowed start states: CZ415A from Rozpracovana, Propusten,
					// VymerPožadavekNaDoplnění or DoplneniUdaju; CZ471A only from RozhodnutiCP;
					// CZ411A from VymerRozhodnuti, Vrazen or VymerOOPZrozhodnut. Other codes pass
					// this check and are decided by the switch.
					if (zpravaKod == "CZ415A" && d.Stav != DovozCPStav.Rozpracovana && d.Stav != DovozCPStav.Propusten && d.Stav != DovozCPStav.VymerPožadavekNaDoplnění && d.Stav != DovozCPStav.DoplneniUdaju ||
						(zpravaKod == "CZ471A" && d.Stav != DovozCPStav.RozhodnutiCP) ||
						(zpravaKod == "CZ411A" && d.Stav != DovozCPStav.VymerRozhodnuti && d.Stav != DovozCPStav.Vrazen && d.Stav != DovozCPStav.VymerOOPZrozhodnut)
						)
					{
						XtraMessageBox.Show("Dovoz v tomto stavu nelze odeslat.",
											"Nelze odeslat",
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning);
						return;
					}


                    string mrn = "";
					string odesilanaZprava = "";
					string ecrName = zpravaKod;

					// A CZ415A request is remapped by state: Propusten sends CZ417A,
					// VymerPožadavekNaDoplnění sends CZ423A, DoplneniUdaju sends CZ462A, and
					// Rozpracovana stays CZ415A. ecrName picks both the switch case and the
					// envelope's message name.
					if (ecrName == "CZ415A" && d.Stav == DovozCPStav.Propusten)
						ecrName = "CZ417A";

					if (ecrName == "CZ415A" && d.Stav == DovozCPStav.VymerPožadavekNaDoplnění)
						ecrName = "CZ423A";

					if (ecrName == "CZ415A" && d.Stav == DovozCPStav.DoplneniUdaju)
						ecrName = "CZ462A";

					string pocetPolozek = string.Empty;

					switch (ecrName)
					{
						case "CZ415A": // Návrh na propuštění do celního režimu
							if (validate)
							{
								string vr = DovozCPValidate.Validate(d);
								if (vr != "")
								{
									DialogResult dr = DialogResult.None;

									// The validation result is shown on a separate STA thread, and
									// Join blocks until it closes. Cancel aborts, Retry opens the
									// editor through OnUpravit, and any other result continues to
									// the EORI check.
									Thread showModalUIThread = new Thread(() =>
									{
										FormValidateResult r = new FormValidateResult(vr);
										vr = "<html><body>" + vr + "</html></body>";
										dr = r.ShowDialog();
									});
									showModalUIThread.SetApartmentState(ApartmentState.STA);
									showModalUIThread.Start();
									showModalUIThread.Join();

									if (dr == DialogResult.Cancel) return;
									if (dr == DialogResult.Retry)
									{
										this.OnUpravit();
										return;
									}
								}
							}

							// EORIValidate returning false means an EORI query was sent or failed,
							// and the declaration itself is not sent this time.
							if (!EORIValidate(d))
								return;

							// QPOD01 is stamped at every send, but H02 gets a new LRN only when it
							// is blank, so a resend keeps its existing H02.
							d.QPOD01 = new DatumCas(System.DateTime.Now);
							if (d.H02 == null || d.H02.Trim().Length == 0)
							{
								d.H02 = MainController.NovéLrn();
							}
							odesilanaZprava += FixC501(d).Transform("D_N_PODD");
							// mrn holds the transform name, not an MRN; it later selects the
							// signing and the routing in SendMessageInECREnvelope20.
							mrn = "D_N_PODD";
							break;

						case "CZ471A": // Potvrzení prohlášení o vyměření dovozních cel a DPH
							// Stamps QDORU01 with the current time before transforming.
							d.QDORU01 = new DatumCas(System.DateTime.Now);
							odesilanaZprava += FixC501(d).Transform("D_I_PROD");
							mrn = "D_I_PROD";
							break;

						case "CZ411A": // Storno prohlášení
							FormStorno f2 = new FormStorno((int)mc.GridDovozCP.FocusedDataRow["Id"], pocetPolozek);
							Cursor.Current = Cursors.Default;
							f2.Icon = mc.meltaRexIcon;
							f2.ShowDialog(mc.mainForm);
							// Cancelling FormStorno ends without sending; the reason text and time
							// are stored in QSTO07 and QSTO02 only on OK.
							if (f2.DialogResult != DialogResult.OK)
							{
								AplikujRychlouZmenuDoMenu();
								return;
							}
							d.QSTO07 = f2.txtDůvodStorna.Text;
							d.QSTO02 = new DatumCas(System.DateTime.Now);
							odesilanaZprava += FixC501(d).Transform("D_N_STOD");
							mrn = "D_N_STOD";
							break;

						case "CZ417A": // Žádost o opravu
							FormOprava fr = new FormOprava((int)mc.GridDovozCP.FocusedDataRow["Id"], pocetPolozek);
							Cursor.Current = Cursors.Default;
							fr.Icon = mc.meltaRexIcon;
							fr.ShowDialog(mc.mainForm);
							if (fr.DialogResult != DialogResult.OK)
							{
								AplikujRychlouZmenuDoMenu();
								return;
							}
							d.QNOPR04 = fr.txtDuvod.Text;
							d.QNOPR01 = new DatumCas(DateTime.Now);
							odesilanaZprava += FixC501(d).Transform("D_N_OPR");
							mrn = "D_N_OPR";
							break;

						case "CZ423A": // Žádost o zaslání chybějících údajů pro doplnění prohlášení
							FormDoplneniUdaju form = new FormDoplneniUdaju((int)mc.GridDovozCP.FocusedDataRow["Id"], pocetPolozek);
							Cursor.Current = Cursors.Default;
							form.Icon = mc.meltaRexIcon;
							form.ShowDialog(mc.mainForm);
							if (form.DialogResult != DialogResult.OK)
							{
								AplikujRychlouZmenuDoMenu();
								return;
							}

							// SetDNCP must run before Transform: it strips from the outgoing
							// document the header and item data already present in PrijatyDoklad.
							SetDNCP(d);

							d.QDJZCP04 = form.txtDuvod.Text;
							d.QDJZCP01 = new DatumCas(DateTime.Now);
							odesilanaZprava += FixC501(d).Transform("D_N_DJZCP");
							mrn = "D_N_DJZCP";
							break;

						case "CZ490A":
							d.QPOD01 = new DatumCas(System.DateTime.Now);
							if (d.H02 == null || d.H02.Trim().Length == 0)
							{
								d.H02 = MainController.NovéLrn();
							}
							odesilanaZprava += FixC501(d).Transform("D_N_PODD");
							mrn = "D_N_PODD";
							break;

						case "CZ462A":
							// CZ462A adds no stamp and no LRN; it transforms the document as it
							// is.
							odesilanaZprava += FixC501(d).Transform("D_N_OOPZ");
							mrn = "D_N_OOPZ";
							break;

						default:
							// An unrecognised code ends without sending.
							AplikujRychlouZmenuDoMenu();
							return;
					}

					if (d.DeklarantGuidScenare == null)
						d.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();

					Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu dovozCP s ID {0}", d.Id));
					Cursor c = Cursor.Current;
					try
					{
						Cursor.Current = Cursors.WaitCursor;
                        // The envelope is marked as storno only when QH16 is set and equals 1.
                        bool storno = (d.QH16.IsSet && d.QH16 == 1);
						// Whatever was assigned above, the envelope uses the upper-cased
						// GetScenarioGuid("") value set here.
						d.DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
						string ecrEnvelope = ECR20Helpers.GetECREnvelope20((int)d.Id, d.H01, d.H02, d.IdSubjektu, d.DeklarantGuidScenare, ecrName, "ICS", storno);

						// SignMessageInECREnvelope20 takes odesilanaZprava by ref, and the value
						// after the call is what gets sent. When it returns false, nothing is sent
						// and no message is shown here.
						if (ECR20Helpers.SignMessageInECREnvelope20((int)d.Id, mrn, ref odesilanaZprava, ecrEnvelope, mc.Uživatel.PodpisovýCertifikát))
						{
							// The document XML passed along includes the stamps set above, such as
							// QPOD01 and a new H02.
							SendMessageInECREnvelope20(d.ToString(), (int)d.Id, odesilanaZprava, mrn);						
						}
					}
					finally
					{
						Cursor.Current = c;
					}
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
				}
			}
			finally
			{
				AplikujRychlouZmenuDoMenu();
			}
		}

		/// <summary>
		/// Same flow as OdesliDovozCP, for the focused DovozZV only. The gate accepts
		/// isEnabledOdeslat or isEnabledPotvrditVratku, but only isEnabledOdeslat is cleared.
		/// </summary>
		private void OdesliDovozZV(string zpravaKod)
		{
			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
			{
				return;
			}
			if (!isEnabledOdeslat && !isEnabledPotvrditVratku)
			{
				return;
			}
			isEnabledOdeslat = false;
			AplikujRychlouZmenuDoMenu();

			try
			{
				if (mc.Uživatel.PodpisovýCertifikát == null)
				{
					XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.",
										"Není nastaven digitální podpis",
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
					return;
				}

				if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				{
					XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.",
										"DEMO Verze",
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
					return;
				}


				try
				{
					if (mc.GridDovozCP.DataRowCount == 0)
					{
						return;
					}

					Cursor.Current = Cursors.WaitCursor;

					Log.Write(string.Format("Vyhledávám zprávu dovozZV s ID {0}", (Int32)mc.GridDovozCP.FocusedDataRow["Id"]));
					DovozZV dzv = DovozZV.Parse(mc.Číselníky, mc.Páťa.NactiDovozZV(((Int32)mc.GridDovozCP.FocusedDataRow["Id"])));

					Cursor.Current = Cursors.Default;
					Log.Write(string.Format("Načtena zpráva dovozZV s ID {0}", dzv.Id));

					if (((long)mc.Uživatel.Oprávnění & 8388608L) == 0 || !(dzv.VlastnikId == (CeleCislo)mc.Uživatel.Id) && (dzv.VlastnikPracoviste != mc.Uživatel.Pracoviště || ((long)mc.Uživatel.Oprávnění & 67108864L) == 0) && ((long)mc.Uživatel.Oprávnění & 268435456L) == 0)
					{
						XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu Dovoz.",
											"Nedostatečná oprávnění",
											MessageBoxButtons.OK,
											MessageBoxIcon.Exclamation);
						return;
					}

					// CZ490A is allowed from VratkaPorizovana or VraceniUlozeno; CZ493A only from
					// VraceniUlozeno.
					if (zpravaKod == "CZ490A" && dzv.Stav != DovozZVStav.VratkaPorizovana && dzv.Stav != DovozZVStav.VraceniUlozeno ||
						(zpravaKod == "CZ493A" && dzv.Stav != DovozZVStav.VraceniUlozeno))
					{
						XtraMessageBox.Show("Dovoz ZV v tomto stavu nelze odeslat.",
											"Nelze odeslat",
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning);
						return;
					}


					string odesilanaZprava = "";
					string mrn;
					string odesilanaZpravaKod = string.Empty;

					// CZ490A builds D_N_VRAT and stamps H05 and, if blank, a new LRN in H02. Any
					// other code builds D_I_VRAT without stamps.
					if (zpravaKod == "CZ490A")
					{
						//NÁVRH VRÁCENÍ
						mrn = "D_N_VRAT";
						dzv.H05 = new DatumCas(System.DateTime.Now);
						if (dzv.H02 == null || dzv.H02.Trim().Length == 0)
						{
							dzv.H02 = MainController.NovéLrn();
						}
					}
					else
					{
						//POTVRZENÍ VRÁCENÍ
						mrn = "D_I_VRAT";
					}

					odesilanaZprava = dzv.Transform(mrn);

					if (dzv.DeklarantGuidScenare == null)
						dzv.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();

					Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu dovozCP s ID {0}", dzv.Id));
					Cursor c = Cursor.Current;
					try
					{
						Cursor.Current = Cursors.WaitCursor;

						// The envelope takes dzv.GuidScenare, unlike the DovozSO send, which uses
						// DeklarantGuidScenare.
						string ecrEnvelope = ECR20Helpers.GetECREnvelope20((int)dzv.Id, dzv.H01, dzv.H02, dzv.IdSubjektu, dzv.GuidScenare, zpravaKod, "ICS", false);

						if (ECR20Helpers.SignMessageInECREnvelope20((int)dzv.Id, mrn, ref odesilanaZprava, ecrEnvelope, mc.Uživatel.PodpisovýCertifikát))
						{
							SendMessageInECREnvelope20(dzv.ToString(), (int)dzv.Id, odesilanaZprava, mrn);
						}
					}
					finally
					{
						Cursor.Current = c;
					}
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
				}
			}
			finally
			{
				AplikujRychlouZmenuDoMenu();
			}
		}

		/// <summary>
		/// Sends the focused DovozSO as D_N_ODPD under code CZ434A, which is allowed only in
		/// OdpisPorizovan. It stamps QPOD01 and fills a blank H02 with a new LRN before
		/// transforming.
		/// </summary>
		private void OdesliDovozSO(string zpravaKod)
		{
			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
			{
				return;
			}
			if (!isEnabledOdeslat)
			{
				return;
			}
			isEnabledOdeslat = false;
			AplikujRychlouZmenuDoMenu();

			try
			{
				if (mc.Uživatel.PodpisovýCertifikát == null)
				{
					XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.",
										"Není nastaven digitální podpis",
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
					return;
				}

				if (!ZallaDor.Common.MeltaRexLicenseManager.Static.IsEnabled(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				{
					XtraMessageBox.Show("Tato funkce je povolena pouze pokud máte platnou licenci pro tento typ dokladu.",
										"DEMO Verze",
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
					return;
				}


				try
				{
					if (mc.GridDovozCP.DataRowCount == 0)
					{
						return;
					}

					Cursor.Current = Cursors.WaitCursor;

					Log.Write(string.Format("Vyhledávám zprávu dovozSO s ID {0}", (Int32)mc.GridDovozCP.FocusedDataRow["Id"]));
					DovozSO dso = DovozSO.Parse(mc.Číselníky, mc.Páťa.NactiDovozSO(((Int32)mc.GridDovozCP.FocusedDataRow["Id"])));

					Cursor.Current = Cursors.Default;
					Log.Write(string.Format("Načtena zpráva dovozZV s ID {0}", dso.Id));

					if (((long)mc.Uživatel.Oprávnění & 8388608L) == 0 || !(dso.VlastnikId == (CeleCislo)mc.Uživatel.Id) && (dso.VlastnikPracoviste != mc.Uživatel.Pracoviště || ((long)mc.Uživatel.Oprávnění & 67108864L) == 0) && ((long)mc.Uživatel.Oprávnění & 268435456L) == 0)
					{
						XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dokladu Dovoz.",
											"Nedostatečná oprávnění",
											MessageBoxButtons.OK,
											MessageBoxIcon.Exclamation);
						return;
					}

					if (zpravaKod == "CZ434A" && dso.Stav != DovozSOStav.OdpisPorizovan)
					{
						XtraMessageBox.Show("Dovoz SO v tomto stavu nelze odeslat.",
											"Nelze odeslat",
											MessageBoxButtons.OK,
											MessageBoxIcon.Warning);
						return;
					}


					string odesilanaZprava = "";
					string mrn;
					string odesilanaZpravaKod = string.Empty;

					mrn = "D_N_ODPD";
					dso.QPOD01 = new DatumCas(System.DateTime.Now);

					if (dso.H02 == null || dso.H02.Trim().Length == 0)
					{
						dso.H02 = MainController.NovéLrn();
					}

					odesilanaZprava = dso.Transform(mrn);

					if (dso.DeklarantGuidScenare == null)
						dso.DeklarantGuidScenare = System.Guid.NewGuid().ToString().ToUpper();

					Log.Write(string.Format("Příprava ECR 2.0 obálky pro zprávu dovozSO s ID {0}", dso.Id));
					Cursor c = Cursor.Current;
					try
					{
						Cursor.Current = Cursors.WaitCursor;

						string ecrEnvelope = ECR20Helpers.GetECREnvelope20((int)dso.Id, dso.H01, dso.H02, dso.IdSubjektu, dso.DeklarantGuidScenare, zpravaKod, "ICS", false);

						if (ECR20Helpers.SignMessageInECREnvelope20((int)dso.Id, mrn, ref odesilanaZprava, ecrEnvelope, mc.Uživatel.PodpisovýCertifikát))
						{
							SendMessageInECREnvelope20(dso.ToString(), (int)dso.Id, odesilanaZprava, mrn);
						}
					}
					finally
					{
						Cursor.Current = c;
					}
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
				}
			}
			finally
			{
				AplikujRychlouZmenuDoMenu();
			}

		}

		/// <summary>
		/// Routes by message name: D_N_VRAT and D_I_VRAT go to OdesliDovozZV, D_N_ODPD goes to
		/// OdesliDovozSO, and every other name, including EORI, goes to OdesliDovozCP. Send
		/// failures are shown and logged here rather than thrown.
		/// </summary>
		protected void SendMessageInECREnvelope20(string doklad, Int32 dokladID, string zpráva, string zpravaNazev)
		{
			if (zpravaNazev == "D_N_VRAT" || zpravaNazev == "D_I_VRAT")
			{
				Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu dovozZV s ID {0}", dokladID));

				try
				{
					mc.Páťa.OdesliDovozZV(zpráva, doklad, zpravaNazev);
					Log.Write(string.Format("Zpráva odeslána - dovozZV s ID {0}", dokladID));
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
				}
			}
			else if (zpravaNazev == "D_N_ODPD")
			{
				Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu dovozSO s ID {0}", dokladID));

				try
				{
					mc.Páťa.OdesliDovozSO(zpráva, doklad, zpravaNazev);
					Log.Write(string.Format("Zpráva odeslána - dovozSO s ID {0}", dokladID));
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
				}
			}
			else
			{
				Log.Write(string.Format("Zpráva podepsána, začínám odesílat zprávu dovozCP s ID {0}", dokladID));

				try
				{
					mc.Páťa.OdesliDovozCP(zpráva, doklad, zpravaNazev);
					Log.Write(string.Format("Zpráva odeslána - dovozCP s ID {0}", dokladID));
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Log.Write("Nepodařilo se odeslat zprávu. - " + ex.ToString());
				}
			}
		}


		/// <summary>
		/// Compares the document with its PrijatyDoklad. Each header field or group that is
		/// non-empty in PrijatyDoklad is cleared on the outgoing document; for example, a set H17
		/// there unsets H17 here. The changes are made on the object passed in.
		/// </summary>
		private void SetDNCP(DovozCP dovoz)
		{
			DovozCP dp = DovozCP.Parse(mc.Číselníky, dovoz.PrijatyDoklad);
			if (!String.IsNullOrEmpty(dp.H04))
			{
				// je nastaven code
				dovoz.H04 = null;
			}
			if (!String.IsNullOrEmpty(dp.H09))
			{
				// je nastaven code
				dovoz.H09 = null;
			}
			if (dp.H17.IsSet)
				dovoz.H17.UnSet();
			if (dp.H17H.IsSet)
				dovoz.H17H.UnSet();
			if (dp.DOPRPR.Count > 0)
				dovoz.DOPRPR.Clear();

			if (!String.IsNullOrEmpty(dp.TCR01) || !String.IsNullOrEmpty(dp.TCR02) || !String.IsNullOrEmpty(dp.TCR03) || !String.IsNullOrEmpty(dp.TCR04) || !String.IsNullOrEmpty(dp.TCR05) || !String.IsNullOrEmpty(dp.TCR07))
			{
				// je nastaven code
				dovoz.TCR01 = null;
				dovoz.TCR02 = null;
				dovoz.TCR03 = null;
				dovoz.TCR04 = null;
				dovoz.TCR05 = null;
				dovoz.TCR07 = null;
			}

			if (!String.IsNullOrEmpty(dp.DODP01) || !String.IsNullOrEmpty(dp.DODP02) || dp.DODP03.IsSet)
			{
				// je nastaven code
				dovoz.DODP01 = null;
				dovoz.DODP02 = null;
				dovoz.DODP03.UnSet();
			}

			foreach (G g in dovoz.G)
			{
				// Items are matched by G01 as a 1-based index into PrijatyDoklad's item list, so
				// G01 = 2 compares with dp.G[1]. g.GC is the item's own collection, unrelated to
				// the System.GC alias.
				if (((G)dp.G[(int)g.G01 - 1]).GC.Count > 0)
					g.GC.Clear();
				if (!String.IsNullOrEmpty(((G)dp.G[(int)g.G01 - 1]).GTCR01) || !String.IsNullOrEmpty(((G)dp.G[(int)g.G01 - 1]).GTCR02) || !String.IsNullOrEmpty(((G)dp.G[(int)g.G01 - 1]).GTCR03) || !String.IsNullOrEmpty(((G)dp.G[(int)g.G01 - 1]).GTCR04) || !String.IsNullOrEmpty(((G)dp.G[(int)g.G01 - 1]).GTCR05) || !String.IsNullOrEmpty(((G)dp.G[(int)g.G01 - 1]).GTCR07))
				{
					// je nastaven code
					g.GTCR01 = null;
					g.GTCR02 = null;
					g.GTCR03 = null;
					g.GTCR04 = null;
					g.GTCR05 = null;
					g.GTCR07 = null;
				}
			}
		}

		/// <summary>
		/// Runs a loop: show the filter, force H03B "C" and a fixed state set, load the matching
		/// DovozCP list and show FormDodatecneJSD. It repeats when nothing matched or when the form
		/// returns ZmenitTogle, and ends when the filter dialog is cancelled or the form returns
		/// another action.
		/// </summary>
		public override void OnDodatecneJSD()
		{
			Cursor currentCursor = Cursor.Current;
			try
			{
				FormFiltr ff = new FormFiltr(mc.Uživatel.Nastavení.Filtr);
				ff.Text = "Filtr pro výběr dokladů pro sloučení";
				ff.AllowStateSettings = false;
				ff.Icon = mc.mainForm.Icon;
				ff.ShowInTaskbar = false;

				FormDodatecneJSD ffccc = null;

				bool needShow;
				bool f;

				do
				{
					f = false;

					// The previous round's form is disposed before a new one is created, so each
					// round keeps at most one.
					if (ffccc != null)
					{
						ffccc.Dispose();
						ffccc = null;
					}

					if (ff.ShowDialog(mc.mainForm) != DialogResult.OK)
						break;

					Cursor.Current = Cursors.WaitCursor;
					Filtr f1 = ff.Filtr;
					f1.H03B = "C";
					// The state set and H03B overwrite whatever the user chose in the filter
					// dialog.
					f1.MnozinaStavu = "5,6,7,15,16,17,18,19,20";
					ff.Filtr = f1;

					DataTable seznamId = mc.Databáze.NačtiSeznamDovozCP(mc.Uživatel, ff.Filtr);
					if (seznamId.Rows.Count < 1)
					{
						XtraMessageBox.Show(mc.mainForm, "Nebyl nalezen žádný doklad odpovídající filtlru, proto není možné doklady slučovat.", "Dodatečné JSD - slučování dokladů",
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						f = true;
					}
					else
					{
						ffccc = new FormDodatecneJSD(seznamId);
						ffccc.Icon = mc.meltaRexIcon;
						ffccc.ShowDialog(mc.mainForm);
						if (ffccc.Action == FormDodatecneJSD.Actions.Generujtoogle)
						{
							XtraMessageBox.Show("Slučování");
						}
					}

					needShow = ffccc != null && ffccc.Action == FormDodatecneJSD.Actions.ZmenitTogle;
				} while (needShow || f);

				if (ffccc != null)
					ffccc.Dispose();
				ff.Dispose();
			}
			catch (Exception x)
			{
				XtraMessageBox.Show("Při pokusu nastavit seznam podle filtru došlo k následující chybě:\r\n" + x.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ZallaDor.Common.Log.Write("Při pokusu nastavit seznam podle filtru došlo k následující chybě:\r\n" + x.ToString());
			}
			finally
			{
				Cursor.Current = currentCursor;
			}
		}

		public override void OnTiskCeny()
		{
			// A negative FocusedRowHandle means no data row is focused, so nothing is printed.
			if (mc.GridDovozCP.DataRowCount == 0 || mc.GridDovozCP.FocusedRowHandle < 0)
			{
				return;
			}

			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			if (d.Status == "D")
			{
				mc.DemoMsg();
				return;
			}

			try
			{
				string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsCenyDovozCP.xml"); ;
				ReportCenyDovozCP r = new ReportCenyDovozCP(d.ToString());
				r.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
				if (r.PrintSettings != null)
				{
					if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						r.PrintSettings.Save(fileName);
				}
			}
			catch (Exception e)
			{
				ZallaDor.Common.Log.Write("Ceny - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
			}
		}

		public override void OnOdpisy()
		{
			if (mc.GridDovozCP.DataRowCount == 0 || mc.GridDovozCP.FocusedRowHandle < 0)
			{
				return;
			}

			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			if (d.Status == "D")
			{
				mc.DemoMsg();
				return;
			}

			try
			{
				string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsOdpisyDovozCP.xml");
				// ReportOdpisy receives the parsed document and the database rather than the XML
				// text.
				ReportOdpisy r = new ReportOdpisy(d, mc.Databáze, mc.Číselníky);
				r.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
				if (r.PrintSettings != null)
				{
					if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						r.PrintSettings.Save(fileName);
				}
			}
			catch (Exception e)
			{
				ZallaDor.Common.Log.Write("Odpisy - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
			}
		}

		public override void OnTiskPredlozeneDoklady()
		{
			try
			{
				FormDovozPredlozeneDoklady dd = new FormDovozPredlozeneDoklady();
				dd.ShowDialog();
				if (dd.DialogResult == DialogResult.OK)
				{
					ArrayList ids = new ArrayList();
					// With chkSeznam checked, all grid rows go to ReportDovozPredlozeneDoklady2;
					// otherwise only the focused row goes to ReportDovozPredlozeneDoklady.
					// chkJenFaktury is passed to either report.
					if (dd.chkSeznam.Checked)
					{
						for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
						{
							ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
						}
						ReportDovozPredlozeneDoklady2 r2 = new ReportDovozPredlozeneDoklady2(TypDokladu.DovozCP, ids, mc.Číselníky, mc.Páťa, dd.chkJenFaktury.Checked);
						r2.ShowRibbonPreview();
					}
					else
					{
						ids.Add((int)mc.GridDovozCP.FocusedDataRow["Id"]);
						ReportDovozPredlozeneDoklady r2 = new ReportDovozPredlozeneDoklady(TypDokladu.DovozCP, ids, mc.Číselníky, mc.Páťa, dd.chkJenFaktury.Checked);
						r2.ShowRibbonPreview();
					}
				}
			}
			catch (Exception e)
			{
                XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
                ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
            }
		}

		public override void OnTiskVymerenePoplatky()
		{
			try
			{
				if (XtraMessageBox.Show("Tisknout " + mc.GridDovozCP.DataRowCount.ToString() + " dokladů ?", "Tisk seznamu výměrů.", MessageBoxButtons.OKCancel) != DialogResult.OK)
				{
					return;
				}

				ArrayList ids = new ArrayList();
				for (int r = 0; r < mc.GridDovozCP.DataRowCount; r++)
				{
					ids.Add((int)((DataRowView)mc.GridDovozCP.gridView.GetRow(r)).Row["Id"]);
				}
				ReportDovozPopl r2 = new ReportDovozPopl(ids, mc.Číselníky, mc.Páťa);

				ReportPrintTool printTool = new ReportPrintTool(r2);
				printTool.Report.CreateDocument();

				// The XLSX export handler is attached after the document is created, so the
				// preview can export the generated report.
				ExportToXlsxCommandHandler cmdHandler = new ExportToXlsxCommandHandler();
				cmdHandler.report = (XtraReport)printTool.Report;

				printTool.PrintingSystem.AddCommandHandler(cmdHandler);
				printTool.ShowRibbonPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
			}
		}

		public override void OnTiskSeznamOdesilatelu()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			DovozCP d;
			// Load errors are not caught here; the try/finally only restores the cursor.
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			try
			{
				ReportDovozSeznamOdesilatelu r3 = new ReportDovozSeznamOdesilatelu(d);
				ReportPrintTool printTool = new ReportPrintTool(r3);
				printTool.Report.CreateDocument();
				printTool.ShowRibbonPreview();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při tisku seznamu odesílatelů.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při tisku seznamu: " + e.ToString());
			}
		}

		public override void OnPredchoziDoklady()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			DovozCP d;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}

			try
			{
				FormGPAList frmGPAList = new FormGPAList(d);
				frmGPAList.ShowDialog();
			}
			catch (Exception e)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při načtení předložených dokladů.");
				ZallaDor.Common.Log.Write("Došlo k nečekané chybě při načtení předložených dokladů: " + e.ToString());
			}
		}

		// ZPĚTNÝ DOVOZ NS
		public override void OnTiskZpetnyDovoz()
		{
			if ((mc.GridDovozCP.DataRowCount == 0) ||
				(mc.GridDovozCP.FocusedRowHandle < 0))
			{
				return;
			}

			if (!TestLicence(ZallaDor.Common.MeltaRexLicenseManager.LicenseType.Dovoz))
				return;

			Cursor.Current = Cursors.WaitCursor;
			DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			if (d.Status == "D")
			{
				mc.DemoMsg();
				return;
			}
			try
			{
				string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsZpetnyDovoz.xml");
				ZallaDor.Reports.ReportZpetnyDovoz.ReportZpetnyDovoz r = new ZallaDor.Reports.ReportZpetnyDovoz.ReportZpetnyDovoz(d);
				// The report is shown only when its model has items to print. Print settings are
				// still saved afterwards when PrintSettings is set.
				if (r.Model.PrintItems.Count() > 0)
				{
					r.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
				}
				else
				{
					XtraMessageBox.Show("Ve Vývozu nebyla nalezena žádná data k tisku položek zboží.");
				}
				if (r.PrintSettings != null)
				{
					if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						r.PrintSettings.Save(fileName);
				}
				return;
			}
			catch (Exception e)
			{
				ZallaDor.Common.Log.Write("Zpětný dovoz - Tisk: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
				return;
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		// ZPĚTNÝ DOVOZ KONEC

		public override void OnManipulace()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			Cursor.Current = Cursors.WaitCursor;
			DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			// Same ownership rule as Upravit, written as nested tests. Manipulations can then be
			// edited only in ZiskaniPrisBrany or DeklaraceVrazena.
			if (!((CeleCislo)mc.Uživatel.Id == d.VlastnikId))
			{
				if (!(mc.Uživatel.Pracoviště == d.VlastnikPracoviste) || ((long)mc.Uživatel.Oprávnění & 67108864L) == 0L)
				{
					if (((long)mc.Uživatel.Oprávnění & 268435456L) == 0L)
					{
						Cursor.Current = Cursors.Default;
						XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dovozu.",
											"Nedostatečná oprávnění",
											MessageBoxButtons.OK,
											MessageBoxIcon.Exclamation);
						return;
					}
				}
			}
			if (d.Stav != DovozCPStav.ZiskaniPrisBrany && d.Stav != DovozCPStav.DeklaraceVrazena)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("V dokladu při současném stavu nelze editovat manipulace.",
									"Doklad nelze editovat",
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
				return;
			}

			FormDovozManSez formDovozMan_Sezn = new FormDovozManSez(mc.Páťa,
																	mc.Číselníky,
																	mc.uživatelskéČíselníky,
																	mc.Uživatel,
																	mc.mainForm,
																	(int)mc.GridDovozCP.FocusedDataRow["Id"]);
			Cursor.Current = Cursors.Default;
			formDovozMan_Sezn.Icon = mc.meltaRexIcon;
			formDovozMan_Sezn.Show(mc.mainForm);
		}

		public override void OnPrilohy()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
				return;

			// Attachments need a storage directory configured for DovozCP; without one the form is
			// not opened.
			if (!mc.Páťa.CheckDirectory(TypDokladu.DovozCP))
			{
				XtraMessageBox.Show("Pro Dovoz nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			Cursor.Current = Cursors.WaitCursor;

			DevExpress.XtraEditors.XtraForm formPrilohy = (DevExpress.XtraEditors.XtraForm)new FormPrilohy(mc.Páťa, (int)mc.GridDovozCP.FocusedDataRow["Id"], mc.GridDovozCP.DataSource, ZallaDor.Ncts.Klient.TypDokladu.DovozCP);
			Cursor.Current = Cursors.Default;

			formPrilohy.Icon = mc.meltaRexIcon;
			formPrilohy.ShowDialog(mc.mainForm);
		}

		public override void OnVykonUzivatelu()
		{
			if (mc.GridDovozCP.DataRowCount == 0)
			{
				return;
			}

			try
			{
				VUResult result = new VykonUzivatelu(mc.Páťa, mc.Číselníky, TypDokladu.DovozCP).Show(mc.mainForm, mc.meltaRexIcon);
				// A null result means there is nothing to print. The report title carries the
				// period as dd.MM.yyyy dates and the filter carries the chosen state.
				if (result != null)
				{
					try
					{
						VUReport r = new VUReport(result.DataSource, $"Dovoz za období od {result.DateFrom.ToString("dd.MM.yyyy")} do {result.DateTo.ToString("dd.MM.yyyy")}", $"Filtr: Stav {result.State}");

						string fileName = Path.Combine(PostLineDataDirectoryPath, "PostLinePrinterSettingsVU.xml");
						r.Show(ZallaDor.Reports.PrintSettings.Load(fileName));
						if (r.PrintSettings != null)
						{
							if (System.Configuration.ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
								r.PrintSettings.Save(fileName);
						}
					}
					catch (Exception e)
					{
						ZallaDor.Common.Log.Write("Dovoz - Výkon uživatelů: Při pokusu o vytištění dokladu došlo k následující chybě: " + e.ToString());
					}
				}
			}
			catch (ApplicationException ex)
			{
				XtraMessageBox.Show(ex.Message, "Chyba při otevírání výkonu uživatelů.",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		/// <summary>
		/// Sets GPDH02 to HashHelper.GetFileHash for every GPDH whose path is longer than one
		/// character. A failure shows a message, leaves that GPDH02 unchanged and continues with
		/// the next entry.
		/// </summary>
		private void NastavHASH256(ref DovozCP dovozCP)
		{
			CeleCislo filenumber = 0;

			foreach (G g in dovozCP.G)
			{
				foreach (GPD gpd in g.GPD)
				{
					foreach (GPDH gpdh in gpd.GPDH)
					{
						if (gpdh.GPDH_FILEPATH != null && gpdh.GPDH_FILEPATH.Length > 1)
						{
							try
							{
								gpdh.GPDH02 = HashHelper.GetFileHash(gpdh.GPDH_FILEPATH);
							}
							catch (Exception x)
							{
								XtraMessageBox.Show(String.Format("Došlo k chybě při HASH256:{2}{0}{1}", Environment.NewLine, x.Message, gpdh.GPDH_FILEPATH));
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Clears GPDH_FILEPATH on every GPDH, so no local path stays in the stored document.
		/// </summary>
		private void OdstranFilePath(ref DovozCP dovozCP)
		{
			CeleCislo filenumber = 0;

			foreach (G g in dovozCP.G)
			{
				foreach (GPD gpd in g.GPD)
				{
					foreach (GPDH gpdh in gpd.GPDH)
					{
						gpdh.GPDH_FILEPATH = null;
					}
				}
			}
		}

		/// <summary>
		/// Works in two passes. The first finds the largest GPDH_FILENUMBER already set; the second
		/// numbers each unset entry after it, in traversal order. For example, set numbers 2 and 5
		/// plus two unset entries give the unset ones 6 and 7; with none set, numbering starts at
		/// 1.
		/// </summary>
		private void DoplnFILENUMBER(ref DovozCP dovozCP)
		{
			CeleCislo filenumber = 0;

			foreach (G g in dovozCP.G)
			{
				foreach (GPD gpd in g.GPD)
				{
					foreach (GPDH gpdh in gpd.GPDH)
					{
						if (gpdh.GPDH_FILENUMBER.IsSet)
						{
							if ((int)gpdh.GPDH_FILENUMBER > (int)filenumber)
							{
								filenumber = gpdh.GPDH_FILENUMBER;
							}
						}
					}
				}
			}

			foreach (G g in dovozCP.G)
			{
				foreach (GPD gpd in g.GPD)
				{
					foreach (GPDH gpdh in gpd.GPDH)
					{
						if (!gpdh.GPDH_FILENUMBER.IsSet)
						{
							filenumber++;
							gpdh.GPDH_FILENUMBER = filenumber;
						}
					}
				}
			}
		}

		private void UlozPrilohy(ref DovozCP dovozCP)
		{
			foreach (G g in dovozCP.G)
			{
				foreach (GPD gpd in g.GPD)
				{
					foreach (GPDH gpdh in gpd.GPDH)
					{
						// Only entries whose file still exists are stored; others are skipped
						// without a message.
						if (gpdh.GPDH_FILEPATH != null && gpdh.GPDH_FILEPATH.Length > 0 && File.Exists(gpdh.GPDH_FILEPATH))
						{
							string content = Convert.ToBase64String(File.ReadAllBytes(gpdh.GPDH_FILEPATH));
							// Keys are zero-padded to 12 characters, and the file number also gets
							// the file's extension. Id 42, number 7 and "a.pdf" give kod
							// "000000000042" and cislo "000000000007.pdf". An Id longer than 12
							// digits keeps only its last 12.
							string kod = "000000000000" + dovozCP.Id.ToString().Trim();
							kod = kod.Substring(kod.Length - 12, 12);
							string cislo = "000000000000" + gpdh.GPDH_FILENUMBER.ToString().Trim();
							cislo = cislo.Substring(cislo.Length - 12, 12);
							cislo = cislo + Path.GetExtension(gpdh.GPDH_FILEPATH);

							mc.Páťa.UlozPrilohy(kod, cislo, content, TypDokladu.DovozCP);
							// The forced collection after each upload lets the memory of that
							// file's bytes and Base64 string be reclaimed before the next file is
							// read.
							GC.Collect();
						}
					}
				}
			}
		}

		public override void OnSeznamZprav()
		{
			string mrn = "";
			try
			{
				// A failed read of MRN, such as a DBNull cast, leaves mrn empty, which clears the
				// message grid filter instead of setting one.
				mrn = (string)mc.GridDovozCP.FocusedDataRow["MRN"];
			}
			catch { }

			mc.SkokNaZpravySNavratem();

			if (mrn.Length > 0)
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)mc.GridSeznamZprav.gridView).Columns["MRN"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[MRN] like '" + mrn.Replace("'", "''") + "%'");
				mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
			}
			else
			{
				((DevExpress.XtraGrid.Views.Base.ColumnView)mc.GridSeznamZprav.gridView).ActiveFilter.Clear();
			}
		}

		public override void OnDoplnitDatumyPropusteni()
		{
			string ArchiveOdCUPath = GetArchiveOdCUPath();

			// Selects documents with StavId 5 or 6 and no Propusteno. For each one with an H01, it
			// looks in the archive directory for a "C_R_PROD-<H01>*.xml.signed" file and takes
			// only the first match.
			DataTable dtDovozy = mc.Databáze.NactiSeznamId("Select Id From DovozCP where (StavId=5 or StavId=6)  and  Propusteno is null");

			foreach (DataRow dr in dtDovozy.Rows)
			{
				DovozCP d = mc.Databáze.NactiDovozCP((Int32)dr[0], mc.Číselníky);
				if (!String.IsNullOrEmpty(d.H01))
				{
					string gr429File = Directory.GetFiles(ArchiveOdCUPath, $"C_R_PROD-{d.H01}*.xml.signed").FirstOrDefault();
					if (!string.IsNullOrEmpty(gr429File))
					{
						XmlDocument xml = new XmlDocument();
						xml.Load(gr429File);
						// The file's CZ429A node becomes Vymer, QPRO01/02/04/05 are copied from
						// it, and QDORU01 is also set from QPRO01 before the document is saved
						// through mc.Databáze.
						DovozCP vymer = DovozCP.Parse(mc.Číselníky, xml.SelectSingleNode("//CZ429A").OuterXml);
						d.Vymer = vymer.ToString();
						d.QPRO01 = vymer.QPRO01;
						d.QPRO02 = vymer.QPRO02;
						d.QPRO04 = vymer.QPRO04;
						d.QPRO05 = vymer.QPRO05;
						d.QDORU01 = vymer.QPRO01;
						mc.Databáze.UpravDovozCP(d);
					}
				}
			}
		}

		/// <summary>
		/// Reads the ArchivOdCU appSettings value from AppServer.exe.config next to the executable.
		/// A missing key throws ApplicationException, and a missing file throws from XElement.Load.
		/// </summary>
		static string GetArchiveOdCUPath()
		{
			var anElement =
				(from element in XElement.Load(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AppServer.exe.config")).Element("appSettings").Elements("add")
				 where (string)element.Attribute("key") == "ArchivOdCU"
				 select element).FirstOrDefault();

			if (anElement == null)
			{
				throw new ApplicationException("Soubor AppServer.exe.config nebyl naleze.");
			}

			return anElement.Attribute("value").Value;
		}

		public override void OnZaznamy()
		{
			DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			// Opens FormZaznamyTcpV for the focused document with a last argument of 0.
			FormZaznamyTcpV form = new FormZaznamyTcpV(mc.Databáze.GetConnectionString(), d, mc.Páťa, 0);
			form.ShowDialog();
		}

		public override void OnPZS()
		{
			DovozCP d = DovozCP.Parse(mc.Číselníky, mc.Páťa.NactiDovozCP((int)mc.GridDovozCP.FocusedDataRow["Id"]));
			// Opens FormPZS_PV with an empty string where OnImport passes Excel output.
			FormPZS_PV form = new FormPZS_PV(mc.Databáze.GetConnectionString(), d, mc.Páťa, "");
			form.ShowDialog();
		}

		public override void OnEvidence()
		{
			// FormRecordsIN receives RaiseListInvalid as a callback along with status(), so
			// changes made there can announce themselves to the lists.
			FormRecordsIN fr = new FormRecordsIN((int)mc.GridDovozCP.FocusedDataRow["Id"], TypDokladu.DovozCP, mc.Páťa, mc.Číselníky, mc.uživatelskéČíselníky, mc.Uživatel, mc.RaiseListInvalid, status());
			fr.ShowDialog();
		}
	}
}
