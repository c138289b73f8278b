/*
 * Loads the consignment house levels of the open import declaration that are not yet loaded and
 * attaches their child records to the form's EF context. ReadRestOfConsignmentHouseLevels works
 * out which house-level UUIDs are still missing, passes them as a one-column table to a stored
 * procedure on a background thread, and returns the resulting list.
 * MergeRestOfConsignmentHouseLevels then takes that list and links each item's child collections
 * to the matching house level already in dovozDU. Both share the _isFullyLoaded and
 * _isLoadingRestOfConsignmentHouseLevels flags, and the read must finish before the merge runs.
 */
namespace ZallaDor.Ncts.Klient.FormDovozDU
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using DevExpress.Utils.Drawing;
	using DevExpress.Data.Filtering;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Layout;
	using DevExpress.XtraGrid.Views.WinExplorer;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using Microsoft.EntityFrameworkCore;
	using ZallaDor.Ncts.Klient.Extension;
	using ZallaDor.Ncts.Klient.Frm;
	using ZallaDor.Ncts.Klient.Repo;
	using ZallaDor.Ncts.Klient.Tools;
	using ZallaDor.PostLine.Ado.AdoData;
	using ZallaDor.PostLine.Ado.AdoDataTableAdapters;
	using ZallaDor.PostLine.DataEF;
	using ZallaDor.PostLine.DataEF.Models;
	using ZallaDor.PostLine.DataEF.Models.BoxDeclaration;
	using ZallaDor.Ncts.Klient.FormBoxDeklarace;
	using ZallaDor.Ncts.Klient.FormDovozDU;
	using ZallaDor.Ncts.Klient.DataBoxDeclaration;

	public partial class FormDovozDU : DevExpress.XtraEditors.XtraForm, IDocumentForm
	{

		/// <summary>
		/// Returns null, not an empty list, when everything is already loaded or a load is running;
		/// MergeRestOfConsignmentHouseLevels treats null as nothing to merge.
		/// </summary>
		private async Task<List<ZallaDor.PostLine.DataEF.Models.DovozDU.consignmentHouseLevel>> ReadRestOfConsignmentHouseLevels()
		{
			if(_isFullyLoaded)
			{
				return null;
			}

			// The plain bool flag stops a second call made while the first is still awaiting the
			// stored procedure, which can happen when UI events re-enter during the await.
			if(_isLoadingRestOfConsignmentHouseLevels)
			{
				return null;
			}

			_isLoadingRestOfConsignmentHouseLevels = true;

			try
			{
				var selectedUUIDsToRead = new DataTable();
				// The primary key makes the table reject duplicate UUIDs, so the rows added below
				// must already be distinct.
				var selectedIds = selectedUUIDsToRead.Columns.Add("UUID", typeof(Guid));
				selectedUUIDsToRead.PrimaryKey = new DataColumn[]
				{
					selectedIds
				};

				selectedUUIDsToRead.BeginLoadData();
				try
				{
					var allConsignmentHouseLevelGuids = dovozDU.consignment_consignmentHouseLevel.Select(chl => chl.UUID).ToList();
					var loadedConsignmentHouseLevelGuidsSet = new HashSet<Guid>(_loadedConsignmentHouseLevelGuids);
					// Except returns distinct values, which keeps the primary key satisfied. For
					// example, all = {A, B, C, A} and loaded = {B} gives {A, C}.
					var unloadedConsignmentHouseLevelGuids = allConsignmentHouseLevelGuids.Except(loadedConsignmentHouseLevelGuidsSet).ToList();
					loadedConsignmentHouseLevelGuidsSet.Clear();

					foreach(var unloadedConsignmentHouseLevelGuid in unloadedConsignmentHouseLevelGuids)
					{
						selectedUUIDsToRead.Rows.Add(unloadedConsignmentHouseLevelGuid);
					}
					unloadedConsignmentHouseLevelGuids.Clear();
				}
				finally
				{
					// The shared list of loaded UUIDs is emptied in finally, whether or not the
					// table was built, and before the procedure runs. A later call's Except
					// therefore excludes nothing.
					_loadedConsignmentHouseLevelGuids.Clear();
					selectedUUIDsToRead.EndLoadData();
				}

				// Task.Run moves the stored-procedure call off the UI thread. The flag is reset
				// only after this await completes, because the outer finally runs after it.
				return await Task.Run(() => ZallaDor.PostLine.DataEF.Queries.LoadJsonFromStoredProcedure<List<ZallaDor.PostLine.DataEF.Models.DovozDU.consignmentHouseLevel>>(
					"GetDovozDUConsignmentHouseLevelDetailsByUUID",
					selectedUUIDsToRead,
					formDataContext,
					false
				));
			}
			finally
			{
				_isLoadingRestOfConsignmentHouseLevels = false;
			}
		}

		/// <summary>
		/// Only items whose UUID matches a house level already in dovozDU are merged; items with no
		/// match are skipped without error.
		/// </summary>
		private async Task MergeRestOfConsignmentHouseLevels(List<ZallaDor.PostLine.DataEF.Models.DovozDU.consignmentHouseLevel> itemsToMerge)
		{
			if(_isFullyLoaded)
			{
				return;
			}

			if(_isLoadingRestOfConsignmentHouseLevels)
			{
				return;
			}

			_isLoadingRestOfConsignmentHouseLevels = true;

			try
			{
				// The busy flag is already set here, so this early return still passes through the
				// finally that clears it.
				if(itemsToMerge == null || itemsToMerge.Count == 0)
				{
					return;
				}

				// Turning off automatic change detection stops each Entry call from scanning every
				// tracked entity. The inner finally turns it back on even if attaching throws.
				formDataContext.ChangeTracker.AutoDetectChangesEnabled = false;
				try
				{
					foreach(var itemToMerge in itemsToMerge)
					{
						// This is a linear search of the loaded collection for each incoming item,
						// so the cost grows with both list sizes.
						var idealMergeCandidate = dovozDU.consignment_consignmentHouseLevel.FirstOrDefault(x =>
							x.UUID == itemToMerge.UUID
						);

						if(idealMergeCandidate != null)
						{
							foreach(var subentity_additionalInformation in itemToMerge.additionalInformation)
							{
								var entry_additionalInformation = formDataContext.Entry(subentity_additionalInformation);
								// The foreign key is set by name as a property on the entry rather
								// than through a navigation. Marking the entry Unchanged then
								// tracks the row as existing data, so saving the context does not
								// insert it again.
								entry_additionalInformation.Property("consignmentHouseLevelUUID").CurrentValue = idealMergeCandidate.UUID;
								entry_additionalInformation.State = EntityState.Unchanged;
							}
							foreach(var subentity_additionalSupplyChainActor in itemToMerge.additionalSupplyChainActor)
							{
								var entry_additionalSupplyChainActor = formDataContext.Entry(subentity_additionalSupplyChainActor);
								entry_additionalSupplyChainActor.Property("consignmentHouseLevelUUID").CurrentValue = idealMergeCandidate.UUID;
								entry_additionalSupplyChainActor.State = EntityState.Unchanged;
							}
							foreach(var subentity_supportingDocuments in itemToMerge.supportingDocuments)
							{
								var entry_supportingDocuments = formDataContext.Entry(subentity_supportingDocuments);
								entry_supportingDocuments.Property("consignmentHouseLevelUUID").CurrentValue = idealMergeCandidate.UUID;
								entry_supportingDocuments.State = EntityState.Unchanged;
							}
							foreach(var subentity_transportEquipment in itemToMerge.transportEquipment)
							{
								var entry_transportEquipment = formDataContext.Entry(subentity_transportEquipment);
								entry_transportEquipment.Property("consignmentHouseLevelUUID").CurrentValue = idealMergeCandidate.UUID;
								entry_transportEquipment.State = EntityState.Unchanged;
							}
							foreach(var subentity_previousDocument in itemToMerge.previousDocument)
							{
								var entry_previousDocument = formDataContext.Entry(subentity_previousDocument);
								entry_previousDocument.Property("consignmentHouseLevelUUID").CurrentValue = idealMergeCandidate.UUID;
								entry_previousDocument.State = EntityState.Unchanged;
							}
							foreach(var subentity_additionalReference in itemToMerge.additionalReference)
							{
								var entry_additionalReference = formDataContext.Entry(subentity_additionalReference);
								entry_additionalReference.Property("consignmentHouseLevelUUID").CurrentValue = idealMergeCandidate.UUID;
								entry_additionalReference.State = EntityState.Unchanged;
							}
							foreach(var subentity_consignee_communication in itemToMerge.consignee_communication)
							{
								var entry_consignee_communication = formDataContext.Entry(subentity_consignee_communication);
								// The communication collections use their own key property names,
								// Consignee_CommunicationId and the two below, instead of
								// consignmentHouseLevelUUID, but they still receive the house
								// level's UUID.
								entry_consignee_communication.Property("Consignee_CommunicationId").CurrentValue = idealMergeCandidate.UUID;
								entry_consignee_communication.State = EntityState.Unchanged;
							}
							foreach(var subentity_consignor_communication in itemToMerge.consignor_communication)
							{
								var entry_consignor_communication = formDataContext.Entry(subentity_consignor_communication);
								entry_consignor_communication.Property("Consignor_CommunicationId").CurrentValue = idealMergeCandidate.UUID;
								entry_consignor_communication.State = EntityState.Unchanged;
							}
							foreach(var subentity_notifyParty_communication in itemToMerge.notifyParty_communication)
							{
								var entry_notifyParty_communication = formDataContext.Entry(subentity_notifyParty_communication);
								entry_notifyParty_communication.Property("NotifyParty_CommunicationId").CurrentValue = idealMergeCandidate.UUID;
								entry_notifyParty_communication.State = EntityState.Unchanged;
							}
						}
					}
				}
				finally
				{
					formDataContext.ChangeTracker.AutoDetectChangesEnabled = true;
				}
			}
			finally
			{
				_isLoadingRestOfConsignmentHouseLevels = false;
			}
		}
	}
}
