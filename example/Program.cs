/*
 * Reads the pending alarms through DBComponent, mails each recipient listed for the alarm's node
 * and alarm type through the SOAP email client, and marks the alarm sent in the database. Each
 * alarm is handled on its own: its send results are collected in a flag that decides whether the
 * database update runs.
 */
using System;
using System.Data;
using System.ServiceModel;
using WPT_NotificationComponent.WPTEmailService;
namespace WPT_NotificationComponent.Example
{
    // Sends the pending alarm notifications once, as the notification service that uses the
    // component does: each alarm's recipients get a mail, and the alarm is marked sent when
    // every mail went out.
    class Program
    {
        static void Main()
        {
            DBComponent objDBComponent = new DBComponent();
            // The channel comes from the client endpoint named "EmailServiceSoap" in configuration
            // and is reused for every mail in the run.
            EmailServiceSoap emailService = new ChannelFactory<EmailServiceSoap>("EmailServiceSoap").CreateChannel();
            DataTable dtAlarms = objDBComponent.GetAlarmDataForNotification().Tables[0];
            // With no pending rows the message is printed and the loop below does nothing.
            if (dtAlarms.Rows.Count == 0)
                Console.WriteLine("No alarm notification is pending.");

            foreach (DataRow drAlarm in dtAlarms.Rows)
            {
                int DiagnosticDataID = Convert.ToInt32(drAlarm["DiagnosticDataID"]);
                int NodeID = Convert.ToInt32(drAlarm["NodeID"]);
                int AlarmTypeID = Convert.ToInt32(drAlarm["AlarmTypeID"]);
                // Starting at true means an alarm with no recipient rows is still marked sent.
                bool allSent = true;
                foreach (DataRow drRecipient in objDBComponent.GetNotificationInfo(NodeID, AlarmTypeID).Rows)
                {
                    EMailInput objEMailInput = new EMailInput();
                    objEMailInput.To = drRecipient["EmailID"].ToString();
                    objEMailInput.Subject = "WPT alarm on node " + NodeID + ": " + drAlarm["AlarmDescription"];
                    objEMailInput.Body = "Node " + NodeID + " raised alarm type " + AlarmTypeID + " with value " + drAlarm["AlarmValue"] + ": " + drAlarm["AlarmDescription"];
                    objEMailInput.Priority = MailPriority.High;
                    CommunicationOutput objOutput = emailService.SendMail(objEMailInput);
                    Console.WriteLine("Alarm " + DiagnosticDataID + " to " + objEMailInput.To + ": " + (objOutput.Success ? "sent" : "failed, " + objOutput.Message));
                    // One failed mail keeps the alarm unmarked, so a later run mails all of its
                    // recipients again, including those who already got it.
                    allSent = allSent && objOutput.Success;
                }
                if (allSent)
                    objDBComponent.UpdateNotificationSentStatus(DiagnosticDataID, NodeID);
            }
        }
    }
}
