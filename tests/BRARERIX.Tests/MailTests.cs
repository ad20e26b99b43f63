using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    // SendMail goes to the local SMTP server that test.sh starts (App.config: SmtpHost, SmtpPort);
    // the server's output, with the envelope recipients it logs, is in the file SMTP_LOG names.
    public class MailTests
    {
        // The server takes mail only over TLS, with a certificate of its own (test.sh: SMTP_CERT),
        // which is trusted by its hash.
        static MailTests()
        {
            string hash = new X509Certificate2(Environment.GetEnvironmentVariable("SMTP_CERT")).GetCertHashString();
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate.GetCertHashString() == hash;
        }

        static string Address(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.org";
        }

        // The log from the end of the message before this one to the end of this one, and its
        // envelope recipients.
        static string[] Received(string subject, out string message)
        {
            string log = "", end = "------------ END MESSAGE ------------";
            int at = -1, stop = -1;
            for (int i = 0; i < 100 && stop < 0; i++)
            {
                Thread.Sleep(100);
                log = File.ReadAllText(Environment.GetEnvironmentVariable("SMTP_LOG"));
                at = log.IndexOf(subject);
                stop = at < 0 ? -1 : log.IndexOf(end, at);
            }
            Assert.True(stop >= 0, "The SMTP server got no message " + subject);
            int start = log.LastIndexOf(end, at);
            message = log.Substring(start + 1, stop - start - 1);
            return Regex.Matches(message, @"recip: (\S+)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void SendMailReachesToCcAndBccWithAnHtmlBody()
        {
            string to = Address("to"), cc = Address("cc"), bcc = Address("bcc"), subject = "Mail " + Guid.NewGuid();
            new BRARERIXEmailSent.DataClass().SendMail(Address("from"), to, cc, bcc, subject, "<b>Hello</b>");
            string message;
            Assert.Equal(new[] { to, cc, bcc }, Received(subject, out message));
            Assert.Contains("text/html", message);
            Assert.Contains("<b>Hello</b>", message);
        }

        [Fact]
        public void SendMailLeavesOutAnEmptyCcOrBcc()
        {
            string to = Address("to"), cc = Address("cc"), bcc = Address("bcc"), subject = "Mail " + Guid.NewGuid();
            string message;
            new BRARERIXEmailSent.DataClass().SendMail(Address("from"), to, "", bcc, subject + " no cc", "<p>x</p>");
            Assert.Equal(new[] { to, bcc }, Received(subject + " no cc", out message));
            new BRARERIXEmailSent.DataClass().SendMail(Address("from"), to, cc, "", subject + " no bcc", "<p>x</p>");
            Assert.Equal(new[] { to, cc }, Received(subject + " no bcc", out message));
        }
    }
}
