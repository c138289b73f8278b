/*
 * Handles the toolbar actions of the DovozDU document module: creating, editing, viewing,
 * restoring, copying, deleting, importing, exporting, printing and sending the documents listed in
 * mc.GridDovozDU. Most actions take the focused grid row's UUID, load the document through
 * Queries.DovozDUGet into a PostLineContext, change it, save it, and then call RaiseListInvalid so
 * the list reflects the change. Sending goes through OdesliDovozDU, which picks an XML message
 * type from the MRN and the stored state, signs it into an ECR 2.0 envelope with the user's
 * certificate, hands it to the main controller and advances Metadata_Stav. Licence checks and
 * permission bits guard most actions, and a document whose Metadata_Status is "D" is refused for
 * sending, export and printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using static meltaRex.UserControls.ModulGrid;
using ZallaDor.Common;
using static ZallaDor.Common.MeltaRexLicenseManager;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Ncts.Klient.Dovoz_DU;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmDovozSD;
using ZallaDor.Ncts.Klient.FormDovozDU;
using ZallaDor.Ncts.Klient.Import;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.ObjectExtensions;
using DovozSD = ZallaDor.Ncts.Klient.Dovoz.DovozSD;
using G = ZallaDor.Ncts.Klient.Dovoz_ZNH.G;
using GC = System.GC;
using GPA = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA;

namespace meltaRex.UserControls.Moduly
{
	/// <summary>
	/// Module controller for TypModuluEnum.DovozDU. It declares no fields of its own and works
	/// entirely through the shared mc controller, its GridDovozDU, and the isEnabledOdeslat,
	/// IsEnabledDotazStavSD and DisableCursorReset members it reaches through this.
	/// </summary>
	public class ModulDovozDUController : BaseModulController
	{
		public override TypModuluEnum TypModulu
		{
			get
			{
				return TypModuluEnum.DovozDU;
			}
		}

		/// <summary>
		/// Returns "D" when the DovozDU licence is not enabled and null otherwise. The value is
		/// stored in Metadata_Status of generated documents and passed to FormDovozDU. A document
		/// carrying "D" is later blocked by the DemoMsg checks in sending, export and printing.
		/// </summary>
		private string status()
		{
			if (!Static.IsEnabled(LicenseType.DovozDU))
			{
				return "D";
			}
			return null;
		}

		public override void OnNovy()
		{
			// Creating a document requires this permission bit. Without it the user only gets the
			// warning at the end of the method. OnImport and OnKopieDoDovozZNH test the same bit.
			if ((4194304L & (long)mc.Uživatel.Oprávnění) != 0L)
			{
				// CanShowForm is asked with an empty Guid, i.e. for a new document. When it
				// refuses, the method ends before anything is generated or opened.
				if (!FormHelper.CanShowForm(Guid.Empty, typeof(FormDovozDU)))
				{
					return;
				}
				Guid uuid = Guid.Empty;
				// Holding Ctrl and Shift together while choosing New first stores a generated test
				// document and then opens it in the form. Otherwise uuid stays empty and the form
				// opens a blank document.
				bool generateTestDocument = (Control.ModifierKeys & Keys.Control) == Keys.Control && (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
				if (generateTestDocument)
				{
					try
					{
						Cursor.Current = Cursors.WaitCursor;
						DovozDU dovozDU = TestDataGenerator.Generate<DovozDU>(0);
						dovozDU.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
						dovozDU.Metadata_VlastnikId = new long?((long)mc.Uživatel.Id);
						dovozDU.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
						// The item count is the sum of goodsItem counts over all house-level
						// consignments. For example, two consignments with 3 and 4 items give 7.
						dovozDU.Metadata_PocetPolozek = new int?(Enumerable.Sum<consignmentHouseLevel>(dovozDU.consignment_consignmentHouseLevel, (consignmentHouseLevel chl) => chl.goodsItem.Count));
						dovozDU.Metadata_PocetPriloh = new int?(0);
						dovozDU.Metadata_Status = status();
						dovozDU.Metadata_Aktivni = new bool?(true);
						dovozDU.Metadata_Stav = (dovozDU.Metadata_Stav = new int?(1));
						dovozDU.Metadata_Poznamka = string.Format("Generováno {0} automaticky pomocí TestDataGenerator", DateTime.Now);
						// A fresh context is used for the insert. AutoTruncateStringToMaxLength is
						// applied after Add, so it sees the new entity, and before SaveChanges
						// writes it.
						PostLineContext postLineContext = Queries.GetNewDbContext();
						postLineContext.DovozDU.Add(dovozDU);
						Queries.AutoTruncateStringToMaxLength(postLineContext);
						Queries.SaveChanges(postLineContext, null);
						// The UUID known after saving is passed to FormDovozDU below, so the form
						// opens this stored test document rather than a blank one.
						uuid = dovozDU.UUID;
						mc.RaiseListInvalid(dovozDU.ID, TypOperace.Pridani, TypDokladu.DovozDU);
					}
					finally
					{
						// Reset in finally so an exception during generation or saving does not
						// leave the wait cursor showing. The exception itself still leaves OnNovy.
						Cursor.Current = Cursors.Default;
					}
				}
				Cursor.Current = Cursors.WaitCursor;
				FormDovozDU formDovozDU = new FormDovozDU(uuid, mc.GetFormParams(), this.status(), null);
				Cursor.Current = Cursors.Default;
				formDovozDU.Icon = mc.meltaRexIcon;
				FormUtils.ShowCenteredOnScreen(formDovozDU, mc.mainForm);
				return;
			}
			// Reached only when the permission bit tested at the top is missing.
			XtraMessageBox.Show("Nemáte dostatečná oprávnění k založení nového dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Restores a deleted document by setting Metadata_Aktivni back to true. It takes the ID
		/// from the focused row, maps it to the UUID, reloads the document in its own context,
		/// saves it, writes log entry 108 and reports the row as edited.
		/// </summary>
		public override void OnObnovitSmazany()
		{
			// id starts at -1, so if reading the focused row fails, the message and log show -1
			// instead of a real ID.
			int id = -1;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				id = ((DovozDU)mc.GridDovozDU.FocusedDataRow).ID;
				Guid guid = Queries.DocUUIDById(id, TypDokladu.DovozDU);
				PostLineContext postLineContext = new PostLineContext();
				try
				{
					DovozDU dovozDU = Queries.DovozDUGet(guid, postLineContext, false, true, "GetDovozDUDocument", null);
					dovozDU.Metadata_Aktivni = new bool?(true);
					Queries.SaveChanges(postLineContext, null);
					mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel obnovil smazaný DovozDU s id {0}", dovozDU.ID), 108);
					mc.RaiseListInvalid(id, TypOperace.Editace, TypDokladu.DovozDU);
				}
				finally
				{
					// The context is disposed even when loading or saving throws. The outer catch
					// then shows and logs the error.
					Queries.DataContextDispose(postLineContext);
				}
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show(ex.Message, "Chyba při pokusu o obnovení smazaného dokladu s Id " + id, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Log.Write(string.Format("Chyba při pokusu o obnovení smazaného dokladu s id {0}: {1}", id, ex.ToString()));
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// On a saved-or-closed notification, Application.DoEvents first lets pending UI messages
		/// run. Then, only when the form was closed, the grid focuses the row of that document's
		/// ID.
		/// </summary>
		private void DocumentSavedOrClosed(object sender, DocumentSavedOrClosedArgs e)
		{
			Application.DoEvents();
			if (e.IsClosed)
			{
				mc.GridDovozDU.SetFocusedRowById(e.DocumentId);
			}
		}

		public override void OnFiltr()
		{
			base.OnFilter();
		}

		public override void OnSetreni()
		{
			// Searching needs a valid DovozDU licence. TestLicence returning false ends the action
			// before the base search runs.
			if (!this.TestLicence(LicenseType.DovozDU))
			{
				return;
			}
			base.OnSetreni();
		}

		public override void OnVyuzitiZaruk()
		{
			base.OnVyuzitiZaruk();
		}

		/// <summary>
		/// Opens the focused document in FormDovozDU for editing, or hands it to OnProhlednout for
		/// read-only viewing when its state does not allow editing. It does nothing for an empty
		/// grid, an empty UUID or an inactive document.
		/// </summary>
		public override void OnUpravit()
		{
			if (mc.GridDovozDU.DataRowCount == 0)
			{
				return;
			}
			Guid focusedUUID = mc.GridDovozDU.FocusedUUID;
			if (focusedUUID == Guid.Empty)
			{
				return;
			}
			DovozDU dovozDU = Queries.DovozDUGet(focusedUUID, null, false, false, "GetDovozDUDocument", null);
			// Inactive documents (the flag OnObnovitSmazany sets back to true) are ignored without
			// any message.
			if (!dovozDU.Metadata_Aktivni.Value)
			{
				return;
			}
			// The five listed states and Porizovano are editable. Any other state goes to
			// OnProhlednout; for example, a document in state Odeslano opens read-only.
			DovozDUStav stav = (DovozDUStav)dovozDU.Metadata_Stav.Value;
			switch (stav)
			{
			case DovozDUStav.Prijato:
			case DovozDUStav.PotvrzeneUvolneni:
			case DovozDUStav.UvolneniPovoleno:
			case DovozDUStav.PrijatoAlePresnostniKontrola:
			case DovozDUStav.VyzadanSRU:
				break;
			default:
				if (stav != DovozDUStav.Porizovano)
				{
					this.OnProhlednout();
					return;
				}
				break;
			}
			// Editing is allowed to the recorded owner, to a user of the same workplace holding
			// bit 524288, or to anyone holding bit 2097152. A null Metadata_VlastnikId never
			// satisfies the owner test.
			if (mc.Uživatel.Id == dovozDU.Metadata_VlastnikId.GetValueOrDefault() && dovozDU.Metadata_VlastnikId != null || (mc.Uživatel.Pracoviště == dovozDU.Metadata_VlastnikPracoviste && ((long)mc.Uživatel.Oprávnění & 524288L) != 0L) || ((long)mc.Uživatel.Oprávnění & 2097152L) != 0L)
			{
				Cursor.Current = Cursors.WaitCursor;
				// If CanShowForm refuses for this UUID, the method ends without opening a form or
				// showing a message.
				if (FormHelper.CanShowForm(focusedUUID, null))
				{
					// The user's TransportDocument filter setting is passed to the form here.
					// OnNovy passes null in its place.
					string transportDocument = mc.Uživatel.Nastavení.Filtr.TransportDocument;
					FormDovozDU formDovozDU = new FormDovozDU(focusedUUID, mc.GetFormParams(), this.status(), transportDocument);
					Cursor.Current = Cursors.Default;
					formDovozDU.Icon = mc.meltaRexIcon;
					FormUtils.ShowCenteredOnScreen(formDovozDU, mc.mainForm);
					return;
				}
			}
			else
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("Nemáte dostatečná oprávnění k úpravě tohoto dokladu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Sends a state query for the focused document through OdesliDovozDU with isDotazNaStav
		/// set. The action is disabled first and re-enabled in finally only when the call returned
		/// false or threw. After a successful query it stays disabled, because OdesliDovozDU does
		/// not re-enable it for queries either.
		/// </summary>
		public override void OnDotazStavSD()
		{
			this.IsEnabledDotazStavSD = false;
			bool odeslano = false;
			try
			{
				odeslano = this.OdesliDovozDU(default(Guid), null, false, true);
			}
			finally
			{
				if (!odeslano)
				{
					this.IsEnabledDotazStavSD = true;
				}
			}
		}

		public override void OnPosledniZprava()
		{
			if (mc.GridDovozDU.DataRowCount == 0)
			{
				return;
			}
			Cursor.Current = Cursors.WaitCursor;
			int focusedId = mc.GridDovozDU.FocusedId;
			// NajdiPosledníZprávuKDovozDU returns -1 when no message belongs to the document. That
			// case is reported in a message box instead of opening a message.
			int zpravaId = mc.Páťa.NajdiPosledníZprávuKDovozDU(focusedId);
			Cursor.Current = Cursors.Default;
			if (zpravaId == -1)
			{
				XtraMessageBox.Show("K tomuto dokladu není žádná zpráva.", "Poslední zpráva", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			mc.ZobrazZprávu(zpravaId);
		}

		public override void OnSmazat()
		{
			// Delegates to the shared delete with document type DovozDU, the value 1 and log code
			// 107, the same arguments OnVyberSmazat passes for bulk deletion.
			base.OnSmazat(TypDokladu.DovozDU, 1, 107);
		}

		public override void OnOdeslat()
		{
			// Toolbar send: no UUID and no reason are passed, so OdesliDovozDU treats the call as
			// interactive, validates, shows messages and refreshes the list.
			this.OdesliDovozDU(default(Guid), null, false, false);
		}

		public override void OnVyberOdeslat()
		{
			// Bulk sending calls the one-argument overload below once per selected document.
			base.OnVyberOdeslat(TypDokladu.DovozDU, 1, new Func<Guid, bool>(this.OdesliDovozDU));
		}

		/// <summary>
		/// Overload used for bulk sending. It is silent, so failures return false without message
		/// boxes. Because it passes a UUID, the main overload skips the interactive validation and
		/// the list refresh.
		/// </summary>
		private bool OdesliDovozDU(Guid uuid)
		{
			return this.OdesliDovozDU(uuid, null, true, false);
		}

		public override void OnVyberFiltr()
		{
			// Toggles between showing only selected rows and all rows, then reloads the list so
			// the toggle takes effect.
			mc.GridDovozDU.showSelected = !mc.GridDovozDU.showSelected;
			mc.NactiDovozDUSeznam(null);
		}

		/// <summary>
		/// Sends one document and returns true only after the message was signed, handed to
		/// SendDovozDUInECREnvelope20 and the new state saved. Without an MRN, the document must be
		/// in Porizovano and is sent as CZ385C, moving to Odeslano. With an MRN, it sends either a
		/// CZ302C state query, moving to ZadostODataOdeslano, or a CZ383C amendment, which requires
		/// Opravovano and moves to OpravaOdeslana. isSilent suppresses message boxes. Exceptions
		/// are logged and give false.
		/// </summary>
		public bool OdesliDovozDU(Guid uuid = default(Guid), string duvodStorna = null, bool isSilent = false, bool isDotazNaStav = false)
		{
			// Sending is disabled for the duration of the call. The finally block re-enables it
			// except after state queries, whose button OnDotazStavSD manages.
			this.isEnabledOdeslat = false;
			// isInteractive is true only when no uuid and no cancellation reason are passed, which
			// is how the toolbar calls this method. Only then does it run the interactive edit
			// validation and refresh the grid in the finally block. Bulk sends pass a uuid, so they
			// skip both.
			bool isInteractive = uuid == Guid.Empty && duvodStorna == null;
			// One context is used for both loading and saving, so changes made to dovozDU are
			// tracked and written by SaveChanges. It is disposed at the end of the finally block.
			PostLineContext postLineContext = Queries.GetNewDbContext();
			DovozDU dovozDU = null;
			// Called now, after sending was disabled, and again in the finally block unless
			// DisableCursorReset is set, so both changes of isEnabledOdeslat reach it.
			this.AplikujRychlouZmenuDoMenu();
			try
			{
				// Without a signing certificate nothing can be signed, so this check comes before
				// the licence check and before any loading.
				if (mc.Uživatel.PodpisovýCertifikát == null)
				{
					if (!isSilent)
					{
						XtraMessageBox.Show("Zprávu nelze odeslat, dokud nezvolíte, kterým klíčem má být podepsána.\nUčinit tak můžete v záložce Nastavení.", "Není nastaven digitální podpis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					return false;
				}
				if (!this.TestLicence(LicenseType.DovozDU))
				{
					return false;
				}
				// An empty grid ends the call with false, even when a UUID was passed by a bulk
				// send.
				if (mc.GridDovozDU.DataRowCount == 0)
				{
					return false;
				}
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					// A default UUID means "use the focused row", which is how the toolbar and the
					// state query call this method.
					if (uuid == default(Guid))
					{
						uuid = mc.GridDovozDU.FocusedUUID;
					}
					if (isDotazNaStav)
					{
						dovozDU = Queries.DovozDUGet(uuid, postLineContext, false, true, "GetDovozDUDocument", null);
					}
					else
					{
						dovozDU = Queries.DovozDUGet(uuid, postLineContext, true, true, "GetDovozDUDocument", null);
					}
					// Documents stored with status "D" are not sent. DemoMsg is shown even in
					// silent mode.
					if (dovozDU.Metadata_Status == "D")
					{
						mc.DemoMsg();
						return false;
					}
					// Sending requires bit 8388608, plus one of the rules OnUpravit uses for
					// editing: the user is the owner, or belongs to the same workplace and holds
					// bit 524288, or holds bit 2097152.
					bool opravneni = ((long)mc.Uživatel.Oprávnění & 8388608L) != 0L && ((dovozDU.Metadata_VlastnikId != null && dovozDU.Metadata_VlastnikId.GetValueOrDefault() == mc.Uživatel.Id) || (dovozDU.Metadata_VlastnikPracoviste == mc.Uživatel.Pracoviště && ((long)mc.Uživatel.Oprávnění & 524288L) != 0L) || ((long)mc.Uživatel.Oprávnění & 2097152L) != 0L);
					if (!opravneni)
					{
						if (!isSilent)
						{
							XtraMessageBox.Show("Nemáte dostatečná oprávnění k odeslání dovozu.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						return false;
					}
					// A missing scenario GUID is filled with a new upper-case GUID before the
					// message body is built from the document. Both send branches later replace it
					// with GetScenarioGuid for the envelope and the saved record.
					if (dovozDU.Metadata_DeklarantGuidScenare == null)
					{
						DovozDU dovozDU2 = dovozDU;
						Guid guid = Guid.NewGuid();
						dovozDU2.Metadata_DeklarantGuidScenare = guid.ToString().ToUpper();
					}
					// A null or whitespace-only LRN, e.g. "   ", is replaced by a new one from
					// NovéLrn. Copies created with a cleared LRN get theirs this way on first
					// send.
					if (dovozDU.temporaryStorageOperation_LRN == null || dovozDU.temporaryStorageOperation_LRN.Trim().Length == 0)
					{
						dovozDU.temporaryStorageOperation_LRN = MainController.NovéLrn();
					}
					if (string.IsNullOrEmpty(dovozDU.temporaryStorageOperation_MRN))
					{
						// A first submission is allowed only from Porizovano. A null state is
						// compared as 0, and any mismatch is reported as already sent.
						if (dovozDU.Metadata_Stav.GetValueOrDefault() != (int)DovozDUStav.Porizovano)
						{
							if (!isSilent)
							{
								XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							return false;
						}
						string envelopeAlias = "E_TSD_DAT_CZ385C";
						string documentType = "CZ385C";
						bool linkDocumentsToExistingTransportOperation = false;
						// The body is built from the detached copy returned by FixCN001. The party
						// fields it clears therefore never touch the tracked entity and are not
						// saved.
						string message = DovozDU_ToXmlExtension.ToXml(this.FixCN001(dovozDU)).Transform(envelopeAlias);
						// Validation runs only for interactive calls. Yes opens the editor and
						// abandons the send, and Cancel abandons it. Any other answer re-reads the
						// stored state with GetDocState and continues only if it is still
						// Porizovano, so a document whose state changed while the dialog was open
						// is not submitted.
						if (isInteractive)
						{
							switch (base.ShellEditValidation(dovozDU, documentType, "DovozDU"))
							{
							case DialogResult.Yes:
								this.OnUpravit();
								return false;
							case DialogResult.Cancel:
								return false;
							default:
								if (Queries.GetDocState(uuid, TypDokladu.DovozDU, null).GetValueOrDefault() != (int)DovozDUStav.Porizovano)
								{
									if (!isSilent)
									{
										XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
									return false;
								}
								break;
							}
						}
						Cursor.Current = Cursors.WaitCursor;
						// The scenario GUID from GetScenarioGuid is written both into the envelope
						// parameters and into the record saved below.
						dovozDU.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
						// A first submission passes null for the MRN argument. The amendment and
						// query branch below passes the document's MRN.
						string parameters = ECR20Helpers.GetECREnvelope20(dovozDU.ID, null, dovozDU.temporaryStorageOperation_LRN, dovozDU.Metadata_IdSubjektu, dovozDU.Metadata_DeklarantGuidScenare, documentType, "ICS", linkDocumentsToExistingTransportOperation);
						// Signing replaces message through the ref parameter with the signed
						// envelope. A false result leaves the state unchanged and nothing is
						// saved.
						if (!ECR20Helpers.SignMessageInECREnvelope20(dovozDU.ID, envelopeAlias, ref message, parameters, mc.Uživatel.PodpisovýCertifikát, isSilent))
						{
							return false;
						}
						// An exception thrown here is caught below, so the state is not advanced
						// and SaveChanges is not reached.
						mc.SendDovozDUInECREnvelope20(dovozDU.ID, message, dovozDU.temporaryStorageOperation_LRN, documentType, isSilent);
						// The state before sending is kept in Metadata_PredchoziStav, and the
						// document moves to Odeslano.
						dovozDU.Metadata_PredchoziStav = dovozDU.Metadata_Stav;
						dovozDU.Metadata_Stav = new int?((int)DovozDUStav.Odeslano);
						dovozDU.Metadata_Aktivni = new bool?(true);
						// The filing time comes from the application server's clock, not the local
						// DateTime.Now, and also becomes the last-modified time.
						dovozDU.Metadata_DeklaracePodana = new DateTime?(mc.Páťa.AppServerNow());
						dovozDU.Metadata_NaposledyUpraveno = dovozDU.Metadata_DeklaracePodana;
						long? metadata_VlastnikId = dovozDU.Metadata_VlastnikId;
						long id = (long)mc.Uživatel.Id;
						// When the sender is not the recorded owner, or no owner is recorded,
						// ownership passes to the sender. The former owner is kept in
						// Metadata_PredchoziVlastnikId and the workplace is updated too.
						if (!(metadata_VlastnikId.GetValueOrDefault() == id & metadata_VlastnikId != null))
						{
							Log.Write(string.Concat(new string[]
							{
								"Uživatel s id ",
								mc.Uživatel.Id.ToString(),
								"přebírá vlastnictví vývstupu s id ",
								dovozDU.ID.ToString(),
								", které původně patřilo uživateli s id ",
								dovozDU.Metadata_PredchoziVlastnikId.ToString()
							}));
							dovozDU.Metadata_PredchoziVlastnikId = dovozDU.Metadata_VlastnikId;
							dovozDU.Metadata_VlastnikId = new long?((long)mc.Uživatel.Id);
							dovozDU.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
						}
						// Only this SaveChanges persists the new state, timestamps, scenario GUID,
						// LRN and owner. Every earlier return leaves the database unchanged.
						Queries.SaveChanges(postLineContext, null);
						return true;
					}
					else
					{
						string envelopeAlias = string.Empty;
						string documentType = string.Empty;
						string message = string.Empty;
						bool linkDocumentsToExistingTransportOperation = false;
						// A state query skips the state check and validation. An amendment
						// requires Opravovano and stamps amendmentRequestDateAndTime with server
						// time before the XML is built, so that time is part of the message.
						if (isDotazNaStav)
						{
							envelopeAlias = "E_TSD_REQ_CZ302C";
							documentType = "CZ302C";
							message = DovozDU_ToXmlExtension.ToXml(this.FixCN001(dovozDU)).Transform(envelopeAlias);
						}
						else
						{
							if (dovozDU.Metadata_Stav.GetValueOrDefault() != (int)DovozDUStav.Opravovano)
							{
								if (!isSilent)
								{
									XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								return false;
							}
							dovozDU.temporaryStorageOperation_amendmentRequestDateAndTime = new DateTime?(mc.Páťa.AppServerNow());
							envelopeAlias = "E_TSD_AMD_CZ383C";
							documentType = "CZ383C";
							message = DovozDU_ToXmlExtension.ToXml(this.FixCN001(dovozDU)).Transform(envelopeAlias);
							if (isInteractive)
							{
								// Amendment validation is run with the CZ385C type, not CZ383C.
								// Afterwards the stored state must still be Opravovano for the
								// send to continue.
								switch (base.ShellEditValidation(dovozDU, "CZ385C", "DovozDU"))
								{
								case DialogResult.Yes:
									this.OnUpravit();
									return false;
								case DialogResult.Cancel:
									return false;
								default:
									if (Queries.GetDocState(uuid, TypDokladu.DovozDU, null).GetValueOrDefault() != (int)DovozDUStav.Opravovano)
									{
										if (!isSilent)
										{
											XtraMessageBox.Show("Tento doklad nelze odeslat, protože byl již odeslán.", "Odeslání dokladu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										}
										return false;
									}
									break;
								}
							}
						}
						Cursor.Current = Cursors.WaitCursor;
						dovozDU.Metadata_DeklarantGuidScenare = mc.Páťa.GetScenarioGuid("").ToUpper();
						string parameters = ECR20Helpers.GetECREnvelope20(dovozDU.ID, dovozDU.temporaryStorageOperation_MRN, dovozDU.temporaryStorageOperation_LRN, dovozDU.Metadata_IdSubjektu, dovozDU.Metadata_DeklarantGuidScenare, documentType, "ICS", linkDocumentsToExistingTransportOperation);
						// In this branch the signing and sending calls receive false for the
						// silent argument whatever isSilent is. The first-submission branch
						// forwards isSilent.
						if (!ECR20Helpers.SignMessageInECREnvelope20(dovozDU.ID, envelopeAlias, ref message, parameters, mc.Uživatel.PodpisovýCertifikát, false))
						{
							return false;
						}
						mc.SendDovozDUInECREnvelope20(dovozDU.ID, message, dovozDU.temporaryStorageOperation_LRN, documentType, false);
						dovozDU.Metadata_PredchoziStav = dovozDU.Metadata_Stav;
						// A query leads to ZadostODataOdeslano and an amendment to OpravaOdeslana.
						// The previous state is kept as in the first branch.
						dovozDU.Metadata_Stav = new int?((!isDotazNaStav) ? (int)DovozDUStav.OpravaOdeslana : (int)DovozDUStav.ZadostODataOdeslano);
						dovozDU.Metadata_NaposledyUpraveno = new DateTime?(mc.Páťa.AppServerNow());
						dovozDU.Metadata_Aktivni = new bool?(true);
						long? metadata_VlastnikId = dovozDU.Metadata_VlastnikId;
						long id = (long)mc.Uživatel.Id;
						if (!(metadata_VlastnikId.GetValueOrDefault() == id & metadata_VlastnikId != null))
						{
							Log.Write(string.Concat(new string[]
							{
								"Uživatel s id ",
								mc.Uživatel.Id.ToString(),
								"přebírá vlastnictví vývstupu s id ",
								dovozDU.ID.ToString(),
								", které původně patřilo uživateli s id ",
								dovozDU.Metadata_PredchoziVlastnikId.ToString()
							}));
							dovozDU.Metadata_PredchoziVlastnikId = dovozDU.Metadata_VlastnikId;
							dovozDU.Metadata_VlastnikId = new long?((long)mc.Uživatel.Id);
							dovozDU.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
						}
						Queries.SaveChanges(postLineContext, null);
						return true;
					}
				}
				catch (Exception ex)
				{
					// Any exception from loading, building, signing or sending ends here. It is
					// shown unless silent, always logged, and returns false without saving.
					if (!isSilent)
					{
						XtraMessageBox.Show(ex.Message, "Nepodařilo se odeslat zprávu", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
					Log.Write("OdesliDovozDU - chyba: " + ex.ToString());
					return false;
				}
			}
			finally
			{
				// The flag is restored for every outcome except state queries, whose action
				// OnDotazStavSD re-enables only on failure.
				if (!isDotazNaStav)
				{
					this.isEnabledOdeslat = true;
				}
				if (!this.DisableCursorReset)
				{
					Cursor.Current = Cursors.Default;
					// The list is refreshed only for toolbar sends and state queries, and only if
					// a document was loaded. Bulk sends skip it. With DisableCursorReset set, the
					// cursor reset, refresh and menu update are all skipped.
					if ((isInteractive || isDotazNaStav) && dovozDU != null)
					{
						mc.RaiseListInvalid(dovozDU.ID, TypOperace.Editace, TypDokladu.DovozDU);
					}
					this.AplikujRychlouZmenuDoMenu();
				}
				// Disposed last, after the refresh, for every outcome including early returns and
				// exceptions.
				Queries.DataContextDispose(postLineContext);
			}
		}

		/// <summary>
		/// Renders the focused document to HTML with the ViewDovozDU transform and shows it
		/// maximized in a WebViewForm owned by the main form. A transform failure is logged and
		/// replaced by an error page, and the view is logged with code 104 either way.
		/// </summary>
		public override void OnProhlednout()
		{
			DovozDU dovozDU = Queries.DovozDUGet(mc.GridDovozDU.FocusedUUID, null, true, false, "GetDovozDUDocument", null);
			string html;
			try
			{
				html = DovozDU_ToXmlExtension.ToXml(dovozDU).Transform("ViewDovozDU");
			}
			catch (Exception ex)
			{
				Log.Write("Došlo k chybě při transformaci dokladu DovozDU do html pro zobrazení.\n" + ex.ToString());
				// The fallback page declares UTF-8 so the Czech text shows correctly, and embeds
				// the full exception text inside a pre block.
				html = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n<p>Došlo k chybě, DovozDU nelze zobrazit.</p>" + string.Concat(new string[]
				{
					"<p><pre>",
					ex.ToString(),
					"</pre></p>",
					"</body></html>"
				});
			}
			mc.Databáze.ZapišDoLogu(mc.Uživatel.Id, string.Format("Uživatel si zobrazil DovozDU s id {0}", dovozDU.ID), 104);
			Cursor.Current = Cursors.Default;
			new WebViewForm(html, false)
			{
				Text = "Prohlížení Dovoz DU",
				Icon = mc.meltaRexIcon,
				WindowState = FormWindowState.Maximized
			}.Show(mc.mainForm);
		}

		public override void OnKopirovat()
		{
			// CopyDoc copies the focused document for the current user and returns the new ID.
			// That ID is then announced as an addition so the list can show the copy.
			int id = Queries.CopyDoc(mc.GridDovozDU.FocusedUUID, TypDokladu.DovozDU, (long)mc.Uživatel.Id, false);
			mc.Páťa.RaiseListInvalid(id, TypOperace.Pridani, TypDokladu.DovozDU, -1);
		}

		/// <summary>
		/// Creates a new document from the focused one after FormKopieDoPresunSD returns OK. The
		/// new document is a JSON deep copy with specific circumstance indicator G5, in state 1 and
		/// owned by the current user. Each of its goods items points back to the source through a
		/// single previous document of type 337.
		/// </summary>
		public override void OnKopieDoPresunSD()
		{
			FormKopieDoPresunSD formKopieDoPresunSD = new FormKopieDoPresunSD();
			formKopieDoPresunSD.ShowDialog();
			if (formKopieDoPresunSD.DialogResult != DialogResult.OK)
			{
				return;
			}
			PostLineContext postLineContext = Queries.GetNewDbContext();
			try
			{
				DovozDU dovozDU = Queries.DovozDUGet(mc.GridDovozDU.FocusedUUID, postLineContext, true, true, "GetDovozDUDocument", null);
				// The copy is separate from the loaded source. That matters below, where the
				// source's MRN is still read after the copy's MRN has been cleared.
				DovozDU dovozDU2 = GeneralExtensions.DeepCopyJson<DovozDU>(dovozDU, true, false);
				dovozDU2.temporaryStorageOperation_specificCircumstanceIndicator = "G5";
				// ID 0 lets DocAdd insert the copy as a new record. The cleared LRN is generated
				// again by OdesliDovozDU on the first send.
				dovozDU2.ID = 0;
				dovozDU2.temporaryStorageOperation_MRN = null;
				dovozDU2.temporaryStorageOperation_LRN = null;
				// For example, a source named "X" becomes "Kopie X", or "Demoverze - Kopie X" when
				// status() returns "D".
				dovozDU2.Metadata_Nazev = ((this.status() == "D") ? "Demoverze - " : "") + "Kopie " + dovozDU2.Metadata_Nazev;
				dovozDU2.Metadata_Stav = new int?(1);
				dovozDU2.Metadata_VlastnikId = new long?((long)mc.Uživatel.Id);
				dovozDU2.Metadata_VlastnikPracoviste = mc.Uživatel.Pracoviště;
				foreach (consignmentHouseLevel consignmentHouseLevel in dovozDU2.consignment_consignmentHouseLevel)
				{
					foreach (goodsItem goodsItem in consignmentHouseLevel.goodsItem)
					{
						// Any previous documents inherited from the source are discarded and
						// replaced by exactly one, with sequence number 1.
						goodsItem.previousDocument.Clear();
						previousDocument previousDocument = new previousDocument();
						previousDocument.sequenceNumber = new int?(1);
						previousDocument.type = "337";
						goodsItem.previousDocument.Add(previousDocument);
						// The reference is the source's MRN, and the item identifier is the item's
						// declarationGoodsItemNumber. Gross mass and guarantee are taken from the
						// item before the checkboxes below may override them.
						previousDocument.referenceNumber = dovozDU.temporaryStorageOperation_MRN;
						previousDocument.goodsItemIdentifier = goodsItem.declarationGoodsItemNumber;
						previousDocument.grossMass = goodsItem.weight_grossMass;
						previousDocument.guaranteeAmount = goodsItem.Metadata_Zajisteni;
						// The first checkbox clears the gross mass to null. The guarantee checkbox
						// sets the amount to 0 rather than null.
						if (formKopieDoPresunSD.cheNullHH.Checked)
						{
							previousDocument.grossMass = null;
						}
						if (formKopieDoPresunSD.cheNullZajisteni.Checked)
						{
							previousDocument previousDocument2 = previousDocument;
							decimal? num = new decimal?(default(decimal));
							previousDocument2.guaranteeAmount = num;
						}
						// Each packaging is copied with only shipping marks, count and type.
						// Sequence numbers come from the growing list, so three packagings get 1,
						// 2 and 3.
						foreach (packaging packaging in goodsItem.packaging)
						{
							packaging packaging2 = new packaging();
							packaging2.sequenceNumber = new int?(previousDocument.packaging.Count + 1);
							previousDocument.packaging.Add(packaging2);
							packaging2.shippingMarks = packaging.shippingMarks;
							packaging2.numberOfPackages = packaging.numberOfPackages;
							packaging2.typeOfPackages = packaging.typeOfPackages;
						}
					}
				}
				// DocAdd inserts the copy. SaveChanges then flushes the context the source was
				// loaded into, and the new ID is announced as an addition.
				Queries.DocAdd(dovozDU2, TypDokladu.DovozDU, false);
				Queries.SaveChanges(postLineContext, null);
				mc.Páťa.RaiseListInvalid(dovozDU2.ID, TypOperace.Pridani, TypDokladu.DovozDU, -1);
			}
			finally
			{
				Queries.DataContextDispose(postLineContext);
			}
		}

		/// <summary>
		/// Splits the focused document into DovozZNH documents, one for each distinct
		/// transport-document reference number among its house-level consignments, and stores each
		/// with VlozDoklad. Consignments without a reference number are left out. Every failure is
		/// shown and logged by the outer catch.
		/// </summary>
		public override void OnKopieDoDovozZNH()
		{
			try
			{
				PostLineContext postLineContext = Queries.GetNewDbContext();
				DovozDU dovozDU = Queries.DovozDUGet(mc.GridDovozDU.FocusedUUID, postLineContext, true, true, "GetDovozDUDocument", null);
				DovozDU dovozDU2 = GeneralExtensions.DeepCopyJson<DovozDU>(dovozDU, true, false);
				// Uses the same permission bit as OnNovy, read here through mc.Páťa.Uživatel. The
				// document is already loaded when this check runs.
				if ((4194304L & (long)mc.Páťa.Uživatel.Oprávnění) == 0L)
				{
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k vytvoření nového DovozZNH.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if (dovozDU2.consignment_consignmentHouseLevel == null || dovozDU2.consignment_consignmentHouseLevel.Count == 0)
				{
					XtraMessageBox.Show("Nelze vytvořit DovozZNH - nejsou k dispozici žádné dílčí zásilky.", "Export do DovozZNH", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					Cursor.Current = Cursors.WaitCursor;
					try
					{
						// Consignments are grouped by reference number after dropping empty ones.
						// For example, references A, A, B and one empty give two groups: A with
						// two consignments and B with one.
						List<IGrouping<string, consignmentHouseLevel>> list = Enumerable.ToList<IGrouping<string, consignmentHouseLevel>>(Enumerable.GroupBy<consignmentHouseLevel, string>(Enumerable.Where<consignmentHouseLevel>(dovozDU2.consignment_consignmentHouseLevel, (consignmentHouseLevel hl) => !string.IsNullOrEmpty(hl.transportDocumentHouseLevel_referenceNumber)), (consignmentHouseLevel hl) => hl.transportDocumentHouseLevel_referenceNumber));
						if (list.Count == 0)
						{
							XtraMessageBox.Show("Nelze vytvořit DovozZNH - žádná dílčí zásilka nemá vyplněno referenční číslo přepravního dokladu.", "Export do DovozZNH", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							// An optional template file chosen in FormImportSelect seeds every new
							// DovozZNH. Cancelling, or choosing no file, uses the parameterless
							// DovozZNH instead. Setting XmlResolver to null stops Load from
							// resolving external resources referenced by the file.
							FormImportSelect formImportSelect = new FormImportSelect(TypDokladu.DovozZNH, "");
							XmlDocument xmlDocument = null;
							if (formImportSelect.ShowDialog() == DialogResult.OK && formImportSelect.selectedFilename != null)
							{
								xmlDocument = new XmlDocument();
								xmlDocument.XmlResolver = null;
								xmlDocument.Load(formImportSelect.selectedFilename);
							}
							foreach (IGrouping<string, consignmentHouseLevel> current in list)
							{
								DovozZNH dovozZNH = (xmlDocument != null) ? new DovozZNH(xmlDocument) : new DovozZNH();
								// Header party data comes from the group's first consignment. The
								// ?. operators guard against that element being null.
								consignmentHouseLevel consignmentHouseLevel = Enumerable.First<consignmentHouseLevel>(current);
								string referenceNumber = consignmentHouseLevel?.transportDocumentHouseLevel_referenceNumber;
								string ucr = consignmentHouseLevel?.referenceNumberUCR_referenceNumberUCR;
								dovozZNH.Nazev = (referenceNumber ?? "");
								dovozZNH.Poznamka = dovozDU2.Metadata_Poznamka;
								dovozZNH.IdSubjektu = dovozDU2.Metadata_IdSubjektu;
								dovozZNH.Status = dovozDU2.Metadata_Status;
								dovozZNH.Stav = DovozZNHStav.Vystaveno;
								dovozZNH.Vytvoreno = new DatumCas(mc.Páťa.AppServerNow());
								dovozZNH.NaposledyUpraveno = dovozZNH.Vytvoreno;
								dovozZNH.VlastnikId = new CeleCislo((long)mc.Páťa.Uživatel.Id);
								dovozZNH.VlastnikPracoviste = mc.Páťa.Uživatel.Pracoviště;
								if (!string.IsNullOrEmpty(dovozDU2.temporaryStorageOperation_MRN))
								{
									dovozZNH.H01 = dovozDU2.temporaryStorageOperation_MRN;
								}
								if (!string.IsNullOrEmpty(ucr))
								{
									dovozZNH.H06 = ucr;
								}
								else if (!string.IsNullOrEmpty(dovozDU2.consignment_referenceNumberUCR_referenceNumberUCR))
								{
									// The house-level UCR wins. The document-level UCR is only the
									// fallback, and H06 stays unset when both are empty.
									dovozZNH.H06 = dovozDU2.consignment_referenceNumberUCR_referenceNumberUCR;
								}
								// Gross mass is the sum of totalGrossMass over the group, skipping
								// nulls. For example, 120.5 and 79.5 give 200. H45 is set only
								// when the sum is above zero.
								decimal value = default(decimal);
								foreach (consignmentHouseLevel consignmentHouseLevel2 in current)
								{
									decimal? totalGrossMass = consignmentHouseLevel2.totalGrossMass;
									if (totalGrossMass.HasValue)
									{
										value += consignmentHouseLevel2.totalGrossMass.Value;
									}
								}
								if (value > 0m)
								{
									dovozZNH.H45 = new DesetinneCislo(value);
								}
								// The package count adds numberOfPackages of every packaging.
								// Metadata_PocetNK is used only for items whose packaging list is
								// null, so an empty list adds nothing. For example, packagings of
								// 3 and 2, plus an item with a null list and PocetNK 4, give 9.
								int packageCount = 0;
								foreach (consignmentHouseLevel consignmentHouseLevel3 in current)
								{
									foreach (goodsItem goodsItem in consignmentHouseLevel3.goodsItem)
									{
										if (goodsItem.packaging != null)
										{
											foreach (packaging packaging in goodsItem.packaging)
											{
												if (packaging.numberOfPackages.HasValue)
												{
													packageCount += packaging.numberOfPackages.Value;
												}
											}
										}
										else if (goodsItem.Metadata_PocetNK.HasValue)
										{
											// Reached only when the packaging list is null, not
											// when it is empty.
											packageCount += goodsItem.Metadata_PocetNK.Value;
										}
									}
								}
								if (packageCount > 0)
								{
									dovozZNH.H44 = new CeleCislo((long)packageCount);
								}
								if (!string.IsNullOrEmpty(dovozDU2.consignment_locationOfGoods_authorisationNumber))
								{
									dovozZNH.H63 = dovozDU2.consignment_locationOfGoods_authorisationNumber;
								}
								if (!string.IsNullOrEmpty(dovozDU2.representative_identificationNumber))
								{
									// Representative data is copied only when an identification
									// number exists. REP02N joins street and number only when both
									// are present; otherwise it stays as the template had it.
									dovozZNH.REP07N = dovozDU2.representative_identificationNumber;
									dovozZNH.REP01N = dovozDU2.representative_name;
									if (!string.IsNullOrEmpty(dovozDU2.representative_address_street) && !string.IsNullOrEmpty(dovozDU2.representative_address_number))
									{
										dovozZNH.REP02N = dovozDU2.representative_address_street + " " + dovozDU2.representative_address_number;
									}
									dovozZNH.REP03N = dovozDU2.representative_address_postCode;
									dovozZNH.REP04N = dovozDU2.representative_address_city;
									dovozZNH.REP05N = dovozDU2.representative_address_country;
									if (dovozDU2.representative_status.HasValue)
									{
										dovozZNH.H16N = dovozDU2.representative_status.Value.ToString();
									}
								}
								// The consignor comes from the group's first consignment when it
								// has a name. Otherwise it comes from the document-level
								// consignment. The consignee below uses the same rule.
								if (!string.IsNullOrEmpty(consignmentHouseLevel.consignor_name))
								{
									dovozZNH.TCR01 = consignmentHouseLevel.consignor_name;
									if (!string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_street) && !string.IsNullOrEmpty(consignmentHouseLevel.consignor_address_number))
									{
										dovozZNH.TCR02 = consignmentHouseLevel.consignor_address_street + " " + consignmentHouseLevel.consignor_address_number;
									}
									dovozZNH.TCR03 = consignmentHouseLevel.consignor_address_postCode;
									dovozZNH.TCR04 = consignmentHouseLevel.consignor_address_city;
									dovozZNH.TCR05 = consignmentHouseLevel.consignor_address_country;
								}
								else
								{
									dovozZNH.TCR01 = dovozDU2.consignment_consignor_name;
									if (!string.IsNullOrEmpty(dovozDU2.consignment_consignor_address_street) && !string.IsNullOrEmpty(dovozDU2.consignment_consignor_address_number))
									{
										dovozZNH.TCR02 = dovozDU2.consignment_consignor_address_street + " " + dovozDU2.consignment_consignor_address_number;
									}
									dovozZNH.TCR03 = dovozDU2.consignment_consignor_address_postCode;
									dovozZNH.TCR04 = dovozDU2.consignment_consignor_address_city;
									dovozZNH.TCR05 = dovozDU2.consignment_consignor_address_country;
								}
								if (!string.IsNullOrEmpty(consignmentHouseLevel.consignee_name))
								{
									dovozZNH.TCE01 = consignmentHouseLevel.consignee_name;
									dovozZNH.TCE07 = consignmentHouseLevel.consignee_identificationNumber;
									if (!string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_street) && !string.IsNullOrEmpty(consignmentHouseLevel.consignee_address_number))
									{
										dovozZNH.TCE02 = consignmentHouseLevel.consignee_address_street + " " + consignmentHouseLevel.consignee_address_number;
									}
									dovozZNH.TCE03 = consignmentHouseLevel.consignee_address_postCode;
									dovozZNH.TCE04 = consignmentHouseLevel.consignee_address_city;
									dovozZNH.TCE05 = consignmentHouseLevel.consignee_address_country;
								}
								else
								{
									dovozZNH.TCE01 = dovozDU2.consignment_consignee_name;
									dovozZNH.TCE07 = dovozDU2.consignment_consignee_identificationNumber;
									if (!string.IsNullOrEmpty(dovozDU2.consignment_consignee_address_street) && !string.IsNullOrEmpty(dovozDU2.consignment_consignee_address_number))
									{
										dovozZNH.TCE02 = dovozDU2.consignment_consignee_address_street + " " + dovozDU2.consignment_consignee_address_number;
									}
									dovozZNH.TCE03 = dovozDU2.consignment_consignee_address_postCode;
									dovozZNH.TCE04 = dovozDU2.consignment_consignee_address_city;
									dovozZNH.TCE05 = dovozDU2.consignment_consignee_address_country;
								}
								// The declarant block is a copy of whatever consignee values were
								// just chosen.
								dovozZNH.TDKL01 = dovozZNH.TCE01;
								dovozZNH.TDKL07 = dovozZNH.TCE07;
								dovozZNH.TDKL02 = dovozZNH.TCE02;
								dovozZNH.TDKL03 = dovozZNH.TCE03;
								dovozZNH.TDKL04 = dovozZNH.TCE04;
								dovozZNH.TDKL05 = dovozZNH.TCE05;
								// Goods lines are numbered 1, 2, 3 and so on across all
								// consignments of the group. Each line is cloned from the
								// template's first G element, so dovozZNH.G must hold at least one
								// element before this loop runs.
								int itemNumber = 0;
								foreach (consignmentHouseLevel consignmentHouseLevel4 in current)
								{
									foreach (goodsItem goodsItem2 in consignmentHouseLevel4.goodsItem)
									{
										itemNumber++;
										G g = (G)ObjectExtensions.DeepCopy(dovozZNH.G[0], true);
										g.G01 = new CeleCislo((long)itemNumber);
										g.G04 = goodsItem2.commodity_descriptionOfGoods;
										// The code is the HS subheading followed by the combined
										// nomenclature code. A CN code without an HS subheading is
										// ignored.
										if (!string.IsNullOrEmpty(goodsItem2.commodity_commodityCode_harmonizedSystemSubHeadingCode))
										{
											g.GZB01 = goodsItem2.commodity_commodityCode_harmonizedSystemSubHeadingCode;
											if (!string.IsNullOrEmpty(goodsItem2.commodity_commodityCode_combinedNomenclatureCode))
											{
												g.GZB01 += goodsItem2.commodity_commodityCode_combinedNomenclatureCode;
											}
										}
										decimal? weight_grossMass = goodsItem2.weight_grossMass;
										if (weight_grossMass.HasValue)
										{
											g.G_GrossMass = new DesetinneCislo(goodsItem2.weight_grossMass.Value);
										}
										decimal? metadata_Amount = goodsItem2.Metadata_Amount;
										if (metadata_Amount.HasValue)
										{
											g.GHZ02 = new DesetinneCislo(goodsItem2.Metadata_Amount.Value);
											g.GHZ01 = goodsItem2.Metadata_Currency;
										}
										// Each line gets one previous document of type 337
										// referring to H01, which is the MRN if one was set above,
										// and to the consignment's sequence number. A null
										// sequenceNumber throws and aborts the whole export.
										GPA gpa = new GPA();
										gpa.GPA01 = "337";
										gpa.GPA02 = dovozZNH.H01;
										gpa.QGPA04 = (CeleCislo)consignmentHouseLevel4.sequenceNumber.Value;
										// The currency is copied whether or not the amount or
										// incidental costs are present.
										g.GVV01 = goodsItem2.Metadata_Currency;
										if (goodsItem2.Metadata_VedlejsiVydaje.HasValue)
										{
											g.GVV02 = (DesetinneCislo)goodsItem2.Metadata_VedlejsiVydaje.Value;
										}
										g.GPA.Add(gpa);
										dovozZNH.G.Add(g);
									}
								}
								// Removes the template line cloned above, leaving only the
								// generated lines.
								dovozZNH.G.RemoveAt(0);
								mc.Páťa.VlozDoklad(dovozZNH.ToString(), TypDokladu.DovozZNH);
							}
							// Picks the Czech plural form: 1 takes the singular, 2 to 4 one plural
							// and 5 or more another. For example, 3 gives "Byly vytvořeny 3
							// doklady". Zero cannot occur here because an empty list returned
							// earlier.
							int count = list.Count;
							string message = string.Empty;
							if (count == 1)
							{
								message = "Byl vytvořen 1 doklad Dovoz ZNH.";
							}
							else if (count >= 2 && count <= 4)
							{
								message = string.Format("Byly vytvořeny {0} doklady Dovoz ZNH.", count);
							}
							else
							{
								message = string.Format("Bylo vytvořeno {0} dokladů Dovoz ZNH.", count);
							}
							XtraMessageBox.Show(message, "Vytvoření Dovoz ZNH", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("Při vytváření DovozZNH došlo k chybě:" + Environment.NewLine + Environment.NewLine + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Log.Write("Chyba při exportu DovozDU do DovozZNH: " + ex.ToString());
			}
		}

		public override void OnZakazatKopii()
		{
		}

		public override void OnStorno()
		{
		}

		/// <summary>
		/// Imports DovozDU documents from files the user picks. Excel and EPE files go through
		/// ImportExcel, possibly updating the focused document. Other files are read as exported
		/// DovozDU XML, one document per file, each added as new after a duplicate-MRN check. All
		/// outcomes end with GC.Collect and a cursor reset.
		/// </summary>
		public override void OnImport()
		{
			base.OnImport();
			new ArrayList();
			try
			{
				// Importing needs the same permission bit as creating a document in OnNovy.
				if ((4194304L & (long)mc.Uživatel.Oprávnění) == 0L)
				{
					XtraMessageBox.Show("Nemáte dostatečná oprávnění k importu dokladu Dovoz DU ze souboru.", "Nedostatečná oprávnění", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					OpenFileDialog openFileDialog = new OpenFileDialog();
					openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
					openFileDialog.Multiselect = true;
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.Append("Všechny podporované soubory (*.xml;*.xls;*.xlsx;*.epe)|*.xml;*.xls;*.xlsx;*.epe");
					stringBuilder.Append("|Exportovaný Dovoz DU (*.xml)|*.xml");
					stringBuilder.Append("|Excel 97-2003 (*.xls)|*.xls");
					stringBuilder.Append("|Excel (*.xlsx)|*.xlsx");
					stringBuilder.Append("|EPE (*.epe)|*.epe");
					openFileDialog.Filter = stringBuilder.ToString();
					if (openFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
					{
						return;
					}
					if (openFileDialog.FileNames.Length == 0)
					{
						return;
					}
					Cursor.Current = Cursors.WaitCursor;
					// The file type is decided from the first selected file only. An .xml file
					// whose second line is exactly <LetisteDovoz> after trimming is treated as
					// EPE.
					string extension = Path.GetExtension(openFileDialog.FileNames[0]).ToLower();
					if (extension == ".xml")
					{
						string[] array = File.ReadAllLines(openFileDialog.FileNames[0]);
						if (Enumerable.Count<string>(array) > 1 && array[1].Trim() == "<LetisteDovoz>")
						{
							extension = ".epe";
						}
					}
					if (extension == ".xls" || extension == ".xlsx" || extension == ".epe")
					{
						string editedTransportDocument = null;
						Guid guid = Guid.Empty;
						// When the focused row is in state 1 or 5, its full XML goes to
						// ImportExcel as the document being edited, and guid is kept for updating
						// it. Otherwise guid stays empty and null is passed.
						if (mc.GridDovozDU.FocusedDataRow != null)
						{
							int? metadata_Stav = ((DovozDU)mc.GridDovozDU.FocusedDataRow).Metadata_Stav;
							int num = 1;
							if ((metadata_Stav.GetValueOrDefault() == num && metadata_Stav != null) || ((DovozDU)mc.GridDovozDU.FocusedDataRow).Metadata_Stav == 5)
							{
								guid = mc.GridDovozDU.FocusedUUID;
								editedTransportDocument = DovozDU_ToXmlExtension.ToXml(Queries.DovozDUGet(guid, null, true, false, "GetDovozDUDocument", null));
							}
						}
						ImportExcel importExcel = new ImportExcel(TypDokladu.DovozSD, openFileDialog.FileNames[0], mc.Číselníky, editedTransportDocument, null, "", null, null, null);
						// An empty result code ends the import. Null documents mean ImportExcel
						// stored the result itself, so only a reload and an edit notification
						// follow.
						if (importExcel.code == "")
						{
							return;
						}
						if (importExcel.documents == null)
						{
							mc.GridDovozDU.Reload(true, -1);
							mc.RaiseListInvalid(-1, TypOperace.Editace, TypDokladu.DovozDU);
						}
						else if (importExcel.code.StartsWith("DovozSD"))
						{
							// A code starting with DovozSD means each non-empty document is parsed
							// as DovozSD, converted to DovozDU, activated, owned by the user and
							// added as new.
							foreach (string editedTransportDocument2 in importExcel.documents)
							{
								if (editedTransportDocument2.Length > 0)
								{
									DovozDU dovozDU = ConvertDovozSD.ToEFC(DovozSD.Parse(mc.Číselníky, editedTransportDocument2), mc.Databáze, false);
									dovozDU.Metadata_Aktivni = new bool?(true);
									dovozDU.Metadata_VlastnikId = new long?((long)mc.Uživatel.Id);
									int id = Queries.DocAdd(dovozDU, TypDokladu.DovozDU, false);
									mc.GridDovozDU.Reload(true, -1);
									mc.GridDovozDU.SetFocusedRowById(id);
									mc.GridDovozDU.gridView.TopRowIndex = mc.GridDovozDU.FocusedRowHandle;
									mc.RaiseListInvalid(id, TypOperace.Pridani, TypDokladu.DovozDU);
								}
							}
						}
						else
						{
							foreach (string documentXml in importExcel.documents)
							{
								if (documentXml.Length > 0)
								{
									int id = -1;
									// Documents without a UUID in their XML are added as new.
									// Documents with a UUID are merged into the document loaded by
									// guid, which is the focused one selected above, not the UUID
									// in the XML.
									if (DovozDU_ToXmlExtension.DovozDUFromXml(documentXml, null).UUID == Guid.Empty)
									{
										DovozDU dovozDU2 = DovozDU_ToXmlExtension.DovozDUFromXml(documentXml, null);
										dovozDU2.Metadata_Aktivni = new bool?(true);
										dovozDU2.Metadata_VlastnikId = new long?((long)mc.Uživatel.Id);
										dovozDU2.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
										dovozDU2.Metadata_Vytvoreno = dovozDU2.Metadata_NaposledyUpraveno;
										try
										{
											// A failure while counting items is swallowed, so the
											// document is still added, just without a count.
											dovozDU2.Metadata_PocetPolozek = new int?(Enumerable.Count<goodsItem>(Enumerable.SelectMany<consignmentHouseLevel, goodsItem>(dovozDU2.consignment_consignmentHouseLevel, (consignmentHouseLevel c) => c.goodsItem)));
										}
										catch
										{
										}
										id = Queries.DocAdd(dovozDU2, TypDokladu.DovozDU, false);
									}
									else
									{
										PostLineContext postLineContext = new PostLineContext();
										try
										{
											DovozDU dovozDU = Queries.DovozDUGet(guid, postLineContext, true, true, "GetDovozDUDocument", null);
											dovozDU = DovozDU_ToXmlExtension.DovozDUFromXml(documentXml, dovozDU);
											dovozDU.Metadata_Aktivni = new bool?(true);
											dovozDU.Metadata_VlastnikId = new long?((long)mc.Uživatel.Id);
											dovozDU.Metadata_NaposledyUpraveno = new DateTime?(DateTime.Now);
											try
											{
												dovozDU.Metadata_PocetPolozek = new int?(Enumerable.Count<goodsItem>(Enumerable.SelectMany<consignmentHouseLevel, goodsItem>(dovozDU.consignment_consignmentHouseLevel, (consignmentHouseLevel c) => c.goodsItem)));
											}
											catch
											{
											}
											Queries.SaveChanges(postLineContext, null);
											id = dovozDU.ID;
										}
										finally
										{
											Queries.DataContextDispose(postLineContext);
										}
									}
									// After each document the grid is reloaded and scrolled so the
									// imported row is focused and shown at the top.
									mc.GridDovozDU.Reload(true, -1);
									mc.GridDovozDU.SetFocusedRowById(id);
									mc.GridDovozDU.gridView.TopRowIndex = mc.GridDovozDU.FocusedRowHandle;
									mc.RaiseListInvalid(id, TypOperace.Pridani, TypDokladu.DovozDU);
								}
							}
						}
					}
					else
					{
						// Each file is handled on its own, so one unreadable file is reported and
						// logged while the remaining files are still imported.
						foreach (string fileName in openFileDialog.FileNames)
						{
							try
							{
								XmlDocument xmlDocument = new XmlDocument();
								xmlDocument.XmlResolver = null;
								xmlDocument.Load(fileName);
								// GetElementsByTagName returns a live list. The UUID nodes are
								// first copied into a separate list so removing them does not
								// shift the list being iterated.
								XmlNodeList elementsByTagName = xmlDocument.DocumentElement.GetElementsByTagName("UUID");
								List<XmlNode> list = new List<XmlNode>();
								for (int i = 0; i < elementsByTagName.Count; i++)
								{
									list.Add(elementsByTagName[i]);
								}
								Application.DoEvents();
								foreach (XmlNode xmlNode in list)
								{
									xmlNode.ParentNode.RemoveChild(xmlNode);
								}
								Application.DoEvents();
								// With the UUID elements gone, the deserialized document carries
								// no UUID from the file. ID 0 and state 1 make it a new document
								// with server-time timestamps.
								DovozDU dovozDU3 = (DovozDU)Queries.DeserializeXml(xmlDocument.OuterXml, typeof(DovozDU));
								dovozDU3.ID = 0;
								dovozDU3.Metadata_Stav = new int?(1);
								dovozDU3.Metadata_Vytvoreno = new DateTime?(mc.Páťa.AppServerNow());
								dovozDU3.Metadata_NaposledyUpraveno = new DateTime?(mc.Páťa.AppServerNow());
								// A document whose MRN already exists is reported with the file
								// name and skipped; the other files still go through.
								if (Functions.DuplicationExist(dovozDU3.temporaryStorageOperation_MRN, dovozDU3.UUID, TypDokladu.DovozDU))
								{
									XtraMessageBox.Show("Nelze importovat - MRN: " + dovozDU3.temporaryStorageOperation_MRN + " již existuje ! " + fileName);
								}
								else
								{
									int id = Queries.DocAdd(dovozDU3, TypDokladu.DovozDU, false);
									mc.GridDovozDU.Reload(true, -1);
									mc.GridDovozDU.SetFocusedRowById(id);
									mc.GridDovozDU.gridView.TopRowIndex = mc.GridDovozDU.FocusedRowHandle;
									mc.RaiseListInvalid(id, TypOperace.Pridani, TypDokladu.DovozDU);
								}
							}
							catch (Exception)
							{
								XtraMessageBox.Show("Import: Nepodařilo se načíst soubor " + fileName);
								Log.Write("Import: Nepodařilo se načíst soubor " + fileName);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(string.Format("Při importu došlo k chybě.{0}{1}", Environment.NewLine, ex.Message), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				// Runs whatever the outcome, including the early returns after the dialogs.
				GC.Collect();
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Writes the focused document as serialized XML to a file the user picks. The default name
		/// follows the pattern yyyyMMdd_HHmmss_DovozDU_&lt;name&gt;, with "Export" used when
		/// Metadata_Nazev is empty. A write failure and any other failure get separate messages and
		/// log entries.
		/// </summary>
		public override void OnExport()
		{
			if (!this.TestLicence(LicenseType.DovozDU))
			{
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			try
			{
				if (mc.GridDovozDU.DataRowCount == 0)
				{
					return;
				}
				DovozDU dovozDU = (DovozDU)mc.GridDovozDU.FocusedDataRow;
				string name = string.IsNullOrEmpty(dovozDU.Metadata_Nazev) ? "Export" : dovozDU.Metadata_Nazev.Trim();
				string timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss_");
				saveFileDialog.FileName = BaseModulController.SanitizeFileName(string.Format("{0}DovozDU_{1}", timestamp, name));
				saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				saveFileDialog.Filter = "Export do formátu Xml (*.xml)|*.xml";
				// The built-in overwrite prompt is turned off because the code asks itself after
				// the dialog. Choosing Cancel there abandons the export.
				saveFileDialog.OverwritePrompt = false;
				if (saveFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
				{
					return;
				}
				if (File.Exists(saveFileDialog.FileName) && XtraMessageBox.Show("Soubor " + saveFileDialog.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}
				Cursor.Current = Cursors.WaitCursor;
				// The document is reloaded from the database rather than taken from the grid row.
				// Demo documents are refused before anything is written.
				DovozDU dovozDU2 = Queries.DovozDUGet(dovozDU.UUID, null, true, false, "GetDovozDUDocument", null);
				if (dovozDU2.Metadata_Status == "D")
				{
					mc.DemoMsg();
					return;
				}
				string contents = Queries.SerializeXml(dovozDU2);
				try
				{
					File.WriteAllText(saveFileDialog.FileName, contents);
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show("Doklad byl úspěšně exportován.", "Export Dovoz DU");
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					XtraMessageBox.Show("Nepodařilo se exportovat doklad do souboru " + saveFileDialog.FileName);
					Log.Write("Nepodařilo se exportovat DovozDU do souboru " + saveFileDialog.FileName + Environment.NewLine + ex.ToString());
				}
			}
			catch (Exception ex2)
			{
				Cursor.Current = Cursors.Default;
				XtraMessageBox.Show("Došlo k nečekané chybě při exportu dokladu do souboru " + saveFileDialog.FileName);
				Log.Write("Došlo k nečekané chybě při exportu DovozDU do souboru " + saveFileDialog.FileName + Environment.NewLine + ex2.ToString());
			}
			finally
			{
				GC.Collect();
			}
		}

		public override void OnExportSeznamu()
		{
			if (!this.TestLicence(LicenseType.DovozDU))
			{
				return;
			}
			try
			{
				if (mc.GridDovozDU.DataRowCount == 0)
				{
					return;
				}
				// Exports the whole list to the desktop folder. An empty list returns before the
				// export is attempted.
				mc.GridDovozDU.Export(ExportFormat.Unknown, Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "Seznam DovozDU", "Seznam DovozDU");
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("Došlo k nečekané chybě při exportu seznamu do souboru.");
				Log.Write("Došlo k nečekané chybě při exportu seznamu do souboru: " + ex.ToString());
			}
		}

		/// <summary>
		/// Switches to the message list with a way back and filters it to the focused document.
		/// With no focused row, the filter is cleared instead.
		/// </summary>
		public override void OnSeznamZprav()
		{
			if (mc.GridDovozDU.DataRowCount == 0)
			{
				return;
			}
			if (mc.GridDovozDU.FocusedDataRow == null)
			{
				mc.SkokNaZpravySNavratem();
				mc.GridSeznamZprav.gridView.ActiveFilter.Clear();
				return;
			}
			string mrn = ((DovozDU)mc.GridDovozDU.FocusedDataRow).operation_MRN;
			string lrn = ((DovozDU)mc.GridDovozDU.FocusedDataRow).operation_LRN;
			mc.SkokNaZpravySNavratem();
			// The filter matches either identifier in upper case. For example, MRN "x1" and LRN
			// "y2" give [MRN] In ('X1','Y2'). A null value becomes an empty string in the list.
			mc.GridSeznamZprav.gridView.Columns["MRN"].FilterInfo = new ColumnFilterInfo(string.Concat(new string[]
			{
				"[MRN] In ('",
				mrn?.ToUpper(),
				"','",
				lrn?.ToUpper(),
				"')"
			}));
			mc.GridSeznamZprav.gridView.GuessAutoFilterRowValuesFromFilter();
		}

		public override void OnVyberSmazat()
		{
			base.OnVyberSmazat(TypDokladu.DovozDU, 1, 107, false);
		}

		public override void OnVyberZrusit()
		{
			// Clears the selection and reloads, so a selected-rows-only view is also refreshed.
			mc.GridDovozDU.RowsUnselectAll();
			mc.NactiDovozDUSeznam(null);
		}

		public override void OnVyberVse()
		{
			mc.GridDovozDU.RowsSelectAll();
		}

		/// <summary>
		/// Returns a separate copy made by round-tripping the document through XML, so the caller's
		/// tracked entity stays unchanged. Every party that has an identification number loses its
		/// name and address fields, leaving only the number in the message. Parties without a
		/// number keep their full details. This applies to the declarant, representative,
		/// consignee, consignor and notify party at document level, and to the last three in each
		/// house-level consignment.
		/// </summary>
		private DovozDU FixCN001(DovozDU dovozDU)
		{
			DovozDU dovozDU2 = DovozDU_ToXmlExtension.DovozDUFromXml(DovozDU_ToXmlExtension.ToXml(dovozDU), null);
			if (!string.IsNullOrEmpty(dovozDU2.declarant_identificationNumber))
			{
				dovozDU2.declarant_name = null;
				dovozDU2.declarant_address_street = null;
				dovozDU2.declarant_address_postCode = null;
				dovozDU2.declarant_address_city = null;
				dovozDU2.declarant_address_country = null;
				dovozDU2.declarant_address_number = null;
			}
			if (!string.IsNullOrEmpty(dovozDU2.representative_identificationNumber))
			{
				dovozDU2.representative_name = null;
				dovozDU2.representative_address_street = null;
				dovozDU2.representative_address_postCode = null;
				dovozDU2.representative_address_city = null;
				dovozDU2.representative_address_country = null;
				dovozDU2.representative_address_number = null;
			}
			if (!string.IsNullOrEmpty(dovozDU2.consignment_consignee_identificationNumber))
			{
				dovozDU2.consignment_consignee_name = null;
				dovozDU2.consignment_consignee_address_street = null;
				dovozDU2.consignment_consignee_address_postCode = null;
				dovozDU2.consignment_consignee_address_city = null;
				dovozDU2.consignment_consignee_address_country = null;
				dovozDU2.consignment_consignee_address_number = null;
			}
			if (!string.IsNullOrEmpty(dovozDU2.consignment_consignor_identificationNumber))
			{
				dovozDU2.consignment_consignor_name = null;
				dovozDU2.consignment_consignor_address_street = null;
				dovozDU2.consignment_consignor_address_postCode = null;
				dovozDU2.consignment_consignor_address_city = null;
				dovozDU2.consignment_consignor_address_country = null;
				dovozDU2.consignment_consignor_address_number = null;
			}
			if (!string.IsNullOrEmpty(dovozDU2.consignment_notifyParty_identificationNumber))
			{
				dovozDU2.consignment_notifyParty_name = null;
				dovozDU2.consignment_notifyParty_address_street = null;
				dovozDU2.consignment_notifyParty_address_postCode = null;
				dovozDU2.consignment_notifyParty_address_city = null;
				dovozDU2.consignment_notifyParty_address_country = null;
				dovozDU2.consignment_notifyParty_address_number = null;
			}
			foreach (consignmentHouseLevel consignmentHouseLevel in dovozDU2.consignment_consignmentHouseLevel)
			{
				if (!string.IsNullOrEmpty(consignmentHouseLevel.consignee_identificationNumber))
				{
					consignmentHouseLevel.consignee_name = null;
					consignmentHouseLevel.consignee_address_street = null;
					consignmentHouseLevel.consignee_address_postCode = null;
					consignmentHouseLevel.consignee_address_city = null;
					consignmentHouseLevel.consignee_address_country = null;
					consignmentHouseLevel.consignee_address_number = null;
				}
				if (!string.IsNullOrEmpty(consignmentHouseLevel.consignor_identificationNumber))
				{
					consignmentHouseLevel.consignor_name = null;
					consignmentHouseLevel.consignor_address_street = null;
					consignmentHouseLevel.consignor_address_postCode = null;
					consignmentHouseLevel.consignor_address_city = null;
					consignmentHouseLevel.consignor_address_country = null;
					consignmentHouseLevel.consignor_address_number = null;
				}
				if (!string.IsNullOrEmpty(consignmentHouseLevel.notifyParty_identificationNumber))
				{
					consignmentHouseLevel.notifyParty_name = null;
					consignmentHouseLevel.notifyParty_address_street = null;
					consignmentHouseLevel.notifyParty_address_postCode = null;
					consignmentHouseLevel.notifyParty_address_city = null;
					consignmentHouseLevel.notifyParty_address_country = null;
					consignmentHouseLevel.notifyParty_address_number = null;
				}
			}
			return dovozDU2;
		}

		/// <summary>
		/// Prints the M label for the focused document unless it is a demo document. Printer
		/// settings are loaded from PostLinePrinterSettingsStitekM.xml and saved back afterwards
		/// unless the app setting NeukladatNastaveniTisku equals "true", compared
		/// case-insensitively. Errors are only logged, never shown.
		/// </summary>
		public override void OnTiskStitkuM()
		{
			if (!this.TestLicence(LicenseType.DovozDU))
			{
				return;
			}
			try
			{
				if (mc.GridDovozDU.DataRowCount == 0)
				{
					return;
				}
				Cursor.Current = Cursors.WaitCursor;
				Guid focusedUUID = mc.GridDovozDU.FocusedUUID;
				PostLineContext postLineContext = new PostLineContext();
				try
				{
					DovozDU dovozDU = Queries.DovozDUGet(focusedUUID, postLineContext, true, false, "GetDovozDUDocument", null);
					if (dovozDU.Metadata_Status == "D")
					{
						mc.DemoMsg();
					}
					else
					{
						Cursor.Current = Cursors.Default;
						ZallaDor.Reports.ReportStitekM.ReportStitekM reportStitekM = new ZallaDor.Reports.ReportStitekM.ReportStitekM(dovozDU);
						string printSettingsFilename = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsStitekM.xml");
						reportStitekM.Show(ZallaDor.Reports.PrintSettings.Load(printSettingsFilename));
						if (reportStitekM.PrintSettings != null && ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						{
							reportStitekM.PrintSettings.Save(printSettingsFilename);
						}
					}
				}
				finally
				{
					Queries.DataContextDispose(postLineContext);
				}
			}
			catch (Exception ex)
			{
				Log.Write("OnTiskStitkuM DovozDU - Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
			}
		}

		public override void OnTiskSD()
		{
			if (mc.GridDovozDU.DataRowCount == 0)
			{
				return;
			}
			if (!this.TestLicence(LicenseType.DovozDU))
			{
				return;
			}
			try
			{
				Guid focusedUUID = mc.GridDovozDU.FocusedUUID;
				PostLineContext postLineContext = new PostLineContext();
				try
				{
					// The first load uses false as the third argument, only to check the demo
					// status. The report gets a second load with true.
					DovozDU dovozDU = Queries.DovozDUGet(focusedUUID, postLineContext, false, false, "GetDovozDUDocument", null);
					if (dovozDU.Metadata_Status == "D")
					{
						mc.DemoMsg();
					}
					else
					{
						Cursor.Current = Cursors.WaitCursor;
						DovozDU dovozDUe = Queries.DovozDUGet(focusedUUID, postLineContext, true, false, "GetDovozDUDocument", null);
						Application.DoEvents();
						// This print uses the full report and the DovozSD printer settings file,
						// the same pair OnTiskSDFull uses. The settings are saved back under the
						// same app-setting rule as the label print.
						ZallaDor.Reports.DovozDUReport.DovozDUReportFull dovozDUReport = new ZallaDor.Reports.DovozDUReport.DovozDUReportFull(dovozDUe);
						string printSettingsFilename = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozSD.xml");
						dovozDUReport.Show(ZallaDor.Reports.PrintSettings.Load(printSettingsFilename));
						if (dovozDUReport.PrintSettings != null && ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
						{
							dovozDUReport.PrintSettings.Save(printSettingsFilename);
						}
					}
				}
				finally
				{
					Queries.DataContextDispose(postLineContext);
				}
			}
			catch (Exception ex)
			{
				Log.Write("Dovoz DU - Tisk DU: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		public override void OnTiskSDFull()
		{
			if (mc.GridDovozDU.DataRowCount == 0)
			{
				return;
			}
			if (!this.TestLicence(LicenseType.DovozDU))
			{
				return;
			}
			try
			{
				// The UUID is read from the grid view's focused row, and both loads run without a
				// shared context. OnTiskSD instead uses FocusedUUID and one context.
				Guid uUID = ((DovozDU)mc.GridDovozDU.gridView.GetFocusedRow()).UUID;
				DovozDU dovozDU = Queries.DovozDUGet(uUID, null, false, false, "GetDovozDUDocument", null);
				if (dovozDU.Metadata_Status == "D")
				{
					mc.DemoMsg();
				}
				else
				{
					Cursor.Current = Cursors.WaitCursor;
					// As in OnTiskSD, the first load only checks the demo status, and this second
					// load with true feeds the report.
					DovozDU dovozDUe = Queries.DovozDUGet(uUID, null, true, false, "GetDovozDUDocument", null);
					Application.DoEvents();
					ZallaDor.Reports.DovozDUReport.DovozDUReportFull dovozDUReportFull = new ZallaDor.Reports.DovozDUReport.DovozDUReportFull(dovozDUe);
					string printSettingsFilename = Path.Combine(BaseModulController.PostLineDataDirectoryPath, "PostLinePrinterSettingsDovozSD.xml");
					dovozDUReportFull.Show(ZallaDor.Reports.PrintSettings.Load(printSettingsFilename));
					if (dovozDUReportFull.PrintSettings != null && ConfigurationManager.AppSettings["NeukladatNastaveniTisku"]?.ToLower() != "true")
					{
						dovozDUReportFull.PrintSettings.Save(printSettingsFilename);
					}
				}
			}
			catch (Exception ex)
			{
				Log.Write("Dovoz DU - Tisk DU: Při pokusu o vytištění dokladu došlo k následující chybě: " + ex.ToString());
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
