/*
 * Applies a correction notice (C_I_OPRV) to an export declaration found by MRN. The export must be
 * in one of six accepted states. UpravVyvoz serialises the stored export to XML, merges the
 * received message into it with UpdateOriginalXml, rebuilds the export from the merged XML, marks
 * rejected exports as corrected, and saves. The change report from that step is kept in a field
 * and listed in the notice, so the notice depends on UpravVyvoz having run first.
 */
using System;
using Common;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using System.Xml.Linq;
using System.Xml;
using ZallaDor.Ncts.Klient.Vystup_EXS;
using System.IO;

namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_OPRV : ZpravaZGrcVyvoz
    {
        private VyvozData vyvoz = null;


        public ZprávaC_I_OPRV()
            : base()
        {
            NázevTypuZprávy = "C_I_OPRV";
        }

        protected override void NačtiVyvoz()
        {
            // The MRN must be non-null, because mrn.ToUpper() throws otherwise; that exception is
            // caught and logged by the base load stage.
            vyvoz = NačtiVyvozSMrn(mrn.ToUpper());
            if (vyvoz == null)
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt vývoz s MRN = {0}.", mrn.ToUpper()));
            vlastníkId = vyvoz.VlastnikId;
            Vyvoz = vyvoz;
        }

        /// <summary>
        /// The six accepted states are Opravený, Přijat, ZamítnutOdeslánNaExExp, ZamítnutReferencí,
        /// ZamítnutReferencíSPokračovánímOpravy and ZamítnutReferencíSPokračovánímRozhodnutí. A
        /// null vyvoz, left by a failed load, also throws here, and the base turns that into
        /// chybaPoradi.
        /// </summary>
        protected override void OtestujStav()
        {
            if (vyvoz != null)
                if (vyvoz.Stav != VyvozStav.Opravený && vyvoz.Stav != VyvozStav.Přijat && vyvoz.Stav != VyvozStav.ZamítnutOdeslánNaExExp && vyvoz.Stav != VyvozStav.ZamítnutReferencí && vyvoz.Stav != VyvozStav.ZamítnutReferencíSPokračovánímOpravy && vyvoz.Stav != VyvozStav.ZamítnutReferencíSPokračovánímRozhodnutí)
                    throw new ApplicationException(string.Format("Zpráva C_I_OPRV ({0}) přišla ve chvíli, kdy je vývoz ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, (object)vyvoz.Stav));
                else { }
            else throw new ApplicationException(string.Format("Zpráva C_I_OPRV ({0}) přišla pro jiný doklad než vývoz, což je nepřípustné.zprávy bylo ukončeno.", názevSouboru));
        }
        /// <summary>
        /// This is set in UpravVyvoz and read in ZalogujAVytvořZprávu. The base calls the notice
        /// only after UpravVyvoz returns normally.
        /// </summary>
        private ChangesReportModel changeReport;
        protected override void UpravVyvoz()
        {
            // The current export is written under a root element named "root", so that it can be
            // parsed and edited as an XDocument next to the received message.
            StringWriter sw = new StringWriter();
            XmlTextWriter tx = new XmlTextWriter(sw);
            this.vyvoz.ToXml("root").WriteTo(tx);

            XDocument localXmlDocument = XDocument.Parse(sw.ToString(), LoadOptions.None);
            XDocument externalXmlDocument = XDocument.Parse(this.rozšifrovanáZpráva, LoadOptions.None);
            // The local tree is what gets reparsed into the new VyvozData, so any edits this call
            // makes to it are the edits the correction applies.
            changeReport = UpdateOriginalXml(localXmlDocument.Document.Root, externalXmlDocument.Document.Root);

            // The tree goes through a string into an XmlDocument because the VyvozData constructor
            // takes an XmlDocument.
            var xmlLocal = new XmlDocument();
            xmlLocal.LoadXml(localXmlDocument.ToString());
            this.vyvoz = new VyvozData(páťa.Číselníky, xmlLocal);


            // This replaces the base class's doklad with the rebuilt object.
            this.Vyvoz = this.vyvoz;

            // Only three rejected states move to Opravený, and the old state is saved first. For
            // example, ZamítnutReferencí becomes Opravený with PredchoziStav set to
            // ZamítnutReferencí, while Přijat stays Přijat.
            if (this.vyvoz.Stav == VyvozStav.ZamítnutReferencí || this.vyvoz.Stav == VyvozStav.ZamítnutReferencíSPokračovánímOpravy || this.vyvoz.Stav == VyvozStav.ZamítnutOdeslánNaExExp)
            {
                this.vyvoz.PredchoziStav = this.vyvoz.Stav;
                this.vyvoz.Stav = VyvozStav.Opravený;
            }

            páťa.UpravVyvoz(this.vyvoz);
        }


        protected override void ZalogujAVytvořZprávu()
        {
            páťa.db.ZapišDoLogu(-1, String.Format("Vývoz s MRN {0} obdržel informace o provedení opravy.", mrn.ToUpper()), 0);

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(this.rozšifrovanáZpráva);
            // Each value is the first matching node anywhere in the message, and a missing node
            // prints as empty text.
            string datum = xml.SelectSingleNode("//QOPR01")?.InnerText;
            string duvodnění = xml.SelectSingleNode("//QOPR04")?.InnerText;
            var changedValues = "";
            // Each change becomes one list item, for example "<li>Name - [new] (původně:
            // [old])</li>". An empty report adds nothing.
            if (changeReport.Items.Count > 0)
            {
                changedValues = "<ul>";
                foreach (var item in changeReport.Items)
                {
                    changedValues += String.Format("<li>{0} - [{1}] (původně: [{2}])</li>", item.ElementName, item.NewValue, item.OriginalValue);
                }
                changedValues += "</ul>";
            }
            var z = new ZallaDor.Ncts.Common.Zpráva();
            z.Typ = TypZprávy.Oznámení;
            z.Titulek = "Informace o provedení opravy";
            z.Obsah = String.Format("Celní správa Vás informuje o provedení opravy přijatého vývozního celního prohlášení s mrn {1}.{0}{0}Datum a čas provedení opravy: {2}{0}{0}Odůvodnění: {0}{3}", Environment.NewLine, mrn.ToUpper(), datum != null ? datum : "", duvodnění != null ? duvodnění : "");
            z.AdresátId = vyvoz.VlastnikId;
            z.VyvozId = vyvoz.Id;
            z.Mrn = vyvoz.H01;
            // The notice is recorded under code CZ504A.
            z.TypZpravy = "CZ504A";
            páťa.VložZprávu(z);
        }
    }
}
