using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Mail send
    /// </summary>
    public class MailUtil
    {
        private Smtp smtp;
        private SmtpMailMessage smtpMailMessage;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ucMailServerData">Mail Server Data</param>
        /// <param name="firewallData">Firewall Data</param>
        /// <param name="function">FUNCTION</param>
        public MailUtil(UCMailServerData ucMailServerData, FirewallData firewallData, SystemLog.FUNCTION function)
        {
            // Sender, reply address and nickname are copied once here. Each send only replaces the
            // recipients, subject, body and attachments.
            smtpMailMessage = new SmtpMailMessage();
            smtpMailMessage.from = ucMailServerData.mailFrom;
            smtpMailMessage.replyTo = ucMailServerData.replyTo;
            smtpMailMessage.nickname = ucMailServerData.nickname;

            smtp = new Smtp();
            smtp.smtpServer = ucMailServerData.smtp;

            // Fails early on a missing SMTP server, so no connection is tried with an empty host.
            if (smtp.smtpServer == null || smtp.smtpServer.Length == 0)
            {
                throw new ApplicationException(FstaffMLStatic.MW.WORD_NOT_SET_SMTP_SERVER);
            }

            smtp.smtpPort = ucMailServerData.port;
            // Login is set up only when auth is switched on and a user name is given. With no user
            // name the mail goes out without authentication. ALL makes Smtp try several methods in
            // turn.
            if (ucMailServerData.smtpAuth && ucMailServerData.user.Length > 0)
            {
                smtp.authMethod = Smtp.SmtpAuthMethod.ALL;
                smtp.authUserName = ucMailServerData.user;
                // The stored password is encrypted, so it is decrypted here and kept in plain text
                // on the Smtp object.
                smtp.authPassword = ucMailServerData.getPassword();
            }
            else
            {
                smtp.authMethod = Smtp.SmtpAuthMethod.None;
            }

            // Kept on the message so that Smtp can log rejected recipients against this firewall
            // and function.
            smtpMailMessage.firewallData = firewallData;
            smtpMailMessage.function = function;
        }

        /// <summary>
        /// send message
        /// </summary>
        /// <param name="to">to</param>
        /// <param name="subject">subject</param>
        /// <param name="body">body</param>
        /// <returns>true:send success/false:send failed</returns>
        public bool sendMessage(string to, string subject, string body)
        {
            // The fields persist on this object. A later sendMessage() reuses whatever was last
            // set here.
            setToMailAddr(to);
            setSubject(subject);
            setBody(body);
            return smtp.send(smtpMailMessage);
        }

        /// <summary>
        /// send message
        /// </summary>
        /// <param name="to">to</param>
        /// <param name="subject">subject</param>
        /// <param name="body">body</param>
        /// <param name="attaLst">Attachment List</param>
        /// <returns>true:send success/false:send failed</returns>
        public bool sendMessageAttachment(string to, string subject, string body, List<Attachment> attaLst)
        {
            setToMailAddr(to);
            setSubject(subject);
            setBody(body);

            // A null list makes sendAttachment throw when it loops over the attachments. An empty
            // list still sends a multipart mail that holds only the body.
            setAttachment(attaLst);
            return smtp.sendAttachment(smtpMailMessage);
        }

        /// <summary>
        /// send message
        /// </summary>
        /// <returns>true:send success/false:send failed</returns>
        public bool sendMessage()
        {
            // Sends the message exactly as the setters last left it, with nothing reset.
            return smtp.send(smtpMailMessage);
        }

        /// <summary>
        /// set to address
        /// </summary>
        /// <param name="to">to mail address. mail address1,mail address2 format</param>
        public void setToMailAddr(string to)
        {
            // Addresses are comma separated. Blank entries are dropped when RCPT commands are
            // built, but the string goes into the To header unchanged.
            smtpMailMessage.to = to;
        }

        /// <summary>
        /// set subject
        /// </summary>
        /// <param name="subject">subject</param>
        public void setSubject(string subject)
        {
            smtpMailMessage.subject = subject;
        }

        /// <summary>
        /// set body
        /// </summary>
        /// <param name="body">body</param>
        public void setBody(string body)
        {
            smtpMailMessage.body = body;
        }

        /// <summary>
        /// set attachment
        /// </summary>
        /// <param name="attaLst">attachment list</param>
        public void setAttachment(List<Attachment> attaLst)
        {
            smtpMailMessage.attaLst = attaLst;
        }
    }
}
