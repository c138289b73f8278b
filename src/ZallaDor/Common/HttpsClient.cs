/*
 * Sends HTTP and HTTPS requests using the connection mode stored in AppConfig. Each request method
 * picks the IE default proxy, a custom proxy from GetWebProxy, or no proxy. It then issues a GET
 * (GetWebContent, CheckURL) or a text/xml POST (SendRequestAndGetResponse).
 * SendRequestAndGetResponse turns network and read failures into WebException or
 * ApplicationException with user-facing messages, and returns the body decoded with a
 * caller-chosen encoding. Its first call attaches ValidateRemoteCertificate to the process-wide
 * ServicePointManager callback, tracked by the static firstCall flag.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using ZallaDor.obteTia.Common;

namespace ZallaDor.Common
{

    public class HttpsClient
    {
        /// <summary>
        /// Set to false by the first SendRequestAndGetResponse call so the callback is added once;
        /// nothing resets it.
        /// </summary>
        private static bool firstCall = true;

        /// <summary>
        /// Returns true only when the certificate problem code is 0.
        /// </summary>
        private class AcceptAllCertificatePolicy : ICertificatePolicy
        {
            public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate,
                WebRequest request, int certificateProblem)
            {
                return certificateProblem == 0;
            }
        }

        /// <summary>
        /// Připrav objekt celního uzlu s daty podle aktuálního nastavení
        /// </summary>
        /// <param name="appConfig">aktuální nastavení aplikace</param>
        public static WebProxy GetWebProxy(ref AppConfig appConfig)
        {
            if (appConfig.ProxyAddress.Length == 0)
            {
                throw new ArgumentException(string.Format("Není uvedená adresa serveru proxy. {1}" +
                                                          "Nastavte prosím adresu serveru proxy ve formuláři nastavení a akci opakujte.",
                    0, Environment.NewLine));
            }

            WebProxy webProxy;
            try
            {
                // Int32.Parse rejects a non-numeric or out-of-range port, and WebProxy rejects a
                // host that does not form a URI. Both become ArgumentException with the original
                // as InnerException.
                webProxy = new WebProxy(appConfig.ProxyAddress, (Int32.Parse(appConfig.ProxyPort)));
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format("Adresa serveru proxy není uvedena ve správném formátu." + Environment.NewLine +
                        "Upravte prosím adresu serveru proxy ve formuláři nastavení a akci opakujte.",
                    0, Environment.NewLine),
                    ex);
            }


            // Credentials are attached only when ProxyAuthorization is set; otherwise the proxy
            // has none.
            if (appConfig.ProxyAuthorization)
            {
                try
                {
                    webProxy.Credentials = new NetworkCredential(appConfig.ProxyUserName, appConfig.ProxyPassword);
                }
                catch (Exception ex)
                {
                    throw new ArgumentException(string.Format("Přihlašovací údaje k serveru proxy nejsou v pořádku." + Environment.NewLine +
                            "Upravte prosím přihlašovací údaje k serveru proxy ve formuláři nastavení a akci opakujte.",
                        0, Environment.NewLine),
                        ex);
                }
            }

            return webProxy;
        }

        public static string GetWebContent(ref AppConfig appConfig, string url, int timeOut, out HttpStatusCode statusCode)
        {
            // Returns the body of a GET as text. GetResponse throws WebException for non-success
            // HTTP statuses and for timeouts, so that exception reaches the caller and statusCode
            // is assigned only when a response arrives.
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);

            switch (appConfig.ConnectionType)
            {
                case AppConfig.ConnectionTypes.ProxyWithIESettings:
                    //Nastavení podle aplikace Internet Explorer
                    request.Proxy = WebProxy.GetDefaultProxy();
                    break;
                case AppConfig.ConnectionTypes.ProxyWithCustomSettings:
                    // Nastavení proxy server
                    request.Proxy = GetWebProxy(ref appConfig);
                    break;
                default:
                    // Any other ConnectionType means a direct connection with no proxy.
                    request.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                    break;
            }

            string responseMsg = "";

            // The timeout is in milliseconds.
            request.Timeout = timeOut;

            request.Method = "GET";

            using (WebResponse response = request.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    // StreamReader decodes as UTF-8 unless the body starts with a BOM, whatever
                    // charset the server declares.
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        statusCode = ((HttpWebResponse)response).StatusCode;
                        responseMsg = sr.ReadToEnd();
                    }
                }
            }
            return responseMsg;
        }

        public static bool CheckURL(ref AppConfig appConfig, string url, int timeOut)
        {
            // Returns true only for status 200. Any other code, such as 204, and every exception,
            // including a bad proxy setting thrown by GetWebProxy, gives false.
            bool retVal = false;

            try
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);

                switch (appConfig.ConnectionType)
                {
                    case AppConfig.ConnectionTypes.ProxyWithIESettings:
                        //Nastavení podle aplikace Internet Explorer
                        request.Proxy = WebProxy.GetDefaultProxy();
                        break;
                    case AppConfig.ConnectionTypes.ProxyWithCustomSettings:
                        // Nastavení proxy server
                        request.Proxy = GetWebProxy(ref appConfig);
                        break;
                    default:
                        request.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                        break;
                }

                request.Timeout = timeOut;
                request.Method = "GET";

                using (WebResponse response = request.GetResponse())
                {
                    retVal = ((HttpWebResponse)response).StatusCode == HttpStatusCode.OK;
                }
            }
            catch { };

            return retVal;
        }


        /// <summary>
        /// Odešle požadavek na server a příjme odpověď)
        /// </summary>
        /// <param name="dotaz">Dotaz</param>
        /// <returns>Odpověď</returns>
        public static string SendRequestAndGetResponse(ref AppConfig appConfig, string url, String data, string responseEncoding, int timeOut, bool CheckUpServerCertificate)
        {
            // On the first call the callback is added to ServicePointManager, so from then on
            // every HttpWebRequest in the process rejects certificates with any SslPolicyErrors.
            if (firstCall)
            {
                firstCall = false;
                ServicePointManager.ServerCertificateValidationCallback +=
                    new RemoteCertificateValidationCallback(ValidateRemoteCertificate);
            }

            try
            {
                // The encoding name is checked before any network traffic, so a bad name fails
                // fast with ArgumentException; "utf-8" passes.
                Encoding.GetEncoding(responseEncoding); // ověřit název kódování
            }
            catch (Exception ex)
            {
                throw new ArgumentException(string.Format(@"Název ""{0}"" není podporovaným názvem kódování.", responseEncoding), ex);
            }

            // odstraníme https// - OPRAVA CHYBY HTTPS// ve url (pokud tam je )
            url = url.Replace("https//", "https://");

            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url.ToString());

            switch (appConfig.ConnectionType)
            {
                case AppConfig.ConnectionTypes.ProxyWithIESettings:
                    //Nastavení podle aplikace Internet Explorer
                    request.Proxy = WebProxy.GetDefaultProxy();
                    break;
                case AppConfig.ConnectionTypes.ProxyWithCustomSettings:
                    // Nastavení proxy server
                    request.Proxy = GetWebProxy(ref appConfig);
                    break;
                default:
                    request.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                    break;
            }


            request.Timeout = timeOut;

            request.Method = "POST";
            request.ContentType = "text/xml";

            Stream requestStream = null;
            try
            {
                // Opening the request stream is where connection, proxy and TLS failures surface.
                // TrustFailure results from ValidateRemoteCertificate returning false.
                requestStream = request.GetRequestStream();
            }
            catch (WebException ex)
            {
                string serverMessage;
                switch (ex.Status)
                {
                    case WebExceptionStatus.TrustFailure:
                        serverMessage = "Certifikát serveru není zařazen mezi důvěryhodné certifikáty. \n\r\n\rPotíže odstraníte nainstalováním ověřovacího certifikátu serveru mezi důvěryhodné certifikáty.";
                        break;
                    case WebExceptionStatus.SendFailure:
                        serverMessage = "Nepodařilo se odeslat data.";
                        break;
                    case WebExceptionStatus.ReceiveFailure:
                        serverMessage = "Nepodařilo se přijmout odpověď.";
                        break;
                    case WebExceptionStatus.Timeout:
                        serverMessage = "Vypršel časový limit pro čekání na odpověď.";
                        break;
                    case WebExceptionStatus.ProxyNameResolutionFailure:
                        serverMessage = "Nepodařilo se rozpoznat jméno proxy serveru.";
                        break;
                    case WebExceptionStatus.ConnectFailure:
                        serverMessage = "Navázání spojení se serverem se nezdařilo.";
                        break;
                    case WebExceptionStatus.ConnectionClosed:
                        serverMessage = "Spojení se serverem bylo přerušeno.";
                        break;
                    default:
                        serverMessage = "Došlo k potížím při komunikaci se serverem.";
                        break;
                }

                // The new WebException keeps the original Status and Response, so callers can
                // still branch on them, and holds the original as InnerException.
                throw new WebException(serverMessage, ex, ex.Status, ex.Response);
            }

            // The request body is always UTF-8, whatever responseEncoding says.
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();

            WebResponse response;
            try
            {
                // Any failure here, including WebException for an HTTP error status, becomes
                // ApplicationException.
                response = request.GetResponse();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Odeslání zprávy se nezdařilo. ", ex);
            }

            string responseString = string.Empty;
            int bytesRead = 0;
            byte[] data2;

            try
            {
                int retryCount = 0;

                Stream responseStream = response.GetResponseStream();
                long contentLength = response.ContentLength;
                // ContentLength is -1 when the server sends no length, as with chunked transfer.
                // The body is then buffered whole in memory so its length is known before the
                // buffer is sized.
                if (contentLength < 0)
                {
                    MemoryStream buffered = new MemoryStream();
                    responseStream.CopyTo(buffered);
                    buffered.Position = 0;
                    responseStream = buffered;
                    contentLength = buffered.Length;
                }
                // The buffer is sized to the exact length. A length of 0 leaves it empty, which
                // later leads to the empty-response exception.
                data2 = new byte[contentLength];

                var read = responseStream.Read(data2, bytesRead, data2.Length);
                bytesRead += read;

                // Reads continue until the buffer is full. Example: length 1000, first read 600,
                // second read 400 gives bytesRead 1000 and the loop ends. Once a read returns 0,
                // read stays 0, so no further Read is made and the loop ends after five passes
                // with bytesRead short.
                while (retryCount < 5 && bytesRead < data2.Length)
                {
                    if (read > 0)
                    {
                        read = responseStream.Read(data2, bytesRead, data2.Length - bytesRead);
                        bytesRead += read;
                        retryCount = 0;
                    }
                    else
                    {
                        retryCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Přečtení odpovědi se nezdařilo.", ex);
            }

            // A short read is reported with both byte counts instead of returning partial text.
            if (bytesRead < data2.Length)
            {
                throw new ApplicationException(string.Format("Nepodařilo se přečíst celou odpověď.{0} (načteno {1}B z {2}B){0}{0}Pokud je Vaše připojení k Internetu v pořádku, {0}pokuste se dotaz odeslat znovu.",
                    Environment.NewLine, bytesRead, data2.Length));
            }

            try
            {
                // GetString decodes the whole buffer with the caller's encoding and does not strip
                // a byte-order mark, so one sent by the server stays at the start of the string.
                responseString = Encoding.GetEncoding(responseEncoding).GetString(data2, 0, data2.Length);
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Přečtení odpovědi se nezdařilo.", ex);
            }

            try
            {
                // A failure to close is only logged, because the body has already been read.
                response.Close();
            }
            catch (Exception ex)
            {
                Log.Write(string.Format("Nepodařilo se korektně uzavřít připojení k serveru.{0}Podrobnosti: {1}", Environment.NewLine, ex.ToString()));
            }

            // An empty decoded response, including a zero-length body, throws ApplicationException
            // instead of returning "".
            if (string.IsNullOrEmpty(responseString))
            {
                throw new ApplicationException("Pro daný aktivační klíč není možné vydat licenční klíč.");
            }

            return responseString;
        }

        /// <summary>
        /// Accepts the server only when SslPolicyErrors is None: a certificate was presented, its
        /// name matched and its chain built. Anything else fails the request with TrustFailure.
        /// </summary>
        protected static bool ValidateRemoteCertificate(
                object sender,
                X509Certificate certificate,
                X509Chain chain,
                SslPolicyErrors policyErrors)
        {
            return policyErrors == SslPolicyErrors.None;
        }

    }
}
