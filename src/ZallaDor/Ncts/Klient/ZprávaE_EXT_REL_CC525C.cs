/*
 * Handles E_EXT_REL (CZ525C), the release for exit of a stored exit record found by MRN. After the
 * state check, UpravVyvoz merges the message into the stored XML, marks the record Propusteno,
 * saves it, and then calls ExportToInfoFile. ExportToInfoFile builds a VyvozData summary from the
 * updated record and writes it as an info file unless the matching export record declares one of
 * two exit office codes. ZalogujAVytvořZprávu then notifies the owner.
 */
using ZallaDor.PostLine.DataEF.Extensions;
using System;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Common.Extensions;
using ZallaDor.Ncts.Common;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz.Export;

namespace ZallaDor.Ncts.Klient
{
    public class ZprávaE_EXT_REL_CC525C : ZpravaZGrcVyvozV2
    {
        private PostLine.DataEF.Models.VVystup.VVystup vvystup;

        public ZprávaE_EXT_REL_CC525C()
            : base()
        {
            NázevTypuZprávy = "E_EXT_REL";
        }

        protected override void NačtiVyvoz()
        {
            vvystup = NačtiVVystup(mrn);
            if (vvystup == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt výstup s MRN {0}", mrn));

            // The cast to int throws when the owner id is null.
            vlastníkId = (CeleCislo)((int)vvystup.Metadata_VlastnikId);
            VVystup = vvystup;
        }

        protected override void OtestujStav()
        {
            // Release is accepted straight from ZahajenProces or after a control, that is, from
            // ProbihaKontrolaNaCÚvyvozu; any other state throws.
            if (vvystup.Metadata_Stav != (int)Vyvoz.VystupStav.ZahajenProces
                && vvystup.Metadata_Stav != (int)Vyvoz.VystupStav.ProbihaKontrolaNaCÚvyvozu)
            {
                throw new ApplicationException(string.Format(
                    "Zpráva E_EXT_REL  (CZ525C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.",
                    (VystupStav)vvystup.Metadata_Stav).ToString());
            }
        }

        protected override void UpravVyvoz()
        {
            // aktualizace doklad z přišlé zprávy asi bude pro každý typ dokladu trochu specifická.
            // F E Ř   A L E   P O U Z I J E M E   U P D A T O V Á N Í  O R I G I N Á L N Í  D E K L A R A C E

            string ddXml = VVystup.ToXml();
            // The stored record is serialized and merged with the decrypted message, then rebuilt
            // into the entity through VVystupFromXml.
            XDocument origDoc = XDocument.Parse(ddXml, LoadOptions.None);

            XDocument incomingDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
            UpdateOriginalXml(origDoc.Document.Root, incomingDoc.Document.Root);

            vvystup = origDoc.ToString(SaveOptions.DisableFormatting).VVystupFromXml(vvystup);

            // The pre-release state is kept in Metadata_PredchoziStav before the record becomes
            // Propusteno.
            vvystup.Metadata_PredchoziStav = vvystup.Metadata_Stav;
            vvystup.Metadata_Stav = (int)Vyvoz.VystupStav.Propusteno;
            vvystup.Metadata_NaposledyUpraveno = DateTime.Now;
            _dc.SaveChanges();
            páťa.RaiseDocListInvalid(vvystup.ID, TypOperace.Upraveni, TypDokladu.Vystup, -1, "", "", false);
            // The info file is written only after the save and the list event, so a failure there
            // cannot undo the release; ExportToInfoFile only logs its errors.
            ExportToInfoFile();
        }

        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, string.Format("Vystup - CZ525C - E_EXT_REL - Rozhodnutí o povolení výstupu  s MRN {0}.", mrn), 0);

            Ncts.Common.Zpráva z = new Ncts.Common.Zpráva();
            z.Titulek = "Vystup - CZ525C - E_EXT_REL - Rozhodnutí o povolení výstupu ";
            // The title fills the heading and the upper-cased MRN fills the bold part.
            z.Obsah = string.Format("<h3>{0}</h3>Celní úřad výstupu vám <span style=\"color: #3a82b0; font-weight: bold;\">povoluje</span> zahájit výstup zásilky s MRN <b>{2}</b>.",
               z.Titulek, lrn?.ToUpper(), mrn?.ToUpper());
            z.AdresátId = (int)vvystup.Metadata_VlastnikId;
            z.VystupId = vvystup.ID;
            z.Mrn = mrn == null ? lrn?.ToUpper() : mrn.ToUpper();
            z.TypZpravy = "CZ525C";
            páťa.VložZprávu(z);
        }

        private void ExportToInfoFile()
        {
            // Looks up the export record by the same MRN, with null as the second argument.
            var vvyvoz = NačtiVVyvoz(mrn, null);
            // && binds before ||, so the file is written when no export record exists, or when its
            // declared exit office is neither CZ610208 nor CZ530201; for either of those two codes
            // nothing is exported.
            if (vvyvoz == null || vvyvoz != null
                    && vvyvoz.CustomsOfficeOfExitDeclared_referenceNumber != "CZ610208"
                    && vvyvoz.CustomsOfficeOfExitDeclared_referenceNumber != "CZ530201")
            {
                try
                {
                    // Header fields are copied one to one from the updated exit record.
                    ZallaDor.Ncts.Klient.Vyvoz.VyvozData expDataZ = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(páťa.Číselníky);

                    expDataZ.H01 = vvystup.ExportOperation_MRN;
                    expDataZ.Poznamka = vvystup.Metadata_Poznamka;
                    expDataZ.H03A = vvystup.ExportOperation_declarationType;
                    expDataZ.H03B = vvystup.ExportOperation_additionalDeclarationType;
                    expDataZ.COEXIT01 = vvystup.CustomsOfficeOfExitDeclared_referenceNumber;
                    expDataZ.TRAN01 = vvystup.ExportOperation_invoiceCurrency;

                    // The invoiced total is copied only when present; otherwise TRAN02 keeps its
                    // default.
                    if (vvystup.ExportOperation_totalAmountInvoiced != null)
                    {
                        expDataZ.TRAN02 = (DesetinneCislo)vvystup.ExportOperation_totalAmountInvoiced.Value;
                    }

                    // A single G row stands for all goods items: the code and description come
                    // from the first item, while masses and package counts are summed over every
                    // item.
                    if (vvystup.GoodsShipment_GoodsItem.Count > 0)
                    {
                        var g = new Klient.Vyvoz.G();
                        // The code is the HS subheading followed by the CN code; for example,
                        // "850440" and "90" give "85044090".
                        g.GZB01 = string.Format("{0}{1}", vvystup.GoodsShipment_GoodsItem[0].Commodity_CommodityCode_harmonizedSystemSubHeadingCode,
                            vvystup.GoodsShipment_GoodsItem[0].Commodity_CommodityCode_combinedNomenclatureCode);
                        g.G04 = vvystup.GoodsShipment_GoodsItem[0].Commodity_descriptionOfGoods;
                        decimal grossMass = 0; decimal netMass = 0;
                        int numberOfPackages = 0;
                        // Null masses and package counts are skipped. For example, gross masses
                        // 10.5, null and 4 sum to 14.5, and packages of 2 and 3 across items give
                        // 5.
                        foreach (var gi in vvystup.GoodsShipment_GoodsItem)
                        {
                            if (gi.Commodity_GoodsMeasure_grossMass != null)
                                grossMass += (decimal)gi.Commodity_GoodsMeasure_grossMass;
                            if (gi.Commodity_GoodsMeasure_netMass != null)
                                netMass += (decimal)gi.Commodity_GoodsMeasure_netMass;
                            foreach (var pck in gi.Packaging)
                            {
                                if (pck.numberOfPackages != null)
                                    numberOfPackages += (int)pck.numberOfPackages;
                            }
                        }
                        g.G06 = (DesetinneCislo)grossMass;
                        g.G08 = (DesetinneCislo)netMass;
                        expDataZ.G.Add(g);
                        // With no goods items, neither the G row nor H44 is set.
                        expDataZ.H44 = (CeleCislo)numberOfPackages;
                    }

                    // The serialized summary is written with the "C_R_VYST" kind, H01 (the MRN)
                    // and H04.
                    ExportInfoFile(expDataZ.ToString(), "C_R_VYST", expDataZ.H01, expDataZ.H04);
                }
                catch (Exception x)
                {
                    // The failure is only logged; the release already saved above stays in place.
                    Log.Write("Výstup CZ525C - Nepodařilo se vyexportovat soubor .inf001.\n" + x.ToString());
                }
            }
        }
    }
}
