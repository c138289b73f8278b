/*
 * Handles an error status for a transit document. It finds the document by LRN, first as an ETDO
 * and then as an ETDU. It returns the document to its saved previous state and stores an error
 * message for the document's owner. The override of OtestujStav is empty, so no state check runs
 * before these steps. The values given to the constructor are kept only to build the message body.
 */
using System;
using DevExpress.XtraReports.UI;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Stavová zpráva bez kodu nebo s kodem chyby.
    /// </summary>
    class ZprávaERROR_ETD : ZpravaZGrcETD
    {
        private ETD.ETD etd;

        /// <summary>
        /// The error code, data, LRN and date from the constructor are used only by
        /// VytvořObsahErrorZprávy when the message body is built.
        /// </summary>
        private int _KodChyby;
        private string _DataChyby;
        private string _MRN;
        private string _LRN;
        private DateTime _Datum;

        public ZprávaERROR_ETD(int kodChyby, string data,    string lrn, DateTime datum)
        {
            NázevTypuZprávy = "Error";
            _KodChyby = kodChyby;
            _DataChyby = data;
            _LRN = lrn;
            _Datum = datum;
        }

        # region Metody

        /// <summary>
        /// The lookup uses the inherited lrn field, upper-cased, and tries ETDO before ETDU. A null
        /// or unmatched lrn throws ApplicationException.
        /// </summary>
        protected override void NačtiETD()
        {
            // Najde se ETD nejdříve s daným LRN hledáme ETDO, když se ETDO nenajde, tak hledáme ETDU.
            if (lrn != null)
            {
                etd = NačtiETDOSLrn(lrn.ToUpper());
                if (etd != null)
                {
                    vlastníkId = etd.VlastnikId;
                    this.ETDou = etd;
                }
                else
                {
                    etd = NačtiETDUSLrn(lrn.ToUpper());
                    if (etd != null)
                    {
                        vlastníkId = etd.VlastnikId;
                        this.ETDou = etd;
                    }
                    else
                        throw new System.ApplicationException(
                            string.Format("Nepodařilo se v databázi nalézt ETD s LRN={0}.", lrn));
                }
            }
            else
                throw new System.ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt ETD s LRN={0}.", lrn));
        }

        /// <summary>
        /// Neotestuje stav.
        /// </summary>
        protected override void OtestujStav()
        {
        }

        /// <summary>
        /// Vrací ETD do původního stavu.
        /// </summary>
        protected override void UpravETD()
        {
            // With no document loaded, the method neither changes state nor writes to the
            // database.
            if (doklad == null)
                return;

            object o = etd;

            // uložíme si aktuální stav a nastavíme nový
            if (etd.TypDokladu == TypDokladu.ETDO)
            {
                // The other status handlers copy Stav into PredchoziStav before setting a new
                // state, so this line undoes the last change. For example, after C_R_EKONO sets
                // SeKontroluOdesilatelem, this line restores the state it replaced.
                etd.Stav = etd.PredchoziStav;
                // The scenario GUID is replaced only when the message carried one.
                if (grcGuidScénáře != null)
                    etd.GuidScenare = grcGuidScénáře;
                // upravíme stav v databázi
                páťa.UpravDoklad(ref o, TypDokladu.ETDO);
            }
            else if (etd.TypDokladu == TypDokladu.ETDU)
            {
                etd.Stav = etd.PredchoziStav;
                if (grcGuidScénáře != null)
                    etd.GuidScenare = grcGuidScénáře;
                // upravíme stav v databázi
                páťa.UpravDoklad(ref o, TypDokladu.ETDU);
            }
        }

        /// <summary>
        /// Zaloguje a vytvoří zprávu o chybě brány.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            if (doklad == null)
                return;

            if (etd != null)
            {
                // zalogujeme zprávu do logu
                páťa.db.ZapišDoLogu(-1, 
                    string.Format("Přišla chyba na komunikační úrovni pro ETD s LRN {0}.", etd.H02), (int)ZdrojeLogu.PrijataZprava);

                Zpráva zpráva = new Zpráva();
                // The message is typed Chyba, while the plain status handlers leave Typ unset.
                zpráva.Typ = TypZprávy.Chyba;
                zpráva.Titulek = "Chyba ECR brány";
                zpráva.Obsah = VytvořObsahErrorZprávy(_KodChyby, _DataChyby, _MRN, _LRN, _Datum);
                zpráva.AdresátId = (int)etd.VlastnikId;
                // The message is linked through ETDOId or ETDUId, chosen by the document type.
                if (etd.TypDokladu == TypDokladu.ETDO)
                    zpráva.ETDOId = (int)etd.Id;
                else
                    zpráva.ETDUId = (int)etd.Id;
                zpráva.Mrn = etd.H02;
                páťa.VložZprávu(zpráva);
            }
        }
        #endregion
    }
}
