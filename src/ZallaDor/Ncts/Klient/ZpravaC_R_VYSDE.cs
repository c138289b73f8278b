/*
 * Handles confirmation that a single SD item was written off. It reads the item number and
 * write-off date from the first item of the message and writes that date onto the matching item of
 * the stored SD, then saves it. It posts an HTML notice that carries the signed message and the
 * item's G44 value as Refc.
 */
using System;
using ZallaDor.Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_R_VYSDE : ZpravaZGrcDovoz
    {

        /// <summary>
        /// This stays "" when no stored item matches, and the notice is then sent with an empty
        /// Refc.
        /// </summary>
        private string refc = "";

        private DovozSD dovozSD;
        private int cisloPolozky;
        private DatumCas datumOdpisu;

        public ZprávaC_R_VYSDE()
        {
            NázevTypuZprávy = "C_R_VYSDE";
        }

        protected override void NačtiDovoz()
        {
            dovozSD = NačtiDovozSDSMrn(mrn.ToUpper());
            if (dovozSD == null)
            {
                throw new ApplicationException(
                    string.Format("Nepodařilo se v databázi nalézt SD s MRN = {0}.", mrn));
            }
            this.vlastníkId = dovozSD.VlastnikId;
            DovozSD = dovozSD;
        }

        protected override void OtestujStav()
        {
            // Only state Připraveno is rejected. dovozSD is not null-checked here because
            // NačtiDovoz throws before it could stay null.
            if (dovozSD.Stav == DovozSDStav.Připraveno)
            {
                throw new ApplicationException(
                    string.Format(
                        "Zpráva C_R_VYSDE ({0}) přišla ve chvíli, kdy je SD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracování zprávy bylo ukončeno.",
                        názevSouboru, DovozSD.Stav));
            }
        }

        protected override void UpravDovoz()
        {
            DovozSD sd = DovozSD.Parse(páťa.Číselníky, rozšifrovanáZpráva);

            // Only the message's first item and that item's first ODP are read. For example, a
            // message item with AISD01 = 3 updates the stored item whose AISD01 is 3.
            cisloPolozky = (int)((AISD)sd.AISD[0]).AISD01;
            datumOdpisu = ((ODP)((AISD)sd.AISD[0]).ODP[0]).ODP03;

            foreach (AISD aisd in dovozSD.AISD)
            {
                if (aisd.AISD01 == cisloPolozky)
                {
                    // An empty ODP is added when the stored item has none, so the date has an
                    // entry to go into.
                    if (aisd.ODP.Count == 0)
                    {
                        aisd.ODP.Add(new ODP());
                    }
                    ((ODP)aisd.ODP[0]).ODP03 = datumOdpisu;
                    // The save happens only on a match and the loop stops at the first one. With
                    // no match nothing is saved, yet the notice below is still sent with the item
                    // number and date from the message.
                    páťa.UpravDovozSD(ref dovozSD);
                    refc = aisd.G44;
                    break;
                }
            }
        }


        protected override void ZalogujAVytvořZprávu()
        {
            Common.Zpráva zpráva;

            páťa.db.ZapišDoLogu(-1, string.Format("Potvrzení odepsání položky SD č. {0} s MRN {1}.", cisloPolozky, mrn), 0);

            // Here {0} is "<br/>", and the date is printed with DatumCas's own string form.
            zpráva = new Common.Zpráva
            {
                Typ = TypZprávy.Oznámení,
                Titulek = "Potvrzení odepsání položky SD",
                Obsah =
                    string.Format(
                        "<strong>Potvrzení odepsání položky SD</strong>{0}{0}Celní úřad zaslal Potvrzení odepsání položky SD <strong>č. {1}</strong>{0}ze dne <strong>{2}</strong>{0}pro doklad s MRN <strong>{3}</strong>.{0}",
                        "<br/>", cisloPolozky, datumOdpisu, mrn.ToUpper()),
                AdresátId = (int)dovozSD.VlastnikId,
                DovozSDId = (int)dovozSD.Id,
                Mrn = dovozSD.AOSD01,
                PodepsanaZprava = podepsanáZpráva,
                TypZpravy = "CZ389B",
                Refc = refc
            };
            páťa.VložZprávu(zpráva);
        }
    }
}
