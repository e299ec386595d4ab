/*
 * Runs xUnit checks of DBComponent against the database named by the "WPT" connection string, plus
 * one call to the email service endpoint. Before each test the constructor empties the tables the
 * tests write to, so each test starts from empty tables. Each test then works through DBComponent
 * and checks the outcome either with DBComponent's own queries or with raw SQL through the Sql
 * helper. The email test needs a service listening at the configured "EmailServiceSoap" address.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.ServiceModel;
using WPT_NotificationComponent.WPTEmailService;
using Xunit;

namespace WPT_NotificationComponent.Tests
{
    public class DBComponentTests
    {
        private readonly DBComponent objDBComponent = new DBComponent();

        public DBComponentTests()
        {
            // xUnit creates a new class instance for every test, so these deletes run before each
            // one.
            foreach (string table in new[] { "WPT_FwdChannelRawData", "WPT_FwdChannelData", "WPT_DiagnosticData",
                "WPT_NotificationInfo", "WPT_BwdChannelData", "WPT_Node", "WPT_ToD" })
                Sql("DELETE FROM " + table);
        }

        // Runs SQL with its values bound as @p0, @p1, ... on the configured database.
        private static DataTable Sql(string sql, params object[] values)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["WPT"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                // No DbType is set, so the provider infers each parameter's type from its value.
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                DataTable table = new DataTable();
                // The reader is read fully into the table before the using block disposes the
                // connection.
                table.Load(command.ExecuteReader());
                return table;
            }
        }

        [Fact]
        public void NotificationRoundListsRecipientsAndMarksAlarmSent()
        {
            // No UpdateFlag is given, so this adds a new alarm row.
            Assert.True(objDBComponent.InsertDiagnosticData(new DiagnosticData { NodeID = 7, AlarmTypeID = 3, AlarmDesc = "Low battery" }));
            Sql("INSERT INTO WPT_NotificationInfo (NodeID, AlarmTypeID, EmailID) VALUES (@p0, @p1, @p2)", 7, 3, "ops@example.org");

            // Exactly one pending alarm must be listed, the one just inserted.
            DataRow alarm = Assert.Single(objDBComponent.GetAlarmDataForNotification().Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("Low battery", alarm["AlarmDescription"]);
            DataTable recipients = objDBComponent.GetNotificationInfo(7, 3);
            Assert.Equal("ops@example.org", Assert.Single(recipients.Rows.Cast<DataRow>())["EmailID"]);

            Assert.True(objDBComponent.UpdateNotificationSentStatus(Convert.ToInt32(alarm["DiagnosticDataID"]), 7));
            // Once it is marked sent, the alarm must drop out of the pending list.
            Assert.Empty(objDBComponent.GetAlarmDataForNotification().Tables[0].Rows);
        }

        [Fact]
        public void RawFramesAreOnlyThoseWithStatus2100()
        {
            // Of two frames, only the one with status 2100 must be returned.
            Sql("INSERT INTO WPT_FwdChannelRawData (RawData, StatusID) VALUES (@p0, 2100), (@p1, 2200)", "new", "done");

            DataRow frame = Assert.Single(objDBComponent.GetFwdChannelRawData().Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("new", frame["RawData"]);
        }

        [Fact]
        public void ForwardChannelDataIsStored()
        {
            // ReceivedOn is not set on the object, yet it must be non-null after the insert.
            Assert.True(objDBComponent.InsertFwdChanneldata(new FwdChannelData { NodeID = 70000, AmbTemp = 21, RoutingInfo = "1-2" }));

            DataRow row = Assert.Single(Sql("SELECT OrginatorId, AmbientTemp, RoutingInfo, ReceivedOn FROM WPT_FwdChannelData").Rows.Cast<DataRow>());
            // The expected int is compared with a boxed value, so the column must come back as
            // Int32; a 64-bit column would fail even if it held 70000.
            Assert.Equal(70000, row["OrginatorId"]);
            Assert.Equal(21, row["AmbientTemp"]);
            Assert.Equal("1-2", row["RoutingInfo"]);
            Assert.NotEqual(DBNull.Value, row["ReceivedOn"]);
        }

        [Fact]
        public void AlarmIsInsertedThenUpdated()
        {
            Assert.True(objDBComponent.InsertDiagnosticData(new DiagnosticData { NodeID = 5, AlarmTypeID = 2, AlarmValue = 10 }));
            // UpdateFlag = 1 must change the existing row for node 5 and alarm type 2 rather than
            // add one, leaving a single row with value 12.
            Assert.True(objDBComponent.InsertDiagnosticData(new DiagnosticData { NodeID = 5, AlarmTypeID = 2, AlarmValue = 12, UpdateFlag = 1 }));

            DataRow alarm = Assert.Single(Sql("SELECT AlarmValue FROM WPT_DiagnosticData WHERE NodeID = @p0", 5).Rows.Cast<DataRow>());
            Assert.Equal(12, alarm["AlarmValue"]);
        }

        [Fact]
        public void CommandIsAcknowledged()
        {
            Sql("INSERT INTO WPT_BwdChannelData (NodeID, SetTemp) VALUES (@p0, @p1)", 4, 22);
            // The tables were emptied, so the first row is the one just inserted.
            int id = Convert.ToInt32(Sql("SELECT BwdChannelDataID FROM WPT_BwdChannelData").Rows[0][0]);

            Assert.True(objDBComponent.UpdateBwdChannelData(id, 31));
            DataRow command = Sql("SELECT RawDataID, AckStatus FROM WPT_BwdChannelData").Rows[0];
            Assert.Equal(31, command["RawDataID"]);
            // Convert.ToBoolean lets both bit and integer columns pass.
            Assert.Equal(true, Convert.ToBoolean(command["AckStatus"]));
        }

        [Fact]
        public void SilentNodesAreMarkedDefective()
        {
            // Node 1 starts flagged defective but then reports forward data; node 2 reports none.
            // After the call, node 1 must be cleared and node 2 flagged, read in NodeID order.
            Sql("INSERT INTO WPT_Node (NodeID, IsDefective) VALUES (@p0, 1), (@p1, 0)", 1, 2);
            objDBComponent.InsertFwdChanneldata(new FwdChannelData { NodeID = 1 });

            Assert.True(objDBComponent.FindAndUpdateDefectiveNode(5));
            DataTable nodes = Sql("SELECT IsDefective FROM WPT_Node ORDER BY NodeID");
            Assert.False(Convert.ToBoolean(nodes.Rows[0][0]));
            Assert.True(Convert.ToBoolean(nodes.Rows[1][0]));
        }

        [Fact]
        public void TimeOfDayQueuesItsCommandOnceADay()
        {
            // A start time of midnight lies at or before any moment the test runs. The second
            // ExecuteToD call on the same day must not queue a second command.
            Sql("INSERT INTO WPT_ToD (NodeID, StartTime, SetTemp) VALUES (@p0, @p1, @p2)", 3, "00:00:00", 19);

            Assert.True(objDBComponent.ExecuteToD());
            Assert.True(objDBComponent.ExecuteToD());
            DataRow command = Assert.Single(Sql("SELECT NodeID, SetTemp FROM WPT_BwdChannelData").Rows.Cast<DataRow>());
            Assert.Equal(19, command["SetTemp"]);
        }

        [Fact]
        public void UpdatesOfUnknownRowsReturnFalse()
        {
            // ID 999 matches no row in the emptied tables, so both updates must return false.
            Assert.False(objDBComponent.UpdateNotificationSentStatus(999, 1));
            Assert.False(objDBComponent.UpdateBwdChannelData(999, 1));
        }

        [Fact]
        public void EmailServiceSendsMail()
        {
            EmailServiceSoap emailService = new ChannelFactory<EmailServiceSoap>("EmailServiceSoap").CreateChannel();

            CommunicationOutput output = emailService.SendMail(new EMailInput { To = "ops@example.org", Subject = "Alarm", Body = "Node 7", Priority = MailPriority.High });
            // The service's message is the assertion text, so a delivery error shows in the test
            // output.
            Assert.True(output.Success, output.Message);
        }
    }
}
