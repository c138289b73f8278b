/*
 * Handles a C_R_ODOV message that temporarily refuses to close an exit record found by MRN.
 * OtestujStav lets processing continue only when the record is in Navrzen. UpravVyvoz copies H72,
 * H73 and H79 from the parsed message, sets Odmítnut and saves the record. ZalogujAVytvořZprávu
 * logs the event and builds a CZ521A message whose text is chosen from H72. That text reads
 * vystup.H72, so UpravVyvoz has to copy the value before the message step runs.
 */
using System;
using ZallaDor.Ncts.Common;

using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Common;
namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_ODOV : ZpravaZGrcVyvoz
    {
        VystupData vystup;

        public ZprávaC_R_ODOV()
            : base()
        {
            this.NázevTypuZprávy = "C_R_ODOV";
        }

        protected override void NačtiVyvoz()
        {
            vystup = NačtiVystupSMrn(mrn.ToUpper());

            if (vystup == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vystup s MRN = {0}.", mrn.ToUpper()));
            }
            vlastníkId = vystup.VlastnikId;
            this.Vystup = vystup;
        }

        protected override void OtestujStav()
        {
            // Any state other than Navrzen throws, and the current state appears in the exception
            // text.
            if (vystup.Stav != VystupStav.Navrzen)
            {
                throw new ApplicationException(string.Format("Přijata zpráva C_R_ODOV pro vystup, který je ve stavu {0}. Scénář zpracování zprávy C_R_ODOV je definován pouze pro stavNavrženo.  Zpracování zprávy končí.", vystup.Stav.ToString()));
            }
        }

        protected override void UpravVyvoz()
        {
            // H72, H73 and H79 are the only fields taken from the parsed message. Everything else
            // on the record stays as loaded.
            ZallaDor.Ncts.Klient.Vyvoz.VystupData autoritativníData = VystupData.Parse(páťa.Číselníky, rozšifrovanáZpráva);
            vystup.H72 = autoritativníData.H72;
            vystup.H73 = autoritativníData.H73;
            vystup.H79 = autoritativníData.H79;
            vystup.PredchoziStav = vystup.Stav;
            vystup.Stav = VystupStav.Odmítnut;
            páťa.UpravVystup(ref vystup);
        }

        protected override void ZalogujAVytvořZprávu()
        {
            string buňka = (string.Format("Výstup s MRN {0} byl stornován.", mrn.ToUpper()));
            páťa.db.ZapišDoLogu(-1, buňka, 0);

            ZallaDor.Ncts.Common.Zpráva ocz = new ZallaDor.Ncts.Common.Zpráva();
            // Typ and Přečteno are not set here, unlike in the sibling handlers. They keep
            // whatever values the Zpráva constructor gives them.
            ocz.Titulek = "Dočasné odmítnutí uzavřít výstup";
                        
            // H72 picks the body text. Values 1 and 2 share one text, and values 3, 4, 5 and 6
            // each have their own. For example, H72 = 4 fails the first two tests and takes the
            // third text, which allows the fallback procedure.
            if (vystup.H72 == (CeleCislo)1 || vystup.H72 == (CeleCislo)2)
            {
                ocz.Obsah = string.Format("Výstup s MRN {0} dorazil na jiný celní úřad určení, než bylo deklarováno. Celní správou je dočasně odmítnuto projednání výstup do doby, než se celní úřad určení dotáže celního úřadu odeslání, zda je povolen odklon a dodání zboží jinam. Pokud povoleno není, zboží musí být předloženo na původně deklarované místo.", vystup.H01);
            }
            else if(vystup.H72 == (CeleCislo)3)
            {
                ocz.Obsah = string.Format("Celní úřad odeslání odmítl pro výstup s MRN {0} poskytnout příslušná data českému celnímu úřadu určení. Schválený příjemce je povinen na základě této zprávy dostavit se s danou zásilkou na celní úřad určení. V žádném případě není povoleno použít havarijní postup specifikovaný v příloze zjednodušeného postupu schváleného příjemce.", vystup.H01);
            }
            else if (vystup.H72 == (CeleCislo)4)
            {
                ocz.Obsah = string.Format("Celní úřad odeslání odmítl pro výstup s MRN {0} poskytnout příslušná data českému celnímu úřadu určení. Schválený příjemce je oprávněn na základě této zprávy použít havarijní postup specifikovaný v příloze zjednodušeného postupu schváleného příjemce.", vystup.H01);

            }
            else if (vystup.H72 == (CeleCislo)5)
            {
                ocz.Obsah = string.Format("Nepodařilo se získat data vývozního celního prohlášení s MRN {0} z celního úřadu vývozu.", vystup.H01);
            }
            else if (vystup.H72 == (CeleCislo)6)
            {
                ocz.Obsah = string.Format("Odmítnuto předložení zboží. CÚ vývozu odmítl zaslat data k zásilce s MRN {0}. Dostavte se na CÚ výstupu", vystup.H01);
            }
            else
            {
                // Any H72 value outside 1 to 6 ends here. Argument {1} prints H72 and {0} prints
                // H01, so the arguments are listed in the reverse of their order in the text.
                ocz.Obsah = string.Format("Neznámý stav '{1}', pro MRN {0}", vystup.H01, vystup.H72);
            }

            ocz.AdresátId = (int)vystup.VlastnikId;
            ocz.VystupId = (int)vystup.Id;
            ocz.Mrn = vystup.H01;
            ocz.TypZpravy = "CZ521A";
            páťa.VložZprávu(ocz);
        }
    }
}
