/*
 * Wraps calls to a SQL database through the Enterprise Library data block for alarm notification
 * and forward-channel data. Each public method of DBComponent resolves the default configured
 * Database, builds a stored-procedure or text command, binds typed parameters and runs it, so no
 * connection or command is shared between calls. Most write methods pass through executeNonQuery,
 * which turns the affected-row count into a bool. The two maintenance methods instead read an
 * output message and throw when it is non-empty. FwdChannelData and DiagnosticData carry values as
 * plain fields, and the insert methods copy those fields into command parameters.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
namespace WPT_NotificationComponent
{
    /// <summary>
    /// Holds no state, so its methods may be called in any order; each one resolves its own
    /// Database from configuration.
    /// </summary>
    public class DBComponent
    {
        /// <summary>
        /// Returns every result set the procedure produces, unlike GetNotificationInfo, which keeps
        /// only the first table.
        /// </summary>
        public DataSet GetAlarmDataForNotification()
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();
            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("[usp_GetAlarmDataForNotification]");
            return dbCondition.ExecuteDataSet(dbcCondition);
        }

        public DataTable GetNotificationInfo(int NodeID, int AlarmTypeID)
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();
            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("[usp_GetNotificationInfo]");
            dbCondition.AddInParameter(dbcCondition, "@p_AlarmTypeID", DbType.Int32, AlarmTypeID);
            dbCondition.AddInParameter(dbcCondition, "@p_NodeID", DbType.Int32, NodeID);
            DataSet ds = dbCondition.ExecuteDataSet(dbcCondition);
            // Only the first table is returned; if the procedure produces no result set, indexing
            // Tables[0] throws IndexOutOfRangeException instead of returning null.
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns false rather than throwing when the procedure reports no affected rows, so
        /// callers must check the result to know whether the status changed.
        /// </summary>
        public bool UpdateNotificationSentStatus(int DiagnosticDataID, int NodeID)
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();                                    
            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("[usp_UpdateNotificationSentStatus]");
            dbCondition.AddInParameter(dbcCondition, "@p_DiagnosticDataID", DbType.Int32, DiagnosticDataID);            
            dbCondition.AddInParameter(dbcCondition, "@p_NodeID", DbType.Int32, NodeID);            
            return executeNonQuery(dbCondition, dbcCondition);
        }

        public DataSet GetFwdChannelRawData()
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();
            // Uses a text query rather than a stored procedure, and the status filter is fixed in
            // the string, so changing which rows are picked means editing this literal.
            String SQLQuery = "SELECT * FROM WPT_FwdChannelRawData WHERE StatusID=2100";
            DbCommand dbcCondition = dbCondition.GetSqlStringCommand(SQLQuery);

            return dbCondition.ExecuteDataSet(dbcCondition);
           
        }
        
        #region Method to Update the BwdChanData Entry made for each ProcessRawData

        /// <summary>
        /// Same rule as the other writes: true only when at least one row is reported affected.
        /// </summary>
        public bool UpdateBwdChannelData(int BwdChannelDataID, int RawDataID)
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();
            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("usp_UpdateBwdChannelAckStatus");
            dbCondition.AddInParameter(dbcCondition, "@BwdChannelDataID", DbType.Int32, BwdChannelDataID);
            dbCondition.AddInParameter(dbcCondition, "@RawDataID", DbType.Int32, RawDataID);
          
            return executeNonQuery(dbCondition, dbcCondition);
        }
        #endregion

        #region Method to Insert records into the ForwardChannel

        /// <summary>
        /// Success means the insert procedure reported at least one affected row; a count of zero
        /// or less returns false instead of throwing.
        /// </summary>
        public bool InsertFwdChanneldata(FwdChannelData objFwdChannelData)
        {
            
            Database dbCondition = DatabaseFactory.CreateDatabase();                   
            
            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("[usp_InsertFwdChannelData]");
            // Most int fields of FwdChannelData go out as Int16, so each one must stay within
            // -32768..32767. Only the RawDataID and the originator NodeID are sent as Int32.
            dbCondition.AddInParameter(dbcCondition, "@RawDataID", DbType.Int32, objFwdChannelData.RawDataID);
            dbCondition.AddInParameter(dbcCondition, "@NetworkId", DbType.Int16, objFwdChannelData.NetworkID);
            dbCondition.AddInParameter(dbcCondition, "@HopCount", DbType.Int16, objFwdChannelData.HopCount);
            dbCondition.AddInParameter(dbcCondition, "@MessageType", DbType.Int16, objFwdChannelData.MsgType);
            dbCondition.AddInParameter(dbcCondition, "@SequenceNumber", DbType.Int16, objFwdChannelData.SeqNumber);
            dbCondition.AddInParameter(dbcCondition, "@OrginatorId", DbType.Int32, objFwdChannelData.NodeID);
            dbCondition.AddInParameter(dbcCondition, "@AmbientTemp", DbType.Int16, objFwdChannelData.AmbTemp);
            dbCondition.AddInParameter(dbcCondition, "@SetTemp", DbType.Int16, objFwdChannelData.SetTemp);
            dbCondition.AddInParameter(dbcCondition, "@Pressure", DbType.Int16, objFwdChannelData.Pressure);
            dbCondition.AddInParameter(dbcCondition, "@BatteryStatus", DbType.Int16, objFwdChannelData.BatteryStatus);
            dbCondition.AddInParameter(dbcCondition, "@PrimaryPathNA", DbType.Int16, objFwdChannelData.PrimaryPathFailed);
            dbCondition.AddInParameter(dbcCondition, "@SecondaryPathNA", DbType.Int16, objFwdChannelData.NoSecondaryPath);
            dbCondition.AddInParameter(dbcCondition, "@ManualSetPointFlag", DbType.Int16, objFwdChannelData.ManualSetPointFlag);
            dbCondition.AddInParameter(dbcCondition, "@OverrideHours", DbType.Int16, objFwdChannelData.OverrideHrs);
            dbCondition.AddInParameter(dbcCondition, "@OverrideFlag", DbType.Int16, objFwdChannelData.OverrideFlag);
            // RoutingInfo is the only String parameter; its default in FwdChannelData is the empty
            // string, so an unset carrier still binds a non-null value.
            dbCondition.AddInParameter(dbcCondition, "@RoutingInfo", DbType.String, objFwdChannelData.RoutingInfo);
                        
            return executeNonQuery(dbCondition, dbcCondition);

        }

        #endregion

        /// <summary>
        /// Calls the procedure named for updating diagnostic data; whether a row is inserted or
        /// updated is left to that procedure, which also receives UpdateFlag.
        /// </summary>
        public bool InsertDiagnosticData(DiagnosticData objDiagnosticData)
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();

            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("[usp_UpdateDiagnosticData]");
            dbCondition.AddInParameter(dbcCondition, "@NodeID", DbType.Int32, objDiagnosticData.NodeID);
            // The explicit (short) casts drop the high bits in the default unchecked context, so
            // an out-of-range value wraps instead of failing: an AlarmValue of 40000 becomes 40000
            // - 65536 = -25536.
            dbCondition.AddInParameter(dbcCondition, "@NetworkId", DbType.Int16, (short)objDiagnosticData.NetworkID);
            dbCondition.AddInParameter(dbcCondition, "@AlarmTypeID", DbType.Int16, (short)objDiagnosticData.AlarmTypeID);
            dbCondition.AddInParameter(dbcCondition, "@AlarmValue", DbType.Int16, (short)objDiagnosticData.AlarmValue);
            dbCondition.AddInParameter(dbcCondition, "@FwdChannelDataID", DbType.Int32, objDiagnosticData.FwdChannelDataID);
            dbCondition.AddInParameter(dbcCondition, "@AlarmDescription", DbType.String, objDiagnosticData.AlarmDesc);
            // Unlike the three fields above, WaitCycle and UpdateFlag are passed as ints without a
            // cast, so they are not wrapped here.
            dbCondition.AddInParameter(dbcCondition, "@WaitCycle", DbType.Int16, objDiagnosticData.WaitCycle);
            dbCondition.AddInParameter(dbcCondition, "@UpdateFlag", DbType.Int16, objDiagnosticData.UpdateFlag);
        
            return executeNonQuery(dbCondition, dbcCondition);
        }

        //FindAndUpdateDefectiveNode
        public bool FindAndUpdateDefectiveNode(int intWaitInterval)
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();

            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("[usp_FindAndUpdateDefectiveNode]");
            dbCondition.AddInParameter(dbcCondition, "@p_WaitInterval", DbType.Int32, intWaitInterval);
            // Output parameter of up to 300 characters; the procedure reports failure by filling
            // it, not by raising a database error.
            dbCondition.AddOutParameter(dbcCondition, "@p_ErrorMsg", DbType.String, 300);
            
            executeNonQuery(dbCondition, dbcCondition);
            // The affected-row result is ignored and only the message decides the outcome. A
            // database NULL converts to an empty string through DBNull.ToString, so a NULL message
            // also counts as success; any other text is thrown as a plain Exception.
            if (dbcCondition.Parameters["@p_ErrorMsg"].Value.ToString() == "")
                return true;
            else
                throw new Exception(dbcCondition.Parameters["@p_ErrorMsg"].Value.ToString());
        }

        //ToD
        public bool ExecuteToD()
        {
            Database dbCondition = DatabaseFactory.CreateDatabase();

            DbCommand dbcCondition = dbCondition.GetStoredProcCommand("[usp_ToD]");
            // Follows the same error-message contract as FindAndUpdateDefectiveNode but takes no
            // inputs; the result is either true or an exception, never false.
            dbCondition.AddOutParameter(dbcCondition, "@p_ErrorMsg", DbType.String, 300);
            executeNonQuery(dbCondition, dbcCondition);
            if (dbcCondition.Parameters["@p_ErrorMsg"].Value.ToString() == "")
                return true;
            else
                throw new Exception(dbcCondition.Parameters["@p_ErrorMsg"].Value.ToString());
        }

        /// <summary>
        /// Converts the affected-row count to a bool: 3 rows gives true, while 0 or a negative
        /// count gives false. Some callers ignore this result and rely on an output parameter
        /// instead.
        /// </summary>
        private bool executeNonQuery(Database db, DbCommand dbcommand)
        {
            int count = db.ExecuteNonQuery(dbcommand);
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

    }

    /// <summary>
    /// Field carrier for InsertFwdChanneldata. Ints default to 1 or 0 and RoutingInfo to the empty
    /// string, so unset fields still bind concrete values.
    /// </summary>
    public class FwdChannelData
    {
        public int RawDataID = 1;
        public int NetworkID = 1;
        public int HopCount = 1;
        public int MsgType = 1;
        public int MsgLength = 0;
        public int SeqNumber = 1;
        public int NodeID = 1;
        public short AmbTemp = 0;
        public short SetTemp = 0;
        public short Pressure = 0;
        public short BatteryStatus = 0;
        public short PrimaryPathFailed = 0;
        public short NoSecondaryPath = 0;
        public short ManualSetPointFlag = 0;
        public short OverrideHrs = 0;
        public short OverrideFlag = 0;
        public string RoutingInfo = "";
        public bool AckFlag = false;
    }

    /// <summary>
    /// Carrier for InsertDiagnosticData. NetworkID, AlarmTypeID and AlarmValue are cast to short
    /// when sent, so keeping them within -32768..32767 avoids wrap-around.
    /// </summary>
    public class DiagnosticData
    {
        public int NodeID = 1;
        public int NetworkID = 1;
        public int AlarmTypeID = 1;
        public int AlarmValue = 1;
        public int FwdChannelDataID = 1;
        public string AlarmDesc = "";
        public int WaitCycle = 1;
        public int UpdateFlag = 0;
    }
}
