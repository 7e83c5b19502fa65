/*
 * Sends mail over SMTP. Each SendEmail overload builds a MailMessage from its arguments, attaches
 * the listed files that exist, and passes it to ProcessEmail, which sets up an SmtpClient and
 * sends it. The result comes back as one of two decoded status strings instead of an exception.
 * The attachments' file handles are released in a finally block whether or not sending succeeded.
 * The static methods never read the smtpuserid and smtppassword fields, because credentials arrive
 * as arguments.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace KYC.LogicData
{
    public class Email
    {
        public string smtpuserid;
        public string smtppassword;
        public Email()
        {
        }

        /// <summary>
        /// Returns true only when Send completes. Any exception from sending is caught and becomes
        /// false, so a failed login and an unreachable host give the same result. An empty host
        /// shows a message box and returns before a client is created.
        /// </summary>
        static bool ProcessEmail(MailMessage mail, bool useSsl, string host, string userName, string password, int port)
        {
            bool delivered = false;
            if (host == "")
            {
                MessageBox.Show(Utilities.DecodeBase64Unicode("UwBNAFQAUAAgAHMAZQByAHYAZQByACAAbgBvAHQAIABmAG8AdQBuAGQALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            SmtpClient smtp = new SmtpClient();
            if (useSsl == true)
                smtp.EnableSsl = true;
            else
                smtp.EnableSsl = false;

            smtp.Credentials = new NetworkCredential(userName, password);
            smtp.Host = host;
            smtp.Port = port;
            try
            {
                smtp.Send(mail);
                delivered = true;
            }
            catch
            {
                delivered = false;
            }

            return delivered;

        }

        /// <summary>
        /// Every entry in mailTo and mailToCc becomes a recipient, and an empty CC array adds none.
        /// Addresses are parsed before the try, so a malformed or null address throws out of this
        /// method instead of producing the failure string.
        /// </summary>
        public static string SendEmail(string[] mailTo, string[] mailToCc, string mailFrom, string subject, string content, System.Collections.ArrayList attachments, string smtp, string smtpuser, string smtppass, bool ssl, int smtpport)
        {
            MailMessage myMail = new MailMessage();
            MailAddress From = new System.Net.Mail.MailAddress(mailFrom);
            myMail.Body = content;
            myMail.Subject = subject;
            myMail.From = From;

            for (int i = 0; i < mailTo.Length; i++)
            {
                myMail.To.Add(new MailAddress(mailTo[i]));
            }

            for (int i = 0; i < mailToCc.Length; i++)
            {
                myMail.CC.Add(new System.Net.Mail.MailAddress(mailToCc[i]));
            }

            // Each entry is converted to a path string, and a path that does not exist is skipped
            // without notice, so the mail may carry fewer attachments than were listed.
            if (attachments.Count != 0)
            {
                for (int i = 0; i < attachments.Count; i++)
                {
                    if (File.Exists(Convert.ToString(attachments[i])))
                        myMail.Attachments.Add(new Attachment(Convert.ToString(attachments[i])));
                }
            }
            // The first decoded string means ProcessEmail reported delivery. The second covers
            // both a false return and any exception.
            try
            {
                if (ProcessEmail(myMail, ssl, smtp, smtpuser, smtppass, smtpport))
                    return Utilities.DecodeBase64Unicode("UwBVAEMAQwBFAFMAUwA=");
                return Utilities.DecodeBase64Unicode("TgBTAFUAQwBDAEUAUwBTAA==");
            }
            catch
            {
                return Utilities.DecodeBase64Unicode("TgBTAFUAQwBDAEUAUwBTAA==");
            }
            finally
            {
                myMail.Attachments.Dispose(); // closes the attachments' files, which Mono's MailMessage.Dispose leaves open
            }
        }


        public static string SendEmail(string mailTo, string mailFrom, string subject, string content, System.Collections.ArrayList attachments, string smtp, string smtpuser, string smtppass, bool ssl, int smtpport)
        {
            // An empty recipient returns an empty string, a third result that matches neither
            // status string, and no message is built. Unlike the array overload, this one takes no
            // CC list.
            if (mailTo == "") return "";
            MailMessage myMail = new MailMessage();
            MailAddress To = new System.Net.Mail.MailAddress(mailTo);
            MailAddress From = new System.Net.Mail.MailAddress(mailFrom);
            myMail.Body = content;
            myMail.Subject = subject;
            myMail.From = From;
            myMail.To.Add(To);
            if (attachments.Count != 0)
            {
                for (int i = 0; i < attachments.Count; i++)
                {
                    if (File.Exists(Convert.ToString(attachments[i])))                        
                        myMail.Attachments.Add(new Attachment(Convert.ToString(attachments[i])));
                }
            }
            try
            {
                if (ProcessEmail(myMail, ssl, smtp, smtpuser, smtppass, smtpport))
                    return Utilities.DecodeBase64Unicode("UwBVAEMAQwBFAFMAUwA=");
                return Utilities.DecodeBase64Unicode("TgBTAFUAQwBDAEUAUwBTAA==");
            }
            catch 
            {
                return Utilities.DecodeBase64Unicode("TgBTAFUAQwBDAEUAUwBTAA==");
            }
            finally
            {
                myMail.Attachments.Dispose(); // closes the attachments' files, which Mono's MailMessage.Dispose leaves open
            }
        }
    }
}
