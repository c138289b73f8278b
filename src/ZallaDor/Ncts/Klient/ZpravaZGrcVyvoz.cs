/*
 * Serves as the base for messages tied to export-side documents. Five typed properties are casting
 * views over the single base field doklad. Each getter uses a direct cast, so reading a view that
 * does not match the loaded document throws InvalidCastException. The lookup helpers upper-case
 * the key, resolve it to a database id in which -1 means not found, and return null when nothing
 * is found. ZpracujZprávu runs the overridable steps as three guarded stages: load, state check,
 * and then update plus notice.
 */
using System;
using Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.NCTSServerModuleLib;
using ZallaDor.Ncts.Klient.JOV;
using System.Data.Entity;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Vystup_EXS;

namespace ZallaDor.Ncts.Klient
{
    public class ZpravaZGrcVyvoz : ZprávaZGřc
    {
        public ZallaDor.Ncts.Klient.Vyvoz.VyvozData Vyvoz
        {
            get { return (ZallaDor.Ncts.Klient.Vyvoz.VyvozData)doklad; }
            set { doklad = value; }
        }
        public ZallaDor.Ncts.Klient.Vyvoz.VystupData Vystup
        {
            get { return (ZallaDor.Ncts.Klient.Vyvoz.VystupData)doklad; }
            set { doklad = value; }
        }
        public ZallaDor.Ncts.Klient.Manifest.Manifest Manifest
        {
            get { return (ZallaDor.Ncts.Klient.Manifest.Manifest)doklad; }
            set { doklad = value; }
        }
        public ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS VystupEXS
        {
            get { return (ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS)doklad; }
            set { doklad = value; }
        }
        public ZallaDor.Ncts.Klient.EORI.EORI VyvozEORI
        {
            get { return (ZallaDor.Ncts.Klient.EORI.EORI)doklad; }
            set { doklad = value; }
        }
        /// <summary>
        /// Unlike the other helpers, this one does no null or blank check, so a null lrn throws
        /// NullReferenceException at ToUpper.
        /// </summary>
        protected ZallaDor.Ncts.Klient.Vyvoz.VyvozData NačtiVyvozSLrn(string lrn)
        {
            int id = páťa.db.NajdiVyvozSLrn(lrn.ToUpper());
            if (id == -1) return null;
            else return páťa.db.NačtiVyvoz(id, páťa.Číselníky);
        }
        protected ZallaDor.Ncts.Klient.Vyvoz.VyvozData NačtiVyvozSMrn(string mrn)
        {
            // A null or whitespace-only MRN returns null without querying the database.
            if (mrn == null || mrn.Trim() == string.Empty) return null;
            int id = páťa.db.NajdiVyvozSMrn(mrn.ToUpper());
            if (id != -1) return páťa.db.NačtiVyvoz(id, páťa.Číselníky);
            else return null;
        }
        /// <summary>
        /// A negative id returns null without a load.
        /// </summary>
        protected ZallaDor.Ncts.Klient.Vyvoz.VyvozData NačtiVyvozSId(int dbId)
        {
            if (dbId < 0) return null;
            return páťa.db.NačtiVyvoz(dbId, páťa.Číselníky);
        }
        protected ZallaDor.Ncts.Klient.Vyvoz.VystupData NačtiVystupSMrn(string mrn)
        {
            if (mrn == null || mrn.Trim() == string.Empty) return null;
            int id = páťa.db.NajdiVystupSMrn(mrn.ToUpper());
            if (id != -1) return páťa.db.NačtiVystup(id, páťa.Číselníky);
            else return null;
        }
        protected ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS NačtiVystupEXSSMrn(string mrn)
        {
            if (mrn == null || mrn.Trim() == string.Empty) return null;
            int id = páťa.db.NajdiVystupEXSSMrn(mrn.ToUpper());
            if (id != -1) return páťa.db.NactiVystupEXS(id, páťa.Číselníky);
            else return null;
        }
        protected ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS NačtiVystupEXSSLrn(string lrn)
        {
            if (lrn == null || lrn.Trim() == string.Empty) return null;
            int id = páťa.db.NajdiVystupEXSSLrn(lrn.ToUpper());
            if (id != -1) return páťa.db.NactiVystupEXS(id, páťa.Číselníky);
            else return null;
        }
        /// <summary>
        /// The generic lookup is limited to TypDokladu.M18Fz_Export. The `as` cast returns null if
        /// the loaded document is not a Manifest.
        /// </summary>
        protected ZallaDor.Ncts.Klient.Manifest.Manifest NačtiManifestSLrn(string lrn)
        {
            if (lrn == null || lrn.Trim() == string.Empty) return null;
            int id = páťa.db.NajdiDokladSLrn(lrn.ToUpper(), TypDokladu.M18Fz_Export);
            if (id != -1) return páťa.db.NactiDoklad(id, TypDokladu.M18Fz_Export, páťa.Číselníky) as ZallaDor.Ncts.Klient.Manifest.Manifest;
            else return null;
        }
        protected ZallaDor.Ncts.Klient.Manifest.Manifest NačtiManifestSMrn(string mrn)
        {
            if (mrn == null || mrn.Trim() == string.Empty) return null;
            int id = páťa.db.NajdiDokladSMrn(mrn.ToUpper(), TypDokladu.M18Fz_Export);
            if (id != -1) return páťa.db.NactiDoklad(id, TypDokladu.M18Fz_Export, páťa.Číselníky) as ZallaDor.Ncts.Klient.Manifest.Manifest;
            else return null;
        }

        /// <summary>
        /// In stage one, a failure to log or load is logged and processing still goes on to the
        /// state check. In stage two, any exception sets chybaPoradi and returns, which skips the
        /// update and the notice. In stage three, an exception from UpravVyvoz skips
        /// ZalogujAVytvořZprávu and is logged.
        /// </summary>
        public override void ZpracujZprávu()
        {
            try
            {
                ZalogujPřijetíZprávy();
                NačtiVyvoz();
            }
            catch (Exception x)
            {
                ZalogujVýjimkuPřiZpracování(x);
            }
            try
            {
                OtestujStav();
            }
            catch { this.chybaPoradi = true; return; } //Chyba PORADI je vyhozena když je přijata zpráva v nevyhovujícím stavu
            try
            {
                UpravVyvoz();
                ZalogujAVytvořZprávu();
            }
            catch (Exception x)
            {
                ZalogujVýjimkuPřiZpracování(x);
            }
        }

        /// <summary>
        /// A subclass must override NačtiVyvoz, UpravVyvoz and ZalogujAVytvořZprávu, because these
        /// defaults throw. The default OtestujStav accepts any state.
        /// </summary>
        protected virtual void NačtiVyvoz()
        {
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
