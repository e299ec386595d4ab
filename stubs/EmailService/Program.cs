// Stand-in for the WPT email web service, which can't be had here: hosts the component's own
// EmailServiceSoap contract with BasicHttpBinding at the address in App.config and delivers each
// mail as an .eml file into the pickup folder in App.config, until the process is stopped.
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.ServiceModel;
using System.Threading;
using WPT_NotificationComponent.WPTEmailService;

namespace EmailService
{
    public class EmailService : EmailServiceSoap
    {
        public CommunicationOutput SendMail(EMailInput EMailInputRequest)
        {
            CommunicationOutput output = new CommunicationOutput();
            try
            {
                MailMessage message = new MailMessage(ConfigurationManager.AppSettings["From"], EMailInputRequest.To, EMailInputRequest.Subject, EMailInputRequest.Body);
                // Both enums list Normal, Low and High in the same order.
                message.Priority = (System.Net.Mail.MailPriority)EMailInputRequest.Priority;
                SmtpClient client = new SmtpClient();
                // Mono ignores the pickup settings of mailSettings, so they are set here.
                client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                client.PickupDirectoryLocation = Path.GetFullPath(ConfigurationManager.AppSettings["PickupDirectory"]);
                client.Send(message);
                output.Success = true;
                output.Message = "Mail to " + EMailInputRequest.To + " delivered to " + client.PickupDirectoryLocation;
            }
            catch (Exception ex)
            {
                output.Success = false;
                output.Message = ex.Message;
            }
            return output;
        }

        public string HelloWorld()
        {
            throw new NotSupportedException();
        }

        public bool SendMailDirect()
        {
            throw new NotSupportedException();
        }

        public string GetVersion()
        {
            throw new NotSupportedException();
        }

        static void Main()
        {
            Directory.CreateDirectory(ConfigurationManager.AppSettings["PickupDirectory"]);
            ServiceHost host = new ServiceHost(typeof(EmailService));
            host.AddServiceEndpoint(typeof(EmailServiceSoap), new BasicHttpBinding(), ConfigurationManager.AppSettings["Address"]);
            host.Open();
            Console.WriteLine("Email service stand-in listening at " + ConfigurationManager.AppSettings["Address"]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
