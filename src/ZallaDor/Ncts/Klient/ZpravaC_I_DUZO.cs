/*
 * Handles an incoming C_I_DUZO customs message for an import ESD document. The base class's
 * ZpracujZprávu calls the overrides in a fixed order: NačtiDovoz, OtestujStav, UpravDovoz, then
 * ZalogujAVytvořZprávu. The dovozESD field is filled by the first step and read by each later one.
 * An ESD in state Přijato receives the message's N012 value and CI items, moves to state Riziko
 * and is saved. The owner is then notified with an outgoing CZ351A message that lists the CI items
 * in an HTML table.
 */
using System;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient.Dovoz;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Třída navázaná na příchozí zprávu C_I_DUZO ze strany celní správy pro Dovoz
    /// </summary>
    internal class ZprávaC_I_DUZO : ZpravaZGrcDovoz
    {
        //Načtený doklad
        private DovozESD dovozESD;

        #region Konstruktor

        /// <summary>
        ///   Konstruktor pro zprávu C_I_DUZO
        /// </summary>
        public ZprávaC_I_DUZO()
        {
            // The base class uses this name in its errors for unimplemented overrides.
            this.NázevTypuZprávy = "C_I_DUZO";
        }

        #endregion Konstruktor

        #region Metody

        /// <summary>
        ///   Metoda pro načtení dokladu z databáze, která je navázaná na příslušnou zprávu
        /// </summary>
        protected override void NačtiDovoz()
        {
            // The MRN is upper-cased before the lookup. A null MRN throws here, and the base class
            // logs that exception the same way as the ApplicationException below.
            this.dovozESD = this.NactiDovozESDSMrn(this.mrn.ToUpper());
            if (this.dovozESD == null)
            {
                throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ESD s MRN = {0}.", this.mrn));
            }

            // The property below writes the base class's doklad, so the field and DovozESD refer
            // to the same object.
            this.vlastníkId = this.dovozESD.VlastnikId;
            this.DovozESD = this.dovozESD;
        }

        /// <summary>
        ///   Metoda pro otestování stavu skladu před aktualizací dat
        /// </summary>
        protected override void OtestujStav()
        {
            if (this.dovozESD != null)
            {
                // Only Přijato is accepted. Any exception from this method makes the base class
                // set chybaPoradi and stop without logging it.
                if (this.dovozESD.Stav != DovozESDStav.Přijato)
                {
                    throw new ApplicationException(
                      string.Format(
                        "Zpráva C_I_DUZO ({0}) přišla ve chvíli, kdy je ESD ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.",
                        this.názevSouboru,
                        this.DovozESD.Stav));
                }
            }
            else
            {
                throw new ApplicationException(
                  string.Format(
                    "Zpráva C_I_DUZO ({0}) přišla pro jiný doklad než ESD, což je nepřípustné. Zpracování zprávy bylo ukončeno.",
                    this.názevSouboru));
            }
        }

        /// <summary>
        ///   Metoda pro provedení úpravy dat v databází
        /// </summary>
        protected override void UpravDovoz()
        {
            // Only N012 and the CI items are taken from the parsed message, and every other stored
            // field stays unchanged.
            DovozESD dovozESDLocal = DovozESD.Parse(this.páťa.Číselníky, this.rozšifrovanáZpráva);

            //doplnění dat MRN
            this.dovozESD.N012 = dovozESDLocal.N012;

            //doplnění dat C_I
            this.dovozESD.CI.Clear();
            // The list is cleared first, so the message's items replace the stored ones. An empty
            // list in the message leaves the ESD with no CI items.
            foreach (CI ci in dovozESDLocal.CI)
            {
                this.dovozESD.CI.Add(new CI(ci.CI01, ci.CI02, ci.CI03));
            }

            //Základní nastavení
            this.dovozESD.PredchoziStav = this.DovozESD.Stav;
            // Because of the state check, PredchoziStav is always Přijato at this point.
            this.dovozESD.Stav = DovozESDStav.Riziko;

            // The call takes the field by ref and may replace it. ZalogujAVytvořZprávu later reads
            // Id and H01 from this field, so it must run after this call.
            this.páťa.UpravDovozESD(ref this.dovozESD);
        }

        /// <summary>
        ///   Metoda pro provedení logování úspěšného zpracování zprávy a případné vytvoření nové odchozí zprávy
        /// </summary>
        protected override void ZalogujAVytvořZprávu()
        {
            //Logování
            this.páťa.db.ZapišDoLogu(-1, string.Format("Dovoz ESD s MRN {0} přesunut do stavu Riziko.", this.mrn), 0);

            //Vytvoření zprávy pro JDE
            Zpráva zpráva = new Zpráva();
            zpráva.Typ = TypZprávy.DovozESD;
            zpráva.Titulek = "Riziko";
            zpráva.Obsah = string.Format(
              "Celní správa Vám zasílá Upozornění na preventivní/omezující opatření/kontroly ESD s MRN {1}:{0}{0}",
              Environment.NewLine,
              this.mrn.ToUpper());
            System.Text.StringBuilder obsah = new System.Text.StringBuilder();
            obsah.AppendLine("<table>");
            obsah.AppendLine("  <tr>");
            obsah.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Číslo položky"));
            obsah.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Kód"));
            obsah.AppendLine(string.Format("    <th align=\"left\">{0}</th>", "Popis"));
            obsah.AppendLine("  </tr>");
            // Each CI item adds one table row. With no items, the table contains only the header
            // row.
            foreach (CI ci in this.dovozESD.CI)
            {
                obsah.AppendLine("  <tr>");
                obsah.AppendLine(string.Format("    <td>{0}</td>", ci.CI01));
                obsah.AppendLine(string.Format("    <td>{0}</td>", ci.CI02));
                obsah.AppendLine(string.Format("    <td>{0}</td>", ci.CI03));
                obsah.AppendLine("  </tr>");
            }

            obsah.AppendLine("</table>");
            zpráva.Obsah += obsah.ToString();
            // The notification is addressed to the ESD's owner, whose identifier is cast to int.
            zpráva.AdresátId = (int)this.dovozESD.VlastnikId;
            zpráva.DovozESDId = (int)this.dovozESD.Id;
            zpráva.Mrn = this.dovozESD.H01;
            zpráva.TypZpravy = "CZ351A";
            this.páťa.VložZprávu(zpráva);
        }

        #endregion Metody
    }
}
