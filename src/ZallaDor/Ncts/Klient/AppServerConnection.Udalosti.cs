/*
 * Per-user connection object that the client reaches by remoting (MarshalByRefObject), standing
 * between the client and the application server object held in Páťa. Server notifications about
 * changed documents, messages and code lists come in through the AppServer_* handlers. Each is
 * checked against the user's ownership and browsing rights in oprávněníUživatele and re-raised
 * through an On… invoker as a client-side list event. Invokers log a failing subscriber's
 * exception through the server and rethrow it. The other public methods pass requests on to the
 * server: list queries are first narrowed to the scope the user may see, and deletes are checked
 * against ownership rights. The constructor must run first, because every method relies on Páťa
 * and oprávněníUživatele set there.
 */
namespace ZallaDor.Ncts.Klient
{
	using System;
    using System.Data;
	using System.Runtime.Remoting.Lifetime;
    using ZallaDor.PostLine.DataEF;
    using ZallaDor.Common;

	public partial class AppServerConnection: MarshalByRefObject, IAppServerConnection, ISponsor
	{
        #region Události AppServeru

        /// <summary>
        /// Sorts the incoming document type into one of twelve client lists and re-raises it with
        /// that list's canonical type, so subscribers see a single type per list even though
        /// several server-side types feed it. Any type matching no group is dropped silently. The
        /// operation, document Id and owner Id are passed on unchanged. Each group repeats the same
        /// visibility test and differs only in the rights pair it checks (TCP, export or import)
        /// and the event it raises.
        /// </summary>
        public void AppServer_RiceUpdate(object sender, DocListEventArgs ea)
        {
            // Issued-transit group, which also takes the transit export and TCP export types. All
            // of them land in the TcpV list as TCPVydané.
            if (ea.TypDokladu == TypDokladu.TCPVydané || ea.TypDokladu == TypDokladu.TcpVydané || ea.TypDokladu == TypDokladu.Tranzit_V2 || ea.TypDokladu == TypDokladu.TranzitVydanýV2
                || ea.TypDokladu == TypDokladu.TranzitV2_Export || ea.TypDokladu == TypDokladu.TrDV_V_U || ea.TypDokladu == TypDokladu.TCPVyvoz)
            {
                // Visibility test, where && binds tighter than ||: owner -1 always passes; so does
                // the user's own Id, or the company-wide TCP right; otherwise the owner's
                // workplace must match and the workplace right must be set. For example, user 5 at
                // workplace 2 holding only the workplace right sees an event from owner 7 at
                // workplace 2, but not one from owner 7 at workplace 3.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0
                    )
                    OnTcpVListInvalid(new SeznamIdEventArgs(TypDokladu.TCPVydané, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.TCPPřijaté || ea.TypDokladu == TypDokladu.TcpPřijaté || ea.TypDokladu == TypDokladu.TranzitPřijatýV2 || ea.TypDokladu == TypDokladu.TranzitV2_Import
                || ea.TypDokladu == TypDokladu.TrDV_V_D)
            {
                // Received-transit group. It uses the same TCP rights as the issued group, so a
                // user who sees one TCP list sees both.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0
                    )
                    OnTcpPListInvalid(new SeznamIdEventArgs(TypDokladu.TCPPřijaté, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.VývozVystup || ea.TypDokladu == TypDokladu.Vývoz || ea.TypDokladu == TypDokladu.VCP || ea.TypDokladu == TypDokladu.Export
                || ea.TypDokladu == TypDokladu.VvyvozDavka || ea.TypDokladu == TypDokladu.PD_Vyvoz)
            {
                // Export declarations are checked against the export (Vyvoz) rights rather than
                // the TCP ones and are raised as VývozVystup.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0
                    )
                    OnVVyvozListInvalid(new SeznamIdEventArgs(TypDokladu.VývozVystup, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.VývozEXP || ea.TypDokladu == TypDokladu.Výstup || ea.TypDokladu == TypDokladu.V || ea.TypDokladu == TypDokladu.TD28
                || ea.TypDokladu == TypDokladu.ZpetnyVystup || ea.TypDokladu == TypDokladu.VV2_Vyvoz)
            {
                // Exit-related types, including TD28 and reverse exit, use the same export rights
                // but feed the separate exit list as VývozEXP.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0
                    )
                    OnVVystupListInvalid(new SeznamIdEventArgs(TypDokladu.VývozEXP, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.TETDO || ea.TypDokladu == TypDokladu.ETDOdeslání)
            {
                // The sending-side TETDO types are checked against the TCP rights, not the export
                // rights.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0
                    )
                    OnTETDOListInvalid(new SeznamIdEventArgs(TypDokladu.TETDO, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.TETDU || ea.TypDokladu == TypDokladu.ETDPříjem || ea.TypDokladu == TypDokladu.ETD_Unijni)
            {
                // Receiving-side types, including ETD_Unijni, also use the TCP rights and are
                // raised as TETDU.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0
                    )
                    OnTETDUListInvalid(new SeznamIdEventArgs(TypDokladu.TETDU, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.VývozEXS || ea.TypDokladu == TypDokladu.VystupEXS || ea.TypDokladu == TypDokladu.SledovaniMrnExportu)
            {
                // EXS exit declarations and MRN export tracking share one list, gated by the
                // export rights.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0
                    )
                    OnVExsListInvalid(new SeznamIdEventArgs(TypDokladu.VývozEXS, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.VývozManifest || ea.TypDokladu == TypDokladu.MANIFEST)
            {
                // Both manifest types go to the manifest list under the export rights.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíVyvozVRámciPracoviště) != 0
                    )
                    OnVManifestListInvalid(new SeznamIdEventArgs(TypDokladu.VývozManifest, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.NCTSDovozPřijetí)
            {
                // From here on the groups use the import (Dovoz) rights. This one holds only the
                // NCTS arrival type.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) != 0
                    )
                    OnDovozPNListInvalid(new SeznamIdEventArgs(TypDokladu.NCTSDovozPřijetí, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.NCTSDovozUvolnění)
            {
                // The NCTS release type has its own list, again under the import rights.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) != 0
                    )
                    OnDovozDUListInvalid(new SeznamIdEventArgs(TypDokladu.NCTSDovozUvolnění, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.DDovozZNH || ea.TypDokladu == TypDokladu.DovozZNH || ea.TypDokladu == TypDokladu.DovozovéZjednodušenéCelníProhlášení
                || ea.TypDokladu == TypDokladu.DZNH_Dovoz)
            {
                // Four simplified import declaration types are merged into the ZNH list as
                // DDovozZNH.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) != 0
                    )
                    OnDDovozZNHListInvalid(new SeznamIdEventArgs(TypDokladu.DDovozZNH, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
            else if (ea.TypDokladu == TypDokladu.DDovozCP || ea.TypDokladu == TypDokladu.DovozCP || ea.TypDokladu == TypDokladu.DovozovýCelníProhlášení
                || ea.TypDokladu == TypDokladu.DA_Dovoz_CP)
            {
                // Four full import declaration types are merged into the CP list as DDovozCP.
                if (ea.VlastníkId == -1
                    || ea.VlastníkId == this.oprávněníUživatele.Id
                    || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciCeléFirmy) != 0
                    || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíDovozVRámciPracoviště) != 0
                    )
                    OnDDovozCPListInvalid(new SeznamIdEventArgs(TypDokladu.DDovozCP, ea.TypOperace, ea.Id, ea.VlastníkId));
            }
        }

        /// <summary>
        /// Handles a server notice that a TCP document was deleted. Unlike AppServer_RiceUpdate, an
        /// owner Id of -1 gets no automatic pass here: the user must own the document or hold a TCP
        /// right that covers it.
        /// </summary>
        public void AppServer_SmazáníTcp(object sender, TcpSeznamEventArgs ea)
        {
            // The same owner, company and workplace test as in AppServer_RiceUpdate, using the TCP
            // rights.
            if (ea.VlastníkId == this.oprávněníUživatele.Id
                || (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) != 0
                || ea.VlastníkPracoviště == this.oprávněníUživatele.Pracoviště && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) != 0
                )
            {
                // -1 marks an empty Id slot, and the issued Id wins if both are set. If both are
                // -1, nothing is raised. The forwarded owner is always -1 and the operation is
                // always Smazání.
                if (ea.TcpVydanéId != -1)
                    OnTcpVydanéSeznamInvalid(new SeznamIdEventArgs(TypDokladu.TCPVydané, TypOperace.Smazání, ea.TcpVydanéId, -1));
                else if (ea.TcpPřijatéId != -1)
                    OnTcpPřijatéSeznamInvalid(new SeznamIdEventArgs(TypDokladu.TCPPřijaté, TypOperace.Smazání, ea.TcpPřijatéId, -1));
            }
        }

		/// <summary>
		/// A new message refreshes the list only on the connection of the user it is addressed to.
		/// </summary>
		public void AppServer_NováZpráva(object sender, ZprávaEventArgs ea)
		{
			if(ea.AdresátId == this.oprávněníUživatele.Id)
				OnSeznamZprávInvalid(new SeznamIdEventArgs(TypDokladu.Zpráva, TypOperace.Nový, ea.Id, -1));
		}

		/// <summary>
		/// A message change is forwarded to every connection with no addressee or rights check.
		/// </summary>
		public void AppServer_ZměnaZprávy(object sender, ZprávaEventArgs ea)
		{
			OnSeznamZprávInvalid(new SeznamIdEventArgs(TypDokladu.Zpráva, TypOperace.Změna, ea.Id, -1));
		}

		/// <summary>
		/// A message deletion is likewise forwarded to every connection, with operation Smazání.
		/// </summary>
		public void AppServer_SmazáníZprávy(object sender, ZprávaEventArgs ea)
		{
			OnSeznamZprávInvalid(new SeznamIdEventArgs(TypDokladu.Zpráva, TypOperace.Smazání, ea.Id, -1));
		}

        /// <summary>
        /// Code-list changes pass through with the original argument object and no rights
        /// filtering.
        /// </summary>
        public void AppServer_ZměnaUČíselníků(object sender, UČíselníkyEventArgs ea)
        {
            OnZměnaUČíselníků(ea);
        }

        #endregion

        #region Konstruktory
        /// <summary>
        /// Binds this connection to one user, one server instance and one set of code lists.
        /// </summary>
        public AppServerConnection(Uživatel Uživatel, AppServer AplikačníServer, Ciselniky Číselníky)
        {
            // Páťa must be assigned before the SetLastConnectTime call below, which goes through
            // it.
            Páťa = AplikačníServer;
            oprávněníUživatele = Uživatel;
            // The code lists are kept for parsing documents loaded as XML in SmažVyvoz and
            // SmazVystupEXS.
            this.Číselníky = Číselníky;
            // A fresh GUID for each connection object, so two connections of the same user carry
            // different UUID values.
            UUID = Guid.NewGuid();
            // Runs last, because it passes the UUID generated just above.
            Páťa.SetLastConnectTime(Uživatel.Id, 0, UUID);
        }
		#endregion
        #region Public event Handlery
        /// <summary>
        /// Plain EventHandler events raised with a null sender. List events carry a
        /// SeznamIdEventArgs in the EventArgs slot, so subscribers must cast to read the Id, type
        /// and operation.
        /// </summary>
        public event EventHandler TcpVydanéSeznamInvalid;
		public event EventHandler TcpPřijatéSeznamInvalid;
        public event EventHandler TcpVListInvalid;
        public event EventHandler TcpPListInvalid;
        public event EventHandler VVystupListInvalid;
        public event EventHandler TETDOListInvalid;
        public event EventHandler TETDUListInvalid;
        public event EventHandler SeznamZprávInvalid;

        /// <summary>
        /// The Vyvoz…SeznamInvalid to EUR1SeznamInvalid events below are raised only through their
        /// own On… invokers, each guarded by a null check.
        /// </summary>
        public event EventHandler VyvozSeznamInvalid;
        public event EventHandler VystupSeznamInvalid;
        public event EventHandler VystupEXSSeznamInvalid;
        public event EventHandler IntrastatSeznamInvalid;
        public event EventHandler DovozESDSeznamInvalid;
        public event EventHandler DokladSeznamInvalid;
        public event EventHandler DovozSVPSeznamInvalid;
        public event EventHandler DovozSDSeznamInvalid;
        public event EventHandler DovozCPSeznamInvalid;
        public event EventHandler CmrSeznamInvalid;
        public event EventHandler ZarukyDotazSeznamInvalid;
        public event EventHandler DocumentToAutoSend;
        public event EventHandler ZarukyRegKodSeznamInvalid;
        public event EventHandler EUR1SeznamInvalid;
        public event EventHandler VVyvozListInvalid;
        public event EventHandler VExsListInvalid;
        public event EventHandler VManifestListInvalid;

        /// <summary>
        /// Import list events fed by the last four groups of AppServer_RiceUpdate.
        /// </summary>
        public event EventHandler DovozPNListInvalid;
        public event EventHandler DovozDUListInvalid;
        public event EventHandler DDovozZNHListInvalid;
        public event EventHandler DDovozCPListInvalid;

        /// <summary>
        /// Carries a UČíselníkyEventArgs, passed unchanged from AppServer_ZměnaUČíselníků through
        /// OnZměnaUČíselníků.
        /// </summary>
        public event EventHandler ZměnaUČíselníků;
        #endregion
        #region Metody
        /// <summary>
        /// Writes through the server's log with the caller's user Id and returns the server's int
        /// result unchanged. It does not use this connection's user Id.
        /// </summary>
        public int ZapišDoLogu(int uživatelId,string popis,LogTypAkce typ)
        {
            return Páťa.ZapišDoLogu(uživatelId, popis, typ);
        }
        #endregion
        #region Protected EventInvokery
        /// <summary>
        /// Pattern shared by every On… invoker: skip if there are no subscribers, invoke with a
        /// null sender, and on any exception log it under this user as ServerStack, then rethrow. A
        /// multicast delegate stops at the first subscriber that throws, so later subscribers are
        /// not called for that raise.
        /// </summary>
        protected virtual void OnVyvozSeznamInvalid(EventArgs ea)
        {
            if (VyvozSeznamInvalid != null)
            {
                try
                {
                    VyvozSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    // The log entry holds the full exception text, and the bare throw keeps the
                    // original stack trace for the caller.
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.VyvozSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same log-and-rethrow invoker for the exit list event.
        /// </summary>
        protected virtual void OnVystupSeznamInvalid(EventArgs ea)
        {
            if (VystupSeznamInvalid != null)
            {
                try
                {
                    VystupSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.VystupSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern. The event name in the log text lets the failing list be found in
        /// the server log.
        /// </summary>
        protected virtual void OnDovozESDSeznamInvalid(EventArgs ea)
        {
            if (DovozESDSeznamInvalid != null)
            {
                try
                {
                    DovozESDSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.DovozESDSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the general document list event.
        /// </summary>
        protected virtual void OnDokladSeznamInvalid(EventArgs ea)
        {
            if (DokladSeznamInvalid != null)
            {
                try
                {
                    DokladSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.DokladSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the SVP import list.
        /// </summary>
        protected virtual void OnDovozSVPSeznamInvalid(EventArgs ea)
        {
            if (DovozSVPSeznamInvalid != null)
            {
                try
                {
                    DovozSVPSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.DovozSVPSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the SD import list.
        /// </summary>
        protected virtual void OnDovozSDSeznamInvalid(EventArgs ea)
        {
            if (DovozSDSeznamInvalid != null)
            {
                try
                {
                    DovozSDSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.DovozSDSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the CP import list.
        /// </summary>
        protected virtual void OnDovozCPSeznamInvalid(EventArgs ea)
        {
            if (DovozCPSeznamInvalid != null)
            {
                try
                {
                    DovozCPSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.DovozCPSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the EXS exit list.
        /// </summary>
        protected virtual void OnVystupEXSSeznamInvalid(EventArgs ea)
        {
            if (VystupEXSSeznamInvalid != null)
            {
                try
                {
                    VystupEXSSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.VystupEXSSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the Intrastat list.
        /// </summary>
        protected virtual void OnIntrastatSeznamInvalid(EventArgs ea)
        {
            if (IntrastatSeznamInvalid != null)
            {
                try
                {
                    IntrastatSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.IntrastatSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// The log text names CMRSeznamInvalid in capitals, so a search of the logs should use that
        /// spelling.
        /// </summary>
        protected virtual void OnCmrSeznamInvalid(EventArgs ea)
        {
            if (CmrSeznamInvalid != null)
            {
                try
                {
                    CmrSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.CMRSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the guarantee query list.
        /// </summary>
        protected virtual void OnZarukyDotazSeznamInvalid(EventArgs ea)
        {
            if (ZarukyDotazSeznamInvalid != null)
            {
                try
                {
                    ZarukyDotazSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.ZarukyDotazSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern. The event is named for automatic sending, but it is raised like
        /// the list events with a null sender.
        /// </summary>
        protected virtual void OnDocumentToAutoSend(EventArgs ea)
        {
            if (DocumentToAutoSend != null)
            {
                try
                {
                    DocumentToAutoSend(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.DocumentToAutoSend\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the guarantee registration code list.
        /// </summary>
        protected virtual void OnZarukyRegKodSeznamInvalid(EventArgs ea)
        {
            if (ZarukyRegKodSeznamInvalid != null)
            {
                try
                {
                    ZarukyRegKodSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.ZarukyRegKodSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same invoker pattern for the EUR1 list.
        /// </summary>
        protected virtual void OnEUR1SeznamInvalid(EventArgs ea)
        {
            if (EUR1SeznamInvalid != null)
            {
                try
                {
                    EUR1SeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.EUR1SeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Raised from AppServer_SmazáníTcp when the issued Id is set.
        /// </summary>
        protected virtual void OnTcpVydanéSeznamInvalid(EventArgs ea)
        {
            if (TcpVydanéSeznamInvalid != null)
            {
                try
                {
                    TcpVydanéSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.TcpVydanéSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

      
        /// <summary>
        /// Unlike the On… invokers, calls each subscriber separately with EventArgs.Empty. A
        /// failing subscriber is logged as Chyba and the loop moves on to the next one instead of
        /// rethrowing.
        /// </summary>
        private void SafeInvokeEvent(EventHandler eventHandler)
        {
            if (eventHandler != null)
            {
                EventHandler eh = null;
                // The foreach runs over the array returned by GetInvocationList before the loop
                // starts, so reassigning eventHandler inside the loop does not change which
                // subscribers are called.
                foreach (EventHandler ev in eventHandler.GetInvocationList())
                {
                    try
                    {
                        // eh is set before the call, so the catch block knows which subscriber
                        // failed.
                        eh = ev;
                        eh(null, EventArgs.Empty);
                    }
                    catch (Exception exception)
                    {
                        eventHandler -= eh;
                        this.Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Odregistrování události neexistujícího připojení. Popis: " + exception.ToString(), LogTypAkce.Chyba);
                    }
                }
            }
        }

        /// <summary>
        /// Called from AppServer_SmazáníTcp and from RaiseTcpPřijatéSeznamInvalid.
        /// </summary>
        protected virtual void OnTcpPřijatéSeznamInvalid(EventArgs ea)
        {
            if (TcpPřijatéSeznamInvalid != null)
            {
                try
                {
                    TcpPřijatéSeznamInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnTcpPřijatéSeznamInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the issued-transit group in AppServer_RiceUpdate.
        /// </summary>
        protected virtual void OnTcpVListInvalid(EventArgs ea)
        {
            if (TcpVListInvalid != null)
            {
                try
                {
                    TcpVListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnTcpVListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }
        /// <summary>
        /// Target of the received-transit group in AppServer_RiceUpdate.
        /// </summary>
        protected virtual void OnTcpPListInvalid(EventArgs ea)
        {
            if (TcpPListInvalid != null)
            {
                try
                {
                    TcpPListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnTcpPListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the export declaration group in AppServer_RiceUpdate.
        /// </summary>
        protected virtual void OnVVyvozListInvalid(EventArgs ea)
        {
            if (VVyvozListInvalid != null)
            {
                try
                {
                    VVyvozListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnVVyvozListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the exit group (VývozEXP) in AppServer_RiceUpdate.
        /// </summary>
        protected virtual void OnVVystupListInvalid(EventArgs ea)
        {
            if (VVystupListInvalid != null)
            {
                try
                {
                    VVystupListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnVVystupListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the sending-side TETDO group.
        /// </summary>
        protected virtual void OnTETDOListInvalid(EventArgs ea)
        {
            if (TETDOListInvalid != null)
            {
                try
                {
                    TETDOListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnTETDOListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the receiving-side TETDU group.
        /// </summary>
        protected virtual void OnTETDUListInvalid(EventArgs ea)
        {
            if (TETDUListInvalid != null)
            {
                try
                {
                    TETDUListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnTETDUListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the NCTS arrival group.
        /// </summary>
        protected virtual void OnDovozPNListInvalid(EventArgs ea)
        {
            if (DovozPNListInvalid != null)
            {
                try
                {
                    DovozPNListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnDovozPNListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the NCTS release group.
        /// </summary>
        protected virtual void OnDovozDUListInvalid(EventArgs ea)
        {
            if (DovozDUListInvalid != null)
            {
                try
                {
                    DovozDUListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnDovozDUListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the simplified import declaration group.
        /// </summary>
        protected virtual void OnDDovozZNHListInvalid(EventArgs ea)
        {
            if (DDovozZNHListInvalid != null)
            {
                try
                {
                    DDovozZNHListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnDDovozZNHListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the full import declaration group.
        /// </summary>
        protected virtual void OnDDovozCPListInvalid(EventArgs ea)
        {
            if (DDovozCPListInvalid != null)
            {
                try
                {
                    DDovozCPListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnDDovozCPListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the EXS group, which also covers MRN export tracking.
        /// </summary>
        protected virtual void OnVExsListInvalid(EventArgs ea)
        {
            if (VExsListInvalid != null)
            {
                try
                {
                    VExsListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnVExsListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

        /// <summary>
        /// Target of the manifest group.
        /// </summary>
        protected virtual void OnVManifestListInvalid(EventArgs ea)
        {
            if (VManifestListInvalid != null)
            {
                try
                {
                    VManifestListInvalid(null, ea);
                }
                catch (Exception ex)
                {
                    this.Páťa.ZapišDoLogu(this.oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnVManifestListInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }

       
        /// <summary>
        /// Raised by all three message handlers, for new, changed and deleted messages.
        /// </summary>
        protected virtual void OnSeznamZprávInvalid(EventArgs ea)
		{
			if(SeznamZprávInvalid != null)
			{
				try
				{
					SeznamZprávInvalid(null, ea);
				}
				catch(Exception ex)
				{
					Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba ve zpracování události AppServerConnection.OnSeznamZprávInvalid\r\n" + ex.ToString(), LogTypAkce.ServerStack);
					throw;
				}
			}
		}

        /// <summary>
        /// Takes UČíselníkyEventArgs rather than plain EventArgs but follows the same
        /// log-and-rethrow pattern.
        /// </summary>
        protected virtual void OnZměnaUČíselníků(UČíselníkyEventArgs ea)
        {
            if (ZměnaUČíselníků != null)
            {
                try
                {
                    ZměnaUČíselníků(null, ea);
                }
                catch (Exception e)
                {
                    Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba při zpracování události AppServerConnection.ZměnaUČíselníků" + Environment.NewLine + e.ToString(), LogTypAkce.ServerStack);
                    throw;
                }
            }
        }
        #endregion EventInvokery

        #region Public metody - metody aplikačního serveru
        /// <summary>
        /// A null filter becomes a default Filtr. The owner scope is then narrowed in two ordered
        /// steps before the server query. Vše without the company right becomes Pracoviště.
        /// Pracoviště without the company right and without the workplace right becomes Vlastní.
        /// For example, a user with neither right who asks for Vše ends up with Vlastní after both
        /// steps; with only the workplace right the same request ends up with Pracoviště.
        /// </summary>
        public DataTable NačtiSeznamTcpVydané(Filtr filtr)
        {
            if (filtr == null)
                filtr = new Filtr();

            try
            {
                if (filtr.Vlastník == FiltrVlastník.Vše
                    && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) == 0)
                    filtr.Vlastník = FiltrVlastník.Pracoviště;

                // Has to run after the first step so that a Vše downgraded to Pracoviště can be
                // narrowed further to Vlastní.
                if (filtr.Vlastník == FiltrVlastník.Pracoviště
                    && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) == 0
                    && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) == 0)
                    filtr.Vlastník = FiltrVlastník.Vlastní;

                // The server receives the user as well as the narrowed filter.
                return Páťa.NačtiSeznamTcpVydané(oprávněníUživatele, filtr);
            }
            catch (Exception e)
            {
                // The exception text is appended straight after the method name with no separator,
                // logged as UčData, and then rethrown.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba v AppServerConnection.NačtiSeznamTcpVydané" + e.ToString(), LogTypAkce.UčData);
                throw;
            }
        }

        /// <summary>
        /// Mirrors NačtiSeznamTcpVydané, including the two-step narrowing with the same TCP rights,
        /// but queries received documents.
        /// </summary>
        public DataTable NačtiSeznamTcpPřijaté(Filtr filtr)
        {
            if (filtr == null)
                filtr = new Filtr();

            try
            {
                if (filtr.Vlastník == FiltrVlastník.Vše
                    && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) == 0)
                    filtr.Vlastník = FiltrVlastník.Pracoviště;

                if (filtr.Vlastník == FiltrVlastník.Pracoviště
                    && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciCeléFirmy) == 0
                    && (this.oprávněníUživatele.Oprávnění & Oprávnění.ProhlíženíTcpVRámciPracoviště) == 0)
                    filtr.Vlastník = FiltrVlastník.Vlastní;

                return Páťa.NačtiSeznamTcpPřijaté(oprávněníUživatele, filtr);
            }
            catch (Exception e)
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Chyba v AppServerConnection.NačtiSeznamTcpPřijaté" + e.ToString(), LogTypAkce.UčData);
                throw;
            }
        }

        public Uživatel getUživatel()
        {
            return Uživatel;
        }

        /// <summary>
        /// Returns the server's connection string as is.
        /// </summary>
        public string GetConnectionString()
        {
            return Páťa.GetConnectionString();
        }

        /// <summary>
        /// Raises the received-transit list event on this connection only, as a Změna with owner
        /// -1. It bypasses the server and every rights check.
        /// </summary>
        public void RaiseTcpPřijatéSeznamInvalid(int id)
        {
            this.OnTcpPřijatéSeznamInvalid(new SeznamIdEventArgs(TypDokladu.TCPPřijaté, TypOperace.Změna, id, -1));
        }
        
        /// <summary>
        /// Hands the notification to the server instead of raising it locally, with empty strings
        /// and false for the server's last three parameters.
        /// </summary>
        public void RaiseListInvalid(int id, TypOperace typOperace, TypDokladu typDokladu, int userId)
        {
            Páťa.RaiseDocListInvalid(id, typOperace, typDokladu, userId, "", "", false);
        }

        /// <summary>
        /// The time comes from the server, not from the client machine.
        /// </summary>
        public DateTime AppServerNow()
        {
            return Páťa.AppServerNow();
        }

        /// <summary>
        /// Loads the export as XML and parses it with the connection's code lists to read its owner
        /// and owner workplace, then deletes only if the user has rights. If the load throws
        /// InvalidOperationException, the method returns quietly: nothing is deleted, logged or
        /// thrown.
        /// </summary>
        public void SmažVyvoz(int Id)
        {
            string xmlVyvozu;
            try
            {
                xmlVyvozu = Páťa.NačtiVyvoz(Id).ToString();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            Vyvoz.VyvozData vyvoz;
            vyvoz = Vyvoz.VyvozData.Parse(Číselníky, xmlVyvozu, false);

            // Deleting uses the takeover (PřevzetíVlastnictví) rights, not the browsing rights. It
            // passes if the user owns the export, or it is in the user's workplace and the
            // workplace takeover right is set, or the company takeover right is set. A user with
            // Id 5 can delete an export owned by 7 only through one of those two rights.
            if ((CeleCislo)oprávněníUživatele.Id == vyvoz.VlastnikId ||
                (oprávněníUživatele.Pracoviště == vyvoz.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0
                 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0))
            {
                // Deletion comes before the log entry, so if the server delete throws, no success
                // record is written.
                Páťa.SmažVyvoz(Id);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal vyvoz s id " + Id.ToString(), LogTypAkce.UživSmaz_Vývoz);
            }
            else
            {
                // A refused delete is logged as Chyba and then reported to the caller as an
                // ApplicationException.
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat vývoz (" + Id.ToString() + "), na který neměl oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte právo smazat tento vývoz.");
            }
        }
        
        /// <summary>
        /// Same load, parse, check and delete sequence as SmažVyvoz, but for an EXS exit. It checks
        /// the same export takeover rights and logs success under the same UživSmaz_Vývoz action
        /// type.
        /// </summary>
        public void SmazVystupEXS(int Id)
        {
            string xmlVystupEXS;
            try
            {
                xmlVystupEXS = Páťa.NactiVystupEXS(Id).ToString();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            Vystup_EXS.VystupEXS vystupEXS;
            vystupEXS = Vystup_EXS.VystupEXS.Parse(Číselníky, xmlVystupEXS);

            // The same three-way owner, workplace and company test as in SmažVyvoz, read from the
            // parsed EXS document.
            if ((CeleCislo)oprávněníUživatele.Id == vystupEXS.VlastnikId ||
                (oprávněníUživatele.Pracoviště == vystupEXS.VlastnikPracoviste && (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciPracoviště) != 0
                 || (oprávněníUživatele.Oprávnění & Oprávnění.PřevzetíVlastnictvíVyvozVRámciCeléFirmy) != 0))
            {
                Páťa.SmazVystupEXS(Id);
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel smazal vystupEXS s id " + Id.ToString(), LogTypAkce.UživSmaz_Vývoz);
            }
            else
            {
                Páťa.ZapišDoLogu(oprávněníUživatele.Id, "Uživatel se pokusil smazat vystupEXS (" + Id.ToString() + "), na který neměl oprávnění.", LogTypAkce.Chyba);
                throw new System.ApplicationException("Nemáte právo smazat tento VystupEXS.");
            }
        }
        
        /// <summary>
        /// Passes the Id and operation to the server with no rights check on this connection.
        /// </summary>
        public void RefreshIntrastatGrid(int Id, TypOperace typOperace)
        {
            Páťa.RefreshIntrastatGrid(Id, typOperace);
        }
        #endregion Metody aplikačního serveru
	}
}
