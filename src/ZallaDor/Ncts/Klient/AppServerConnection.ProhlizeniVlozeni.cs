/*
 * Lets a client view and store customs documents through the remotable server connection. Viewing
 * loads a stored document by id and flattens its note to one line. It then logs the read and
 * renders the document through a named transform into a display string. Storing checks a
 * permission bit and parses the client's XML text into the concrete document class. It then stamps
 * the current user and workplace as owner, stores the document, logs it and returns either an
 * UpravaVysledek or the stored document as XML. Every method reads the shared oprávněníUživatele
 * for the user id in its log entries.
 */
using System;
using System.Xml.XPath;
using System.Security.Cryptography.X509Certificates;
using ZallaDor.Ncts.Klient.ETD;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.Ncts.Klient.Vyvoz;
using ZallaDor.Ncts.Klient.Dovoz;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Zaruky;
using ZallaDor.Ncts.Klient.Dovoz_SVP;
using ZallaDor.Ncts.Klient.Manifest;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using System.Runtime.Remoting.Lifetime; // ISponsor
using ZallaDor.Ncts.Klient.Dovoz_ZV; // DovozZV
using ZallaDor.Ncts.Klient.Dovoz_SO; // DovozSO
using ZallaDor.Ncts.Klient.Dovoz_ZNH; // DovozZNH
using ZallaDor.Ncts.Klient.Dovoz_ZD; // DovozZD
using OpravneniUzivatele = ZallaDor.Ncts.Klient.Oprávnění;
using StavDokladu = ZallaDor.PostLine.DataEF.StavDokladu;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Общие функции для App Server
    /// </summary>
    public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, ISponsor
    {
        /// <summary>
        /// Prohlédnout existující doklad.
        /// </summary>
        /// <param name="Id">Id prohlíženého dokladu.</param>
        /// <param name="typDokladu"></param>
        /// <returns>Doklad ve formě textu xml.</returns>
        public string ProhledniDoklad(int Id, TypDokladu typDokladu)
        {
            // Each supported type gets its own branch with the same steps: load, cast to the
            // concrete class, flatten the note, log, transform. A type that matches no branch
            // falls through to the empty string at the end.
            if (typDokladu == TypDokladu.ETDO)
            {
                ETD.ETD EtdoData;
                // strVrat is set either by the transform or by the catch block, so exactly one of
                // the two decides the text returned below.
                string strVrat;
                try
                {
                    // NactiDoklad is used as returning object, so the result is cast. If the
                    // loaded object is of another class, the cast throws InvalidCastException,
                    // which the catch below handles like any load failure.
                    EtdoData = (ETD.ETD)Páťa.NactiDoklad(Id, typDokladu);
                    // Poznamka may be null, so the replace is guarded; calling Replace on null
                    // would throw and send a readable document to the error page.
                    if (EtdoData.Poznamka != null)
                    {
                        // Only CR-LF pairs become one space, so "a\r\nb" becomes "a b", while a
                        // lone "\n" or "\r" is kept. The change is made on the loaded object, so
                        // Transform already sees the single-line note.
                        EtdoData.Poznamka = EtdoData.Poznamka.Replace("\r\n", " ");
                    }
                    // The read is logged before the transform. A document that fails to render
                    // therefore leaves both this entry and the error entry from the catch block.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Uživatel si načetl ETDO s id " + Id.ToString(), LogTypAkce.ProhlédnutíTcp);
                    // ETDO is rendered with the "ETD" transform, the same one the ETDU branch
                    // uses; apart from the cast target being shared, the two branches differ only
                    // in their log texts.
                    strVrat = EtdoData.Transform("ETD");
                }
                catch (Exception e)
                {
                    // The full exception text, stack trace included, is logged under
                    // LogTypAkce.Chyba with the same user id as the normal read entry.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Došlo k chybě při transformaci ETDO do html pro zobrazení.\n" + e.ToString(),
                        LogTypAkce.Chyba);
                    // The fallback is a complete HTML page that declares UTF-8, so the caller can
                    // show it like a normal result. The exception text sits inside a pre element
                    // so its line breaks survive.
                    strVrat = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, ETDO nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
                }
                return strVrat;
            }
            else if (typDokladu == TypDokladu.ETDU)
            {
                // Same steps as the ETDO branch: the data is also cast to ETD.ETD and rendered
                // with "ETD", and only the log and error texts name ETDU.
                ETD.ETD EtduData;
                string strVrat;
                try
                {
                    EtduData = (ETD.ETD)Páťa.NactiDoklad(Id, typDokladu);
                    if (EtduData.Poznamka != null)
                    {
                        EtduData.Poznamka = EtduData.Poznamka.Replace("\r\n", " ");
                    }
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Uživatel si načetl ETDU s id " + Id.ToString(), LogTypAkce.ProhlédnutíTcp);
                    strVrat = EtduData.Transform("ETD");
                }
                catch (Exception e)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Došlo k chybě při transformaci ETDU do html pro zobrazení.\n" + e.ToString(),
                        LogTypAkce.Chyba);
                    strVrat = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, ETDU nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
                }
                return strVrat;
            }
            else if (typDokladu == TypDokladu.Manifest)
            {
                // Despite its name, this local holds a Manifest.Manifest, which is cast from
                // NactiDoklad's result and rendered with the "Manifest" transform.
                Manifest.Manifest EtduData;
                string strVrat;
                try
                {
                    EtduData = (Manifest.Manifest)Páťa.NactiDoklad(Id, typDokladu);
                    if (EtduData.Poznamka != null)
                    {
                        // Same CR-LF flattening as above, applied to the manifest's note before
                        // the transform reads it.
                        EtduData.Poznamka = EtduData.Poznamka.Replace("\r\n", " ");
                    }
                    // The three branches ETDO, ETDU and Manifest all log their reads under
                    // LogTypAkce.ProhlédnutíTcp.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Uživatel si načetl Manifest s id " + Id.ToString(), LogTypAkce.ProhlédnutíTcp);
                    strVrat = EtduData.Transform("Manifest");
                }
                catch (Exception e)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Došlo k chybě při transformaci Manifest do html pro zobrazení.\n" + e.ToString(),
                        LogTypAkce.Chyba);
                    strVrat = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, Manifest nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
                }
                return strVrat;
            }

            else if (typDokladu == TypDokladu.DovozZNH)
            {
                Dovoz_ZNH.DovozZNH DovozZNH;
                string strVrat;

                try
                {
                    // DovozZNH is cast from the same NactiDoklad call used by every branch of this
                    // method. Only the TypDokladu argument chooses what is loaded.
                    DovozZNH = (Dovoz_ZNH.DovozZNH)Páťa.NactiDoklad(Id, typDokladu);
                    if (DovozZNH.Poznamka != null)
                    {
                        DovozZNH.Poznamka = DovozZNH.Poznamka.Replace("\r\n", " ");
                    }
                    // The import branches log under LogTypAkce.ProhlédnutíDovoz, not
                    // ProhlédnutíTcp as the three branches above do.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Uživatel si načetl DovozZNH s id " + Id.ToString(), LogTypAkce.ProhlédnutíDovoz);
                    // The transform name equals the type name here, so DovozZNH renders with
                    // "DovozZNH".
                    strVrat = DovozZNH.Transform("DovozZNH");
                }
                catch (Exception e)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Došlo k chybě při transformaci DovozZNH do html pro zobrazení.\n" + e.ToString(),
                        LogTypAkce.Chyba);
                    strVrat = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, DovozZNH nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
                }
                return strVrat;
            }

            else if (typDokladu == TypDokladu.DovozZD)
            {
                Dovoz_ZD.DovozZD DovozZD;
                string strVrat;

                try
                {
                    // Same steps as the DovozZNH branch, with the result cast to Dovoz_ZD.DovozZD.
                    DovozZD = (Dovoz_ZD.DovozZD)Páťa.NactiDoklad(Id, typDokladu);
                    if (DovozZD.Poznamka != null)
                    {
                        DovozZD.Poznamka = DovozZD.Poznamka.Replace("\r\n", " ");
                    }
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Uživatel si načetl DovozZD s id " + Id.ToString(), LogTypAkce.ProhlédnutíDovoz);
                    // Rendered with the "DovozZD" transform and logged under ProhlédnutíDovoz like
                    // DovozZNH.
                    strVrat = DovozZD.Transform("DovozZD");
                }
                catch (Exception e)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                        "Došlo k chybě při transformaci DovozZD do html pro zobrazení.\n" + e.ToString(),
                        LogTypAkce.Chyba);
                    strVrat = "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, DovozZD nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
                }
                return strVrat;
            }

            // Any other TypDokladu value yields an empty string instead of an error page, and
            // nothing is logged for it. This includes types that have their own view methods
            // below.
            return "";
        }

        /// <summary>
        /// Prohlédnout existující výstup.
        /// </summary>
        /// <param name="Id">Id prohlíženého výstupu.</param>
        /// <returns>Výstup ve formě textu xml.</returns>
        public string ProhlédniVystup(int Id)
        {
            try
            {
                // This load method is specific to the type and returns VystupData directly, so no
                // cast can fail here.
                VystupData strDoklad = Páťa.NačtiVystup(Id);
                if (strDoklad.Poznamka != null)
                {
                    strDoklad.Poznamka = strDoklad.Poznamka.Replace("\r\n", " ");
                }
                // The read has its own log action, ProhlédnutíVystup, and is written before the
                // transform.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl výstup s id " + Id.ToString(), LogTypAkce.ProhlédnutíVystup);
                // The transform is chosen by comparing the numeric values of Stav and
                // StavDokladu.Propuštěn, so it depends on the enum's member order. A state
                // numerically below Propuštěn renders with "Vyvoz"; Propuštěn and every later
                // state render with "Manifest".
                return (int)strDoklad.Stav < (int)StavDokladu.Propuštěn ? strDoklad.Transform("Vyvoz") : strDoklad.Transform("Manifest");
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci Vystupu do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                // Returned straight from the catch block, so the caller receives a displayable
                // page in place of an exception.
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, tranzit nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
            }
        }

        /// <summary>
        /// Prohlédnout existující tranzit vydaný.
        /// </summary>
        /// <param name="Id">Id prohlíženého tranzitu.</param>
        /// <returns>Tranzit ve formě textu xml.</returns>
        public string ProhlédniTcpVydané(int Id)
        {
            try
            {
                // Loads through the method for issued transits; received ones have their own view
                // method below.
                TcpVydane strDoklad = Páťa.NačtiTcpVydané(Id);
                if (strDoklad.Poznamka != null)
                {
                    strDoklad.Poznamka = strDoklad.Poznamka.Replace("\r\n", " ");
                }
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl tranzit s id " + Id.ToString(), LogTypAkce.ProhlédnutíTcp);
                // Uses the same threshold as ProhlédniVystup. A transit below Propuštěn renders
                // with "Tcp"; from Propuštěn on it renders with "Vyvoz".
                return (int)strDoklad.Stav < (int)StavDokladu.Propuštěn ? strDoklad.Transform("Tcp") : strDoklad.Transform("Vyvoz");
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci Tranzitu do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                // Same error page layout as the other view methods, with the message naming a
                // transit.
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, tranzit nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
            }
        }

        /// <summary>
        /// Prohlédnout existující tranzit přijatý.
        /// </summary>
        /// <param name="Id">Id prohlíženého tranzitu.</param>
        /// <returns>Tranzit ve formě textu xml.</returns>
        public string ProhlédniTcpPřijaté(int Id)
        {
            try
            {
                // Received transits are loaded through NačtiTcpPřijaté, not the issued-transit
                // loader above.
                TcpPrijate strDoklad = Páťa.NačtiTcpPřijaté(Id);
                if (strDoklad.Poznamka != null)
                {
                    strDoklad.Poznamka = strDoklad.Poznamka.Replace("\r\n", " ");
                }
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl tranzit s id " + Id.ToString(), LogTypAkce.ProhlédnutíTcp);
                // No state check here: a received transit always renders with "Tcp", whatever its
                // Stav.
                return strDoklad.Transform("Tcp");
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci Tranzitu do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, tranzit nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
            }
        }

        /// <summary>
        /// Prohlédnout existující dovozSD.
        /// </summary>
        /// <param name="Id">Id prohlíženého dovozu.</param>
        /// <returns>Dovoz ve formě textu xml.</returns>
        public string ProhlédniDovozSD(int Id)
        {
            try
            {
                // DovozSD has a dedicated loader, so the type is fixed by the method, not by a
                // TypDokladu argument.
                DovozSD strDoklad = Páťa.NactiDovozSD(Id);
                if (strDoklad.Poznamka != null)
                {
                    strDoklad.Poznamka = strDoklad.Poznamka.Replace("\r\n", " ");
                }
                // Logged under the dedicated action ProhlédnutíDovozSD.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl dovoz SD s id " + Id.ToString(), LogTypAkce.ProhlédnutíDovozSD);
                // Rendered with the "DovozSD" transform in every state.
                return strDoklad.Transform("DovozSD");
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci DovozSD do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, dovozSD nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
            }
        }

        /// <summary>
        /// Prohlédnout existující dovozSVP.
        /// </summary>
        /// <param name="Id">Id prohlíženého dovozu.</param>
        /// <returns>Dovoz ve formě textu xml.</returns>
        public string ProhlédniDovozSVP(int Id)
        {
            try
            {
                // DovozSVP is loaded through its own method and needs no cast.
                DovozSVP strDoklad = Páťa.NactiDovozSVP(Id);
                if (strDoklad.Poznamka != null)
                {
                    strDoklad.Poznamka = strDoklad.Poznamka.Replace("\r\n", " ");
                }
                // Logged under the dedicated action ProhlédnutíDovozSVP.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl dovoz SVP s id " + Id.ToString(), LogTypAkce.ProhlédnutíDovozSVP);
                // Rendered with the "DovozSVP" transform in every state.
                return strDoklad.Transform("DovozSVP");
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci DovozSVP do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, dovozSVP nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
            }
        }

        /// <summary>
        /// Prohlédnout existující dovozCP.
        /// </summary>
        /// <param name="Id">Id prohlíženého dovozu.</param>
        /// <returns>Dovoz ve formě textu xml.</returns>
        public string ProhledniDovozCP(int Id)
        {
            try
            {
                // The DovozCP record is loaded first in every case, since its Stav decides which
                // record is finally rendered.
                DovozCP strDoklad = Páťa.NactiDovozCP(Id);
                if (strDoklad.Poznamka != null)
                {
                    strDoklad.Poznamka = strDoklad.Poznamka.Replace("\r\n", " ");
                }
                // The read is logged as a CP view under ProhlédnutíDovoz even when a ZV or SO
                // record is rendered below.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si načetl dovoz CP s id " + Id.ToString(), LogTypAkce.ProhlédnutíDovoz);
                // The state is compared numerically. Below Propuštěn, the CP record itself renders
                // with "DovozCP".
                if ((int)strDoklad.Stav < (int)StavDokladu.Propuštěn)
                {
                    return strDoklad.Transform("DovozCP");
                }
                // Reached only when Stav is at least Propuštěn. A state numerically from Propuštěn
                // up to but not including DoPS is shown from the DovozZV record, and DoPS or later
                // from the DovozSO record.
                if ((int)strDoklad.Stav < (int)StavDokladu.DoPS)
                {
                    // The ZV record is loaded with the same Id as the CP record. The note
                    // flattening above touched only the CP object, so this record is transformed
                    // as loaded.
                    var transf = Páťa.NactiDovozZV(Id);
                    return transf.Transform("DovozZV");
                }
                else
                {
                    // The SO record is likewise loaded by the CP Id. Because it is inside the same
                    // try, a missing or failing SO record ends on the error page.
                    var transf = Páťa.NactiDovozSO(Id);
                    return transf.Transform("DovozSO");
                }
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci DovozCP do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                        + "<p>Došlo k chybě, dovozCP nelze zobrazit.</p>"
                        + "<p><pre>" + e.ToString() + "</pre></p>"
                        + "</body></html>";
            }
        }

        /// <summary>
        /// Prohlédnout existující ZarukyDotaz.
        /// </summary>
        /// <param name="Id">Id prohlíženého ZarukyDotaz.</param>
        /// <returns>Formulář C_I_ZAJ ve formě textu xml.</returns>
        public string ProhledniZarukyDotaz(int Id)
        {
            try
            {
                // ZarukyDotaz is loaded by its own method; the local reuses the type name as its
                // variable name.
                ZarukyDotaz ZarukyDotaz = Páťa.NactiZarukyDotaz(Id);
                if (ZarukyDotaz.Poznamka != null)
                {
                    ZarukyDotaz.Poznamka = ZarukyDotaz.Poznamka.Replace("\r\n", " ");
                }
                // Logged under the dedicated action ProhlédnutíZarukyDotaz before rendering.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Uživatel si načetl ZarukyDotaz s id " + Id.ToString(), LogTypAkce.ProhlédnutíZarukyDotaz);
                // Rendered with the form transform "C_I_ZAJ", whose name differs from the class
                // name.
                return ZarukyDotaz.Transform("C_I_ZAJ");
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci ZarukyDotaz do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                    + "<p>Došlo k chybě, ZarukyDotaz nelze zobrazit.</p>"
                    + "<p><pre>" + e.ToString() + "</pre></p>"
                    + "</body></html>";
            }
        }

        /// <summary>
        /// Prohlédnout existující ZarukyRegKod.
        /// </summary>
        /// <param name="Id">Id prohlíženého ZarukyRegKod.</param>
        /// <returns>Formulář C_R_KOD ve formě textu xml.</returns>
        public string ProhledniZarukyRegKod(int Id)
        {
            try
            {
                // ZarukyRegKod is loaded by its own method, again with the variable named like its
                // type.
                ZarukyRegKod ZarukyRegKod = Páťa.NactiZarukyRegKod(Id);
                if (ZarukyRegKod.Poznamka != null)
                {
                    ZarukyRegKod.Poznamka = ZarukyRegKod.Poznamka.Replace("\r\n", " ");
                }
                // Logged under the dedicated action ProhlédnutíZarukyRegKod.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Uživatel si načetl ZarukyRegKod s id " + Id.ToString(), LogTypAkce.ProhlédnutíZarukyRegKod);
                // Rendered with the form transform "C_R_KOD".
                return ZarukyRegKod.Transform("C_R_KOD");
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id,
                    "Došlo k chybě při transformaci ZarukyRegKod do html pro zobrazení.\n" + e.ToString(),
                    LogTypAkce.Chyba);
                return "<html><head><META http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n"
                    + "<p>Došlo k chybě, ZarukyRegKod nelze zobrazit.</p>"
                    + "<p><pre>" + e.ToString() + "</pre></p>"
                    + "</body></html>";
            }
        }

        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strTcp">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public UpravaVysledek VložVyvoz(string strTcp)
        {
            // Permissions are a bit set: the AND keeps only the KlientVysilaniMuze flag, and any
            // non-zero result means it is granted.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientVysilaniMuze) != 0)
            {
                // Parse takes Číselníky along with the text; its third argument is passed as false
                // here.
                VyvozData strDoklad = VyvozData.Parse(Číselníky, strTcp, false);
                // Owner id and workplace are always taken from the connection's user after
                // parsing, replacing any values parsed from the XML.
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // There is no try block, so a parse or store failure reaches the caller as an
                // exception and no creation entry is logged.
                UpravaVysledek vrácenéVyvoz = Páťa.VložVyvoz(strDoklad);
                // The log reads strDoklad.Id after the store call, so it shows whatever Id the
                // object holds at that point.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze vyvoz s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                return vrácenéVyvoz;
            }
            else
            {
                // A denied attempt is logged under PokusNeopravnenehoPristupu before the throw, so
                // the log keeps a record of it.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit vývoz k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                // The caller sees only an ApplicationException with the message; nothing was
                // parsed or stored.
                throw new ApplicationException("Nemáte oprávnění tvořit vývoz.");
            }
        }

        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strDovozESD">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public string VlozDovozESD(string strDovozESD)
        {
            // DovozESD is gated by KlientVysilaniMuze, the same flag as export.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientVysilaniMuze) != 0)
            {
                DovozESD strDoklad = DovozESD.Parse(Číselníky, strDovozESD);
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // Passed by ref, so the store call may replace strDoklad. The Id logged and the
                // XML returned come from whichever object the variable refers to afterwards.
                Páťa.VlozDovozESD(ref strDoklad);
                // Creation is logged under LogTypAkce.VytvořenVyvoz, the action also used for most
                // other document types in this file.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozESD s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                // Instead of an UpravaVysledek, the stored document is serialised with a root
                // element named "root" and returned as XML text.
                return (strDoklad).ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozESD k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                throw new ApplicationException("Nemáte oprávnění tvořit dovoz.");
            }
        }

        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strDoklad">xml text na vložení.</param>
        /// <param name="typDokladu">Typ vkládaného dokladu.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public UpravaVysledek VlozDoklad(string strDoklad, TypDokladu typDokladu)
        {
            // UpravaVysledek is a value type here: its fields are assigned at the end without
            // construction, which C# allows only for a struct local.
            UpravaVysledek vrátitVysledek;
            if (typDokladu == TypDokladu.ETDO)
            {
                // ETDO is gated by its own flag, KlientETDOMuze, not by the general sending flag.
                if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientETDOMuze) != 0)
                {
                    // The text is parsed into the concrete class first, so malformed XML throws
                    // here, before any owner is set or anything is stored.
                    ETD.ETD Doklad = ETD.ETD.Parse(Číselníky, strDoklad);
                    Doklad.VlastnikId = oprávněníUživatele.Id;
                    Doklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    // The typed reference is copied into an object variable because a ref argument
                    // must have exactly the parameter's type. Every branch stores through the same
                    // VlozDoklad call with its TypDokladu.
                    object doklad = Doklad;
                    vrátitVysledek = Páťa.VlozDoklad(ref doklad, typDokladu);
                    // The Id is read from Doklad, the typed reference taken before the call, not
                    // from doklad.
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze ETDO s id " + Doklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                    return vrátitVysledek;
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit ETDO k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                    throw new ApplicationException("Nemáte oprávnění tvořit ETDO.");
                }
            }
            else if (typDokladu == TypDokladu.ETDU)
            {
                // ETDU needs KlientETDUMuze; it is parsed with the same ETD.ETD.Parse as ETDO.
                if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientETDUMuze) != 0)
                {
                    ETD.ETD Doklad = ETD.ETD.Parse(Číselníky, strDoklad);
                    Doklad.VlastnikId = oprávněníUživatele.Id;
                    Doklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    object doklad = Doklad;
                    vrátitVysledek = Páťa.VlozDoklad(ref doklad, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze ETDU s id " + Doklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                    return vrátitVysledek;
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit ETDU k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                    throw new ApplicationException("Nemáte oprávnění tvořit ETDU.");
                }
            }
            else if (typDokladu == TypDokladu.Manifest)
            {
                // Manifest needs KlientManifestMuze and is parsed by Manifest.Manifest.Parse with
                // Číselníky.
                if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientManifestMuze) != 0)
                {
                    Manifest.Manifest Doklad = Manifest.Manifest.Parse(Číselníky, strDoklad);
                    Doklad.VlastnikId = oprávněníUživatele.Id;
                    Doklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    object doklad = Doklad;
                    vrátitVysledek = Páťa.VlozDoklad(ref doklad, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze Manifest s id " + Doklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                    return vrátitVysledek;
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit Manifest k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                    throw new ApplicationException("Nemáte oprávnění tvořit Manifest.");
                }
            }
            else if (typDokladu == TypDokladu.DovozZNH)
            {
                // Both import types handled here, DovozZNH and DovozZD, are gated by
                // KlientTranzitMuze.
                if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientTranzitMuze) != 0)
                {
                    // Unlike the other types, DovozZNH.Parse takes only the text, with no
                    // Číselníky.
                    Dovoz_ZNH.DovozZNH Doklad = Dovoz_ZNH.DovozZNH.Parse(strDoklad);
                    Doklad.VlastnikId = oprávněníUživatele.Id;
                    Doklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    object doklad = Doklad;
                    vrátitVysledek = Páťa.VlozDoklad(ref doklad, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozZNH s id " + Doklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                    return vrátitVysledek;
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozZNH k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                    throw new ApplicationException("Nemáte oprávnění tvořit DovozZNH.");
                }
            }

            else if (typDokladu == TypDokladu.DovozZD)
            {
                if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientTranzitMuze) != 0)
                {
                    // DovozZD.Parse also takes only the text.
                    Dovoz_ZD.DovozZD Doklad = Dovoz_ZD.DovozZD.Parse(strDoklad);
                    Doklad.VlastnikId = oprávněníUživatele.Id;
                    Doklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                    object doklad = Doklad;
                    vrátitVysledek = Páťa.VlozDoklad(ref doklad, typDokladu);
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozZD s id " + Doklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                    return vrátitVysledek;
                }
                else
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozZD k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                    throw new ApplicationException("Nemáte oprávnění tvořit DovozZD.");
                }
            }

            // Reached only for a type with no branch above. Instead of throwing, the method
            // returns a result with Id -1 and a fixed early timestamp, and nothing is logged.
            vrátitVysledek.Id = -1;
            // The DateTime is converted by an explicit cast to ZallaDor.Common.DatumCas, the type
            // NaposledyUpraveno holds.
            vrátitVysledek.NaposledyUpraveno = (ZallaDor.Common.DatumCas)new DateTime(1900, 1, 1);
            return vrátitVysledek;
        }

        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strDovozSVP">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public string VlozDovozSVP(string strDovozSVP)
        {
            // DovozSVP is gated by KlientTranzitMuze, while the DovozSD, DovozZV and DovozSO
            // inserts use KlientVysilaniMuze.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientTranzitMuze) != 0)
            {
                DovozSVP strDoklad = DovozSVP.Parse(Číselníky, strDovozSVP);
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // By ref, as with DovozESD, so the returned XML reflects the object after storing.
                Páťa.VlozDovozSVP(ref strDoklad);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozSVP s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                // Returns the stored document serialised under a "root" element.
                return (strDoklad).ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozSVP k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                throw new ApplicationException("Nemáte oprávnění tvořit dovoz.");
            }
        }

        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strDovozSD">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public string VlozDovozSD(string strDovozSD)
        {
            // DovozSD needs KlientVysilaniMuze.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientVysilaniMuze) != 0)
            {
                DovozSD strDoklad = DovozSD.Parse(Číselníky, strDovozSD);
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // Passed by ref; the Id logged and the XML returned are read afterwards.
                Páťa.VlozDovozSD(ref strDoklad);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozSD s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenVyvoz);
                return (strDoklad).ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozSD k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                throw new ApplicationException("Nemáte oprávnění tvořit dovoz.");
            }
        }

        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strDovozCP">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public UpravaVysledek VlozDovozCP(string strDovozCP)
        {
            // DovozCP is gated by KlientTranzitMuze.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientTranzitMuze) != 0)
            {
                DovozCP strDoklad = DovozCP.Parse(Číselníky, strDovozCP);
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // Not passed by ref: the store call returns an UpravaVysledek, which is handed
                // back to the caller as in VložVyvoz.
                UpravaVysledek vrácenéDovoz = Páťa.VlozDovozCP(strDoklad);
                // CP creation is logged under VytvořenCarovyProjev, the action the ZV and SO
                // inserts below also use.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozCP s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenCarovyProjev);
                return vrácenéDovoz;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozCP k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                throw new ApplicationException("Nemáte oprávnění tvořit dovoz.");
            }
        }

        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strDovozZV">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public string VlozDovozZV(string strDovozZV)
        {
            // DovozZV needs KlientVysilaniMuze, unlike the DovozCP insert above.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientVysilaniMuze) != 0)
            {
                DovozZV strDoklad = DovozZV.Parse(Číselníky, strDovozZV);
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // Passed by ref, so later reads of strDoklad see the object after storing.
                Páťa.VlozDovozZV(ref strDoklad);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozZV s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenCarovyProjev);
                return (strDoklad).ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozZV k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                throw new ApplicationException("Nemáte oprávnění tvořit dovoz.");
            }
        }


        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strDovozSO">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public string VlozDovozSO(string strDovozSO)
        {
            // DovozSO needs KlientVysilaniMuze.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientVysilaniMuze) != 0)
            {
                // Qualified through Dovoz_SO, which is also imported at the top.
                Dovoz_SO.DovozSO strDoklad = Dovoz_SO.DovozSO.Parse(Číselníky, strDovozSO);
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // Passed by ref, like the other inserts that return XML.
                Páťa.VlozDovozSO(ref strDoklad);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze DovozSO s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenCarovyProjev);
                return (strDoklad).ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit DovozSO k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                throw new ApplicationException("Nemáte oprávnění tvořit dovoz.");
            }
        }
        /// <summary>
        /// Vloží xml do databáze.
        /// </summary>
        /// <param name="strCMR">xml text na vložení.</param>
        /// <returns>Výsledek uložení dokladu.</returns>
        public string VlozCMR(string strCMR)
        {
            // CMR is gated by KlientVysilaniMuze, the export flag.
            if ((oprávněníUživatele.Oprávnění & OpravneniUzivatele.KlientVysilaniMuze) != 0)
            {
                // The CMR class is reached through the VyvozCMR qualifier and parsed with
                // Číselníky.
                VyvozCMR.CMR strDoklad = VyvozCMR.CMR.Parse(Číselníky, strCMR);
                strDoklad.VlastnikId = oprávněníUživatele.Id;
                strDoklad.VlastnikPracoviste = oprávněníUživatele.Pracoviště;
                // Passed by ref; the logged Id and returned XML come from the object afterwards.
                Páťa.VlozCMR(ref strDoklad);
                // Logged under its own action, VytvořenCMR.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel si vložil do databáze CMR s id " + strDoklad.Id.ToString(), LogTypAkce.VytvořenCMR);
                return (strDoklad).ToXml("root").OuterXml;
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil vytvořit CMR k čemuž nemá potřebné oprávnění.", LogTypAkce.PokusNeopravnenehoPristupu);
                // The denial message is the same text VložVyvoz uses.
                throw new ApplicationException("Nemáte oprávnění tvořit vývoz.");
            }
        }
    }
}
