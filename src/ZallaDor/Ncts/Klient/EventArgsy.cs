/*
 * Serializable event-argument classes carry a record id or several ids, mostly with owner id,
 * workplace and operation or document type, inside an EventArgs that ForwardEventHandler
 * subscribers receive. EventWrapper is a remotable object whose one-way OnForwardEvent hands any
 * such EventArgs to its ForwardEvent subscribers and logs their exceptions instead of passing them
 * on. OneWayClientSinkProvider inserts a sink in front of the next client channel sink. That sink
 * sends one-way asynchronous calls synchronously on a pool thread and passes every other call
 * straight to the next sink.
 */
using System;
using System.Data;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// Every field is set by the single constructor, so the -1 and Nedefinováno initializers are
    /// always replaced by the caller's values; only typOperace falls back to Nedefinováno when
    /// omitted.
    /// </summary>
    [Serializable]
    public class TcpSeznamEventArgs : EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int TcpVydanéId = -1;
        public int TcpPřijatéId = -1;
        public TypOperace TypOperace = TypOperace.Nedefinováno;

        public TcpSeznamEventArgs(int tcpVydanéId, int tcpPřijatéId, int vlastníkId, string pracoviště, TypOperace typOperace = TypOperace.Nedefinováno)
            : base()
        {
            TcpVydanéId = tcpVydanéId;
            TcpPřijatéId = tcpPřijatéId;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
            TypOperace = typOperace;
        }
    }

    [Serializable]
    public class DocListEventArgs : EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int Id = -1;
        public TypDokladu TypDokladu = TypDokladu.Nedefinováno;
        public TypOperace TypOperace = TypOperace.Nedefinováno;

        /// <summary>
        /// Operation comes before document type among the optional parameters, so a caller giving
        /// only a document type must name that argument.
        /// </summary>
        public DocListEventArgs(int Id, int vlastníkId, string pracoviště, TypOperace typOperace = TypOperace.Nedefinováno, TypDokladu TypDokladu = TypDokladu.Nedefinováno)
            : base()
        {
            // The parameters Id and TypDokladu have the same names as their fields, hence the
            // this. qualifier on these two assignments.
            this.Id = Id;
            this.TypDokladu = TypDokladu;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
            TypOperace = typOperace;
        }
    }

    [Serializable]
    public class VyvozSeznamEventArgs : EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int VyvozId = -1;
        public int VystupId = -1;
        public int VystupEXSId = -1;        

        /// <summary>
        /// All five values are required; there are no optional parameters here, unlike the Tcp and
        /// document list variants.
        /// </summary>
        public VyvozSeznamEventArgs(int vyvozId, int vystupId, int vystupEXSId, int vlastníkId, string pracoviště) 
            : base()
        {
            VyvozId = vyvozId;
            VystupId = vystupId;
            VystupEXSId = vystupEXSId;            
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
        }
    }

    [Serializable]
    public class IntrastatSeznamEventArgs: EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;        
        public int IntrastatId = -1;
        /// <summary>
        /// Unlike the other operation fields here, this one has no initializer, but the constructor
        /// always assigns it.
        /// </summary>
        public TypOperace TypOperace;

        public IntrastatSeznamEventArgs(int intrastatId, TypOperace typOperace, int vlastníkId, string pracoviště)
            : base()
        {
            IntrastatId = intrastatId;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
            TypOperace = typOperace;
        }
    }

    [Serializable]
    public class DovozSeznamEventArgs : EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int DovozSVPId = -1;
        public int DovozESDId = -1;
        public int DovozSDId = -1;
        public int DovozCPId = -1;

        public DovozSeznamEventArgs(int dovozSVPId, int dovozESDId, int dovozSDId, int dovozCPId, int vlastníkId, string pracoviště) 
            : base()
        {
            DovozSVPId = dovozSVPId;
            DovozESDId = dovozESDId;
            DovozSDId = dovozSDId;
            DovozCPId = dovozCPId;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
        }
    }

    [Serializable]
    public class DokladSeznamEventArgs: EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int ETDOId = -1;
        public int ETDUId = -1;
        public int manifestId = -1;
        public int DovozZNHId = -1;

        /// <summary>
        /// The this. qualifier is needed for the four parameters named like their fields; the owner
        /// values use distinct parameter names.
        /// </summary>
        public DokladSeznamEventArgs(int ETDOId, int ETDUId, int manifestId, int DovozZNHId, int vlastníkId, string pracoviště)
            : base()
        {
            this.ETDOId = ETDOId;
            this.ETDUId = ETDUId;
            this.manifestId = manifestId;
            this.DovozZNHId = DovozZNHId;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
        }
    }

    [Serializable]
    public class CMRSeznamEventArgs : EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int CMRId = -1;

        public CMRSeznamEventArgs(int cmrId, int vlastníkId, string pracoviště)
            : base()
        {
            CMRId = cmrId;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
        }
    }

    [Serializable]
    public class ZarukySeznamEventArgs : EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int ZarukyDotazId = -1;
        public int ZarukyRegKodId = -1;

        public ZarukySeznamEventArgs(int zarukyDotazId, int zarukyRegKodId, int vlastníkId, string pracoviště)
            : base()
        {
            ZarukyDotazId = zarukyDotazId;
            ZarukyRegKodId = zarukyRegKodId;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
        }
    }

    [Serializable]
    public class DocumentToAutoSendEventArgs : EventArgs
    {
        public int UserId;
        /// <summary>
        /// A plain int rather than the TypDokladu enum used by the list argument classes, so
        /// callers convert the enum themselves.
        /// </summary>
        public int TypDokladu;
        public int Id;
        public DocumentToAutoSendEventArgs(int userId, int typDokladu, int id)
        {
            this.UserId = userId;
            this.TypDokladu = typDokladu;
            this.Id = id;
        }
    }

    [Serializable]
    public class EUR1SeznamEventArgs : EventArgs
    {
        public int VlastníkId;
        public string VlastníkPracoviště;
        public int EUR1Id = -1;

        public EUR1SeznamEventArgs(int eur1Id, int vlastníkId, string pracoviště)
            : base()
        {
            EUR1Id = eur1Id;
            VlastníkId = vlastníkId;
            VlastníkPracoviště = pracoviště;
        }
    }

    /// <summary>
    /// Carries only a message id and the addressee id, with no owner or workplace fields.
    /// </summary>
    [Serializable]
    public class ZprávaEventArgs : EventArgs
    {
        public int Id;
        public int AdresátId;

        public ZprávaEventArgs(int id, int adresátId)
            : base()
        {
            this.Id = id;
            this.AdresátId = adresátId;
        }
    }

    [Serializable]
    public class SeznamIdEventArgs : EventArgs
    {
        public int userId;
        public TypDokladu typDokladu = TypDokladu.Nedefinováno;
        public TypOperace typOperace = TypOperace.Nedefinováno;
        /// <summary>
        /// The constructor never sets this flag, so it stays true unless changed after
        /// construction.
        /// </summary>
        public bool raiseBySever = true;
        public int Id = -1;

        /// <summary>
        /// userId is the last, optional parameter and defaults to -1, so three-argument calls leave
        /// it at -1.
        /// </summary>
        public SeznamIdEventArgs(TypDokladu typDokladu, TypOperace typOperace, int Id, int userId = -1)
        {
            this.typDokladu = typDokladu;
            this.typOperace = typOperace;
            this.userId = userId;
            this.Id = Id;           
        }
    }

    /// <summary>
    /// Deriving from MarshalByRefObject lets remote callers invoke OnForwardEvent on this instance
    /// through a proxy, while its own subscribers stay local.
    /// </summary>
    public class EventWrapper : MarshalByRefObject
    {
        public event ForwardEventHandler ForwardEvent;

        /// <summary>
        /// The OneWay attribute makes remoting callers return without waiting for the handlers and
        /// without receiving their exceptions; sender is not passed on.
        /// </summary>
        [System.Runtime.Remoting.Messaging.OneWay]
        public void OnForwardEvent(Object sender, EventArgs ea)
        {
            if (ForwardEvent != null)
            {
                try
                {
                    // When one subscriber of the multicast delegate throws, the remaining
                    // subscribers of this invocation are skipped and the exception is only logged.
                    ForwardEvent(ea);
                }
                catch (Exception ex)
                {
                    Log.Write("EventWrapper.OnForwardEvent: Forward události způsobil chybu.\n" + ex.ToString());
                }
            }
        }

        public override object InitializeLifetimeService()
        {
            // A null lease makes the remoting lifetime service keep this object alive for as long
            // as its application domain lives.
            return null;
        }
    }

    /// <summary>
    /// Client sink provider of the server's http channel (AppServer.exe.config, clientProviders after the formatter):
    /// the sink sends one-way calls such as EventWrapper.OnForwardEvent through the transport's ProcessMessage, which
    /// sends the request and reads the (empty) response.
    /// </summary>
    public class OneWayClientSinkProvider : System.Runtime.Remoting.Channels.IClientChannelSinkProvider
    {
        /// <summary>
        /// Remoting creates configured providers through this constructor signature; both arguments
        /// are ignored.
        /// </summary>
        public OneWayClientSinkProvider(System.Collections.IDictionary properties, System.Collections.ICollection providerData)
        {
        }

        /// <summary>
        /// Set by remoting when the provider chain is built; CreateSink dereferences it, so another
        /// provider must follow this one.
        /// </summary>
        public System.Runtime.Remoting.Channels.IClientChannelSinkProvider Next { get; set; }

        public System.Runtime.Remoting.Channels.IClientChannelSink CreateSink(System.Runtime.Remoting.Channels.IChannelSender channel, string url, object remoteChannelData)
        {
            // The next provider builds its sink first, and the new sink wraps it, placing this
            // sink in front of it.
            return new OneWayClientSink(Next.CreateSink(channel, url, remoteChannelData));
        }

        private class OneWayClientSink : System.Runtime.Remoting.Channels.IClientChannelSink
        {
            private readonly System.Runtime.Remoting.Channels.IClientChannelSink next;

            public OneWayClientSink(System.Runtime.Remoting.Channels.IClientChannelSink next)
            {
                this.next = next;
            }

            public System.Runtime.Remoting.Channels.IClientChannelSink NextChannelSink { get { return next; } }

            /// <summary>
            /// The sink exposes no properties of its own.
            /// </summary>
            public System.Collections.IDictionary Properties { get { return null; } }

            public void ProcessMessage(System.Runtime.Remoting.Messaging.IMessage msg, System.Runtime.Remoting.Channels.ITransportHeaders requestHeaders, System.IO.Stream requestStream,
                out System.Runtime.Remoting.Channels.ITransportHeaders responseHeaders, out System.IO.Stream responseStream)
            {
                // Synchronous calls already wait for the response, so they pass through unchanged.
                next.ProcessMessage(msg, requestHeaders, requestStream, out responseHeaders, out responseStream);
            }

            public void AsyncProcessRequest(System.Runtime.Remoting.Channels.IClientChannelSinkStack sinkStack, System.Runtime.Remoting.Messaging.IMessage msg,
                System.Runtime.Remoting.Channels.ITransportHeaders headers, System.IO.Stream stream)
            {
                // The method base decides the path: one-way methods go to a pool thread, and all
                // other asynchronous calls go to the next sink's asynchronous path as they are.
                if (System.Runtime.Remoting.RemotingServices.IsOneWay(((System.Runtime.Remoting.Messaging.IMethodMessage)msg).MethodBase))
                {
                    // The call is sent from a pool thread: the caller does not wait for the client's handler
                    // (which may wait for the client's own call to the server) and, as with any one-way call,
                    // gets no exception back.
                    System.Threading.ThreadPool.QueueUserWorkItem(_ =>
                    {
                        // Any transport failure is swallowed, since the caller has already
                        // returned and nothing waits for a result.
                        try
                        {
                            System.Runtime.Remoting.Channels.ITransportHeaders responseHeaders;
                            System.IO.Stream responseStream;
                            next.ProcessMessage(msg, headers, stream, out responseHeaders, out responseStream);
                            // The response carries nothing the caller needs, and closing its
                            // stream releases it.
                            if (responseStream != null)
                                responseStream.Close();
                        }
                        catch (Exception)
                        {
                        }
                    });
                }
                else
                    next.AsyncProcessRequest(sinkStack, msg, headers, stream);
            }

            public void AsyncProcessResponse(System.Runtime.Remoting.Channels.IClientResponseChannelSinkStack sinkStack, object state,
                System.Runtime.Remoting.Channels.ITransportHeaders headers, System.IO.Stream stream)
            {
                // Hands the response on to the next sink on the stack without processing it.
                sinkStack.AsyncProcessResponse(headers, stream);
            }

            public System.IO.Stream GetRequestStream(System.Runtime.Remoting.Messaging.IMessage msg, System.Runtime.Remoting.Channels.ITransportHeaders headers)
            {
                // Returns the next sink's stream, so the formatter writes the request straight
                // into the transport's stream.
                return next.GetRequestStream(msg, headers);
            }
        }
    }

    [Serializable]
    public class UČíselníkyEventArgs : EventArgs
    {
        public string NázevTabulky;
        /// <summary>
        /// Holds the changed code table itself, together with its name, rather than only an id.
        /// </summary>
        public DataTable Tabulka;

        public UČíselníkyEventArgs(string názevTabulky, DataTable tabulka) : base()
        {
            NázevTabulky = názevTabulky;
            Tabulka = tabulka;
        }
    }
}
