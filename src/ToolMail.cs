using System;
using System.Collections;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Mail
{
    /// <summary>
    /// One mail to the recipients through one SMTP server of the list.
    /// </summary>
    public class ToolMail
    {
        private string subject;
        private string content;
        private ArrayList recvers;
        private SmtpConfig smtp;

        public ToolMail(string subject, string content, ArrayList recvers, SmtpConfig smtp)
        {
            this.subject = subject;
            this.content = content;
            this.recvers = recvers;
            this.smtp = smtp;
        }

        /// <summary>
        /// True when the server took the mail. A failure is logged, so that the caller can try the
        /// next server.
        /// </summary>
        public bool sendMail()
        {
            try
            {
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(smtp.AccountName);
                    foreach (string recver in recvers)
                        message.To.Add(recver);
                    message.Subject = subject;
                    message.SubjectEncoding = Encoding.UTF8;
                    message.Body = content;
                    message.BodyEncoding = Encoding.UTF8;
                    using (SmtpClient client = new SmtpClient(smtp.Server, smtp.Port))
                    {
                        client.EnableSsl = smtp.EnableSsl;
                        client.Credentials = new NetworkCredential(smtp.AccountName, smtp.Password);
                        client.Send(message);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.log("error", "Mail through " + smtp.Server + ": " + ex.Message);
                return false;
            }
        }
    }
}
