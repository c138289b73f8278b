using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Xunit;
using ZallaDor.Common;

namespace PostLine.Tests
{
    public class EcrSigningTests
    {
        [Fact]
        public void SignMessageInECREnvelope30_SignsWithTheCertificateOfTheStore()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ecr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The user's own store, as the sending tests use it (Mono reads its folder once per process); the
            // certificate is taken out again afterwards.
            X509Certificate2 certificate = null;
            try
            {
                string p12 = Path.Combine(folder, "podpis.p12");
                Run("makecert", "-r -n \"CN=PostLine Test\" -p12 \"" + p12 + "\" heslo \"" + Path.Combine(folder, "podpis.cer") + "\"");
                Run("certmgr", "-importKey -c -p heslo My \"" + p12 + "\"");
                certificate = new X509Certificate2(p12, "heslo");
                var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                store.Add(certificate);
                store.Close();

                string zpráva = "<CC015C xmlns=\"urn:test\"><LRN>LRN1</LRN></CC015C>";
                string obálka = ECR30Helpers.GetECREnvelope30(1, null, "LRN1", "CZ12345678", null, "CC015C", "NCTS", false);
                ECR30Helpers.SignMessageInECREnvelope30(1, "CC015C", ref zpráva, obálka, "PostLine Test |" + certificate.SerialNumber, true);

                var envelope = new XmlDocument { PreserveWhitespace = true };
                envelope.LoadXml(zpráva);
                var message = new XmlDocument { PreserveWhitespace = true };
                message.AppendChild(message.ImportNode(envelope.GetElementsByTagName("CC015C")[0], true));
                var signed = new SignedXml(message);
                signed.LoadXml((XmlElement)message.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
                Assert.True(signed.CheckSignature(certificate, true));
            }
            finally
            {
                if (certificate != null)
                {
                    var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                    store.Open(OpenFlags.ReadWrite);
                    store.Remove(certificate);
                    store.Close();
                }
                Directory.Delete(folder, true);
            }
        }

        private static void Run(string program, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
