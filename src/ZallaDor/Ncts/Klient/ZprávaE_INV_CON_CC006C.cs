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
    /// Potvrzení o přijetí žádosti o zrušení TCP
    /// </summary>
    public class ZprávaE_INV_CON_CC006C : ZpravaZGrcTranzitV2
    {
        // Proměnné příchozí zprávy
        TcpV tcpv;

        /// <summary>
        /// Metoda vytvoří nový objekt ZprávaE_INV_CON.
        /// </summary>
        public ZprávaE_INV_CON_CC006C()
        {
            NázevTypuZprávy = "E_INV_CON";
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
            // Confirmation of a cancellation request is valid only while the transit is
            // CancelRequested. Any other state stops processing, and the data stays unchanged.
            if (tcpv.Metadata_Stav != (int)TcpVydaneStav.NavrzenoStorno)
                throw new ApplicationException(string.Format("Zpráva E_INV_CON  (CZ006C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((TcpVydaneStav)tcpv.Metadata_Stav).ToString()));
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

			// Nahrání nového poslání žádosti o zrušení do objektu
			tcpv = TcpV_ToXmlExtension.TcpVFromXml(oldDoc.ToString(SaveOptions.DisableFormatting), tcpv);
			// The previous state is stored before it is overwritten. Because of the check above,
			// it always records CancelRequested.
			tcpv.Metadata_PredchoziStav = tcpv.Metadata_Stav;
			tcpv.Metadata_Stav = (int)TcpVydaneStav.CancelAccAssigned;
			tcpv.Metadata_NaposledyUpraveno = DateTime.Now;
			// The merged XML and the new state are saved together, before the owner is notified.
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
            páťa.db.ZapišDoLogu(-1, string.Format("TcpV - CZ006C - E_INV_CON - Potvrzení o přijetí žádosti o zrušení TCP s MRN {0}.", mrn), 0);

            // Vytvoření zprávy o stavu tranzitu
            TZpráva zpráva = new TZpráva();

            zpráva.Titulek = "TcpV - CZ006C - E_INV_CON - Potvrzení o přijetí žádosti o zrušení TCP";
            zpráva.Obsah = string.Format("<h3>{1}</h3>Celní úřad odeslání informuje držitele režimu o <span style=\"color: #3a82b0; font-weight: bold;\">přijetí</span> žádosti o zrušení TCP s MRN {0}", mrn?.ToUpper(), zpráva.Titulek);

            zpráva.AdresátId = (int)tcpv.Metadata_VlastnikId.Value;
            zpráva.TcpVydanéId = tcpv.ID;
            // If the message carried no MRN, the LRN labels the notice instead.
            zpráva.Mrn = (mrn != null ? mrn.ToUpper() : lrn?.ToUpper());

            zpráva.TypZpravy = "CZ006C";

            // Uložení zprávy
            páťa.VložZprávu(zpráva);
        }
    }
}
