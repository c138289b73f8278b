using System;
using TZpráva = ZallaDor.Ncts.Common.Zpráva;
using System.Data.SqlClient;
using D = System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Linq;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Database;
using ZallaDor.LocalDB;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Import;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.TcpP;
using ZallaDor.PostLine.DataEF.Models.Import;
using ZallaDor.PostLine.DataEF.Models.TETDU;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.Ncts.Klient.Tcp.Struktury;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Rozhodnutí o nepřijetí/zneplatnění/zrušení TCP
    /// </summary>
    public class ZprávaE_INV_DEC_CC009C : ZpravaZGrcTranzitV2
    {
        // Proměnné příchozí zprávy
        TcpV tcpv;

        /// <summary>
        /// Metoda vytvoří nový objekt ZprávaE_INV_DEC.
        /// </summary>
        public ZprávaE_INV_DEC_CC009C()
        {
            NázevTypuZprávy = "E_INV_DEC";
        }

        /// <summary>
        /// Metoda načítá odpovídající TCP a testuje, jestli je ve zprávě odkaz na doklad.
        /// </summary>
        protected override void NačtiTcp()
        {
            tcpv = NačtiTcpV(lrn, mrn);
            if (tcpv == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vydaný tranzit  {0}{1}{2}.", (lrn != null ? string.Format("s LRN {0}", lrn) : ""), (lrn != null ? " a " : ""), (mrn != null ? string.Format("s MRN {0}", mrn) : "")));
            }
            vlastníkId = (CeleCislo)tcpv.Metadata_VlastnikId.Value;

            TcpV = tcpv;
        }

        /// <summary>
        /// Metoda testuje stav dokladu.
        /// </summary>
        protected override void OtestujStav()
        {
            // The decision is accepted while cancellation is pending (CancelRequested or
            // CancelAccAssigned) or the transit is Released or Cleared.
            if ((tcpv.Metadata_Stav != (int)TcpVydaneStav.CancelAccAssigned)
                    && (tcpv.Metadata_Stav != (int)TcpVydaneStav.NavrzenoStorno)
                    && (tcpv.Metadata_Stav != (int)TcpVydaneStav.Released)
                    && (tcpv.Metadata_Stav != (int)TcpVydaneStav.Cleared)
                ) // zkontrolujeme výchozí stav
                throw new ApplicationException(string.Format("Zpráva E_INV_DEC  (CZ009C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((TcpVydaneStav)tcpv.Metadata_Stav).ToString()));
        }

        /// <summary>
        /// Metoda upravuje doklad o tranzitu.
        /// </summary>
        protected override void UpravTranzit()
        {
            // Načtení starého XML
            XDocument oldDoc = XDocument.Parse(tcpv.ToXml(), LoadOptions.None);

            // Načtení nového XML
            XDocument newDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);

            // Nahrazení části starého XML novým
            UpdateOriginalXml(oldDoc.Document.Root, newDoc.Document.Root);

            // Nahrání nového XML do objektu
            tcpv = TcpV_ToXmlExtension.TcpVFromXml(oldDoc.ToString(SaveOptions.DisableFormatting), tcpv);
            // The previous state must be copied before line 846 replaces it.
            tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
            // A pending cancellation ends as Cancelled. A Released or Cleared transit ends as
            // Invalidated.
            tcpv.Metadata_Stav = ((tcpv.Metadata_Stav == (int)TcpVydaneStav.NavrzenoStorno || tcpv.Metadata_Stav == (int)TcpVydaneStav.CancelAccAssigned) ? (int)TcpVydaneStav.Stornovano : (int)TcpVydaneStav.Invalidated);
            tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
			// The merged XML and the new state are saved together, before the document list is
			// told to refresh.
			Queries.SaveChanges(_dc);

			// informace pro upozorneni na nové zprávy
			páťa.RaiseDocListInvalid(tcpv.ID, TypOperace.Modify,
                                     TypDokladu.TranzitVydaný, -1, "", "", false);
        }

        /// <summary>
        /// Metoda zalogovává informaci o tom, že byl doklad změněn, a vytváří zprávu pro vlastníka.
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            // The log uses the MRN as received, which may be null.
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ009C - E_INV_DEC - Rozhodnutí o nepřijetí/zneplatnění/zrušení TCP s MRN {0}.", mrn), 0);

            // Vytvoření zprávy o stavu tranzitu
            TZpráva zpráva = new TZpráva();
            // Typ zpravy je Důležitá (zpráva InvalidationDecision)
            zpráva.Typ = TypZprávy.Důležitá;

            zpráva.Titulek = "TcpV - CZ009C - E_INV_DEC - Rozhodnutí o nepřijetí/zneplatnění/zrušení TCP";
            zpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad informuje o rozhodnutí o <span style = \"color: red; font-weight: bold;\">nepřijetí/zneplatnění/zrušení</span> TCP s MRN {0}", mrn?.ToUpper(), zpráva.Titulek);

            zpráva.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            zpráva.TcpVydanéId = tcpv.ID;
            // If the message carried no MRN, the LRN labels the notice instead.
            zpráva.Mrn = (mrn != null ? mrn.ToUpper() : lrn?.ToUpper());

            zpráva.TypZpravy = "CZ009C";

            // Uložení zprávy
            páťa.VložZprávu(zpráva);
        }
    }
}
