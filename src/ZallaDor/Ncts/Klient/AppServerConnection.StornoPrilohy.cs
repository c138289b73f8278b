/*
 * Carries out the user-side actions on transit, export and exit records: cancelling them,
 * requesting an inquiry, and sending exit, unloading or discrepancy statements. Each of these
 * methods parses the record text with Číselníky and checks its state and the caller's rights from
 * oprávněníUživatele. It then writes an audit entry through Páťa, sends the signed message through
 * Páťa, and only after that changes state and owner locally and saves the record back through
 * Páťa. Every refusal is logged and thrown before anything is sent, and an exception from a send
 * call skips the local update and save. The second part of the class forwards a set of calls
 * straight to Páťa, two of them adding an audit entry.
 */
namespace ZallaDor.Ncts.Klient
{
    using System;

    using ZallaDor.Common;
    using ZallaDor.Ncts.Klient.Tcp;
    using ZallaDor.Ncts.Klient.Vyvoz;

    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, System.Runtime.Remoting.Lifetime.ISponsor
    {
        #region public fieldy a metody

        #region společné operace pro všechny agendy

        /// <summary>
        /// Cancels an issued transit. The text is parsed, the state and rights are checked, and the
        /// signed message goes to Páťa. Only then is the local copy marked Stornováno, taken over
        /// by the caller if needed, and saved.
        /// </summary>
        public void StornujTcpVydané(string podepsanáZpráva, string tcp)
        {
            // The record is rebuilt from the caller's text with the current code lists, so every
            // check below reads the parsed values, not a fresh copy from storage.
            TcpVydane tcpVydané = TcpVydane.Parse(this.Číselníky, tcp);
            // Only Odesláno, Přijato and PropuštěnaNaTranzit pass; any other state is logged as a
            // failed action and refused before anything is sent.
            if (tcpVydané.Stav != TcpVydaneStav.Odesláno && tcpVydané.Stav != TcpVydaneStav.Přijato && tcpVydané.Stav != TcpVydaneStav.PropuštěnaNaTranzit)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Nebylo možné stornovat tranzit id " + tcpVydané.Id + ", protože nebyl ve stavu Odesláno či Přijato.", LogTypAkce.ChybaProvadeniAkce);
                throw new ApplicationException("Nelze stornovat tranzit vydaný v jiném stavu než Odesláno či Přijato.\nCelní správa Vám pravděpodobně stihla poslat novou zprávu dřív, než jste\nstihli tranzit stornovat. Nyní to již není možné.");
            }
            // The base storno right is required of everyone, even the record's owner; without it
            // the attempt is logged as an unauthorised operation.
            if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování) == 0)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil stornovat tranzit vydaný s id " + tcpVydané.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                throw new ApplicationException("Nemáte právo stornovat tento tranzit.");
            }
            // Rule for records owned by someone else: allowed if the caller is on the same
            // workplace and holds SPK_stornování_cis, or holds SPK_správa_SPK anywhere. Example:
            // caller on workplace 5 with the _cis right and a record owned by another user on
            // workplace 5 passes; on workplace 7 it needs SPK_správa_SPK.
            if (tcpVydané.VlastnikId != this.oprávněníUživatele.Id)
                if (tcpVydané.VlastnikPracoviste != this.oprávněníUživatele.Pracoviště || (this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_cis) == 0)
                    if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_správa_SPK) == 0)
                    {
                        this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil stornovat tranzit vydaný s id " + tcpVydané.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                        throw new ApplicationException("Nemáte právo stornovat tento tranzit.");
                    }
            // Logged before the send, so a send that then throws still leaves this entry in the
            // log.
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel s stornuje tranzit vydaný s id " + tcpVydané.Id + ".", LogTypAkce.VydaniTokenuStornovani);

            this.Páťa.StornujTcpVydané(podepsanáZpráva, tcpVydané);

            // The old state is kept before it is overwritten.
            tcpVydané.PredchoziStav = tcpVydané.Stav;
            tcpVydané.Stav = TcpVydaneStav.Stornováno;
            // Tested before VlastnikId is reassigned, so the log message below still names the
            // original owner.
            if (tcpVydané.VlastnikId != this.oprávněníUživatele.Id)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví tranzitu vydaného s id " + tcpVydané.Id + ", které původně patřilo uživateli s id " + tcpVydané.VlastnikId, LogTypAkce.PrevzitVlastnictvi);
                // Must come before the owner is replaced, or the previous owner would be lost.
                tcpVydané.PredchoziVlastnikId = tcpVydané.VlastnikId;
                tcpVydané.VlastnikId = this.oprávněníUživatele.Id;
                tcpVydané.VlastnikPracoviste = this.oprávněníUživatele.Pracoviště;
            }

            // Saves state, previous state and ownership together; skipped entirely if the send
            // above threw.
            this.Páťa.UpravTcpVydané(tcpVydané);
        }

        /// <summary>
        /// Cancels an export with the same steps as the transit cancel. The export accepts five
        /// states, including VPřípravě and DeklaraceNedoplněna, and is checked against the export
        /// rights.
        /// </summary>
        public void StornujVyvoz(string podepsanáZpráva, string vyvoz)
        {
            VyvozData vyvozData = VyvozData.Parse(this.Číselníky, vyvoz, false);
            // Any state outside Odesláno, Přijato, Propuštěn, VPřípravě and DeklaraceNedoplněna is
            // refused and logged before sending.
            if (vyvozData.Stav != VyvozStav.Odesláno && vyvozData.Stav != VyvozStav.Přijato && vyvozData.Stav != VyvozStav.Propuštěn && vyvozData.Stav != VyvozStav.VPřípravě && vyvozData.Stav != VyvozStav.DeklaraceNedoplněna)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Nebylo možné stornovat vývoz id " + vyvozData.Id + ", protože nebyl ve stavu Odesláno, Propuštěno či Přijato.", LogTypAkce.ChybaProvadeniAkce);
                throw new ApplicationException("Nelze stornovat vývoz v jiném stavu než Odesláno, Propuštěno či Přijato.\nCelní správa Vám pravděpodobně stihla poslat novou zprávu dřív, než jste\nstihli vývoz stornovat. Nyní to již není možné.");
            }
            if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_V) == 0)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil stornovat vývoz s id " + vyvozData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                throw new ApplicationException("Nemáte právo stornovat tento vývoz.");
            }
            // Same ownership rule as for transits, but with SPK_stornování_V_cis for the same
            // workplace and VIV_správa_VIV for any workplace.
            if (vyvozData.VlastnikId != this.oprávněníUživatele.Id)
                if (vyvozData.VlastnikPracoviste != this.oprávněníUživatele.Pracoviště || (this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_V_cis) == 0)
                    if ((this.oprávněníUživatele.Oprávnění & Oprávnění.VIV_správa_VIV) == 0)
                    {
                        this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil stornovat vývoz s id " + vyvozData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                        throw new ApplicationException("Nemáte právo stornovat tento vývoz.");
                    }
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel s stornuje vývoz s id " + vyvozData.Id + ".", LogTypAkce.ExportSPKstornovani);
            // The record is changed locally only after this call returns.
            this.Páťa.StornujVyvoz(podepsanáZpráva, vyvozData);
            vyvozData.PredchoziStav = vyvozData.Stav;
            vyvozData.Stav = VyvozStav.Stornováno;
            if (vyvozData.VlastnikId != this.oprávněníUživatele.Id)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví vývozu s id " + vyvozData.Id + ", které původně patřilo uživateli s id " + vyvozData.VlastnikId, LogTypAkce.ExportPrevzitVlastnictvi);
                vyvozData.PredchoziVlastnikId = vyvozData.VlastnikId;
                vyvozData.VlastnikId = this.oprávněníUživatele.Id;
                vyvozData.VlastnikPracoviste = this.oprávněníUživatele.Pracoviště;
            }

            this.Páťa.UpravVyvoz(vyvozData);
        }

        /// <summary>
        /// Cancels an exit record. The new state depends on which of the three allowed states the
        /// record was in.
        /// </summary>
        public void StornujVystup(string podepsanáZpráva, string vystup)
        {
            VystupData vystupData = VystupData.Parse(this.Číselníky, vystup);
            if (vystupData.Stav != VystupStav.PovolenVystup && vystupData.Stav != VystupStav.ZadostODokumenty && vystupData.Stav != VystupStav.VykladkaOdhalasovatelnena)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Nebylo možné stornovat výstup id " + vystupData.Id + ", protože nebyl ve stavu povolen výstup či žádost o dokumenty.", LogTypAkce.ChybaProvadeniAkce);
                throw new ApplicationException("Nelze stornovat výstup v jiném stavu než povolen výstup či žádost o dokumenty.\nCelní správa Vám pravděpodobně stihla poslat novou zprávu dřív, než jste\nstihli vývoz stornovat. Nyní to již není možné.");
            }
            // The base right here is the one for sending exit information, so the same right both
            // sends and cancels it.
            if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_odesílání_informací_o_výstupu) == 0)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil stornovat výstup s id " + vystupData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                throw new ApplicationException("Nemáte právo stornovat tento výstup.");
            }
            // The ownership rule reuses the export rights SPK_stornování_V_cis and VIV_správa_VIV.
            if (vystupData.VlastnikId != this.oprávněníUživatele.Id)
                if (vystupData.VlastnikPracoviste != this.oprávněníUživatele.Pracoviště || (this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_V_cis) == 0)
                    if ((this.oprávněníUživatele.Oprávnění & Oprávnění.VIV_správa_VIV) == 0)
                    {
                        this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil stornovat výstup s id " + vystupData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                        throw new ApplicationException("Nemáte právo stornovat tento výstup.");
                    }
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel s stornuje výstup s id " + vystupData.Id + ".", LogTypAkce.ExportInformaceOVystupuStornovani);
            this.Páťa.StornujVystup(podepsanáZpráva, vystupData);
            vystupData.PredchoziStav = vystupData.Stav;
            // Stav still holds the old value here. Example: VykladkaOdhalasovatelnena becomes
            // ZadostODokumentyStornována, while PovolenVystup or ZadostODokumenty becomes
            // VystupOznamenStornován.
            vystupData.Stav = vystupData.Stav == VystupStav.VykladkaOdhalasovatelnena ? VystupStav.ZadostODokumentyStornována : VystupStav.VystupOznamenStornován;
            if (vystupData.VlastnikId != this.oprávněníUživatele.Id)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví výstupu s id " + vystupData.Id + ", které původně patřilo uživateli s id " + vystupData.VlastnikId, LogTypAkce.ExportPrevzitVlastnictvi);
                vystupData.PredchoziVlastnikId = vystupData.VlastnikId;
                vystupData.VlastnikId = this.oprávněníUživatele.Id;
                vystupData.VlastnikPracoviste = this.oprávněníUživatele.Pracoviště;
            }
            // Passed by ref, so the callee may replace the local reference; nothing reads it
            // afterwards.
            this.Páťa.UpravVystup(ref vystupData);
        }

        /// <summary>
        /// Sends an inquiry request for an export. Only the export storno right and the ownership
        /// rule are checked, with no state filter. The record is then set to VyžádánoŠetření with
        /// the old state kept.
        /// </summary>
        public void SetreniVyvoz(string podepsanáZpráva, string vyvoz)
        {
            VyvozData vyvozData = VyvozData.Parse(this.Číselníky, vyvoz, false);
            // Requesting an inquiry uses the same right as cancelling an export, and the refusal
            // text speaks of cancelling.
            if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_V) == 0)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat šetření vývozu s id " + vyvozData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                throw new ApplicationException("Nemáte právo stornovat tento vývoz.");
            }
            if (vyvozData.VlastnikId != this.oprávněníUživatele.Id)
                if (vyvozData.VlastnikPracoviste != this.oprávněníUživatele.Pracoviště || (this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_V_cis) == 0)
                    if ((this.oprávněníUživatele.Oprávnění & Oprávnění.VIV_správa_VIV) == 0)
                    {
                        this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat šetření vývozu s id " + vyvozData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                        throw new ApplicationException("Nemáte právo stornovat tento vývoz.");
                    }
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel odeslal šetření vývozu s id " + vyvozData.Id + ".", LogTypAkce.ExportSPKzadostOSetreni);
            this.Páťa.SetreniVyvoz(podepsanáZpráva, vyvozData);
            // The previous state is saved so the record still shows what it was before the
            // inquiry.
            vyvozData.PredchoziStav = vyvozData.Stav;
            vyvozData.Stav = VyvozStav.VyžádánoŠetření;
            if (vyvozData.VlastnikId != this.oprávněníUživatele.Id)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví vývozu s id " + vyvozData.Id + ", které původně patřilo uživateli s id " + vyvozData.VlastnikId, LogTypAkce.ExportPrevzitVlastnictvi);
                vyvozData.PredchoziVlastnikId = vyvozData.VlastnikId;
                vyvozData.VlastnikId = this.oprávněníUživatele.Id;
                vyvozData.VlastnikPracoviste = this.oprávněníUživatele.Pracoviště;
            }
            this.Páťa.UpravVyvoz(vyvozData);
        }

        /// <summary>
        /// Sends the L3O for the given date range through Páťa and logs the name it returns. The
        /// entry is written only after the send returns a name.
        /// </summary>
        public String OdesliL3OzTcpVproLM(System.DateTime datumPocatecni, System.DateTime datumKoncove)
        {
            String nazev = this.Páťa.OdesliL3OzTcpVproLM(datumPocatecni, datumKoncove);
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel odeslal L3O s názvem " + nazev + ".", LogTypAkce.ExportSPKposlanL3OS);
            return nazev;
        }

        /// <summary>
        /// Sends exit information for an exit record. The rights are checked as for the exit
        /// cancel, and the record is then set to InformaceOVystupuPodána whatever its prior state.
        /// </summary>
        public void OdešliInfoOVystupu(string podepsanáZpráva, string vystup)
        {
            VystupData vystupData = VystupData.Parse(this.Číselníky, vystup);
            if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_odesílání_informací_o_výstupu) == 0)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat informace o výstupu " + vystupData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                throw new ApplicationException("Nemáte právo odeslat informace o výstupu.");
            }
            // Owner, or same workplace with SPK_stornování_V_cis, or VIV_správa_VIV.
            if (vystupData.VlastnikId != this.oprávněníUživatele.Id)
                if (vystupData.VlastnikPracoviste != this.oprávněníUživatele.Pracoviště || (this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_V_cis) == 0)
                    if ((this.oprávněníUživatele.Oprávnění & Oprávnění.VIV_správa_VIV) == 0)
                    {
                        this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat informace o výstupu " + vystupData.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                        throw new ApplicationException("Nemáte právo odeslat informace o výstupu.");
                    }
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel odesílá informace o výstupu s id " + vystupData.Id + ".", LogTypAkce.ExportSPKinformaceOVystupu);
            this.Páťa.OdešliInfoOVystupu(podepsanáZpráva, vystupData);
            vystupData.PredchoziStav = vystupData.Stav;
            vystupData.Stav = VystupStav.InformaceOVystupuPodána;
            if (vystupData.VlastnikId != this.oprávněníUživatele.Id)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví výstupu s id " + vystupData.Id + ", které původně patřilo uživateli s id " + vystupData.VlastnikId, LogTypAkce.ExportPrevzitVlastnictvi);
                vystupData.PredchoziVlastnikId = vystupData.VlastnikId;
                vystupData.VlastnikId = this.oprávněníUživatele.Id;
                vystupData.VlastnikPracoviste = this.oprávněníUživatele.Pracoviště;
            }
            // Passed by ref like the exit cancel; the local is not read afterwards.
            this.Páťa.UpravVystup(ref vystupData);
        }

        /// <summary>
        /// Sends unloading information for a received transit, parsed as TcpPrijate rather than
        /// TcpVydane. The base right is SPK_odesílání_informací_o_vykládce, and the ownership check
        /// uses the transit rights.
        /// </summary>
        public void OdešliInfoOVykládce(string podepsanáZpráva, string tcp)
        {
            TcpPrijate tcpPřijaté = TcpPrijate.Parse(this.Číselníky, tcp);
            if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_odesílání_informací_o_vykládce) == 0)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat informace o vykládce tranzitu " + tcpPřijaté.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                throw new ApplicationException("Nemáte právo odeslat informace o vykládce.");
            }
            // Owner, or same workplace with SPK_stornování_cis, or SPK_správa_SPK.
            if (tcpPřijaté.VlastnikId != this.oprávněníUživatele.Id)
                if (tcpPřijaté.VlastnikPracoviste != this.oprávněníUživatele.Pracoviště || (this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_cis) == 0)
                    if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_správa_SPK) == 0)
                    {
                        this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat informace o vykládce tranzitu " + tcpPřijaté.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                        throw new ApplicationException("Nemáte právo odeslat informace o vykládce.");
                    }
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel odesílá informace o vykládce přijatého tranzit s id " + tcpPřijaté.Id + ".", LogTypAkce.VydaniTokenuInformaceOVykladce);
            this.Páťa.OdešliInfoOVykládce(podepsanáZpráva, tcpPřijaté);
            tcpPřijaté.PredchoziStav = tcpPřijaté.Stav;
            // The state is set unconditionally, since no state check precedes the send.
            tcpPřijaté.Stav = TcpPrijateStav.InformaceOVykládcePodána;
            if (tcpPřijaté.VlastnikId != this.oprávněníUživatele.Id)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví tranzitu přijatého s id " + tcpPřijaté.Id + ", které původně patřilo uživateli s id " + tcpPřijaté.VlastnikId, LogTypAkce.PrevzitVlastnictvi);
                tcpPřijaté.PredchoziVlastnikId = tcpPřijaté.VlastnikId;
                tcpPřijaté.VlastnikId = this.oprávněníUživatele.Id;
                tcpPřijaté.VlastnikPracoviste = this.oprávněníUživatele.Pracoviště;
            }
            // Saved by ref after the send succeeded, with the possibly changed owner.
            this.Páťa.UpravTcpPřijaté(ref tcpPřijaté);
        }

        /// <summary>
        /// Sends a statement on the resolution of discrepancies for an issued transit. It requires
        /// the transit storno right and the transit ownership rule, then sets
        /// PrijatoVyjadreniKNesrovnalsotem.
        /// </summary>
        public void OdešliVyjádřeníKŘešeníNesrovnalostí(string podepsanáZpráva, string tcp)
        {
            TcpVydane tcpVydané = TcpVydane.Parse(this.Číselníky, tcp);
            if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování) == 0)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat vyjádření k řešení nesrovnalostí tranzitu " + tcpVydané.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                throw new ApplicationException("Nemáte právo odeslat vyjádření k řešení nesrovnalostí.");
            }
            if (tcpVydané.VlastnikId != this.oprávněníUživatele.Id)
                if (tcpVydané.VlastnikPracoviste != this.oprávněníUživatele.Pracoviště || (this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_stornování_cis) == 0)
                    if ((this.oprávněníUživatele.Oprávnění & Oprávnění.SPK_správa_SPK) == 0)
                    {
                        this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel se pokusil odeslat vyjádření k řešení nesrovnalostí tranzitu " + tcpVydané.Id + " k čemuž nemá potřebné oprávnění.", LogTypAkce.NeopravneneOperace);
                        throw new ApplicationException("Nemáte právo odeslat vyjádření k řešení nesrovnalostí.");
                    }
            this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel odesílá vyjádření k řešení nesrovnalostí vydaného tranzit s id " + tcpVydané.Id + ".", LogTypAkce.VydaniTokenuVyjadreniKResen);
            this.Páťa.OdešliVyjádřeníKŘešeníNesrovnalostí(podepsanáZpráva, tcpVydané);
            // The old state is kept before the overwrite, as in the other methods.
            tcpVydané.PredchoziStav = tcpVydané.Stav;
            tcpVydané.Stav = TcpVydaneStav.PrijatoVyjadreniKNesrovnalsotem;
            // A caller allowed through workplace or administration rights becomes the owner once
            // the send succeeds.
            if (tcpVydané.VlastnikId != this.oprávněníUživatele.Id)
            {
                this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Uživatel přebírá vlastnictví tranzitu vydaného s id " + tcpVydané.Id + ", které původně patřilo uživateli s id " + tcpVydané.VlastnikId, LogTypAkce.PrevzitVlastnictvi);
                tcpVydané.PredchoziVlastnikId = tcpVydané.VlastnikId;
                tcpVydané.VlastnikId = this.oprávněníUživatele.Id;
                tcpVydané.VlastnikPracoviste = this.oprávněníUživatele.Pracoviště;
            }
            this.Páťa.UpravTcpVydané(tcpVydané);
        }

        #endregion

        #endregion
    }
}

namespace ZallaDor.Ncts.Klient
{
    using System;
    using System.Data;

    using ZallaDor.Common;

    /// <summary>
    /// The members of IAppServerConnection that hand on to the AppServer method of the same name,
    /// for the logged-in user.
    /// </summary>
    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, System.Runtime.Remoting.Lifetime.ISponsor
    {
        public bool RefTableEnabled() { return Páťa.RefTableEnabled(); }

        public void ExportCenaStat() { Páťa.ExportCenaStat(); }

        public void GenerateExsToPdfFiles(string mrn, DateTime? datumVystupu) { Páťa.GenerateExsToPdfFiles(mrn, datumVystupu); }

        public bool GeniusSaveToFile(string mrn, string refCislo, string prijmovyDoklad, string userName, TypDokladu typDokladu)
        {
            return Páťa.GeniusSaveToFile(mrn, refCislo, prijmovyDoklad, userName, typDokladu);
        }

        public string GetDokladNEv(string mrn, int cpol) { return Páťa.GetDokladNEv(mrn, cpol); }

        public string GetDovozSDNEv(string refc, bool getDate) { return Páťa.GetDovozSDNEv(refc, getDate); }

        public void LoadNotificationConfig() { Páťa.LoadNotificationConfig(); }

        public void SendNotification(ZallaDor.Ncts.Common.Zpráva z) { Páťa.SendNotification(z); }

        public DataTable NactiHistorieTaricKodPopis(string kod, string popis) { return Páťa.NactiHistorieTaricKodPopis(kod, popis); }

        public void UlozTaricPopis(string taricKod, string popis) { Páťa.UlozTaricPopis(taricKod, popis); }

        /// <summary>
        /// Forwards to UlozPrilohu; the base64 text and the directory and file names go through
        /// unchanged.
        /// </summary>
        public void UlozPrilohy(string dirName, string fileName, string fileBASE64, TypDokladu typDokladu)
        {
            Páťa.UlozPrilohu(dirName, fileName, fileBASE64, typDokladu);
        }

        public string NactiPrilohu(string dirName, string fileName, TypDokladu typDokladu) { return Páťa.NactiPrilohu(dirName, fileName, typDokladu); }

        public void SmazPrilohu(string dirName, string fileName, TypDokladu typDokladu) { Páťa.SmazPrilohu(dirName, fileName, typDokladu); }

        /// <summary>
        /// The Id and typDokladu pair names the document whose attachments are listed; the same
        /// pair is used by NastavPocetPriloh and PocetPriloh.
        /// </summary>
        public DataTable NactiSeznamPriloh(int Id, TypDokladu typDokladu) { return Páťa.NactiSeznamPriloh(Id, typDokladu); }

        public void NastavPocetPriloh(int Id, TypDokladu typDokladu) { Páťa.NastavPocetPriloh(Id, typDokladu); }

        /// <summary>
        /// Returns a nullable count taken straight from Páťa.
        /// </summary>
        public int? PocetPriloh(int Id, TypDokladu typDokladu) { return Páťa.PocetPriloh(Id, typDokladu); }

        public string NajdiDovozSDG44(string G44, CeleCislo mimoId) { return Páťa.NajdiDovozSDG44(G44, mimoId); }

        public int NajdiDovozSDSMrn(string mrn) { return Páťa.NajdiDovozSDSMrn(mrn); }

        public DataTable NajdiVystupMRNPodleNazvu(string nazev) { return Páťa.NajdiVystupMRNPodleNazvu(nazev); }

        public int NajdiVystupSMrn(string mrn) { return Páťa.NajdiVystupSMrn(mrn); }

        public int NajdiVyvozSMrn(string mrn) { return Páťa.NajdiVyvozSMrn(mrn); }

        public string NewPrijmovyDokladCislo() { return Páťa.NewPrijmovyDokladCislo(); }

        public global::Common.PPFSZ PripravDataProPPFSZ(Uživatel uživatel, bool justCount) { return Páťa.PripravDataProPPFSZ(uživatel, justCount); }

        public string ReadFileFromServerDir(string fileName) { return Páťa.ReadFileFromServerDir(fileName); }

        public void WriteFileToServerDir(string fileName, string contens) { Páťa.WriteFileToServerDir(fileName, contens); }

        /// <summary>
        /// Logs the read first, then loads the template stored for the current user's id and
        /// returns it as text via ToString.
        /// </summary>
        public string NačtiŠablonuTcpPřijaté()
        {
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " načítá šablonu tranzitu přijatého.", LogTypAkce.UPRAVA_ROZHRANI_LOGISTICKA_SPOLECNOST);
            return Páťa.NačtiŠablonuTcpPřijaté(oprávněníUživatele.Id).ToString();
        }

        /// <summary>
        /// Parses the text with the current code lists and stores it as the template of the current
        /// user. The log entry is written only after the save returns, so a failed save leaves no
        /// entry.
        /// </summary>
        public void UpravŠablonuTcpPřijaté(string tcp)
        {
            ZallaDor.Ncts.Klient.Tcp.TcpPrijate tp = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(Číselníky, tcp);
            Páťa.UpravŠablonuTcpPřijaté(tp, oprávněníUživatele.Id);
            Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel s Id " + oprávněníUživatele.Id.ToString() + " upravuje šablonu tranzitu přijatého.", LogTypAkce.UPRAVA_ROZHRANI_LOGISTICKA_SPOLECNOST);
        }
    }
}
