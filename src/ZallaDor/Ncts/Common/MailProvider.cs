/*
 * Holds the SMTP settings as static properties that every send shares. GetRecipients turns free
 * text into distinct, valid addresses, and SendMessageAsync sends one message on a thread-pool
 * task. The settings are read when that task runs, not when SendMessageAsync is called.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Common
{
    /// <summary>
    /// Odesílání e-mailových notifikací aplikačního serveru. Nastavení SMTP čte server ze souboru
    /// notification.config (AppServer.LoadNotificationConfig).
    /// </summary>
    public static class MailProvider
    {
        public static string SmtpServer { get; set; }
        public static bool Ssl { get; set; }
        public static string Sender { get; set; }
        public static string Login { get; set; }
        public static string Password { get; set; }

        /// <summary>
        /// Rozdělí seznam adres oddělených středníkem, čárkou nebo mezerou; prázdné a neplatné
        /// adresy vynechá.
        /// </summary>
        public static List<string> GetRecipients(string emails)
        {
            List<string> prijemci = new List<string>();
            if (string.IsNullOrWhiteSpace(emails))
                return prijemci;
            foreach (string email in emails.Split(new[] { ';', ',', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    string adresa = new MailAddress(email.Trim()).Address;
                    if (!prijemci.Contains(adresa))
                        prijemci.Add(adresa);
                }
                catch (FormatException)
                {
                    // Only a FormatException is caught here. The bad entry is logged and the rest
                    // of the list is still processed.
                    Log.Write("MailProvider: neplatná e-mailová adresa " + email);
                }
            }
            return prijemci;
        }

        /// <summary>
        /// Odešle zprávu na pozadí; chyba odeslání se jen zapíše do logu.
        /// </summary>
        public static Task SendMessageAsync(string subject, string body, List<string> recipients, string sender, bool isHtml, MailPriority priority)
        {
            // Every exception is caught inside the task, so the returned task completes normally
            // even when nothing was sent, and a caller awaiting it cannot detect a failure.
            return Task.Run(() =>
            {
                try
                {
                    using (MailMessage message = new MailMessage())
                    {
                        // A null or malformed sender, a null recipient list or an invalid
                        // recipient throws here, inside the try, and only ends up in the log.
                        message.From = new MailAddress(sender);
                        foreach (string recipient in recipients)
                            message.To.Add(recipient);
                        message.Subject = subject;
                        message.Body = body;
                        message.IsBodyHtml = isHtml;
                        message.Priority = priority;
                        message.SubjectEncoding = System.Text.Encoding.UTF8;
                        message.BodyEncoding = System.Text.Encoding.UTF8;

                        // The SmtpClient(host) constructor uses the default port 25. An empty
                        // recipient list or a missing SmtpServer makes Send throw, and that
                        // exception is logged too.
                        using (SmtpClient client = new SmtpClient(SmtpServer))
                        {
                            client.EnableSsl = Ssl;
                            // Credentials are attached only when Login is set. Otherwise the
                            // client connects without credentials.
                            if (!string.IsNullOrEmpty(Login))
                                client.Credentials = new NetworkCredential(Login, Password);
                            client.Send(message);
                        }
                    }
                }
                catch (Exception e)
                {
                    // e.ToString() writes the stack trace and any inner exceptions along with the
                    // message.
                    Log.Write("MailProvider/SendMessageAsync - " + e.ToString());
                }
            });
        }
    }
}
