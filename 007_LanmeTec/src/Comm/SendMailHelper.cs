/*
 * Sends an HTML, UTF-8, high-priority e-mail over SMTP from a fixed sender account, optionally
 * with file attachments, and reports the outcome as an OperationResult. The server comes from the
 * static Host and Port fields, so these must be changed before SendMail runs to take effect.
 */
using CommandUC.Comm;
using SharedClass.Models;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net;
using System.Text;

namespace LanmeTec.Comm
{
    public class SendMailHelper
    {
        /// <summary>
        /// The mail server: SysConfiguration.ini's [Mail] Host and Port replace these.
        /// </summary>
        public static string Host = "smtp.feishu.cn";
        public static int Port = 25;

        /// <summary>
        /// 发送邮件，需要授权码
        /// </summary>
        /// <param name="email"></param>
        /// <param name="subject"></param>
        /// <param name="body"></param>
        /// <param name="attachments"></param>
        /// <returns></returns>
        public static OperationResult SendMail(string email, string subject, string body, List<string> attachments = null, EnmSendEmailType sendEmailType = EnmSendEmailType.Send)
        {
            OperationResult result = new OperationResult();

            string mailFrom = "tool@mailer.example";
            string password = "<SMTP_PASSWORD>";

            MailMessage mailMessage = new MailMessage();

            // Only the Receive type sends to the email argument; for Send, the default, the
            // argument is ignored and a fixed support mailbox is used.
            if (sendEmailType == EnmSendEmailType.Receive)
            {
                mailMessage.To.Add(email);
            }
            else
            {
                mailMessage.To.Add("support@mailer.example");
            }

            mailMessage.From = new MailAddress(mailFrom, "Torvanor", Encoding.UTF8);
            mailMessage.Subject = subject;
            mailMessage.SubjectEncoding = Encoding.UTF8;
            mailMessage.Body = body;
            mailMessage.BodyEncoding = Encoding.UTF8;
            mailMessage.IsBodyHtml = true;
            mailMessage.Priority = MailPriority.High;

            //添加附件            
            if (attachments != null && attachments.Count > 0)
            {
                foreach (var attachment in attachments)
                {
                    mailMessage.Attachments.Add(new Attachment(attachment));
                }                
            }

            SmtpClient mailClient = new SmtpClient();
            mailClient.Credentials = new NetworkCredential(mailFrom, password);

            mailClient.Host = Host;

            mailClient.Port = Port;
            mailClient.DeliveryMethod = SmtpDeliveryMethod.Network;

            // Only SmtpException turns into IsSuccess false with a generic message, with details
            // going to the error log.
            try
            {
                mailClient.Send(mailMessage);
            }
            catch (SmtpException es)
            {
                result.IsSuccess = false;
                result.FailMessage = $"Send E-mail fail";
                PublicHelpers.SaveErrorLog(es.ToString(), "MT");
            }
            finally
            {
                // Disposing the message also releases the attachment file handles.
                mailMessage.Dispose();
            }

            return result;
        }
    }
}
