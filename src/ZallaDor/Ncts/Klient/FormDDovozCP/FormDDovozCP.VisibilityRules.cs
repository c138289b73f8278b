using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using ZallaDor.Common.Classes;
using ZallaDor.Common.Classes.Grid;
using ZallaDor.Common.Controls;
using ZallaDor.Common.Controls.TextEdit;
using ZallaDor.Common.DataTypes;
using ZallaDor.Common.Dialogs;
using ZallaDor.Ncts.Klient.DataAccess;
using ZallaDor.Ncts.Klient.DokladCommon.DataAccess;
using ZallaDor.Ncts.Klient.DokladCommon.FormHelpers;
using ZallaDor.Ncts.Klient.DokladCommon.FormHelpers.Reference;
using ZallaDor.Ncts.Klient.DokladCommon.FormHelpers.TARIC;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.PostLine.DataEF.Models.DTVD;
using ZallaDor.PostLine.DataEF.Services;
using ZallaDor.PostLine.DataEF.Services.DDovozCP;
using ZallaDor.PostLine.DataEF.Services.TARIC;
using ZallaDor.PostLine.TARIC.Classes;
using ZallaDor.PostLine.TARIC.Controllers;
using ZallaDor.PostLine.TARIC.Servers.Classes;
using ZallaDor.Reference.DataAccess;
using ZallaDor.Ref_TV.SSA_UCRRecord;
using ZallaDor.SEAL.Messages.IE507;
using ZallaDor.TARIC.Client.Services;
using ZallaDor.TARIC.Client.Services.Models.Request;
using ZallaDor.Utility;
using ZallaDor.Utility.Attributes;
using ZallaDor.Utility.Config.Model;
using ZallaDor.Utility.Extensions;
using ZallaDor.Utility.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.PostLine.DokladyCommon;
using ZallaDor.TARIC.Client.Services.Models.Response;
using ZallaDor.PostLine.DataEF.Models.DIE318;
using ZallaDor.Ncts.Klient.DataAccess.Commands.Parameters;
using DevExpress.Utils;
using ZallaDor.Ncts.Klient.FormDDovozCP.TARIC;
using ZallaDor.Common.Forms;
using ZallaDor.Ncts.Klient.TARICSync.RequestExecuter.Client;
using ZallaDor.Ncts.Klient.TARICSync.RequestExecuter.Client.Services;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
	public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, ZallaDor.Ncts.Klient.Frm.IDocumentForm
	{
		#region Event handlery pro ad hoc SA

		// Event handler pro zakladni checkbox - spravuje viditelnost tab stranky
		private void CeAdHocSimplifiedAuthorisation_CheckedChanged(object sender, EventArgs e)
		{
			// The tab follows the checkbox. Hiding it leaves the data in the document.
			tabAdHocSimplifiedAuthorisation.PageVisible = ceAdHocSimplifiedAuthorisation.Checked;
			if (ceAdHocSimplifiedAuthorisation.Checked)
			{
				// Povinne bindovani podrizenych controlu
				bsDDovozCP.ResetBindings(false);

				// Kopirovani dat do items kolekci v komponentach
				ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Items = ddovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods;
				ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Items = ddovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse;
				ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Items = ddovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods;
				ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Items = ddovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods;
				ucAdHocSimplifiedAuthorisation_EconomicConditions.Items = ddovozCP.AdHocSimplifiedAuthorisation_EconomicConditions;
			}
		}

		// Event handler pro 1 misto nakladky
		/// <summary>
		/// Metoda zajistujici chovani checkboxu CeIsSingleLocationOfGoodsForDocument.
		/// </summary>
		private void CeIsSingleLocationOfGoodsForDocument_CheckedChanged(object sender, EventArgs e)
		{
			// All document-scope checkboxes share one handler and differ only in their config.
			OnDocumentScopeCheckedChanged(_locationOfGoodsConfig);
		}

		/// <summary>
		/// Metoda zajistujici chovani checkboxu ceActiveBorderTransportMeans.
		/// </summary>
		private void CeActiveBorderTransportMeans_CheckedChanged(object sender, EventArgs e)
		{
			OnDocumentScopeCheckedChanged(_activeBorderTransportMeansConfig);
		}

		/// <summary>
		/// Metoda zajistujici chovani checkboxu ceDeliveryTerms.
		/// </summary>
		private void CeIsSingleDeliveryTermsForDocument_CheckedChanged(object sender, EventArgs e)
		{
			OnDocumentScopeCheckedChanged(_deliveryTermsConfig);
		}

		/// <summary>
		/// Metoda zajistujici chovani checkboxu CeIsSingleWarehouseForDocument.
		/// </summary>
		private void CeIsSingleWarehouseForDocument_CheckedChanged(object sender, EventArgs e)
		{
			OnDocumentScopeCheckedChanged(_warehouseConfig);
		}

		/// <summary>
		/// Metoda zajistujici chovani checkboxu Is_Everywhere pro dodavatelsky retezec v GoodsShipment.
		/// </summary>
		private void ucGoodsShipment_AdditionalSupplyChainActor_IsEverywhereCheckedChanged(object sender, EventArgs e)
		{
			// Set while a checkbox is changed from code. A revert or derived value must not prompt
			// again or apply the change recursively.
			if( _updatingUI )
				return;

			// Only switching on can overwrite or delete data, so only that path prompts. Switching
			// off goes straight to the visibility rules.
			if( ucGoodsShipment_AdditionalSupplyChainActor.ceIs_Everywhere.Checked )
			{
				bool otherItemsHaveData = AnyItemHasAdditionalSupplyChainActorData();
				bool otherShipmentsHaveDifferentData = AnyGoodsShipmentHasDifferentAdditionalSupplyChainActorData();

				if( otherItemsHaveData || otherShipmentsHaveDifferentData )
				{
					string message = string.Empty;

					// The wording differs by target: shipment actors are overwritten, item actors
					// are deleted.
					if( otherItemsHaveData && otherShipmentsHaveDifferentData )
					{
						message = "V zásilkách zboží existují účastníci dodavatelského řetězce, kteří budou přepsáni."
							+ Environment.NewLine
							+ "V položkách existují účastníci dodavatelského řetězce, kteří budou smazáni."
							+ Environment.NewLine + Environment.NewLine
							+ "Opravdu chcete pokračovat?";
					}
					else if( otherShipmentsHaveDifferentData )
					{
						message = "V zásilkách zboží existují účastníci dodavatelského řetězce, kteří budou přepsáni."
							+ Environment.NewLine + Environment.NewLine
							+ "Opravdu chcete pokračovat?";
					}
					else
					{
						message = "V položkách existují účastníci dodavatelského řetězce, kteří budou smazáni."
							+ Environment.NewLine + Environment.NewLine
							+ "Opravdu chcete pokračovat?";
					}

					if( XtraMessageBox.Show(message, "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes )
					{
						// The service changes items outside the binding source, so the item grid
						// is rebound and refreshed.
						_editorService.SetAdditionalSupplyChainActorForDocument(GoodsShipmentSelectedItem);
						// Force UI refresh
						bsGoodsShipmentItem.ResetBindings(false);
						ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
					}
					else
					{
						// Revert the checkbox ONLY
						try
						{
							// Turning the flag on makes the programmatic uncheck re-enter this
							// handler and return at once, so no second prompt appears. The finally
							// block clears the flag even if the setter throws.
							_updatingUI = true;
							ucGoodsShipment_AdditionalSupplyChainActor.ceIs_Everywhere.Checked = false;
						}
						finally
						{
							_updatingUI = false;
						}
						// The reverted checkbox does not re-run this handler, so the visibility
						// rules are applied here for the unchecked state.
						ApplyAdditionalSupplyChainActorVisibilityRules(false);
						return;
					}
				}
			}

			ApplyAdditionalSupplyChainActorVisibilityRules(
				ucGoodsShipment_AdditionalSupplyChainActor.ceIs_Everywhere.Checked);
		}

		/// <summary>
		/// Metoda zajistujici chovani checkboxu Is_Everywhere pro ucAdditionalSupplyChainActor (GoodsShipmentItem).
		/// </summary>
		private void ucAdditionalSupplyChainActor_IsEverywhereCheckedChanged(object sender, EventArgs e)
		{
			if( _updatingUI )
				return;

			// While actors apply to the whole document, item-level changes are ignored. The item
			// controls are disabled in that mode anyway.
			if( ucGoodsShipment_AdditionalSupplyChainActor.ceIs_Everywhere.Checked )
				return;

			if( ucAdditionalSupplyChainActor.ceIs_Everywhere.Checked )
			{
				if( AnyItemHasAdditionalSupplyChainActorData(GoodsShipmentSelectedItem) )
				{
					if( XtraMessageBox.Show(
							"V položkách existují účastníci dodavatelského řetězce, kteří budou smazáni."
							+ Environment.NewLine + Environment.NewLine
							+ "Opravdu chcete pokračovat?",
							"Upozornění", MessageBoxButtons.YesNo,
							MessageBoxIcon.Exclamation) == DialogResult.Yes )
					{
						// Confirmed: item actors of the selected shipment are removed because the
						// shipment's actors now apply to every item.
						_editorService.ClearAdditionalSupplyChainActorFromItems(GoodsShipmentSelectedItem);
						// Force UI refresh
						bsGoodsShipmentItem.ResetBindings(false);
						ucGoodsShipmentItem.GridView.GridControl.RefreshDataSource();
					}
					else
					{
						// Revert the checkbox ONLY
						try
						{
							_updatingUI = true;
							ucAdditionalSupplyChainActor.ceIs_Everywhere.Checked = false;
						}
						finally
						{
							_updatingUI = false;
						}
						// After a declined change the item actors stay editable, matching the
						// unchecked state.
						ucGSI_AdditionalSupplyChainActor.Enabled = true;
						SetPartyTabPagesVisibility();
						return;
					}
				}
			}

			// Item actors are editable only when the shipment's actors do not apply to every item.
			ucGSI_AdditionalSupplyChainActor.Enabled = !ucAdditionalSupplyChainActor.ceIs_Everywhere.Checked;
			SetPartyTabPagesVisibility();
		}

		/// <summary>
		/// Nastavi viditelnost a enabled stav kontrolek dodavatelskeho retezce na zaklade zvolen_eho modu
		/// (GoodsShipment vs. GoodsShipmentItem).
		/// </summary>
		private void ApplyAdditionalSupplyChainActorVisibilityRules(bool isSingleAdditionalSupplyChainActorForDocument)
		{
			ucGoodsShipment_AdditionalSupplyChainActor.ContentEnabled = isSingleAdditionalSupplyChainActorForDocument;
			ucAdditionalSupplyChainActor.ceIs_Everywhere.Visible = !isSingleAdditionalSupplyChainActorForDocument;
			ucAdditionalSupplyChainActor.Enabled = !isSingleAdditionalSupplyChainActorForDocument;
			ucGSI_AdditionalSupplyChainActor.Enabled = !isSingleAdditionalSupplyChainActorForDocument;

			if( !isSingleAdditionalSupplyChainActorForDocument )
			{
				try
				{
					_updatingUI = true;
					// The item-level checkbox is derived, not chosen: it is checked when no item
					// of the selected shipment has actors. It is set under the flag so that this
					// does not prompt or clear items.
					ucAdditionalSupplyChainActor.ceIs_Everywhere.Checked =
					!AnyItemHasAdditionalSupplyChainActorData(GoodsShipmentSelectedItem);
				}
				finally
				{
					_updatingUI = false;
				}
				// Evaluated again after the unconditional enable above, so the item editor ends up
				// disabled whenever the derived checkbox is checked.
				ucGSI_AdditionalSupplyChainActor.Enabled = !ucAdditionalSupplyChainActor.ceIs_Everywhere.Checked;
			}

			SetPartyTabPagesVisibility();
		}

		/// <summary>
		/// Zjistí, zda existuje jiná zásilka s odlišnými dodavatelskými řetězci, než má vybraná.
		/// </summary>
		private bool AnyGoodsShipmentHasDifferentAdditionalSupplyChainActorData()
		{
			// With fewer than two shipments, or none selected, there is nothing else to differ
			// from.
			if( ddovozCP.GoodsShipment == null || ddovozCP.GoodsShipment.Count < 2 || GoodsShipmentSelectedItem == null )
				return false;

			// A null actor list is treated as empty, so a null list and an empty list compare
			// equal.
			List<AdditionalSupplyChainActor> referenceActors = GoodsShipmentSelectedItem.AdditionalSupplyChainActor ?? new List<AdditionalSupplyChainActor>();

			return ddovozCP.GoodsShipment.Any(gs =>
			{
				if( gs == GoodsShipmentSelectedItem )
					return false;

				List<AdditionalSupplyChainActor> actors = gs.AdditionalSupplyChainActor ?? new List<AdditionalSupplyChainActor>();

				// A different number of actors means different data. With equal counts, each
				// selected actor must have a match on role and identificationNumber only. Other
				// fields never count as a difference.
				if( actors.Count != referenceActors.Count )
					return true;

				// Check if every reference actor is present in the other shipment's actor list
				return !referenceActors.All(refActor =>
					actors.Any(a =>
						a.role == refActor.role &&
						a.identificationNumber == refActor.identificationNumber));
			});
		}

		/// <summary>
		/// Zjistí, zda nějaké položky v celém dokladu nebo v konkrétní zásilce mají vyplněné dodavatelské řetězce.
		/// </summary>
		/// <param name="goodsShipment">Volitelná konkrétní zásilka. Pokud je NULL, prohledá se celý doklad.</param>
		private bool AnyItemHasAdditionalSupplyChainActorData( GoodsShipment goodsShipment = null )
		{
			if( goodsShipment == null )
			{
				// The `== true` turns a null anywhere in the chain into false. A missing document,
				// shipment list or item list reads as "no actor data".
				return ddovozCP?.GoodsShipment?.Any(gs => gs.GoodsShipmentItem?.Any(item =>
					item.AdditionalSupplyChainActor?.Any() == true) == true) == true;
			}
			else
			{
				return goodsShipment.GoodsShipmentItem?.Any(item => item.AdditionalSupplyChainActor?.Any() == true) == true;
			}
		}

		/// <summary>
		/// Metoda zajistujici chovani checkboxu Is_Everywhere pro dopravni prostredek pri prijezdu
		/// (GoodsShipment).
		/// </summary>
		private void ucGoodsShipment_ArrivalTransportMeans_IsEverywhereCheckedChanged( object sender, EventArgs e )
		{
			if( _updatingUI )
				return;

			if( ucGoodsShipment_ArrivalTransportMeans.ceIs_Everywhere.Checked )
			{
				// A prompt is shown only when other shipments hold different arrival transport
				// means that would be overwritten.
				if( _editorService.HasDifferentArrivalTransportMeansAcrossShipments(GoodsShipmentSelectedItem) )
				{
					string message = string.Empty;

					message = "V zásilkách zboží existují dopravní prostředky při příjezdu, které budou přepsány."
							+ Environment.NewLine + Environment.NewLine
							+ "Opravdu chcete pokračovat?";

					if( XtraMessageBox.Show(message, "Upozornění", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes )
					{
						_editorService.SetArrivalTransportMeansForDocument(GoodsShipmentSelectedItem);
					}
					else
					{
						// Revert the checkbox ONLY
						try
						{
							_updatingUI = true;
							ucGoodsShipment_ArrivalTransportMeans.ceIs_Everywhere.Checked = false;
						}
						finally
						{
							_updatingUI = false;
						}
						// The revert does not re-run the handler, so the per-shipment state is
						// applied here.
						ApplyArrivalTransportMeansVisibilityRules(false);
						return;
					}
				}
			}

			ApplyArrivalTransportMeansVisibilityRules(
				ucGoodsShipment_ArrivalTransportMeans.ceIs_Everywhere.Checked);
		}

		/// <summary>
		/// Nastavi viditelnost a enabled stav kontrolek přepravního prostředku na základě zvoleného módu
		/// (GoodsShipment vs. GoodsShipmentItem).
		/// </summary>
		private void ApplyArrivalTransportMeansVisibilityRules(bool isSingleArrivalTransportMeansForDocument)
		{
			ucGoodsShipment_ArrivalTransportMeans.ContentEnabled = isSingleArrivalTransportMeansForDocument;
			// Item-level transport means are editable only when the document does not supply them.
			ucArrivalTransportMeans.Enabled = !isSingleArrivalTransportMeansForDocument;
			SetProcedureTabPagesVisibility();
		}

		/// <summary>
		/// Implementuje pravidla pro UC pro procedury Procedure_requestedProcedure a Procedure_previousProcedure.
		/// </summary>
		private void ApplyProcedureVisibilityRules()
		{
			bool isSingleProc = ceIsSingleProcedureForDocument.Checked;
			// The document-level setting wins. The shipment-level setting counts only when the
			// document-level one is off.
			bool isSingleProcGS = ceIsSingleProcedureForGoodsShipment.Checked && !(isSingleProc);

			tpGoodsShipment_Procedure.Enabled = isSingleProc;
			ceIsSingleProcedureForGoodsShipment.Visible = !isSingleProc;
			grcProcedure.Enabled = !isSingleProc;
			tpProcedure.Enabled = isSingleProcGS;
			// Item procedure grids are editable only when neither the document nor the shipment
			// supplies the procedure.
			gcGSI_Procedure_requestedProcedure.Enabled = !isSingleProcGS && !isSingleProc;
			gcGSI_Procedure_previousProcedure.Enabled = !isSingleProcGS && !isSingleProc;

			SetProcedureTabPagesVisibility();
		}

		/// <summary>
		/// Manages the visibility of tab pages based on their enabled state.
		/// If any control in the group is disabled, the tab page becomes visible.
		/// </summary>
		private void SetProcedureTabPagesVisibility()
		{
			// The shipment location tab is shown while any of these groups is disabled, or while
			// arrival transport means is not set for the whole document.
			tabGoodsShipmnet_LocationOfGoods.PageVisible =
				!tpGoodsShipment_LocationOfGoods.Enabled ||
				!tpGoodsShipment_Consignment_ActiveBorderTransportMeans.Enabled ||
				!tpGoodsShipment_DeliveryTerms.Enabled ||
				!tpGoodsShipment_Procedure.Enabled ||
				!ucGoodsShipment_ArrivalTransportMeans.ceIs_Everywhere.Checked;
		}

		/// <summary>
		/// Manages the visibility of tab pages based on their enabled state.
		/// If any control in the group is enabled, its corresponding tab page becomes visible.
		/// </summary>
		private void SetPartyTabPagesVisibility()
		{
			// Tab page for the entire consignment is shown if any of its controls are enabled.
			tabGoodsShipmnet_Parties.PageVisible =
				grcGoodsShipment_Buyer.Enabled ||
				grcGoodsShipment_Seller.Enabled ||
				grcGoodsShipment_Exporter.Enabled ||
				ucAdditionalSupplyChainActor.Enabled;

			// Tab page for a single goods item is shown if any of its controls are enabled.
			tabGoodsShipment_GoodsShipmentItem_Parties.PageVisible =
				grcGSI_Buyer.Enabled ||
				grcGSI_Seller.Enabled ||
				grcGSI_Exporter.Enabled ||
				ucGSI_AdditionalSupplyChainActor.Enabled;
		}
		#endregion

		/// <summary>
		/// Odpoji obsluhy udalosti tlacitek a formulare.
		/// </summary>
		private void UnbindEvents()
		{
			btZavrit.Click -= btZavrit_Click;
			btUlozit.Click -= btUlozit_Click;
			btKontrola.Click -= btKontrola_Click;
			// Detaches the form's own lifecycle handlers so closing or showing again does not run
			// them.
			this.Closing -= FormDDovozCP_Closing;
			this.Closed -= FormDDovozCP_Closed;
			this.Shown -= Form_Shown;
		}

		#region Event handlery pro insert do grid views

		/// <summary>
		/// Je volan pri pridani noveho objektu goodsShipment pres GridControl.
		/// </summary>
		private void UcGoodsShipment_ItemAdded(object sender, EventArgs e)
		{
			// nastaveni kopirovat vsechny ucastniky do nove zasilky
			if( ddovozCP?.GoodsShipment?.Count > 1 )
			{
				// The grid appends the new shipment, so Last is the new one and First is the
				// template. A single shipment has nothing to copy from.
				_editorService.CopyAllPartiesToNewGoodsShipment(_partyConfigs, ddovozCP.GoodsShipment.First(), ddovozCP.GoodsShipment.Last());

				_editorService.CopyDataToNewGoodsShipment(_documentScopeConfigs, ddovozCP.GoodsShipment.First(), ddovozCP.GoodsShipment.Last());

				if( ucGoodsShipment_AdditionalSupplyChainActor.ceIs_Everywhere.Checked )
				{
					// First copy the baseline actors to the new GoodsShipment
					_editorService.CopyAdditionalSupplyChainActorToNewGoodsShipment(ddovozCP.GoodsShipment.First(), ddovozCP.GoodsShipment.Last());
				}

				if( ucGoodsShipment_ArrivalTransportMeans.ceIs_Everywhere.Checked )
				{
					_editorService.CopyArrivalTransportMeansToNewGoodsShipment(ddovozCP.GoodsShipment.First(), ddovozCP.GoodsShipment.Last());
				}

				if( ddovozCP.GoodsShipment.Count > 1 )
				{
					GoodsShipment gs1 = ddovozCP.GoodsShipment.FirstOrDefault();
					GoodsShipment gs2 = ddovozCP.GoodsShipment.LastOrDefault();
					gs2.Consignment_referenceNumberUCR = gs1.Consignment_referenceNumberUCR;
				}

				bsGoodsShipment.ResetBindings(false);
			}

			// novy GoodsShipmentItem
			GoodsShipmentItem gsi = new GoodsShipmentItem();
			gsi.goodsItemNumber = 1;
			gsi.declarationGoodsItemNumber = 1;
			if( IsPriravik )
			{
				// Under IsPriravik the item takes the first shipment's UCR, which the block above
				// also copied to the new shipment.
				gsi.referenceNumberUCR = ddovozCP.GoodsShipment.First().Consignment_referenceNumberUCR;
			}

			// Every new shipment starts with one item numbered 1 in both numbering fields.
			ddovozCP.GoodsShipment.Last().GoodsShipmentItem.Add(gsi);

			// The first shipment builds its valuation indicators from DV1. Later ones inherit
			// those of the first shipment's first item, or null if it has no items.
			if( ddovozCP.GoodsShipment.Count == 1 ) // prvni zasilka
			{
				_editorService.TransferDV1ToValuationIndicators(ddovozCP);
			}
			else // zdedeni indikatoru ocenujici upravy
			{
				gsi.ValuationAdjustment_valuationIndicators = ddovozCP.GoodsShipment.First().GoodsShipmentItem.FirstOrDefault()?.ValuationAdjustment_valuationIndicators;
			}

			// Focus moves to the first field so the new shipment can be filled in at once.
			tcGoodsShipment.SelectedTabPage = tabGoodsShipment_GoodsShipment;
			gcnatureOfTransaction.Focus();
			gcnatureOfTransaction.SelectAll();
		}

		/// <summary>
		/// Event handler for entering the main GoodsShipment GroupControl.
		/// Ensures the GoodsShipment tab is selected, unless the user has already selected a specific child tab.
		/// </summary>
		private void UcGoodsShipment_Enter(object sender, EventArgs e)
		{
			// Entering the shipment group keeps the Parties or Location tab if one is open. Any
			// other tab is replaced with the main shipment tab.
			if( tcGoodsShipment.SelectedTabPage != tabGoodsShipmnet_Parties &&
				tcGoodsShipment.SelectedTabPage != tabGoodsShipmnet_LocationOfGoods )
			{
				tcGoodsShipment.SelectedTabPage = tabGoodsShipment_GoodsShipment;
			}
		}

		/// <summary>
		/// Je volany pri pridani noveho objektu goodsShipmentItem pres GridControl.
		/// </summary>
		private void UcGoodsShipmentItem_ItemAdded(object sender, ItemAddedEventArgs e)
		{
			// Defaults are copied only into an empty new item. A non-empty one is left untouched.
			if( e.IsEmpty )
			{
				GoodsShipmentItem firstItem;
				GoodsShipmentItem lastItem;

				// With one procedure for the document, the template is the first item of the first
				// shipment, even if another shipment is selected. Otherwise it is the first item
				// of the selected shipment.
				if( ceIsSingleProcedureForDocument.Checked )
				{
					firstItem = ddovozCP.GoodsShipment.Count > 0 ? ddovozCP.GoodsShipment[0].GoodsShipmentItem.FirstOrDefault() : null;
					lastItem = GoodsShipmentSelectedItem.GoodsShipmentItem.Last();
				}
				else
				{
					firstItem = GoodsShipmentSelectedItem.GoodsShipmentItem.First();
					lastItem = GoodsShipmentSelectedItem.GoodsShipmentItem.Last();
				}

				// firstItem is null only when the document has no shipments; the new item's
				// procedures are then left as they are. A lone item copies onto itself.
				if( firstItem != null )
				{
					lastItem.Procedure_requestedProcedure = firstItem.Procedure_requestedProcedure;
					lastItem.Procedure_previousProcedure = firstItem.Procedure_previousProcedure;
				}

				// The remaining fields always take the selected shipment's first item as the
				// template, whatever the procedure mode.
				firstItem = GoodsShipmentSelectedItem.GoodsShipmentItem.First();
				lastItem = GoodsShipmentSelectedItem.GoodsShipmentItem.Last();

				// With a single item there is no sibling to copy from. The indicators are rebuilt
				// from DV1 instead.
				if( GoodsShipmentSelectedItem.GoodsShipmentItem.Count > 1 )
				{
					lastItem.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment = firstItem.Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment;

					// Copy Procedure_AdditionalProcedure
					foreach( var additionalProcedure in firstItem.Procedure_AdditionalProcedure )
					{
						// New AdditionalProcedure objects are built, so the two items never share
						// the same entries.
						lastItem.Procedure_AdditionalProcedure.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.AdditionalProcedure
						{
							sequenceNumber = additionalProcedure.sequenceNumber,
							additionalProcedure = additionalProcedure.additionalProcedure,
							ccQualifier = additionalProcedure.ccQualifier
						});
					}

					if( IsPriravik )
					{
						lastItem.referenceNumberUCR = firstItem.referenceNumberUCR;
					}

					lastItem.ValuationAdjustment_valuationIndicators = firstItem.ValuationAdjustment_valuationIndicators;

					bsGoodsShipmentItem.ResetBindings(false);
				}
				else
				{
					_editorService.TransferDV1ToValuationIndicators(ddovozCP);
					lastItem.ValuationAdjustment_valuationIndicators = ddovozCP.GoodsShipment.First().GoodsShipmentItem.FirstOrDefault()?.ValuationAdjustment_valuationIndicators;
				}
			}

			// Runs for empty and non-empty additions alike, to move the user to the item tab.
			tcGoodsShipment.SelectedTabPage = tabGoodsShipment_GoodsShipmentItem;
			teGSI_statisticalValue.Focus();
			teGSI_statisticalValue.SelectAll();
		}

		/// <summary>
		/// Event handler for entering the main GoodsShipmentItem GroupControl.
		/// Ensures the GoodsShipmentItem tab is selected, unless a valid child tab is active.
		/// </summary>
		private void UcGoodsShipmentItem_Enter(object sender, EventArgs e)
		{
			// Only redirect if the user is NOT on one of the child tabs.
			if( tcGoodsShipment.SelectedTabPage != tabGoodsShipment_GoodsShipmentItem2 &&
				tcGoodsShipment.SelectedTabPage != tabGoodsShipment_GoodsShipmentItem_DV1 &&
				tcGoodsShipment.SelectedTabPage != tabGoodsShipment_GoodsShipmentItem_Parties )
			{
				tcGoodsShipment.SelectedTabPage = tabGoodsShipment_GoodsShipmentItem;
			}
		}
		#endregion
	}
}
