/*
 * Edits one VVyvoz record in a form and saves it. The constructor either creates a new record or
 * loads an existing one through `formDataContext`, binds it via `bsV` and sets up the editors.
 * `Save` then runs a fixed sequence: guard checks, a stale-data check against a fresh copy, state
 * normalisation, owner and timestamp metadata, marking new goods items, rules and gross mass,
 * `SaveChanges`, a log entry, a list-refresh callback and, last, the optional duplicate-note
 * warnings. `VyberZAdresáře` copies an address picked in a dialog into either header party fields
 * or the goods item currently held by `gi`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DokladyCommon;
using Gui;
using ZallaDor.Ncts.Klient;
using Ino.Interface;
using Microsoft.EntityFrameworkCore;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Validations;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ReferenceTables.Models.Countries;
using TaricObjects;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
	public partial class FormVVyvoz : XtraForm, IDocumentForm
	{
		/// <summary>
		/// Holds the VVyvoz being edited; the constructor swaps this type-only source for the
		/// actual entity so every `ResetBindings(false)` call refreshes editors for that instance.
		/// </summary>
		private BindingSource bsV = new BindingSource {DataSource = typeof(VVyvoz)};
		/// <summary>
		/// `SetGI_MU` and the goods-item address cases cast `gi.DataSource` to `GoodsItem`, so by
		/// the time they run it must hold a `GoodsItem` instance rather than the type set here.
		/// </summary>
		private BindingSource gi = new BindingSource {DataSource = typeof(GoodsItem)};

		public Guid? UUID { get; set; }

		/// <summary>
		/// One context lives as long as the form, so the entity loaded in the constructor stays
		/// tracked and `Save` persists edits through this same context.
		/// </summary>
		private PostLineContext formDataContext = new PostLineContext();

		/// <summary>
		/// Read once per form. It is true only when the appSettings key exists and equals "true"
		/// after trimming and lower-casing; a missing key gives false. It gates the duplicate-note
		/// checks and the visibility of the `btBRN` and `btPHA` buttons.
		/// </summary>
		private bool isPriravik = System.Configuration.ConfigurationSettings.AppSettings["Priravik"] != null && System.Configuration.ConfigurationSettings.AppSettings["Priravik"].ToLower().Trim() == "true";
		/// <summary>
		/// UUIDs of goods items that `Save` must force to the Added state; `Save` clears the list
		/// once they are marked.
		/// </summary>
		private List<Guid> NewGoodsItems=new List<Guid>();

		public FormVVyvoz(Guid uuid, FormParams formParams, string status=null)
		{
			// Fails before any other setup if the callback is missing, because `Save` invokes it
			// after every successful write.
			_invalidateRaiseListInvalidAction = formParams.RaiseListInvalidAction ?? throw new ArgumentNullException(nameof(formParams.RaiseListInvalidAction));

			// If a validation window for this uuid is already open, it is hidden and shown again
			// owned by this form, and `DoEvents` lets it repaint before the long initialisation
			// below.
			_validationWebViewForm = (WebViewForm)FormHelper.FindValidationForm(uuid, typeof(WebViewForm));
			if (_validationWebViewForm != null)
			{
				_validationWebViewForm.Hide();
				_validationWebViewForm.Show(this);
				Application.DoEvents();
			}

			UUID = uuid;
			serverConnection = formParams.Páťa;

			cis = formParams.Ciselniky;
			// Assigned through the type name, so every instance of this form writes to the same
			// shared code lists.
			CZ515C_Validation.Codelists = cis;
			uzivatel = formParams.Uzivatel;
			uCis = formParams.UživatelskéČíselníky;
			this.status = status;

			// `Guid.Empty` means a new record: it starts at `Metadata_Stav` 1, active, stamped
			// with local time, and named "DEMO" when `status` is "D". Both export flags are set to
			// false explicitly so they do not start out null.
			if (uuid == Guid.Empty)
			{
				vvyvoz = new VVyvoz {Metadata_Stav = 1, Metadata_Status = status, Metadata_Vytvoreno = DateTime.Now, Metadata_Aktivni = true };
				if (this.status == "D")
				{
					vvyvoz.Metadata_Nazev = "DEMO";
				}
				vvyvoz.ExportOperation_fallbackProcedure = false;
				vvyvoz.ExportOperation_additionalExportDeclaration = false;
			}
			else
			{
				// Loaded through `formDataContext`, so later edits are tracked by the context that
				// `Save` commits.
				vvyvoz = Queries.VVyvozGet(uuid, formDataContext, true, true);
			}

			// Assigned before the Bind* calls so they attach editors to this instance.
			bsV.DataSource = vvyvoz;

			InitializeComponent();

			SetProperties();
			BindCombos();
			BindData();
			BindEvents();
			// The check-state handlers are called directly with null arguments so their enabling
			// effects apply to the loaded values without any user click.
			ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure_CheckStateChanged(null, null);
			ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged(null, null);
			SetGI_MU();
			Set_ControlsVisible();
			for (int i = 0; i < xtraTabControl1.Controls.Count; i++) { xtraTabControl1.Controls[i].Show(); }
			// The declaration type can be edited only while `Metadata_Stav` is 30 or 1, the two
			// values `Save` moves between based on that type.
			this.gcExportOperation_declarationType.Enabled = (vvyvoz.Metadata_Stav == 30 || vvyvoz.Metadata_Stav == 1);
		}

		private void Save()
		{
			// A record with a null `Metadata_Status` cannot be saved from a form opened with
			// status "D"; the user is warned and nothing is written.
			if (vvyvoz.Metadata_Status == null && status == "D")
			{
				XtraMessageBox.Show("Tento doklad nelze v nelicencovaném klientu upravit, protože byl vystaven v licencovaném klientu !", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			formDataContext.AutoTruncateStringToMaxLength();
			bool isNew = vvyvoz.UUID == Guid.Empty;
			if (!isNew)
			{
				// Stale-data check: a fresh copy is read, and the save is refused if the record
				// was deactivated or if its `Metadata_Stav` or `Metadata_NaposledyUpraveno` differ
				// from the loaded values. For example, if another user saved in between, the
				// timestamps differ and this save stops.
				VVyvoz existingItem = Queries.VVyvozGet(vvyvoz.UUID, null, false, true);
				if (existingItem.Metadata_Aktivni == false || existingItem.Metadata_Stav != vvyvoz.Metadata_Stav || existingItem.Metadata_NaposledyUpraveno != vvyvoz.Metadata_NaposledyUpraveno)
				{
					XtraMessageBox.Show("Tento doklad byl změněn a již nelze upravit.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}

			// Keeps state 30 tied to the T2L and T2LF declaration types. State 30 with type "EX"
			// becomes 1; state 1 with "T2LF" becomes 30; state 1 with a null type stays 1.
			if (vvyvoz.Metadata_Stav == 30 && vvyvoz.ExportOperation_declarationType != "T2L" && vvyvoz.ExportOperation_declarationType != "T2LF")
				vvyvoz.Metadata_Stav = 1;
			else
			if (vvyvoz.Metadata_Stav == 1 && vvyvoz.ExportOperation_declarationType != null)
			{
				if (vvyvoz.ExportOperation_declarationType == "T2L" || vvyvoz.ExportOperation_declarationType == "T2LF")
					vvyvoz.Metadata_Stav = 30;
			}

			if (isNew)
			{
				formDataContext.VVyvoz.Add(vvyvoz);
			}
			// Any state other than 1, 22, 30 or 21 is copied to `Metadata_PredchoziStav` and
			// replaced by 22. For example, 5 becomes 22 with 5 remembered.
			if (vvyvoz.Metadata_Stav != 1 && vvyvoz.Metadata_Stav != 22 && vvyvoz.Metadata_Stav != 30 && vvyvoz.Metadata_Stav != 21)
			{
				vvyvoz.Metadata_PredchoziStav = vvyvoz.Metadata_Stav;
				vvyvoz.Metadata_Stav = 22;
			}
			// Server time is used, and this is the value the stale-data check compares on the next
			// save.
			vvyvoz.Metadata_NaposledyUpraveno = serverConnection.AppServerNow();
			vvyvoz.Metadata_VlastnikId = uzivatel.Id;
			vvyvoz.Metadata_VlastnikPracoviste = uzivatel.Pracoviště;
			// Stores the item count, or 0 when the collection is null.
			vvyvoz.Metadata_PocetPolozek = vvyvoz.GoodsShipment_GoodsItem != null ? vvyvoz.GoodsShipment_GoodsItem.Count : 0;

			// Items listed in `NewGoodsItems` are forced to Added so the context inserts them
			// instead of treating them as existing rows.
			foreach (GoodsItem goodsItem in vvyvoz.GoodsShipment_GoodsItem)
			{
				if (NewGoodsItems.Contains(goodsItem.UUID))
				{
					formDataContext.Entry(goodsItem).State = EntityState.Added;
				}
			}
			NewGoodsItems.Clear();
			// Runs after tracking is settled and before `SaveChanges`, so changes made by these
			// calls are written in the same save.
			ApplyRules(true);
			CountGrossMass();

			ZallaDor.Ncts.Klient.Frm.Bind.Decimal(teGoodsShipment_Consignment_grossMass, bsV.DataSource, nameof(VVyvoz.GoodsShipment_Consignment_grossMass), formDataContext);

			formDataContext.SaveChanges();

			// The log text uses `vvyvoz.ID`, which is read after `SaveChanges`. New records report
			// Insert; edits log one action code when the state ended at 22 and another otherwise,
			// and both report Update.
			if (isNew)
			{
				serverConnection.ZapišDoLogu(uzivatel.Id, $"Uživatel vytvořil Vývoz s id {vvyvoz.ID}", (LogTypAkce)151);
				_invalidateRaiseListInvalidAction(vvyvoz.ID, TypOperace.Insert, TypDokladu.Vývoz);
			}
			else
			{
				if (vvyvoz.Metadata_Stav == 22)
					serverConnection.ZapišDoLogu(uzivatel.Id, $"Uživatel upravil Vývoz s id {vvyvoz.ID}", (LogTypAkce)153);
				else serverConnection.ZapišDoLogu(uzivatel.Id, $"Uživatel upravil Vývoz s id {vvyvoz.ID}", (LogTypAkce)152);

				_invalidateRaiseListInvalidAction(vvyvoz.ID, TypOperace.Update, TypDokladu.Vývoz);
			}
			// Runs after the save, so the current ID can be excluded from its own VVyvoz query.
			PriravikDuplication();
		}

		/// <summary>
		/// Runs only with the setting on and a note longer than 5 characters. It queries three
		/// tables for active records modified in the last 15 days that carry the same note
		/// (apostrophes removed) and shows one warning per table with matches. Any exception is
		/// swallowed, so the completed save is unaffected.
		/// </summary>
		private void PriravikDuplication()
		{
			try
			{
				if (isPriravik == true)
				{
					if (vvyvoz?.Metadata_Poznamka != null)
					{
						if (vvyvoz?.Metadata_Poznamka.Length > 5)
						{
							var s = vvyvoz.Metadata_Poznamka.Replace("'", "");
							string SSQL = "Select Id From VExs where Metadata_Poznamka='" + s + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1";
							DataTable dt = serverConnection.NactiSeznamId(SSQL);
							if (dt.Rows.Count > 0)
							{
								XtraMessageBox.Show("Ve VýstupEXS již existuje doklad se stejnou poznámkou !!!", "Upozornění", MessageBoxButtons.OK,
									MessageBoxIcon.Warning);
							}

							SSQL = "Select ID From VVyvoz where Metadata_Poznamka='" + s + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1" +
								   "  and ID<>" + vvyvoz.ID.ToString();
							dt = serverConnection.NactiSeznamId(SSQL);
							if (dt.Rows.Count > 0)
							{
								XtraMessageBox.Show("Ve Vývoz již existuje doklad se stejnou poznámkou !!!", "Upozornění", MessageBoxButtons.OK,
									MessageBoxIcon.Warning);
							}

							SSQL = "Select ID From VVystup where Metadata_Poznamka='" + s + "' and Metadata_NaposledyUpraveno > DATEADD(day,-15,GETDATE()) and Metadata_Aktivni=1";
							dt = serverConnection.NactiSeznamId(SSQL);
							if (dt.Rows.Count > 0)
							{
								XtraMessageBox.Show("Ve Výstup již existuje doklad se stejnou poznámkou !!!", "Upozornění", MessageBoxButtons.OK,
									MessageBoxIcon.Warning);
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Walks the control tree depth-first and nulls the value of every disabled `BaseEdit` at
		/// any depth, children before their parent.
		/// </summary>
		private void ClearDisabledEditors(Control container)
		{
			foreach (Control control in container.Controls)
			{
				ClearDisabledEditors(control);
				if (control is BaseEdit baseEdit && !baseEdit.Enabled)
				{
					baseEdit.EditValue = null;
				}
			}
		}

		private string lastDescription = string.Empty;

		private void Set_ControlsVisible()
		{
			if (isPriravik == true)
			{
				btBRN.Visible = true;
				btPHA.Visible = true;
			}
		}

		/// <summary>
		/// Builds the lookup key from the first 6 characters of the HS subheading, then a
		/// 2-character CN code, then a 2-character additional code, each added only if the previous
		/// part was. For example, "847130" + "00" gives "84713000" and a lookup; a subheading alone
		/// gives 6 characters, which leaves the label empty.
		/// </summary>
		private void SetGI_MU()
		{
			String H = "";
			GoodsItem gI = (GoodsItem)gi.DataSource;
			if (gI.Commodity_CommodityCode_harmonizedSystemSubHeadingCode != null && gI.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Length >= 6)
			{
				H += gI.Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Substring(0, 6);
				if (gI.Commodity_CommodityCode_combinedNomenclatureCode != null && gI.Commodity_CommodityCode_combinedNomenclatureCode.Length == 2)
				{
					H += gI.Commodity_CommodityCode_combinedNomenclatureCode;
					if (gI.Metadata_HSAdditionalCode != null && gI.Metadata_HSAdditionalCode.Length == 2)
					{
						H += gI.Metadata_HSAdditionalCode;
					}
				}
			}

			lblGI_MU.Text = H.Length >= 8 ? cis.GetHSMU(H) : "";
		}

		/// <summary>
		/// Opens the address picker; cancelling or selecting nothing disposes it and leaves the
		/// record untouched. The `Element` string chooses which fields receive the address, and an
		/// unrecognised value changes nothing.
		/// </summary>
		private void VyberZAdresáře(string Element)
		{
			AdresarForm VybiračAdresáře = new AdresarForm(serverConnection, cis, uCis, true) { Icon = this.Icon };
			if (VybiračAdresáře.ShowDialog(this) == DialogResult.Cancel) { VybiračAdresáře.Dispose(); return; }
			Adresa A = VybiračAdresáře.VybranáAdresa;
			if (A == null) { VybiračAdresáře.Dispose(); return; }
			A = VybiračAdresáře.TruncateV2(A);

			switch (Element)
			{
				// Header cases write straight to the entity and then reset `bsV` so the bound
				// editors re-read the values. Several parties take only the TIN, and the
				// representative also takes contact details but no name or address.
				case "Representative": { vvyvoz.Representative_identificationNumber = A.TIN; vvyvoz.Representative_ContactPerson_name = A.Osoba; vvyvoz.Representative_ContactPerson_phoneNumber = A.Tel; vvyvoz.Representative_ContactPerson_eMailAddress = A.Email; bsV.ResetBindings(false); break; }
				case "Applicant": { vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber = A.TIN; bsV.ResetBindings(false); break; }
                case "ProcessingManager": { vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber = A.TIN; bsV.ResetBindings(false); break; }
                case "Consignment_Carrier": { vvyvoz.GoodsShipment_Consignment_Carrier_identificationNumber = A.TIN; bsV.ResetBindings(false); break; }
				case "Consignment_LocationOfGoods_EconomicOperator": { vvyvoz.GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber = A.TIN; bsV.ResetBindings(false); break; }

                case "Declarant": { vvyvoz.Declarant_name = A.NázevJméno; vvyvoz.Declarant_identificationNumber = A.TIN; vvyvoz.Declarant_Address_streetAndNumber = A.Ulice; vvyvoz.Declarant_Address_city = A.Město; vvyvoz.Declarant_Address_postcode = A.PSČ; vvyvoz.Declarant_Address_country = A.Stát; vvyvoz.Declarant_ContactPerson_name = A.Osoba; vvyvoz.Declarant_ContactPerson_phoneNumber = A.Tel; vvyvoz.Declarant_ContactPerson_eMailAddress = A.Email; bsV.ResetBindings(false); break; }
				case "Exporter": { vvyvoz.Exporter_name = A.NázevJméno; vvyvoz.Exporter_identificationNumber = A.TIN; vvyvoz.Exporter_Address_streetAndNumber = A.Ulice; vvyvoz.Exporter_Address_city = A.Město; vvyvoz.Exporter_Address_postcode = A.PSČ; vvyvoz.Exporter_Address_country = A.Stát; bsV.ResetBindings(false); break; }
                case "Consignment_Consignor": { vvyvoz.GoodsShipment_Consignment_Consignor_name = A.NázevJméno; vvyvoz.GoodsShipment_Consignment_Consignor_identificationNumber = A.TIN; vvyvoz.GoodsShipment_Consignment_Consignor_Address_streetAndNumber = A.Ulice; vvyvoz.GoodsShipment_Consignment_Consignor_Address_city = A.Město; vvyvoz.GoodsShipment_Consignment_Consignor_Address_postcode = A.PSČ; vvyvoz.GoodsShipment_Consignment_Consignor_Address_country = A.Stát; bsV.ResetBindings(false); break; }
				case "Consignment_Consignee": { vvyvoz.GoodsShipment_Consignment_Consignee_name = A.NázevJméno; vvyvoz.GoodsShipment_Consignment_Consignee_identificationNumber = A.TIN; vvyvoz.GoodsShipment_Consignment_Consignee_Address_streetAndNumber = A.Ulice; vvyvoz.GoodsShipment_Consignment_Consignee_Address_city = A.Město; vvyvoz.GoodsShipment_Consignment_Consignee_Address_postcode = A.PSČ; vvyvoz.GoodsShipment_Consignment_Consignee_Address_country = A.Stát; bsV.ResetBindings(false); break; }
				// Goods-item cases write to the item currently in `gi`, then refresh both the grid
				// and `gi` so the row and its editors show the new values.
				case "GI_Consignor": { GoodsItem GI = (GoodsItem)gi.DataSource; GI.Consignor_name = A.NázevJméno; GI.Consignor_identificationNumber = A.TIN; GI.Consignor_Address_streetAndNumber = A.Ulice; GI.Consignor_Address_city = A.Město; GI.Consignor_Address_postcode = A.PSČ; GI.Consignor_Address_country = A.Stát; gridGoodsItem.RefreshDataSource(); gi.ResetBindings(false); break; }
				case "GI_Consignee": { GoodsItem GI = (GoodsItem)gi.DataSource; GI.Consignee_name = A.NázevJméno; GI.Consignee_identificationNumber = A.TIN; GI.Consignee_Address_streetAndNumber = A.Ulice; GI.Consignee_Address_city = A.Město; GI.Consignee_Address_postcode = A.PSČ; GI.Consignee_Address_country = A.Stát; gridGoodsItem.RefreshDataSource(); gi.ResetBindings(false); break; }
			}
			VybiračAdresáře.Dispose();
		}
	}
}
