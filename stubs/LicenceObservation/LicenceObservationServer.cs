// Stand-in for the vendor's licence-observation endpoints that 039 (ZallaDor.LicenceObservation) calls:
// the approval check (POST /Downloads/OBSERVATION {"productKey"}) and the usage push (POST /Downloads/PUSH).
// It listens on 127.0.0.1 only and always refuses: the approval answers "allowed": false for the product key
// it was sent, the push answers 403 {"status":"rejected"}. AppServer.exe.config points the settings
// LicenceObservationApprovalUrl and LicenceUsagePushUrl at it.
// Start: mono LicenceObservationServer.exe [port]   (default 8091)
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace LicenceObservationStandIn
{
    [DataContract]
    public sealed class ApprovalRequest
    {
        [DataMember] public string productKey;
    }

    [DataContract]
    public sealed class ApprovalResponse
    {
        [DataMember] public string productKey;
        [DataMember] public bool allowed;
    }

    public static class LicenceObservationServer
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8091;
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/Downloads/");
            listener.Start();
            Console.WriteLine("Licence observation stand-in on http://127.0.0.1:" + port + "/Downloads/ (refuses everything)");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try { Answer(context); }
                catch (Exception e) { Console.WriteLine(e.Message); }
                finally { context.Response.Close(); }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            context.Response.ContentType = "application/json";
            if (context.Request.HttpMethod == "POST" && path.EndsWith("/OBSERVATION", StringComparison.OrdinalIgnoreCase))
            {
                ApprovalRequest request;
                using (var body = context.Request.InputStream)
                    request = (ApprovalRequest)new DataContractJsonSerializer(typeof(ApprovalRequest)).ReadObject(body);
                Write(context, 200, new ApprovalResponse { productKey = request.productKey, allowed = false });
                Console.WriteLine("approval refused for product key " + request.productKey);
            }
            else if (context.Request.HttpMethod == "POST" && path.EndsWith("/PUSH", StringComparison.OrdinalIgnoreCase))
            {
                byte[] body = Encoding.UTF8.GetBytes("{\"status\":\"rejected\"}");
                context.Response.StatusCode = 403;
                context.Response.OutputStream.Write(body, 0, body.Length);
                Console.WriteLine("usage package rejected");
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        static void Write(HttpListenerContext context, int status, ApprovalResponse value)
        {
            context.Response.StatusCode = status;
            using (var buffer = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(ApprovalResponse)).WriteObject(buffer, value);
                context.Response.OutputStream.Write(buffer.ToArray(), 0, (int)buffer.Length);
            }
        }
    }
}
