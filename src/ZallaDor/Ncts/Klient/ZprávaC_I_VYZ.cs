/*
 * Handles a C_I_VYZ message that can concern either an import declaration (Dovoz CP) or a ZNH
 * import record, both found by MRN. NačtiDovoz tries the CP first and looks for a ZNH only when no
 * CP exists, so after it returns exactly one of the dovozCP and dovozZNH fields is set. Every
 * later override branches on which one that is. OtestujStav checks the allowed state for that
 * kind, and UpravDovoz moves the record into its requested-check state. ZalogujAVytvořZprávu then
 * queues one notice whose body, recipient and record link depend on the kind.
 */
using System;
using System.Security.Cryptography;


namespace ZallaDor.Ncts.Klient
{
    class ZprávaC_I_VYZ : ZpravaZGrcDovoz
    {
        Dovoz_CP.DovozCP dovozCP = null;
        Dovoz_ZNH.DovozZNH dovozZNH = null;

        public ZprávaC_I_VYZ()
        {
            NázevTypuZprávy = "C_I_VYZ";
        }

        protected override void NačtiDovoz()
        {
            // If a CP and a ZNH share the same MRN, the CP always wins, because the ZNH lookup is
            // skipped once a CP is found.
            dovozCP = NačtiDovozCPSMrn(mrn.ToUpper());

            if (dovozCP != null)
            {
                vlastníkId = dovozCP.VlastnikId;
                DovozCP = dovozCP;
            }
            else
            {
                dovozZNH = NačtiDovozZNHSMrn(mrn.ToUpper());
                if (dovozZNH != null)
                {
                    vlastníkId = dovozZNH.VlastnikId;
                    DovozZNH = dovozZNH;
                }
            }

            // Both fields are null here only when neither lookup found anything. The exception
            // text names its own message type because the check covers both kinds.
            if (dovozCP is null && dovozZNH is null)
            {
                throw new ApplicationException(string.Format("C_I_VYZ - Nepodařilo se v databázi nalézt Dovoz s MRN = {0}.", mrn));
            }
        }

        protected override void OtestujStav()
        {
            if (dovozCP != null)
            {
                // A CP is accepted only in Uvolnen or ProvedenaKontrolaPredUvolnenim; any other CP
                // state throws.
                if (dovozCP.Stav != Dovoz_CP.DovozCPStav.Uvolnen && dovozCP.Stav != Dovoz_CP.DovozCPStav.ProvedenaKontrolaPredUvolnenim)
                {
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz CP ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozCP.Stav, NázevTypuZprávy));
                }
            }
            else if(dovozZNH != null)
            {
                // A ZNH is accepted only in CekaNaPropusteni.
                if (dovozZNH.Stav != Dovoz_ZNH.DovozZNHStav.CekaNaPropusteni)
                {
                    throw new ApplicationException(string.Format("Zpráva {2} ({0}) přišla ve chvíli, kdy je Dovoz ZNH ve stavu {1}. Pro tuto kombinaci není definováno chování, zpracovánízprávy bylo ukončeno.", názevSouboru, DovozZNH.Stav, NázevTypuZprávy));
                }
            }
            else
            {
                throw new ApplicationException(string.Format("Zpráva {1} ({0}) přišla pro jiný doklad než Dovoz CP nebo Dovoz ZNH, což je nepřípustné. Zpracování zprávy bylo ukončeno.", NázevTypuZprávy));
            }
        }
        protected override void UpravDovoz()
        {
            if (dovozCP != null)
            {
                // For a CP, the VYZ01–VYZ03 and QZNCP values are copied from the message, the old
                // state goes to PredchoziStav and the state becomes PozadanaOpetovnaPrezkouska.
                Dovoz_CP.DovozCP dCP = Dovoz_CP.DovozCP.Parse(páťa.Číselníky, rozšifrovanáZpráva);
                dovozCP.VYZ01 = dCP.VYZ01;
                dovozCP.VYZ02 = dCP.VYZ02;
                dovozCP.VYZ03 = dCP.VYZ03;
                dovozCP.QZNCP01 = dCP.QZNCP01;
                dovozCP.QZNCP04 = dCP.QZNCP04;
                dovozCP.PredchoziStav = DovozCP.Stav;
                dovozCP.Stav = Dovoz_CP.DovozCPStav.PozadanaOpetovnaPrezkouska;
                páťa.UpravDovozCP(dovozCP);
                SaveGeniusClearanceStatusMessage(dovozCP);
            }
            else if (dovozZNH != null)
            {
                // For a ZNH nothing is copied from the message; only the state changes, to
                // PozadanaKontrola. SaveGeniusClearanceStatusMessage is not called on this branch.
                DovozZNH.PredchoziStav = DovozZNH.Stav;
                DovozZNH.Stav = Dovoz_ZNH.DovozZNHStav.PozadanaKontrola;
                // UpravDoklad takes its document by ref as an object, and a property cannot be
                // passed by ref, so the record is first put into a local object variable.
                object dvz = DovozZNH;
                páťa.UpravDoklad(ref dvz, TypDokladu.DovozZNH);
            }
        }

        protected override void ZalogujAVytvořZprávu()
        {
            Common.Zpráva zpráva = new Common.Zpráva();
            zpráva.Typ = Common.TypZprávy.SprávaUvolnění;

            // The type code and title are shared by both kinds; only the body, recipient, link and
            // MRN set below differ.
            zpráva.TypZpravy = "CZ470A";
            zpráva.Titulek = "Výzva deklarantovi.";
            if (dovozCP != null)
            {
                zpráva.Obsah = string.Format("Celní úřad dovozu vyzývá deklaranta k dostavení na CÚ a doložení požadovaných údajů k CP s mrn {1}.", Environment.NewLine, mrn.ToUpper());
                zpráva.AdresátId = (int)dovozCP.VlastnikId;
                zpráva.DovozCPId = (int)dovozCP.Id;
                zpráva.Mrn = dovozCP.H01;
            }
            else if (dovozZNH != null)
            {
                zpráva.Obsah = string.Format("Celní úřad dovozu vyzývá deklaranta k dostavení na CÚ a doložení požadovaných údajů k ZNH s mrn {1}.", Environment.NewLine, mrn.ToUpper());
                zpráva.AdresátId = (int)dovozZNH.VlastnikId;
                // For a ZNH the notice is linked through DovozZNHId, and DovozCPId is not
                // assigned.
                zpráva.DovozZNHId = (int)dovozZNH.Id;
                zpráva.Mrn = dovozZNH.H01;
            }
            páťa.VložZprávu(zpráva);
        }
    }
}
