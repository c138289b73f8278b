/*
 * Processes response messages about an ETDO document. ZpravaZGrcETD runs a fixed sequence of
 * steps: log receipt, load the document, check its state, update it, then log and create a user
 * message. It keeps the document in doklad through the ETDou property. Each of the five subclasses
 * loads the ETDO by LRN, merges the incoming message XML into it with UpadateOriginal, records the
 * previous state and sets a new ETDStav, then saves it. Each then writes a log line and a user
 * message tied to the ETDO id and H02. The subclasses differ in the target state and the texts.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using mpow = ZallaDor.Ncts.Common.MessagePostObraduv;
using ZallaDor.Ncts.Klient.ETD;
using System.IO;
using NzProtokol;

namespace ZallaDor.Ncts.Klient
{
    internal class ZpravaZGrcETD : ZprávaZGřc
    {
        /// <summary>
        /// Typed view over doklad: the getter casts, so a non-null doklad that is not an ETD.ETD
        /// makes it throw InvalidCastException.
        /// </summary>
        public ETD.ETD ETDou
        {
            get { return (ETD.ETD)doklad; }
            set { doklad = value; }
        }

        /// <summary>
        /// Serializes etd to XML under an element named root and parses both that text and the new
        /// message. It passes the two root elements to UpdateOriginalXml, then builds a fresh ETD
        /// from the resulting tree with ciselniky. The new object replaces ETDou and is returned,
        /// and callers assign it back to their own field so that later steps work on the merged
        /// object.
        /// </summary>
        public ETD.ETD UpadateOriginal(ETD.ETD etd, string novaZpravaXml, Ciselniky ciselniky)
        {
            StringWriter sw = new StringWriter();
            var writer = new System.Xml.XmlTextWriter(sw);

            // xml z objektu
            etd.ToXml("root").WriteTo(writer);
            XDocument xObj = XDocument.Parse(sw.ToString(), LoadOptions.None);

            // xml z novej spravy
            XDocument xNewMsg = XDocument.Parse(novaZpravaXml, LoadOptions.None);

            UpdateOriginalXml(xObj.Document.Root, xNewMsg.Document.Root);

            // The ETD constructor takes an XmlDocument, so the LINQ to XML tree is written to a
            // string and loaded again.
            System.Xml.XmlDocument docNewMsg = new XmlDocument();
            docNewMsg.LoadXml(xObj.ToString());

            ETDou = new ETD.ETD(ciselniky, docNewMsg);

            return ETDou;
        }

        /// <summary>
        /// Returns null when NajdiDokladSLrn reports -1, meaning no match; otherwise it loads the
        /// document by that id as an ETDO.
        /// </summary>
        protected ETD.ETD NačtiETDOSLrn(string lrn)
        {
            int id = páťa.db.NajdiDokladSLrn(lrn, TypDokladu.ETDO);
            if (id != -1)
                return (ETD.ETD)páťa.db.NactiDoklad(id, TypDokladu.ETDO, páťa.Číselníky);

            return null;
        }

        protected ETD.ETD NačtiETDUSLrn(string lrn)
        {
            // A null, empty or whitespace-only LRN returns null without a database query; for
            // example, "  " trims to empty.
            if (lrn == null || lrn.Trim() == string.Empty)
                return null;

            int id = páťa.db.NajdiDokladSLrn(lrn, TypDokladu.ETDU);
            if (id != -1)
                return (ETD.ETD)páťa.db.NactiDoklad(id, TypDokladu.ETDU, páťa.Číselníky);

            return null;
        }

        #region Base abstract override

        /// <summary>
        /// Runs in three guarded stages. An exception while logging receipt or loading is passed to
        /// ZalogujVýjimkuPřiZpracování and is not rethrown, and the method then goes on to
        /// OtestujStav. Any exception from OtestujStav sets chybaPoradi and returns before the
        /// update. Updating and message creation share one try, so if UpravETD throws, no user
        /// message is created.
        /// </summary>
        public override void ZpracujZprávu()
        {
            try
            {
                ZalogujPřijetíZprávy();

                NačtiETD();
            }
            catch (Exception ex)
            {
                ZalogujVýjimkuPřiZpracování(ex);
            }
            try
            {
                OtestujStav();
            }
            catch
            {
                chybaPoradi = true;
                return;
            }
            try
            {
                UpravETD();
                ZalogujAVytvořZprávu();
            }
            catch (Exception ex)
            {
                ZalogujVýjimkuPřiZpracování(ex);
            }

        }

        #region Virtuals
        /// <summary>
        /// Every message type must override this and the two throwing methods below. Reaching a
        /// base version throws an ApplicationException naming NázevTypuZprávy, which ZpracujZprávu
        /// then logs.
        /// </summary>
        protected virtual void NačtiETD()
        {
            throw new ApplicationException(string.Format("Metoda NačtiEtd nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }

        /// <summary>
        /// Empty by default, so a subclass that does not override it never stops processing at the
        /// state check.
        /// </summary>
        protected virtual void OtestujStav()
        {
        }

        protected virtual void UpravETD()
        {
            throw new ApplicationException(string.Format("Metoda UpravZprávu nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }

        protected virtual void ZalogujAVytvořZprávu()
        {
            throw new ApplicationException(string.Format("Metoda ZalogujAVytvořZprávu nebyla pro zprávu typu {0} implementována.", NázevTypuZprávy));
        }
        #endregion
        #endregion

    }

    internal class ZprávaC_I_ESTO : ZpravaZGrcETD
    {
        public ZprávaC_I_ESTO()
        {
            NázevTypuZprávy = "C_I_ESTO";
        }

        /// <summary>
        /// Set by NačtiETD and then replaced by UpravETD with the merged copy; ZalogujAVytvořZprávu
        /// reads the replaced object.
        /// </summary>
        private ETD.ETD etdo;

        /// <summary>
        /// A missing ETDO throws an exception, which the base logs. vlastníkId and ETDou are set
        /// only when the lookup succeeds.
        /// </summary>
        protected override void NačtiETD()
        {
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));

            vlastníkId = etdo.VlastnikId;

            ETDou = etdo;
        }

        /// <summary>
        /// o is taken before the state changes, but it refers to the same instance, so UpravDoklad
        /// receives the new Stav and PredchoziStav. Here Stav becomes CekaNaZruseniCU.
        /// </summary>
        protected override void UpravETD()
        {
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            etdo.PredchoziStav = etdo.Stav;
            etdo.Stav = ETDStav.CekaNaZruseniCU;
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // The LRN appears upper-cased in both the log line and the message body. The message
            // is linked through ETDOId, and its Mrn comes from H02.
            string hlaška = string.Format("CÚ potvrdil přijetí žádosti o zrušení ETDO s Lrn {0}.", lrn.ToUpper());

            // uživateľský log
            páťa.db.ZapišDoLogu(-1, hlaška);

            // zpráva
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Potvrzení přijetí žádosti o zrušení ETD";
            zpráva.Obsah = hlaška;
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }

    internal class ZprávaC_R_ESTO : ZpravaZGrcETD
    {
        public ZprávaC_R_ESTO()
        {
            NázevTypuZprávy = "C_R_ESTO";
        }

        private ETD.ETD etdo;

        protected override void NačtiETD()
        {
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));

            vlastníkId = etdo.VlastnikId;

            ETDou = etdo;
        }

        protected override void UpravETD()
        {
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            etdo.PredchoziStav = etdo.Stav;
            // PredchoziStav keeps the state held before this message; Stav becomes Zruseno.
            etdo.Stav = ETDStav.Zruseno;
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string hlaška = string.Format("CÚ rozhodl o zrušení ETDO s Lrn {0}.", lrn.ToUpper());

            // uživateľský log
            páťa.db.ZapišDoLogu(-1, hlaška);

            // zpráva
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnuí o zrušení ETD";
            zpráva.Obsah = hlaška;
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }

    internal class ZprávaC_R_ZEST : ZpravaZGrcETD
    {
        public ZprávaC_R_ZEST()
        {
            NázevTypuZprávy = "C_R_ZEST";
        }

        private ETD.ETD etdo;

        protected override void NačtiETD()
        {
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));

            vlastníkId = etdo.VlastnikId;

            ETDou = etdo;
        }

        protected override void UpravETD()
        {
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            etdo.PredchoziStav = etdo.Stav;
            // The new state depends on H36: when H36.IsSet is true the ETDO becomes
            // UvolnenyNaSilnici, otherwise it becomes Odeslano.
            etdo.Stav = etdo.H36.IsSet ? ETDStav.UvolnenyNaSilnici : ETDStav.Odeslano;
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string hlaška = string.Format("CÚ rozhodl o zamítnutí žádosti o zrušení ETDO s Lrn {0}.", lrn.ToUpper());

            // uživateľský log
            páťa.db.ZapišDoLogu(-1, hlaška);

            // zpráva
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Rozhodnutí o zamítnutí žádosti o zrušení ETD";
            zpráva.Obsah = hlaška;
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }

    internal class ZprávaC_I_EPRIO : ZpravaZGrcETD
    {
        public ZprávaC_I_EPRIO()
        {
            NázevTypuZprávy = "C_I_EPRIO";
        }

        private ETD.ETD etdo;

        protected override void NačtiETD()
        {
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));

            vlastníkId = etdo.VlastnikId;

            ETDou = etdo;
        }

        protected override void UpravETD()
        {
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            etdo.PredchoziStav = etdo.Stav;
            // PredchoziStav keeps the state held before this message; Stav becomes Odeslano.
            etdo.Stav = ETDStav.Odeslano;
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string hlaška = string.Format("CÚ odeslání potvrdil přijetí ETDO s Lrn {0}.", lrn.ToUpper());

            // uživateľský log
            páťa.db.ZapišDoLogu(-1, hlaška);

            // zpráva
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Potvrzení přijetí ETD na CÚ odeslání";
            zpráva.Obsah = hlaška;
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }

    internal class ZprávaC_R_EPRO : ZpravaZGrcETD
    {
        public ZprávaC_R_EPRO()
        {
            NázevTypuZprávy = "C_R_EPRO";
        }

        private ETD.ETD etdo;

        protected override void NačtiETD()
        {
            etdo = NačtiETDOSLrn(lrn);
            if (etdo == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETDO s LRN = {0}.", lrn));

            vlastníkId = etdo.VlastnikId;

            ETDou = etdo;
        }

        protected override void UpravETD()
        {
            etdo = UpadateOriginal(etdo, rozšifrovanáZpráva, páťa.Číselníky);

            object o = etdo;
            etdo.PredchoziStav = etdo.Stav;
            // Stav becomes UvolnenyNaSilnici, the same state C_R_ZEST picks when H36 is set.
            etdo.Stav = ETDStav.UvolnenyNaSilnici;
            páťa.UpravDoklad(ref o, TypDokladu.ETDO);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            // Uses the same text and title as C_I_EPRIO, so the user message alone does not show
            // which of the two arrived; only the resulting ETDO state differs.
            string hlaška = string.Format("CÚ odeslání potvrdil přijetí ETDO s Lrn {0}.", lrn.ToUpper());

            // uživateľský log
            páťa.db.ZapišDoLogu(-1, hlaška);

            // zpráva
            Zpráva zpráva = new Zpráva();
            zpráva.Titulek = "Potvrzení přijetí ETD na CÚ odeslání";
            zpráva.Obsah = hlaška;
            zpráva.AdresátId = (int)etdo.VlastnikId;
            zpráva.ETDOId = (int)etdo.Id;
            zpráva.Mrn = etdo.H02;
            páťa.VložZprávu(zpráva);
        }
    }
}
