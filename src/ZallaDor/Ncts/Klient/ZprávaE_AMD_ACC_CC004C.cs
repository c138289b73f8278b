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
    /// Zpráva o provedení změny v TCP.
    /// </summary>
    public class ZprávaE_AMD_ACC_CC004C : ZpravaZGrcTranzitV2
    {
        // Proměnné příchozí zprávy
        TcpV tcpv;
        bool opravenoCU = false;

        /// <summary>
        /// Metoda vytvoří nový objekt ZprávaE_AMD_ACC.
        /// </summary>
        public ZprávaE_AMD_ACC_CC004C()
        {
            NázevTypuZprávy = "E_AMD_ACC";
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
            // Metadata_VlastnikId.Value throws when the owner is null. That exception ends loading
            // and is logged by the base class.
            vlastníkId = (CeleCislo)tcpv.Metadata_VlastnikId.Value;

            TcpV = tcpv;
        }

        /// <summary>
        /// Metoda testuje stav dokladu.
        /// </summary>
        protected override void OtestujStav()
        {
            // An amendment response is accepted only while the transit is AmendAccAssigned or
            // Assigned.
            if ((tcpv.Metadata_Stav != (int)TcpVydaneStav.Oprava_Odeslano)
                && (tcpv.Metadata_Stav != (int)TcpVydaneStav.Assigned))
                throw new ApplicationException(string.Format("Zpráva E_AMD_ACC  (CZ004C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((TcpVydaneStav)tcpv.Metadata_Stav).ToString()));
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

			// The message XML has already been merged into the stored XML at this point. From
			// AmendAccAssigned, the previous state is restored, and the notice reports acceptance
			// of our amendment. From Assigned, the state stays as it is, and the change is
			// reported as made by the customs office.
			if (tcpv.Metadata_Stav == (int)TcpVydaneStav.Oprava_Odeslano)
			{
				tcpv.Metadata_Stav = tcpv.Metadata_PredchoziStav;
				opravenoCU = false;
			}
			else
			{
				opravenoCU = true;
			}
			tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
            // The transit is saved through the same context it was loaded with, before the
            // document list is told to refresh.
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
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CC004C - E_AMD_ACC - Informace o provedení/přijetí změny TCP s MRN {0}.", mrn), 0);

            // Vytvoření zprávy o stavu tranzitu
            TZpráva zpráva = new TZpráva();
            // The notice type, title and wording all follow opravenoCU: important for a change
            // made by the office, success for an accepted one.
            zpráva.Typ = (opravenoCU ? TypZprávy.Důležitá : TypZprávy.Výborně);
            zpráva.Titulek = string.Format("TcpV - CZ004C - E_AMD_ACC - Informace o {0} změny TCP", (opravenoCU ? "provedení" : "přijetí"));
            zpráva.Obsah = (opravenoCU ? string.Format("Celní úřad odeslání informuje držitele režimu o <span style=\"color: #3a82b0; font-weight: bold;\">provedení</span> změny podaného TCP s MRN {0}", mrn?.ToUpper()) : string.Format("Celní úřad odeslání informuje držitele režimu o <span style=\"color: #3a82b0; font-weight: bold;\">přijetí</span> změny podaného TCP s MRN {0}", mrn?.ToUpper()));
            zpráva.Obsah = string.Format("<h3>{0}</h3>{1}", zpráva.Titulek, zpráva.Obsah);

            zpráva.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            zpráva.TcpVydanéId = tcpv.ID;
            // If the message carried no MRN, the LRN labels the notice instead.
            zpráva.Mrn = (mrn != null ? mrn.ToUpper() : lrn?.ToUpper());

            zpráva.TypZpravy = "CZ004C";

            // Uložení zprávy
            páťa.VložZprávu(zpráva);
        }
    }
}
