-- Tables and stored procedures that DBComponent calls, for MariaDB in place of SQL Server.
-- Parameters keep DBComponent's names without the @, in the order it adds them.
CREATE TABLE WPT_FwdChannelRawData (RawDataID INT AUTO_INCREMENT PRIMARY KEY, RawData VARCHAR(255), StatusID INT);
CREATE TABLE WPT_FwdChannelData (FwdChannelDataID INT AUTO_INCREMENT PRIMARY KEY, RawDataID INT, NetworkId INT,
    HopCount INT, MessageType INT, SequenceNumber INT, OrginatorId INT, AmbientTemp INT, SetTemp INT, Pressure INT,
    BatteryStatus INT, PrimaryPathNA INT, SecondaryPathNA INT, ManualSetPointFlag INT, OverrideHours INT,
    OverrideFlag INT, RoutingInfo VARCHAR(255), ReceivedOn DATETIME);
CREATE TABLE WPT_DiagnosticData (DiagnosticDataID INT AUTO_INCREMENT PRIMARY KEY, NodeID INT, NetworkId INT,
    AlarmTypeID INT, AlarmValue INT, FwdChannelDataID INT, AlarmDescription VARCHAR(255), WaitCycle INT,
    UpdateFlag INT, NotificationSent BOOL NOT NULL DEFAULT 0);
CREATE TABLE WPT_NotificationInfo (NodeID INT, AlarmTypeID INT, EmailID VARCHAR(255));
CREATE TABLE WPT_BwdChannelData (BwdChannelDataID INT AUTO_INCREMENT PRIMARY KEY, NodeID INT, SetTemp INT,
    RawDataID INT, AckStatus BOOL NOT NULL DEFAULT 0);
CREATE TABLE WPT_Node (NodeID INT PRIMARY KEY, IsDefective BOOL NOT NULL DEFAULT 0);
CREATE TABLE WPT_ToD (NodeID INT, StartTime TIME, SetTemp INT, LastRunOn DATE);

CREATE PROCEDURE usp_GetAlarmDataForNotification()
    SELECT DiagnosticDataID, NodeID, AlarmTypeID, AlarmValue, AlarmDescription
    FROM WPT_DiagnosticData WHERE NotificationSent = 0;

CREATE PROCEDURE usp_GetNotificationInfo(p_AlarmTypeID INT, p_NodeID INT)
    SELECT NodeID, AlarmTypeID, EmailID FROM WPT_NotificationInfo
    WHERE NodeID = p_NodeID AND AlarmTypeID = p_AlarmTypeID;

CREATE PROCEDURE usp_UpdateNotificationSentStatus(p_DiagnosticDataID INT, p_NodeID INT)
    UPDATE WPT_DiagnosticData SET NotificationSent = 1
    WHERE DiagnosticDataID = p_DiagnosticDataID AND NodeID = p_NodeID;

-- Columns are qualified where a parameter has the same name.
CREATE PROCEDURE usp_UpdateBwdChannelAckStatus(BwdChannelDataID INT, RawDataID INT)
    UPDATE WPT_BwdChannelData b SET b.AckStatus = 1, b.RawDataID = RawDataID
    WHERE b.BwdChannelDataID = BwdChannelDataID;

CREATE PROCEDURE usp_InsertFwdChannelData(RawDataID INT, NetworkId INT, HopCount INT, MessageType INT,
    SequenceNumber INT, OrginatorId INT, AmbientTemp INT, SetTemp INT, Pressure INT, BatteryStatus INT,
    PrimaryPathNA INT, SecondaryPathNA INT, ManualSetPointFlag INT, OverrideHours INT, OverrideFlag INT,
    RoutingInfo VARCHAR(255))
    INSERT INTO WPT_FwdChannelData (RawDataID, NetworkId, HopCount, MessageType, SequenceNumber, OrginatorId,
        AmbientTemp, SetTemp, Pressure, BatteryStatus, PrimaryPathNA, SecondaryPathNA, ManualSetPointFlag,
        OverrideHours, OverrideFlag, RoutingInfo, ReceivedOn)
    VALUES (RawDataID, NetworkId, HopCount, MessageType, SequenceNumber, OrginatorId, AmbientTemp, SetTemp,
        Pressure, BatteryStatus, PrimaryPathNA, SecondaryPathNA, ManualSetPointFlag, OverrideHours, OverrideFlag,
        RoutingInfo, NOW());

DELIMITER //
-- UpdateFlag 1 updates the node's alarm of that type whose notification has not gone out; else inserts one.
CREATE PROCEDURE usp_UpdateDiagnosticData(NodeID INT, NetworkId INT, AlarmTypeID INT, AlarmValue INT,
    FwdChannelDataID INT, AlarmDescription VARCHAR(255), WaitCycle INT, UpdateFlag INT)
BEGIN
    IF UpdateFlag = 1 THEN
        UPDATE WPT_DiagnosticData d SET d.NetworkId = NetworkId, d.AlarmValue = AlarmValue,
            d.FwdChannelDataID = FwdChannelDataID, d.AlarmDescription = AlarmDescription,
            d.WaitCycle = WaitCycle, d.UpdateFlag = UpdateFlag
        WHERE d.NodeID = NodeID AND d.AlarmTypeID = AlarmTypeID AND d.NotificationSent = 0;
    ELSE
        INSERT INTO WPT_DiagnosticData (NodeID, NetworkId, AlarmTypeID, AlarmValue, FwdChannelDataID,
            AlarmDescription, WaitCycle, UpdateFlag)
        VALUES (NodeID, NetworkId, AlarmTypeID, AlarmValue, FwdChannelDataID, AlarmDescription, WaitCycle, UpdateFlag);
    END IF;
END//

CREATE PROCEDURE usp_FindAndUpdateDefectiveNode(p_WaitInterval INT, OUT p_ErrorMsg VARCHAR(300))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION GET DIAGNOSTICS CONDITION 1 p_ErrorMsg = MESSAGE_TEXT;
    UPDATE WPT_Node n SET n.IsDefective = NOT EXISTS (SELECT 1 FROM WPT_FwdChannelData f
        WHERE f.OrginatorId = n.NodeID AND f.ReceivedOn >= NOW() - INTERVAL p_WaitInterval MINUTE);
    SET p_ErrorMsg = '';
END//

CREATE PROCEDURE usp_ToD(OUT p_ErrorMsg VARCHAR(300))
BEGIN
    DECLARE EXIT HANDLER FOR SQLEXCEPTION GET DIAGNOSTICS CONDITION 1 p_ErrorMsg = MESSAGE_TEXT;
    INSERT INTO WPT_BwdChannelData (NodeID, SetTemp) SELECT NodeID, SetTemp FROM WPT_ToD
    WHERE StartTime <= CURTIME() AND (LastRunOn IS NULL OR LastRunOn < CURDATE());
    UPDATE WPT_ToD SET LastRunOn = CURDATE()
    WHERE StartTime <= CURTIME() AND (LastRunOn IS NULL OR LastRunOn < CURDATE());
    SET p_ErrorMsg = '';
END//
DELIMITER ;
