/*
 * Serves one remote client session as a server-side remoting object that wraps the shared
 * AppServer in Páťa. It forwards client calls to the server: configuration lookup, two-factor
 * checks and updates, connection-time stamps and licence session calls. It also re-raises the
 * server's document events to its own client, after filtering them by the user's ownership and
 * permission flags. The remoting lease is set from configuration, and the object registers itself
 * as the lease's sponsor. When Renewal runs, it records the disconnect, ends any stored licence
 * session, detaches every event handler and lets the lease lapse.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;
using ZallaDor.Common;
using OtpNet;

namespace ZallaDor.Ncts.Klient
{
  /// <summary>
  /// Ztělesnění celkového spojení s Application serverem.
  /// </summary>
  /// <remarks>
  /// Nečekejte, že na tomto místě jsou ošetřeny výjimečné situace.
  /// V celém kódu se důsledně předpokládá, že spojení s AppServerem je trvale dostupné.
  /// Nejistý stav může nastat pouze na dobu přerušení spojení (selhání AppServeru nebo sítě).
  /// O situacích, kterým nemohla být zabráněna na jiném místě (tj. pomocí unregistrace událostí), se dovídáte
  /// od nálezců výjimek typu "RemotingException - Invalid Channel (Object Disposed)", i když ty jsou považovány za bug.
  /// </remarks>
  public partial class AppServerConnection : MarshalByRefObject, IAppServerConnection, ISponsor
  {
    /// <summary>
    /// Shared server instance that every call and event subscription of this connection goes
    /// through; all forwarding methods dereference it without a null check.
    /// </summary>
    AppServer Páťa;

    /// <summary>
    /// User this connection acts for; its Id, Pracoviště and Oprávnění flags decide which server
    /// events reach the client, and it is exposed read-only through the Uživatel property.
    /// </summary>
    Uživatel oprávněníUživatele;
    /// <summary>
    /// Excluded from serialization by the attribute; VerzeČíselníků reads its Verze directly.
    /// </summary>
    [NonSerialized]
    Ciselniky Číselníky;
    /// <summary>
    /// Connection identifier passed with every SetLastConnectTime call and used as the default key
    /// in GetScenarioGuid.
    /// </summary>
    Guid? UUID;
    /// <summary>
    /// Holds the licence session id only after ZalozRelaci receives a positive id; Renewal reads it
    /// to end that session when the lease lapses.
    /// </summary>
    private long? LicenceSessionId;
    /// <summary>
    /// Fallback lease length in minutes, used when ConnectionLeaseMinutes is missing, not an
    /// integer, or not positive.
    /// </summary>
    private const int VýchozíŽivotnostSpojeníMinut = 5;

    /// <summary>
    /// Returns whatever the server's config indexer gives for the key, with no default or trimming
    /// applied here.
    /// </summary>
    public string GetConfigString(string name)
    {
      return Páťa.config[name];
    }

    /// <summary>
    /// Kontroluje TOTP kód — použije `loginSecret`, pokud je poslán,
    /// jinak aktuální 2FA klíč uživatele.
    /// </summary>
    /// <param name="code">6-místný numerický kód.</param>
    /// <returns>0 = OK, 1 = kód nesedí (uživ. zkusí znovu), 2 = klíč nenastaven nebo chyba API.</returns>
    public TwoFactorResult VerifyTwoFactorCode(string code, string loginSecret = null)
    {
      try
      {
        // A blank code is rejected as a wrong code, not as unavailable, so the client can prompt
        // again.
        if (string.IsNullOrWhiteSpace(code)) return TwoFactorResult.InvalidCode;
        // A login secret passed by the caller takes precedence over the stored key; with no user
        // loaded and no secret, klic is null and the next check returns Unavailable.
        var klic = loginSecret ?? this.Uživatel?.Klic2FA;
        if (string.IsNullOrWhiteSpace(klic)) return TwoFactorResult.Unavailable;

        // The key is stored as Base32 text; a key that does not decode throws here and ends up in
        // the catch as Unavailable.
        var secret = OtpNet.Base32Encoding.ToBytes(klic);
        // Code parameters are a 30-second step, HMAC-SHA1 and 6 digits; the client's authenticator
        // must use the same settings, or every code will fail.
        var totp = new OtpNet.Totp(secret, step: 30, mode: OtpNet.OtpHashMode.Sha1, totpSize: 6);
        // Stejný rozsah jako RFC6238 drift compensation (±30 s v obou směrech).
        long matched;
        // The code is trimmed before comparison, so surrounding spaces are accepted; the matched
        // time-step counter is not used afterwards.
        bool ok = totp.VerifyTotp(code.Trim(), out matched, OtpNet.VerificationWindow.RfcSpecifiedNetworkDelay);
        return ok ? TwoFactorResult.OK : TwoFactorResult.InvalidCode;
      }
      catch (System.Exception ex)
      {
        // Any failure is logged and reported as Unavailable, so the caller cannot tell a decoding
        // error from a server error.
        ZallaDor.Common.Log.Write("Chyba při ověřování 2FA: " + ex.ToString());
        return TwoFactorResult.Unavailable;
      }
    }

    /// <summary>
    /// Uloží nový 2FA klíč uživatele.
    /// </summary>
    public TwoFactorResult UpdateTwoFactorCode(string code)
    {
      try
      {
        // The new key goes into the in-memory user first and is then written through
        // UpravUživatele; if the write throws, the in-memory value has already changed.
        this.Uživatel.Klic2FA = code;
        Páťa.UpravUživatele(this.Uživatel);
        return TwoFactorResult.OK;
      }
      catch (System.Exception ex)
      {
        ZallaDor.Common.Log.Write("Chyba při ověřování 2FA: " + ex.ToString());
        return TwoFactorResult.Unavailable;
      }
    }

    public TwoFactorResult UpdateTwoFactorDate(DateTime? date)
    {
      try
      {
        // Same write-through pattern as the key update; passing null stores a null date.
        this.Uživatel.Datum2FA = date;
        Páťa.UpravUživatele(this.Uživatel);
        return TwoFactorResult.OK;
      }
      catch (System.Exception ex)
      {
        ZallaDor.Common.Log.Write("Chyba při ověřování 2FA: " + ex.ToString());
        return TwoFactorResult.Unavailable;
      }
    }
    /// <summary>Verze sestavení AppServeru (reflexe na Assembly.GetName()).</summary>
    public Version VerzeAppServeru
    {
      // Reads the version of the assembly that contains this class, that is, the server-side build
      // that is answering the remote call.
      get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version; }
    }

    public void KeepAlive()
    {
      // The value -1 marks a plain keep-alive stamp for this user and connection UUID.
      Páťa.SetLastConnectTime(Uživatel.Id, -1L, UUID);
    }

    public void KeepAliveAC()
    {
      // Same as KeepAlive, but it sends the -2 marker.
      Páťa.SetLastConnectTime(Uživatel.Id, -2L, UUID);
    }

    /// <summary>
    /// Nastavuje licenční připojení uživatele. Speciální hodnoty licenceType
    /// jsou -1 (KeepAlive), -2 (KeepAliveAC), -999 ukončení spojení.
    /// </summary>
    public void SetLastConnectTime(long licenceType = -1)
    {
      // The argument is passed through without a check; with no argument the call is the same as
      // KeepAlive.
      Páťa.SetLastConnectTime(Uživatel.Id, licenceType, UUID);
    }

    public long ZalozRelaci(Guid instanceId, string windowsSid, string windowsUzivatel, string terminalServer,
      int? processSessionId, string klientVerze, Guid idempotencyKey)
    {
      // Creates the licence session on the server for the current user, passing the caller's
      // idempotency key through unchanged.
      long relace = Páťa.ZalozLicenceRelaci(Uživatel.Id, instanceId, windowsSid, windowsUzivatel, terminalServer,
        processSessionId, klientVerze, idempotencyKey);
      // Only a positive id is kept; a zero or negative result is returned to the caller, but any
      // earlier stored id stays as it was.
      if (relace > 0) LicenceSessionId = relace;
      return relace;
    }

    public int ZaznamenejHeartbeat(long sessionId, Guid idempotencyKey)
    {
      // Uses the session id supplied by the caller, not the stored LicenceSessionId, and returns
      // the server's integer result.
      return Páťa.ZaznamenejLicenceHeartbeat(sessionId, idempotencyKey);
    }

    public int UkonciRelaci(long sessionId, string duvod)
    {
      // Ends whatever session id the caller names; the stored LicenceSessionId is not cleared
      // here, so Renewal will try to end it again.
      return Páťa.UkonciLicenceRelaci(sessionId, duvod);
    }

    public long ZahajPouzitiModulu(long sessionId, string modulKod, Guid idempotencyKey)
    {
      // Module usage calls take the module code and session from the caller and forward them
      // unchanged.
      return Páťa.ZahajLicencePouzitiModulu(sessionId, modulKod, idempotencyKey);
    }

    public int UkonciPouzitiModulu(long sessionId, string modulKod)
    {
      return Páťa.UkonciLicencePouzitiModulu(sessionId, modulKod);
    }

    public override object InitializeLifetimeService()
    {
      System.GC.Collect();
      ILease dědivost = (ILease) base.InitializeLifetimeService();
      // Lease times can only be assigned while the lease is in the Initial state, so a lease that
      // has already been activated keeps its existing times.
      if (dědivost.CurrentState == LeaseState.Initial)
      {
        // The same span is used for both the initial lease and each renewal on call; with
        // ConnectionLeaseMinutes = 10, every remote call extends the lease to 10 minutes.
        var životnost = ŽivotnostSpojení();
        dědivost.InitialLeaseTime = životnost;
        dědivost.RenewOnCallTime = životnost;
      }
      // Registering this object as the sponsor means the lease manager calls Renewal when the
      // lease is about to expire.
      dědivost.Register(this);
      return dědivost;
    }

    private TimeSpan ŽivotnostSpojení()
    {
      int minuty;
      string text = Páťa.config["ConnectionLeaseMinutes"];
      // For example, "10" gives 10 minutes, while " 0 ", "-3", "abc" or an empty value all fall
      // back to 5 minutes.
      if (string.IsNullOrWhiteSpace(text) || !int.TryParse(text.Trim(), out minuty) || minuty <= 0)
        minuty = VýchozíŽivotnostSpojeníMinut;
      return TimeSpan.FromMinutes(minuty);
    }

    public string GetClientsInfos()
    {
      return Páťa.GetClientsInfos();
    }

    public string GetScenarioGuid(string UUID = "")
    {
      // An empty argument selects the connection's own UUID, which must then be set, because the
      // nullable value is cast directly; any other string must parse as a Guid.
      if (UUID == "")
        return Páťa.GetScenarioGuid((Guid)this.UUID).ToString();
      else
        return Páťa.GetScenarioGuid(new Guid(UUID)).ToString();
    }

    public decimal GetLimit150E()
    {
      return Páťa.GetLimit150E();
    }

    public TimeSpan Renewal(ILease le)
    {
      // Runs as the lease sponsor callback and records the disconnect with the -999 marker before
      // any cleanup.
      Páťa.SetLastConnectTime(Uživatel.Id, -999, UUID);
      // Errors from ending the licence session are swallowed, so they cannot stop the handler
      // removal and lease unregistration that follow.
      try
      {
        if (LicenceSessionId.HasValue)
          Páťa.UkonciLicenceRelaci(LicenceSessionId.Value, "Vypršení remoting lease");
      }
      catch { }
      // Every server event handler of this connection is removed here, so the server stops calling
      // into a client whose lease has lapsed; a newly subscribed event needs a matching removal in
      // this list.
      Páťa.NovéTcp -= new AppServer.TcpSeznamEventHandler(this.AppServer_NovéTcp);
      Páťa.ZměnaTcp -= new AppServer.TcpSeznamEventHandler(this.AppServer_ZměnaTcp);
      Páťa.SmazáníTcp -= new AppServer.TcpSeznamEventHandler(this.AppServer_SmazáníTcp);
      Páťa.UpdateDoc -= new AppServer.DocListEventHandler(this.AppServer_RiceUpdate);
      Páťa.NováZpráva -= new AppServer.ZprávaEventHandler(this.AppServer_NováZpráva);
      Páťa.ZměnaZprávy -= new AppServer.ZprávaEventHandler(this.AppServer_ZměnaZprávy);
      Páťa.SmazáníZprávy -= new AppServer.ZprávaEventHandler(this.AppServer_SmazáníZprávy);
      Páťa.ZměnaUČíselníků -= new UČíselníkyEventHandler(this.AppServer_ZměnaUČíselníků);
      Páťa.NovéVyvoz -= new AppServer.VyvozSeznamEventHandler(this.AppServer_NovéVyvoz);
      Páťa.ZměnaVyvoz -= new AppServer.VyvozSeznamEventHandler(this.AppServer_ZměnaVyvoz);
      Páťa.SmazáníVyvoz -= new AppServer.VyvozSeznamEventHandler(this.AppServer_SmazáníVyvoz);
      Páťa.RefreshIntrastat -= new AppServer.IntrastatSeznamEventHandler(this.AppServer_RefreshIntrastatGrid);
      Páťa.NovéDovoz -= new AppServer.DovozSeznamEventHandler(this.AppServer_NovéDovoz);
      Páťa.ZměnaDovoz -= new AppServer.DovozSeznamEventHandler(this.AppServer_ZměnaDovoz);
      Páťa.SmazáníDovoz -= new AppServer.DovozSeznamEventHandler(this.AppServer_SmazáníDovoz);
      Páťa.NovyDoklad -= new AppServer.DokladSeznamEventHandler(this.AppServer_NovyDoklad);
      Páťa.ZmenaDoklad -= new AppServer.DokladSeznamEventHandler(this.AppServer_ZmenaDoklad);
      Páťa.SmazaniDoklad -= new AppServer.DokladSeznamEventHandler(this.AppServer_SmazaniDoklad);
      Páťa.NovéCMR -= new AppServer.CMRSeznamEventHandler(this.AppServer_NovéCMR);
      Páťa.ZměnaCMR -= new AppServer.CMRSeznamEventHandler(this.AppServer_ZměnaCMR);
      Páťa.SmazáníCMR -= new AppServer.CMRSeznamEventHandler(this.AppServer_SmazáníCMR);
      Páťa.NovéZaruky -= new AppServer.ZarukySeznamEventHandler(this.AppServer_NovéZaruky);
      Páťa.ZměnaZaruky -= new AppServer.ZarukySeznamEventHandler(this.AppServer_ZměnaZaruky);
      Páťa.SmazáníZaruky -= new AppServer.ZarukySeznamEventHandler(this.AppServer_SmazáníZaruky);
      Páťa.NovéEUR1 -= new AppServer.EUR1SeznamEventHandler(this.AppServer_NovéEUR1);
      Páťa.ZměnaEUR1 -= new AppServer.EUR1SeznamEventHandler(this.AppServer_ZměnaEUR1);
      Páťa.SmazáníEUR1 -= new AppServer.EUR1SeznamEventHandler(this.AppServer_SmazáníEUR1);
      Páťa.DocumentToAutoSend -= new AppServer.DocumentToAutoSendEventHandler(this.AppServer_DocumentToAutoSend);
      // After unregistering itself, the object returns a zero timespan, so the lease is not
      // extended and the object is released.
      le.Unregister(this);
      return TimeSpan.Zero;
    }

    public Uživatel Uživatel
    {
      get { return oprávněníUživatele; }
    }

    public String VerzeČíselníků
    {
      // Reads the version from the Číselníky field, so that field must be set before this property
      // is read.
      get { return Číselníky.Verze; }
    }

    // handlery na událost, že byl přidán nový doklad - pro jednoduchost se pouze přeposílá
    public void AppServer_NovéVyvoz(object sender, VyvozSeznamEventArgs ea)
    {
      // An event reaches the client when the user owns the document, holds the company-wide export
      // view flag, or shares the owner's workplace and holds the workplace export view flag.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        // The first id that is not -1 wins, checked in the order Vyvoz, Výstup, VystupEXS; for
        // example VyvozId = -1 and VystupId = 42 raises only the Výstup list event, with id 42 and
        // TypOperace.Nově.
        if (ea.VyvozId != -1)
          this.OnVyvozSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Vyvoz, TypOperace.Nově, ea.VyvozId));
        else if (ea.VystupId != -1)
          this.OnVystupSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Výstup, TypOperace.Nově, ea.VystupId));
        else if (ea.VystupEXSId != -1)
          this.OnVystupEXSSeznamInvalid(new SeznamIdEventArgs(TypDokladu.VystupEXS, TypOperace.Nově, ea.VystupEXSId));
      }
    }
    // jednoduché vracení informace o dostupnosti adresáře
    public bool CheckDirectory(TypDokladu typDokladu)
    {
      // Forwards the directory check for the given document type and returns the server's answer
      // unchanged.
      return Páťa.CheckDirectory(typDokladu);
    }
    
    public void AppServer_NovéDovoz(object sender, DovozSeznamEventArgs ea)
    {
      // Uses the import view flags; the ids are checked in the order ESD, SVP, SD, CP, and only
      // the first id that is not -1 raises an event.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) != 0))
      {
        if (ea.DovozESDId != -1)
          this.OnDovozESDSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozESD, TypOperace.Nově, ea.DovozESDId));
        else if (ea.DovozSVPId != -1)
          this.OnDovozSVPSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozSVP, TypOperace.Nově, ea.DovozSVPId));
        else if (ea.DovozSDId != -1)
          this.OnDovozSDSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozSD, TypOperace.Nově, ea.DovozSDId));
        else if (ea.DovozCPId != -1)
          this.OnDovozCPSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozCP, TypOperace.Nově, ea.DovozCPId));
      }
    }
    public void AppServer_NovyDoklad(object sender, DokladSeznamEventArgs ea)
    {
      // Documents of this event family are filtered by the Tcp view flags; all four kinds raise
      // the same OnDokladSeznamInvalid event and differ only in the TypDokladu value.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0))
      {
        if (ea.ETDOId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ETDO, TypOperace.Nově, ea.ETDOId));
        else if (ea.ETDUId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ETDU, TypOperace.Nově, ea.ETDUId));
        else if (ea.manifestId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Manifest, TypOperace.Nově, ea.manifestId));
        else if (ea.DovozZNHId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozZNH, TypOperace.Nově, ea.DovozZNHId));
      }
    }

    public void AppServer_NovéCMR(object sender, CMRSeznamEventArgs ea)
    {
      // CMR documents are filtered by the export view flags, not by a CMR-specific flag.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.CMRId != -1)
          this.OnCmrSeznamInvalid(new SeznamIdEventArgs(TypDokladu.CMR, TypOperace.Nově, ea.CMRId));
      }
    }
    public void AppServer_NovéZaruky(object sender, ZarukySeznamEventArgs ea)
    {
      // Guarantee events use their own guarantee view flags; the Dotaz id is checked before the
      // RegKod id.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíZárukVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíZárukVRámciPracoviště) != 0))
      {
        if (ea.ZarukyDotazId != -1)
          this.OnZarukyDotazSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ZarukyDotaz, TypOperace.Nově, ea.ZarukyDotazId));
        else if (ea.ZarukyRegKodId != -1)
          this.OnZarukyRegKodSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ZarukyRegKod, TypOperace.Nově, ea.ZarukyRegKodId));

      }
    }

    public void AppServer_NovéEUR1(object sender, EUR1SeznamEventArgs ea)
    {
      // EUR1 documents are also filtered by the export view flags.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.EUR1Id != -1)
          this.OnEUR1SeznamInvalid(new SeznamIdEventArgs(TypDokladu.EUR1, TypOperace.Nově, ea.EUR1Id));
      }
    }
    // handlery na událost, že byl u stávajícího kladu změněn stav
   public void AppServer_ZměnaVyvoz(object sender, VyvozSeznamEventArgs ea)
    {
      // Same filter and priority order as AppServer_NovéVyvoz, but the raised event carries
      // TypOperace.Změna.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.VyvozId != -1)
          this.OnVyvozSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Vyvoz, TypOperace.Změna, ea.VyvozId));
        else if (ea.VystupId != -1)
          this.OnVystupSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Výstup, TypOperace.Změna, ea.VystupId));
        else if (ea.VystupEXSId != -1)
          this.OnVystupEXSSeznamInvalid(new SeznamIdEventArgs(TypDokladu.VystupEXS, TypOperace.Změna, ea.VystupEXSId));
      }
    }

    public void AppServer_ZměnaDovoz(object sender, DovozSeznamEventArgs ea)
    {
      // Same filter and order as the new-import handler, but the raised event carries
      // TypOperace.Změna.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) != 0))
      {
        if (ea.DovozESDId != -1)
          this.OnDovozESDSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozESD, TypOperace.Změna, ea.DovozESDId));
        else if (ea.DovozSVPId != -1)
          this.OnDovozSVPSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozSVP, TypOperace.Změna, ea.DovozSVPId));
        else if (ea.DovozSDId != -1)
          this.OnDovozSDSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozSD, TypOperace.Změna, ea.DovozSDId));
        else if (ea.DovozCPId != -1)
          this.OnDovozCPSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozCP, TypOperace.Změna, ea.DovozCPId));
      }
    }
    public void AppServer_ZmenaDoklad(object sender, DokladSeznamEventArgs ea)
    {
      // Same filter and order as AppServer_NovyDoklad, but the raised event carries
      // TypOperace.Změna.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0))
      {
        if (ea.ETDOId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ETDO, TypOperace.Změna, ea.ETDOId));
        else if (ea.ETDUId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ETDU, TypOperace.Změna, ea.ETDUId));
        else if (ea.manifestId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Manifest, TypOperace.Změna, ea.manifestId));
        else if (ea.DovozZNHId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozZNH, TypOperace.Změna, ea.DovozZNHId));
      }

    }
    public void AppServer_ZměnaCMR(object sender, CMRSeznamEventArgs ea)
    {
      // Uses the export view flags, as the new-CMR handler does.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.CMRId != -1)
          this.OnCmrSeznamInvalid(new SeznamIdEventArgs(TypDokladu.CMR, TypOperace.Změna, ea.CMRId));
      }
    }
    
    public void AppServer_ZměnaZaruky(object sender, ZarukySeznamEventArgs ea)
    {
      // Uses the guarantee flags and checks Dotaz before RegKod, as the new-guarantee handler
      // does.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíZárukVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíZárukVRámciPracoviště) != 0))
      {
        if (ea.ZarukyDotazId != -1)
          this.OnZarukyDotazSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ZarukyDotaz, TypOperace.Změna, ea.ZarukyDotazId));
        else if (ea.ZarukyRegKodId != -1)
          this.OnZarukyRegKodSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ZarukyRegKod, TypOperace.Změna, ea.ZarukyRegKodId));
      }
    }
    public void AppServer_DocumentToAutoSend(object sender, DocumentToAutoSendEventArgs ea)
    {
      // Auto-send notices use no permission flags and pass only when the event's user id equals
      // this connection's user; the original event args are forwarded unchanged.
      if(oprávněníUživatele.Id == ea.UserId)
      {
        this.OnDocumentToAutoSend(ea);
      }        
    }

    public void AppServer_ZměnaEUR1(object sender, EUR1SeznamEventArgs ea)
    {
      // Uses the export view flags, as the new-EUR1 handler does.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.EUR1Id != -1)
          this.OnEUR1SeznamInvalid(new SeznamIdEventArgs(TypDokladu.EUR1, TypOperace.Změna, ea.EUR1Id));
      }
    }

    // handlery na událost, že byl u stávajícího kladu smazán
    public void AppServer_SmazáníVyvoz(object sender, VyvozSeznamEventArgs ea)
    {
      // Same filter and order as the other export handlers, but the raised event carries
      // TypOperace.Smazán.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.VyvozId != -1)
          this.OnVyvozSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Vyvoz, TypOperace.Smazán, ea.VyvozId));
        else if (ea.VystupId != -1)
          this.OnVystupSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Výstup, TypOperace.Smazán, ea.VystupId));
        else if (ea.VystupEXSId != -1)
          this.OnVystupEXSSeznamInvalid(new SeznamIdEventArgs(TypDokladu.VystupEXS, TypOperace.Smazán, ea.VystupEXSId));
      }
    }

    // handlery na událost, že se má znovu vygrepovat Intrastat Grid
    public void AppServer_RefreshIntrastatGrid(object sender, IntrastatSeznamEventArgs ea)
    {
        // No ownership or permission filter applies here; any id other than -1 is forwarded as
        // IntrastatDovoz, with the operation type taken from the event.
        if (ea.IntrastatId != -1)
          this.OnIntrastatSeznamInvalid(new SeznamIdEventArgs(TypDokladu.IntrastatDovoz, ea.TypOperace, ea.IntrastatId));
    }

    public void AppServer_SmazáníDovoz(object sender, DovozSeznamEventArgs ea)
    {
      // Uses the import view flags and the order ESD, SVP, SD, CP, and the raised event carries
      // TypOperace.Smazán.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) != 0))
      {
        if (ea.DovozESDId != -1)
          this.OnDovozESDSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozESD, TypOperace.Smazán, ea.DovozESDId));
        else if (ea.DovozSVPId != -1)
          this.OnDovozSVPSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozSVP, TypOperace.Smazán, ea.DovozSVPId));
        else if (ea.DovozSDId != -1)
          this.OnDovozSDSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozSD, TypOperace.Smazán, ea.DovozSDId));
        else if (ea.DovozCPId != -1)
          this.OnDovozCPSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozCP, TypOperace.Smazán, ea.DovozCPId));
      }
    }
    public void AppServer_SmazaniDoklad(object sender, DokladSeznamEventArgs ea)
    {
      // Uses the Tcp view flags and raises OnDokladSeznamInvalid with TypOperace.Smazán for the
      // first id that is not -1.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0))
      {
        if (ea.ETDOId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ETDO, TypOperace.Smazán, ea.ETDOId));
        else if (ea.ETDUId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ETDU, TypOperace.Smazán, ea.ETDUId));
        else if (ea.manifestId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.Manifest, TypOperace.Smazán, ea.manifestId));
        else if (ea.DovozZNHId != -1)
          this.OnDokladSeznamInvalid(new SeznamIdEventArgs(TypDokladu.DovozZNH, TypOperace.Smazán, ea.DovozZNHId));
      }

    }

    public void AppServer_SmazáníCMR(object sender, CMRSeznamEventArgs ea)
    {
      // Uses the export view flags, and the raised event carries TypOperace.Smazán.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.CMRId != -1)
          this.OnCmrSeznamInvalid(new SeznamIdEventArgs(TypDokladu.CMR, TypOperace.Smazán, ea.CMRId));
      }
    }
    public void AppServer_SmazáníZaruky(object sender, ZarukySeznamEventArgs ea)
    {
      // Uses the guarantee flags and checks Dotaz before RegKod, and the raised event carries
      // TypOperace.Smazán.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíZárukVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíZárukVRámciPracoviště) != 0))
      {
        if (ea.ZarukyDotazId != -1)
          this.OnZarukyDotazSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ZarukyDotaz, TypOperace.Smazán, ea.ZarukyDotazId));
        else if (ea.ZarukyRegKodId != -1)
          this.OnZarukyRegKodSeznamInvalid(new SeznamIdEventArgs(TypDokladu.ZarukyRegKod, TypOperace.Smazán, ea.ZarukyRegKodId));
      }
    }

    public void AppServer_SmazáníEUR1(object sender, EUR1SeznamEventArgs ea)
    {
      // Uses the export view flags, and the raised event carries TypOperace.Smazán.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0))
      {
        if (ea.EUR1Id != -1)
          this.OnEUR1SeznamInvalid(new SeznamIdEventArgs(TypDokladu.EUR1, TypOperace.Smazán, ea.EUR1Id));
      }
    }

    // handlery pro událost na přidání nového, změnu a smazání svazku
    public void AppServer_NovéTcp(object sender, TcpSeznamEventArgs ea)
    {
	  // Uses the Tcp view flags; the Vydané id is checked before the Přijaté id, so an event that
	  // carries both ids raises only the Vydané list event.
	  if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0))
      {
        if (ea.TcpVydanéId != -1)
          this.OnTcpVydanéSeznamInvalid(new SeznamIdEventArgs(TypDokladu.TCPVydané, TypOperace.Nově, ea.TcpVydanéId));
        else if (ea.TcpPřijatéId != -1)
          this.OnTcpPřijatéSeznamInvalid(new SeznamIdEventArgs(TypDokladu.TCPPřijaté, TypOperace.Nově, ea.TcpPřijatéId));
      }

    }

    public void AppServer_ZměnaTcp(object sender, TcpSeznamEventArgs ea)
    {
      // Same filter and order as AppServer_NovéTcp, but the raised event carries TypOperace.Změna.
      if (ea.VlastníkId == oprávněníUživatele.Id || (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0 || (ea.VlastníkPracoviště == oprávněníUživatele.Pracoviště && (oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0))
      {
        if (ea.TcpVydanéId != -1)
          this.OnTcpVydanéSeznamInvalid(new SeznamIdEventArgs(TypDokladu.TCPVydané, TypOperace.Změna, ea.TcpVydanéId));
        else if (ea.TcpPřijatéId != -1)
          this.OnTcpPřijatéSeznamInvalid(new SeznamIdEventArgs(TypDokladu.TCPPřijaté, TypOperace.Změna, ea.TcpPřijatéId));
      }

    }
  }
}
