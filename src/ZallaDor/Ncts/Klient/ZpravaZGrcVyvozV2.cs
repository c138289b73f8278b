/*
 * Handles one incoming customs message against the export, exit, exit EXS and manifest records in
 * the EF model. Each instance creates its own database context when it is constructed. The lookup
 * helpers share that context: each finds a record's UUID by LRN and/or MRN, then loads the record
 * by that UUID. ZpracujZprávu runs the subclass hooks in a fixed order: load, state check, update,
 * then log and create a message. It disposes the context at the end, so an instance handles only
 * one message.
 */
using System;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Models.VExs;
using Vyvozy = ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient
{
    public class ZpravaZGrcVyvozV2 : ZprávaZGřc
    {
        /// <summary>
        /// Created at field initialisation and shared by every lookup helper and by subclasses that
        /// save through Queries.SaveChanges. It is disposed in the finally block of ZpracujZprávu,
        /// so nothing may use it after that call.
        /// </summary>
        protected PostLineContext _dc = Queries.GetNewDbContext();
        public VVyvoz VVyvoz { get; set; } = null;
        public VVystup VVystup { get; set; } = null;
        public VManifest VManifest { get; set; } = null;
        public VExs VExs { get; set; } = null;

        protected VVyvoz NačtiVVyvoz(string lrn, string mrn = null)
        {
            // The MRN may be null, in which case the search uses the LRN alone. A null or
            // Guid.Empty result is treated as not found and returns null instead of querying by an
            // empty key.
            var guid = Queries.FindVVyvozUUID(lrn,mrn, _dc);
            if (guid != null && guid != Guid.Empty)
                return Queries.VVyvozGet(guid.Value, _dc);
            else
                return null;
        }
        
        /// <summary>
        /// Reads from the older páťa.db store instead of the EF context, returning the legacy
        /// VyvozData shape.
        /// </summary>
        protected Vyvozy.VyvozData NačtiOldVyvozSMrn(string mrn)
        {
            // A null, empty or whitespace-only MRN returns null without touching the database.
            if (mrn == null || mrn.Trim() == String.Empty)
                return null;

            // The MRN is upper-cased before the search, and -1 is the not-found result.
            var docId = páťa.db.NajdiVyvozSMrn(mrn.ToUpper());
            if (docId != -1)
                return páťa.db.NačtiVyvoz(docId, páťa.Číselníky);
            return null;
        }
        
        protected VVystup NačtiVVystup(string mrn)
        {
            // Blocks synchronously on the async UUID query, because this method and its callers
            // are synchronous.
            var guid = Queries.VVystupGetUUIdByMrnAsync(mrn, _dc).GetAwaiter().GetResult();
            if (guid != null && guid != Guid.Empty)
                return Queries.VVystupGet(guid.Value, _dc);
            else
                return null;
        }
        
        protected VExs NačtiVExs(string lrn, string mrn = null)
        {
            var guid = Queries.FindVExsUUID(lrn, mrn, _dc);
            if (guid != null && guid != Guid.Empty)
                return Queries.VExsGet(guid.Value, _dc);
            else
                return null;
        }
        
        protected VManifest NačtiVManifest(string mrn)
        {
            var guid = Queries.VManifestGetUUIdByMrnAsync(mrn, _dc).GetAwaiter().GetResult();
            if (guid != null && guid != Guid.Empty)
                return Queries.VManifestGet(guid.Value, _dc);
            else
                return null;
        }
        
        /// <summary>
        /// Overload looking up by MRN alone, unlike the LRN/MRN overload above, which goes through
        /// FindVExsUUID.
        /// </summary>
        protected VExs NačtiVExs(string mrn)
        {
            var guid = Queries.VExsGetUUIdByMrnAsync(mrn, _dc).GetAwaiter().GetResult();
            if (guid != null && guid != Guid.Empty)
                return Queries.VExsGet(guid.Value, _dc);
            else
                return null;
        }
        
        public override void ZpracujZprávu()
        {
            try
            {
                try
                {
                    // A failure while logging receipt or loading is logged but does not stop
                    // processing, so OtestujStav still runs. Hooks that follow must therefore cope
                    // with records left unloaded.
                    ZalogujPřijetíZprávy();
                    NačtiVyvoz();
                }
                catch (Exception e)
                {
                    ZalogujVýjimkuPřiZpracování(e);
                }

                try
                {
                    // Any exception here sets chybaPoradi and returns before UpravVyvoz, so the
                    // record is not changed and no message is created. The finally block still
                    // disposes the context.
                    OtestujStav();
                }
                catch
                {
                    chybaPoradi = true;
                    return;
                }

                try
                {
                    UpravVyvoz();
                    ZalogujAVytvořZprávu();
                }
                catch (Exception e)
                {
                    ZalogujVýjimkuPřiZpracování(e);
                }
            }
            finally
            {
                // Runs on every path, including the early return after a failed state check.
                Queries.DataContextDispose(_dc);
            }
        }
        
        protected virtual void NačtiVyvoz()
        {
            // The load, update and log hooks throw unless a subclass overrides them, so a missing
            // override surfaces as a logged exception naming NázevTypuZprávy. OtestujStav is
            // optional and accepts any state by default.
            throw new ApplicationException(string.Format("Metoda NačtiVyvoz nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }

        protected virtual void OtestujStav()
        {
        }

        protected virtual void UpravVyvoz()
        {
            throw new ApplicationException(string.Format("Metoda UpravVyvoz nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }

        protected virtual void ZalogujAVytvořZprávu()
        {
            throw new ApplicationException(string.Format("Metoda ZalogujAVytvořZprávu nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }
        
    }
}
