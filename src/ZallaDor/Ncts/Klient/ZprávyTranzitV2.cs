 using ZallaDor.PostLine.DataEF.Models.TcpP;
 using ZallaDor.PostLine.DataEF;
 using ZallaDor.PostLine.DataEF.Extensions;
 using ZallaDor.Ncts.Common;
 using ZallaDor.Ncts.Klient.Tcp;
 using ZallaDor.Ncts.Klient.ETD;
 using System;
using System.Xml.Linq;

namespace ZallaDor.Ncts.Klient
{
// CZ061C - CUSTOMS_DEC_COD
public class ZprávaE_CTU_DEC_CC061C : ZpravaZGrcTranzitV2
{
    /// <summary>
    /// This field is set by NačtiTcp and read by the later steps, so NačtiTcp must run before them.
    /// </summary>
    private ZallaDor.PostLine.DataEF.Models.TcpP.TcpP tcpp;

    public ZprávaE_CTU_DEC_CC061C()
    {
        // The message type name identifies this handler as E_CTU_DEC and is set once, when the
        // handler is created.
        NázevTypuZprávy = "E_CTU_DEC";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným MRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TcpP
    /// </summary>
    protected override void NačtiTcp()
    {
        tcpp = NačtiTcpP(mrn);
        if(tcpp == null)
        {
            // A missing declaration ends processing here, so OtestujStav and the later steps never
            // see a null tcpp.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt přijatý tranzit  s MRN {0}",this.mrn));
        }
        // The casts to long here and to int in ZalogujAVytvořZprávu mean that Metadata_VlastnikId
        // must have a value. If it is null, the cast throws and processing stops after the
        // declaration has been loaded.
        vlastníkId = (long)tcpp.Metadata_VlastnikId;
        this.TcpP = tcpp;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává pouze ve stavu 4 - XmlPrijat nebo 7 - - TcpPrijatyCekaNaRozhodnuti
        if (tcpp.Metadata_Stav != (int)TcpPrijateStav.XmlPrijat &&
                     tcpp.Metadata_Stav != (int)TcpPrijateStav.TcpPrijatyCekaNaRozhodnuti)
        {
            // The state is cast to the enum only to show its name in the message; a number with no
            // matching enum member is printed as the number itself.
            throw new ApplicationException(string.Format("Zpráva E_CTU_DEC  (CZ061C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((TcpPrijateStav)tcpp.Metadata_Stav).ToString()));
        }
    }

   /// <summary>
   /// Upraví konkrétní doklad na základě dat ve zprávě
   /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tcpp.ToXml(), LoadOptions.None);
        // rozšifrovanáZpráva must hold the full XML of the received message; a null or empty
        // string makes the parse throw.
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        // Data from the received message is merged into the XML form of the stored declaration.
        // Both documents must parse; malformed XML throws before any field of the declaration is
        // changed.
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);

        // The declaration is rebuilt from the merged XML and passed the current entity, and the
        // result replaces tcpp. The state fields below are therefore set on the rebuilt object,
        // after the merge, so the incoming message cannot overwrite them.
        tcpp = doc.ToString(SaveOptions.DisableFormatting).TcpPFromXml(tcpp);
        // The old state is saved before the new one is written. Moving this line after the
        // assignment would record 8 as the previous state too.
        tcpp.Metadata_PredchoziStav = tcpp.Metadata_Stav;
        // This is a raw state number, unlike the named enum values used for the other declaration
        // types. The check in OtestujStav accepts only XmlPrijat or TcpPrijatyCekaNaRozhodnuti
        // before this change.
        tcpp.Metadata_Stav = 8;
        tcpp.Metadata_NaposledyUpraveno = DateTime.Now;

        // The save runs before the list refresh and the notice, so listeners see data that is
        // already stored. If the save throws, no refresh, log entry or notice follows.
        ZallaDor.PostLine.DataEF.Queries.SaveChanges(_dc);
        
        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tcpp.ID, TypOperace.Úprava, TypDokladu.TcpP, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        // The log entry and the user notice are written only after UpravTranzit has saved the
        // declaration.
        páťa.db.ZapišDoLogu(-1, string.Format("TcpP - CZ061C - E_CTU_DEC - Rozhodnutí/Oznámení o kontrole na CÚ určení s MRN {0}.", mrn), 0);

        Zpráva s = new Zpráva();
        s.Titulek = "TcpP - CZ061C - E_CTU_DEC - Rozhodnutí/Oznámení o kontrole na CÚ určení";
        // The $ string is already fully built, so string.Format only treats it as a format string.
        // Braces that come from mrn would make string.Format throw a FormatException.
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad vám oznamuje rozhodnutí o <span style=""color: red; font-weight: bold;"">provedení kontroly</span> zboží nebo dokladů pro TCP s MRN {mrn?.ToUpper()}");
        s.AdresátId = (int)tcpp.Metadata_VlastnikId;
        s.TcpPřijatéId = tcpp.ID;
        // MRN is preferred, and LRN is used when MRN is null; both are uppercased. If both are
        // null, Mrn stays null.
        s.Mrn = mrn != null ? mrn.ToUpper() : lrn?.ToUpper();
        s.TypZpravy = "CZ061C";
        páťa.VložZprávu(s);
    }
}
// CZ082C - CUSTOMS_INT_ESTO_COD
public class ZprávaC_I_ESTO_CC082C : ZpravaZGrcTranzitV2
{
    /// <summary>
    /// This field is set by NačtiTcp; OtestujStav, UpravTranzit and ZalogujAVytvořZprávu use it
    /// without a null check.
    /// </summary>
    private ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;

    public ZprávaC_I_ESTO_CC082C()
    {
        NázevTypuZprávy = "C_I_ESTO";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným LRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TETDO
    /// </summary>
    protected override void NačtiTcp()
    {
        // ETD declarations are looked up by LRN, not by MRN; the LRN is also what the log and the
        // user notice show.
        tetdo = NačtiTETDO(lrn);
        if (tetdo == null)
        {
            // A missing declaration stops processing before the state check, so a message whose
            // LRN matches nothing never changes stored data.
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}", this.lrn));
        }
        vlastníkId = (long)tetdo.Metadata_VlastnikId;
        this.TETDO = tetdo;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává pouze ve stavu 9
        if (tetdo.Metadata_Stav != (int)ETDStav.AwaitingCancel)
        {
            throw new ApplicationException(string.Format("Zpráva C_I_ESTO  (CZ082C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ETDStav)tetdo.Metadata_Stav).ToString()));
        }
    }

   
    /// <summary>
    /// Upraví konkrétní doklad na základě dat ve zprávě
    /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);
        tetdo = doc.ToString(SaveOptions.DisableFormatting).TETDOFromXml(tetdo);

        // Metadata_PredchoziStav is left unchanged here, so it still holds the state from before
        // AwaitingCancel. CZ084C relies on that value to restore the declaration if the
        // cancellation is refused.
        tetdo.Metadata_Stav = (int)ETDStav.WaitingForCancelDecision;
        tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
        // This blocks until the save finishes, so the refresh below runs only after the data is
        // stored, and an exception from the save reaches the caller.
        Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETDO /*33*/, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        páťa.db.ZapišDoLogu(-1, string.Format("TETDO - CZ082C - C_I_ESTO - Potvrzení přijetí žádosti o zrušení ETD s LRN {0}.", this.lrn), 0);

        Zpráva s = new Zpráva();
        s.Titulek = "TETDO - CZ082C - C_I_ESTO - Potvrzení přijetí žádosti o zrušení ETD";
        // string.Format receives an already interpolated string; braces inside the LRN would make
        // it throw.
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad odeslání informuje držitele režimu o <span style=""color: #3a82b0; font-weight: bold;"">přijetí</span> žádosti o zrušení ETD s LRN <b>{lrn?.ToUpper()}</b>.");
        s.AdresátId = (int)tetdo.Metadata_VlastnikId;
        s.ETDOId = tetdo.ID;
        // The Mrn field of the notice holds the LRN for ETD declarations, because these messages
        // are matched by LRN.
        s.Mrn = lrn?.ToUpper();
        s.TypZpravy = "CZ082C";
        páťa.VložZprávu(s);
    }
}
// CZ083C - CUSTOMS_DEC_ESTO_COD
public class ZprávaC_R_ESTO_CC083C : ZpravaZGrcTranzitV2
{
    private ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;

    public ZprávaC_R_ESTO_CC083C()
    {
        NázevTypuZprávy = "C_R_ESTO";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným LRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TETDO
    /// </summary>
    protected override void NačtiTcp()
    {
        tetdo = NačtiTETDO(lrn);
        if (tetdo == null)
        {
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}", this.lrn));
        }
        vlastníkId = (long)tetdo.Metadata_VlastnikId;
        TETDO = tetdo;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává v tuto chvíli pouze ve stavu 10 
        if (tetdo.Metadata_Stav != (int)ETDStav.WaitingForCancelDecision )
        {
            throw new ApplicationException(string.Format("Zpráva C_R_ESTO  (CZ083C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ETDStav)tetdo.Metadata_Stav).ToString()));
        }
    }

   
    /// <summary>
    /// Upraví konkrétní doklad na základě dat ve zprávě
    /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);
        tetdo = doc.ToString(SaveOptions.DisableFormatting).TETDOFromXml(tetdo);
        // The state before the cancellation decision, WaitingForCancelDecision, is stored as the
        // previous state.
        tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
        // The previous state is overwritten with WaitingForCancelDecision, so after an accepted
        // cancellation the state the declaration had before the cancel request is no longer kept.
        tetdo.Metadata_Stav = (int)ETDStav.CancelAccepted;
        tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
        Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETDO /*33*/, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        páťa.db.ZapišDoLogu(-1, string.Format("TETDO - CZ083C - C_R_ESTO - Rozhodnutí o zrušení ETD s LRN {0}.", lrn), 0);

        Zpráva s = new Zpráva();
        s.Titulek = "TETDO - CZ083C - C_R_ESTO - Rozhodnutí o zrušení ETD";
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad odeslání zasílá držiteli režimu rozhodnutí o <span style=""color: red; font-weight: bold;"">zrušení</span>  ETD s LRN <b>{lrn?.ToUpper()}</b>.");
        s.AdresátId = (int)tetdo.Metadata_VlastnikId;
        s.ETDOId = tetdo.ID;
        s.Mrn = lrn?.ToUpper();
        s.TypZpravy = "CZ083C";
        páťa.VložZprávu(s);
    }
}
// CZ084C - CUSTOMS_DEC_ESTO_COD
public class ZprávaC_R_ZEST_CC084C : ZpravaZGrcTranzitV2
{
    private ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;

    public ZprávaC_R_ZEST_CC084C()
    {
        NázevTypuZprávy = "C_R_ZEST";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným LRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TETDO
    /// </summary>
    protected override void NačtiTcp()
    {
        tetdo = NačtiTETDO(lrn);
        if (tetdo == null)
        {
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}", this.lrn));
        }
        vlastníkId = (long)tetdo.Metadata_VlastnikId;
        TETDO = tetdo;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává pouze ve stavu 10
        if (tetdo.Metadata_Stav != (int)ETDStav.WaitingForCancelDecision)
        {
            throw new ApplicationException(string.Format("Zpráva C_R_ZEST  (CZ084C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ETDStav)tetdo.Metadata_Stav).ToString()));
        }
    }

   
    /// <summary>
    /// Upraví konkrétní doklad na základě dat ve zprávě
    /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);
        tetdo = doc.ToString(SaveOptions.DisableFormatting).TETDOFromXml(tetdo);
        // The state goes back to the one stored before the cancel request, and the previous state
        // is set to WaitingForCancelDecision. The order matters: swapping these two lines would
        // copy WaitingForCancelDecision into Metadata_Stav and lose the state to return to.
        tetdo.Metadata_Stav = tetdo.Metadata_PredchoziStav;
        tetdo.Metadata_PredchoziStav = (int)ETDStav.WaitingForCancelDecision;
        tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
        Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETDO /*33*/, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        páťa.db.ZapišDoLogu(-1, string.Format("TETDO - CZ084C - C_R_ZEST - Rozhodnutí o zamítnutí žádosti o zrušení ETD s LRN {0}.", lrn), 0);

        Zpráva s = new Zpráva();
        s.Titulek = "TETDO - CZ084C - C_R_ZEST - Rozhodnutí o zamítnutí žádosti o zrušení ETD";
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad odeslání zasílá držiteli režimu rozhodnutí o <span style=""color: red; font-weight: bold;"">zamítnutí</span> žádosti o zrušení ETD s LRN <b>{lrn?.ToUpper()}</b>.");
        s.AdresátId = (int)tetdo.Metadata_VlastnikId;
        s.ETDOId = tetdo.ID;
        s.Mrn = lrn?.ToUpper();
        s.TypZpravy = "CZ084C";
        páťa.VložZprávu(s);
    }
}





// CZ086C - CUSTOMS_INT_EPRIO
public class ZprávaC_I_EPRIO_CC086C : ZpravaZGrcTranzitV2
{
    private ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;

    public ZprávaC_I_EPRIO_CC086C()
    {
        NázevTypuZprávy = "C_I_EPRIO";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným LRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TETDO
    /// </summary>
    protected override void NačtiTcp()
    {
        tetdo = NačtiTETDO(lrn);
        if (tetdo == null)
        {
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}", this.lrn));
        }
        vlastníkId = (long)tetdo.Metadata_VlastnikId;
        TETDO = tetdo;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává pouze ve stavu 2 - ArrivalAccepted
        if (tetdo.Metadata_Stav != (int)ETDStav.ArrivalAccepted)
        {
            throw new ApplicationException(string.Format("Zpráva C_I_EPRIO  (CZ086C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ETDStav)tetdo.Metadata_Stav).ToString()));
        }
    }

   
    /// <summary>
    /// Upraví konkrétní doklad na základě dat ve zprávě
    /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);
        tetdo = doc.ToString(SaveOptions.DisableFormatting).TETDOFromXml(tetdo);
        tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
        // EPRO_WaitingForDecision is the state that CZ089C and CZ090C expect next.
        tetdo.Metadata_Stav = (int)ETDStav.EPRO_WaitingForDecision;
        tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
        Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETDO /*33*/, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        páťa.db.ZapišDoLogu(-1, string.Format("TETDO - CZ086C - C_I_EPRIO - Potvrzení přijetí ETD na CÚ odeslání s LRN {0}.", lrn), 0);
        
        Zpráva s = new Zpráva();
        s.Titulek = "TETDO - CZ086C - C_I_EPRIO - Potvrzení přijetí ETD na CÚ odeslání";
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad odeslání informuje držitele režimu o <span style=""color: #3a82b0; font-weight: bold;"">přijetí</span> ETD s LRN <b>{lrn?.ToUpper()}</b>.");
        s.AdresátId = (int)tetdo.Metadata_VlastnikId;
        s.ETDOId = tetdo.ID;
        s.Mrn = lrn?.ToUpper();
        s.TypZpravy = "CZ086C";
        páťa.VložZprávu(s);
    }
}
// CZ089C - CUSTOMS_DEC_EPRO
public class ZprávaC_R_EPRO_CC089C : ZpravaZGrcTranzitV2
{
    private ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;

    public ZprávaC_R_EPRO_CC089C()
    {
        NázevTypuZprávy = "C_R_EPRO";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným LRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TETDO
    /// </summary>
    protected override void NačtiTcp()
    {
        tetdo = NačtiTETDO(lrn);
        if (tetdo == null)
        {
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}", this.lrn));
        }
        vlastníkId = (long)tetdo.Metadata_VlastnikId;
        TETDO = tetdo;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává pouze ve stavu 3 - EPRO_WaitingForDecision nebo 4 - EPRO_KontrolaTrans
        if (tetdo.Metadata_Stav != (int)ETDStav.EPRO_WaitingForDecision  && 
            tetdo.Metadata_Stav != (int)ETDStav.EPRO_KontrolaTrans)
        {
            throw new ApplicationException(string.Format("Zpráva C_R_EPRO  (CZ089C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ETDStav)tetdo.Metadata_Stav).ToString()));
        }
    }

   
    /// <summary>
    /// Upraví konkrétní doklad na základě dat ve zprávě
    /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);
        tetdo = doc.ToString(SaveOptions.DisableFormatting).TETDOFromXml(tetdo);
        tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
        // EPRO_Released is not accepted by any check in these handlers, so further messages of
        // these types for the declaration are rejected.
        tetdo.Metadata_Stav = (int)ETDStav.EPRO_Released;
        tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
        Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETDO /*33*/, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        páťa.db.ZapišDoLogu(-1, string.Format("TETDO - CZ089C - C_R_EPRO - Rozhodnutí o propuštění ETD s LRN {0}.", lrn), 0);
        
        Zpráva s = new Zpráva();
        s.Titulek = "TETDO - CZ089C - C_R_EPRO - Rozhodnutí o propuštění ETD";
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad odeslání oznamuje držiteli režimu rozhodnutí o <span style=""color: #3a82b0; font-weight: bold;"">propuštění</span> zboží do režimu tranzit pro ETD s LRN <b>{lrn?.ToUpper()}</b>.");
        s.AdresátId = (int)tetdo.Metadata_VlastnikId;
        s.ETDOId = tetdo.ID;
        s.Mrn = lrn?.ToUpper();
        s.TypZpravy = "CZ089C";
        páťa.VložZprávu(s);
    }
}
// CZ090C - CUSTOMS_DEC_EKONO
public class ZprávaC_R_EKONO_CC090C : ZpravaZGrcTranzitV2
{
    private ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;

    public ZprávaC_R_EKONO_CC090C()
    {
        NázevTypuZprávy = "C_R_EKONO";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným LRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TETDO
    /// </summary>
    protected override void NačtiTcp()
    {
        tetdo = NačtiTETDO(lrn);
        if (tetdo == null)
        {
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}", this.lrn));
        }
        vlastníkId = (long)tetdo.Metadata_VlastnikId;
        TETDO = tetdo;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává pouze ve stavu 3 - EPRO_WaitingForDecision
        if (tetdo.Metadata_Stav != (int)ETDStav.EPRO_WaitingForDecision)
        {
            throw new ApplicationException(string.Format("Zpráva C_R_EKONO  (CZ090C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ETDStav)tetdo.Metadata_Stav).ToString()));
        }
    }

   
    /// <summary>
    /// Upraví konkrétní doklad na základě dat ve zprávě
    /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);
        tetdo = doc.ToString(SaveOptions.DisableFormatting).TETDOFromXml(tetdo);
        tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
        // After this change the declaration can still be released by CZ089C or refused by CZ092C.
        tetdo.Metadata_Stav = (int)ETDStav.EPRO_KontrolaTrans;
        tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
        Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETDO /*33*/, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        páťa.db.ZapišDoLogu(-1, string.Format("TETDO - CZ090C - C_R_EKONO - Rozhodnutí o kontrole na CÚ odeslání s LRN {0}.", lrn), 0);
        
        Zpráva s = new Zpráva();
        s.Titulek = "TETDO - CZ090C - C_R_EKONO - Rozhodnutí o kontrole na CÚ odeslání";
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad odeslání oznamuje držiteli režimu rozhodnutí o nařízení <span style=""color: red; font-weight: bold;"">kontroly</span> zboží a/nebo dokladů pro ETD s LRN <b>{lrn?.ToUpper()}</b>.");
        s.AdresátId = (int)tetdo.Metadata_VlastnikId;
        s.ETDOId = tetdo.ID;
        s.Mrn = lrn?.ToUpper();
        s.TypZpravy = "CZ090C";
        páťa.VložZprávu(s);
    }
}
// CZ092C - CUSTOMS_DEC_ENPR
public class ZprávaC_R_ENPR_CC092C : ZpravaZGrcTranzitV2
{
    private ZallaDor.PostLine.DataEF.Models.TETDO.TETDO tetdo;

    public ZprávaC_R_ENPR_CC092C()
    {
        NázevTypuZprávy = "C_R_ENPR";
    }

    /// <summary>
    /// Načte z databáze tranzit s daným LRN, pro který bude provedena ostatní akce
    /// Pokud se tranzit podaří načíst, vyplní se vlastník ID a proměnná TETDO
    /// </summary>
    protected override void NačtiTcp()
    {
        tetdo = NačtiTETDO(lrn);
        if (tetdo == null)
        {
            throw new ApplicationException(string.Format("Nepodařilo se v databázi nalézt ETD odeslání s LRN {0}", this.lrn));
        }
        vlastníkId = (long)tetdo.Metadata_VlastnikId;
        TETDO = tetdo;
    }

    /// <summary>
    /// Otestuje, je tranzit je ve stavu, ve kterém se tato zpráva očekává.. Pokud není,
    /// zahozuje výjimku
    /// </summary>
    protected override void OtestujStav()
    {
        // Zpráva se očekává pouze ve stavu 4 - EPRO_KontrolaTrans
        if (tetdo.Metadata_Stav != (int)ETDStav.EPRO_KontrolaTrans)
        {
            throw new ApplicationException(string.Format("Zpráva C_R_ENPR  (CZ092C) přišla ve chvíli, kdy je doklad ve stavu {0}. Pro tuto kombinaci není definováno chování. Zpracovánízprávy bylo ukončeno.", ((ETDStav)tetdo.Metadata_Stav).ToString()));
        }
    }

   
    /// <summary>
    /// Upraví konkrétní doklad na základě dat ve zprávě
    /// </summary>
    protected override void UpravTranzit()
    {
        //Z přišlé zprávy do doklad vyparsovat pouze data do části Control a změnit stav dokladu na správný
        XDocument doc = XDocument.Parse(tetdo.ToXml(), LoadOptions.None);
        XDocument srcDoc = XDocument.Parse(rozšifrovanáZpráva, LoadOptions.None);
        UpdateOriginalXml(doc.Document.Root, srcDoc.Document.Root);
        tetdo = doc.ToString(SaveOptions.DisableFormatting).TETDOFromXml(tetdo);
        tetdo.Metadata_PredchoziStav = tetdo.Metadata_Stav;
        // The previous state is kept as EPRO_KontrolaTrans, because this message can only arrive
        // in that state.
        tetdo.Metadata_Stav = (int)ETDStav.EPRO_NotReleased;
        tetdo.Metadata_NaposledyUpraveno = DateTime.Now;
        Queries.SaveChangesAsync(_dc).GetAwaiter().GetResult();

        // Hodi na propojení info pro aktualizaci v DRM okně
        páťa.RaiseDocListInvalid(tetdo.ID, TypOperace.Úprava, TypDokladu.ETDO /*33*/, -1);
    }

    /// <summary>
    /// Zaloguje do unifického logu, že byla zpráva zpracována a založí zprávu pro uživatele
    /// </summary>
    protected override void ZalogujAVytvořZprávu()
    {
        páťa.db.ZapišDoLogu(-1, string.Format("TETDO - CZ092C - C_R_ENPR - Rozhodnutí o nepropuštění ETD s LRN {0}.", lrn), 0);
        
        Zpráva s = new Zpráva();
        s.Titulek = "TETDO - CZ092C - C_R_ENPR - Rozhodnutí o nepropuštění ETD";
        s.Obsah = string.Format($@"<h3>{s.Titulek}</h3>Celní úřad odeslání oznamuje držiteli režimu rozhodnutí o <span style=""color: red; font-weight: bold;"">nepropuštění</span> zboží do režimu tranzit pro ETD s LRN <b>{lrn?.ToUpper()}</b>.");
        s.AdresátId = (int)tetdo.Metadata_VlastnikId;
        s.ETDOId = tetdo.ID;
        s.Mrn = lrn?.ToUpper();
        s.TypZpravy = "CZ092C";
        páťa.VložZprávu(s);
    }
}
    
}
