/*
 * Sends HTML email through an SMTP server whose host and port come from the application settings.
 * It logs in with the static account held in EmailInfo, whatever MailFrom says. DataClass.SendMail
 * builds the message, sends it and disposes both objects. ValidateServerCertificate is a
 * standalone check that accepts a certificate only when no SSL policy error was reported.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;

namespace BRARERIX.Security.ServiceProjet
{
    public class BRARERIXEmailSent
    {
        /// <summary>
        /// Static, writable fields that SendMail reads as its SMTP login; the From address of the
        /// message comes from MailFrom instead.
        /// </summary>
        public class EmailInfo
        {
            public static string FromEmail = "postmaster@mailhost.example";
            public static string FromEmailPass = "<SMTP_PASSWORD>";
        }

        public class DataClass
        {
            public void SendMail(string MailFrom, string MailTo, string MailCc, string MailBcc, string MailSubject, string MailBody)
            {
                try
                {
                    using (MailMessage msg = new MailMessage())
                    {
                        msg.From = new MailAddress(MailFrom);
                        msg.To.Add(MailTo);
                        // An empty string skips the CC line. MailAddressCollection.Add accepts a
                        // comma-separated list, so one argument can carry several addresses.
                        if (MailCc != "")
                        {
                            msg.CC.Add(MailCc);
                        }
                        if (MailBcc != "")
                        {
                            msg.Bcc.Add(MailBcc);
                        }
                        msg.Subject = MailSubject;
                        msg.Body = MailBody;
                        msg.IsBodyHtml = true;
                        using (SmtpClient sc = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"]))
                        {
                            // int.Parse throws if SmtpPort is missing or not a number, and the
                            // catch below rethrows it.
                            sc.Port = int.Parse(ConfigurationManager.AppSettings["SmtpPort"]);
                            sc.Credentials = new NetworkCredential(EmailInfo.FromEmail, EmailInfo.FromEmailPass);
                            sc.EnableSsl = true;
                            sc.Send(msg);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Rewrapping keeps only the message text, so callers see System.Exception
                    // rather than SmtpException or FormatException, and the inner stack trace is
                    // lost.
                    throw new Exception(ex.Message);
                }
            }

            public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            }
        }

    }
}
