-- NorleRio database schema (MariaDB dialect): the tables and every stored procedure that
-- AllaVik, NorleRio (workbench) and NorleRioLCH (launcher) call or declare.
-- The code calls `EXECUTE Proc @ARG = @param, ...`; the SQL Server stand-in (stubs/SqlServer) calls
-- the MariaDB procedure Proc and passes @ARG to the parameter p_ARG (arguments not given are NULL).
-- Load (and reload) with: mysql NorleRio < database/NorleRio.sql

-- ---------------------------------------------------------------------------------------------
-- Drop everything first, so the file can be loaded again.
-- ---------------------------------------------------------------------------------------------
DROP PROCEDURE IF EXISTS Select_VersionData;
DROP PROCEDURE IF EXISTS Insert_Exception;
DROP PROCEDURE IF EXISTS Select_Exceptions;
DROP PROCEDURE IF EXISTS Select_BOD_Errors;
DROP PROCEDURE IF EXISTS Select_Dealer_Info;
DROP PROCEDURE IF EXISTS Select_All_Dealer_Info;
DROP PROCEDURE IF EXISTS Insert_Dealer;
DROP PROCEDURE IF EXISTS Update_Dealer;
DROP PROCEDURE IF EXISTS Update_Dealer_Address;
DROP PROCEDURE IF EXISTS Delete_Dealer;
DROP PROCEDURE IF EXISTS Select_SetupData;
DROP PROCEDURE IF EXISTS Select_All_SetupData;
DROP PROCEDURE IF EXISTS Insert_SetupData;
DROP PROCEDURE IF EXISTS Update_SetupData;
DROP PROCEDURE IF EXISTS Update_CanSend;
DROP PROCEDURE IF EXISTS Insert_Order_Header;
DROP PROCEDURE IF EXISTS Insert_Order_Line;
DROP PROCEDURE IF EXISTS Select_Order_Header_Date_Range;
DROP PROCEDURE IF EXISTS Select_PO_OrderReferNums;
DROP PROCEDURE IF EXISTS Insert_Return_Header;
DROP PROCEDURE IF EXISTS Update_Return_Header;
DROP PROCEDURE IF EXISTS Update_Return_Header_Submitted;
DROP PROCEDURE IF EXISTS Select_Return_Header;
DROP PROCEDURE IF EXISTS Select_Unsent_Returns;
DROP PROCEDURE IF EXISTS Select_Return_By_DMSReturnNum;
DROP PROCEDURE IF EXISTS Select_Return_Sequence_Num;
DROP PROCEDURE IF EXISTS Insert_Return_Line;
DROP PROCEDURE IF EXISTS Update_Return_Line;
DROP PROCEDURE IF EXISTS Select_Return_Line;
DROP PROCEDURE IF EXISTS Select_Return_Lines;
DROP PROCEDURE IF EXISTS Insert_HO_Return_Acknowledgement;
DROP PROCEDURE IF EXISTS Insert_OS_Header;
DROP PROCEDURE IF EXISTS Delete_OS_Header_Status;
DROP PROCEDURE IF EXISTS Insert_OS_Header_Status;
DROP PROCEDURE IF EXISTS Delete_OS_Header_State;
DROP PROCEDURE IF EXISTS Insert_OS_Header_State;
DROP PROCEDURE IF EXISTS Insert_OS_Line;
DROP PROCEDURE IF EXISTS Delete_OS_Line_Status;
DROP PROCEDURE IF EXISTS Insert_OS_Line_Status;
DROP PROCEDURE IF EXISTS Delete_OS_Line_State;
DROP PROCEDURE IF EXISTS Insert_OS_Line_State;
DROP PROCEDURE IF EXISTS Select_OS_By_OrderReferNum;
DROP PROCEDURE IF EXISTS Select_OS_Header_By_DealerOrderNumber;
DROP PROCEDURE IF EXISTS Select_OS_Within_DateRange;
DROP PROCEDURE IF EXISTS Select_OS_Header_Status;
DROP PROCEDURE IF EXISTS Select_OS_Header_State;
DROP PROCEDURE IF EXISTS Select_OS_Lines;
DROP PROCEDURE IF EXISTS Select_OS_Lines_Status;
DROP PROCEDURE IF EXISTS Select_OS_Lines_State;

DROP TABLE IF EXISTS VersionData;
DROP TABLE IF EXISTS Exceptions;
DROP TABLE IF EXISTS BODErrors;
DROP TABLE IF EXISTS Dealer;
DROP TABLE IF EXISTS SetupData;
DROP TABLE IF EXISTS CanSend;
DROP TABLE IF EXISTS OrderLine;
DROP TABLE IF EXISTS OrderHeader;
DROP TABLE IF EXISTS ReturnLine;
DROP TABLE IF EXISTS ReturnHeader;
DROP TABLE IF EXISTS ReturnSequence;
DROP TABLE IF EXISTS HOReturnAcknowledgement;
DROP TABLE IF EXISTS OS_Line_State;
DROP TABLE IF EXISTS OS_Line_Status;
DROP TABLE IF EXISTS OS_Line;
DROP TABLE IF EXISTS OS_Header_State;
DROP TABLE IF EXISTS OS_Header_Status;
DROP TABLE IF EXISTS OS_Header;

-- ---------------------------------------------------------------------------------------------
-- Tables. Column names are the result-column names the code reads; sizes are the code's
-- parameter sizes.
-- ---------------------------------------------------------------------------------------------

-- The launcher's update check reads the first row. Starts empty.
CREATE TABLE VersionData (
    AppVer      VARCHAR(50)  NULL,
    UpdateUrl   VARCHAR(500) NULL
) ENGINE=InnoDB;

-- Errors logged by AllaVik, NorleRio and NorleRioLCH (Insert_Exception).
CREATE TABLE Exceptions (
    ExceptionID         INT          NOT NULL AUTO_INCREMENT,
    ErrorDate           DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ErrorType           VARCHAR(500) NULL,
    ErrorMessage        VARCHAR(500) NULL,
    ErrorProcessMessage TEXT         NULL,
    AdditionalInfo      VARCHAR(500) NULL,
    PRIMARY KEY (ExceptionID)
) ENGINE=InnoDB;

-- Business-object-document errors reported back for sent documents (read by Select_BOD_Errors).
CREATE TABLE BODErrors (
    BODErrorIndex   INT          NOT NULL AUTO_INCREMENT,
    ErrorDate       DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    BODDescription  VARCHAR(500) NULL,
    Description     VARCHAR(500) NULL,
    ReasonCode      VARCHAR(20)  NULL,
    Note            VARCHAR(500) NULL,
    AdditionalInfo  VARCHAR(500) NULL,
    PRIMARY KEY (BODErrorIndex)
) ENGINE=InnoDB;

CREATE TABLE Dealer (
    DealerCode  VARCHAR(20) NOT NULL,
    DealerName  VARCHAR(50) NULL,
    Address1    VARCHAR(50) NULL,
    Address2    VARCHAR(50) NULL,
    Address3    VARCHAR(50) NULL,
    City        VARCHAR(50) NULL,
    State       VARCHAR(50) NULL,
    ZipCode     VARCHAR(50) NULL,
    CountryID   VARCHAR(2)  NULL,
    CodeType    VARCHAR(1)  NULL,
    SourceNum   INT         NULL DEFAULT 0,
    PRIMARY KEY (DealerCode)
) ENGINE=InnoDB;

-- Passwords per dealer and section ("DeletePassword", "SystemSettings"); "NONE" = no password.
CREATE TABLE SetupData (
    DealerCode  VARCHAR(20) NOT NULL,
    Section     VARCHAR(50) NOT NULL,
    Pass        VARCHAR(50) NULL,
    PRIMARY KEY (DealerCode, Section)
) ENGINE=InnoDB;

-- One row (CanSendID 1) once the program is activated (Update_CanSend).
CREATE TABLE CanSend (
    CanSendID   INT        NOT NULL,
    CanSend     TINYINT(1) NOT NULL DEFAULT 0,
    PRIMARY KEY (CanSendID)
) ENGINE=InnoDB;

-- Orders sent by the workbench.
CREATE TABLE OrderHeader (
    DealerOrderNumber   VARCHAR(20) NOT NULL,
    OrderDate           DATETIME    NOT NULL,
    DealerCode          VARCHAR(20) NOT NULL,
    DocumentID          VARCHAR(50) NULL,
    OrderType           VARCHAR(50) NULL,
    ShipPriority        VARCHAR(50) NULL,
    AltShipPriority     VARCHAR(50) NULL,
    AllowCrossShip      TINYINT(1)  NULL,
    OrderReferNum       VARCHAR(20) NULL,
    AltShipInd          TINYINT(1)  NULL,
    AllowBackOrder      TINYINT(1)  NULL,
    PRIMARY KEY (DealerOrderNumber, OrderDate, DealerCode)
) ENGINE=InnoDB;

CREATE TABLE OrderLine (
    DealerOrderNumber   VARCHAR(20) NOT NULL,
    OrderDate           DATETIME    NOT NULL,
    DealerCode          VARCHAR(20) NOT NULL,
    LineNumber          INT         NOT NULL,
    ItemID              VARCHAR(20) NULL,
    SupplierItemID      VARCHAR(20) NULL,
    OrderQty            INT         NULL,
    CustName            VARCHAR(50) NULL,
    BinLocation         VARCHAR(6)  NULL,
    RONum               VARCHAR(10) NULL,
    PRIMARY KEY (DealerOrderNumber, OrderDate, DealerCode, LineNumber)
) ENGINE=InnoDB;

-- Returns made by the workbench.
CREATE TABLE ReturnHeader (
    ReturnNum           VARCHAR(20)  NOT NULL,
    ReturnDate          DATETIME     NOT NULL,
    DealerCode          VARCHAR(20)  NOT NULL,
    FileName            VARCHAR(255) NULL,
    FileSize            INT          NULL,
    ReturnType          VARCHAR(10)  NULL,
    AuthNum             VARCHAR(20)  NULL,
    ReturnNotes         VARCHAR(500) NULL,
    LinesSubmitted      INT          NULL,
    DMSReturnNum        VARCHAR(20)  NULL,
    ReturnSubmitted     TINYINT(1)   NOT NULL DEFAULT 0,
    PRIMARY KEY (ReturnNum, ReturnDate, DealerCode)
) ENGINE=InnoDB;

CREATE TABLE ReturnLine (
    ReturnNum           VARCHAR(20)   NOT NULL,
    ReturnDate          DATETIME      NOT NULL,
    DealerCode          VARCHAR(20)   NOT NULL,
    LineNum             INT           NOT NULL,
    ItemID              VARCHAR(20)   NULL,
    ReturnQty           INT           NULL,
    BinLoc              VARCHAR(10)   NULL,
    PartType            VARCHAR(10)   NULL,
    UnitCost            DECIMAL(19,4) NULL,
    PackCount           INT           NULL,
    PartClass           VARCHAR(10)   NULL,
    ItemNotes           VARCHAR(500)  NULL,
    ReasonCode          VARCHAR(20)   NULL,
    OriginalOrderNum    VARCHAR(20)   NULL,
    OriginalLineNum     INT           NULL,
    OriginalWarehouse   VARCHAR(10)   NULL,
    OriginalShipDate    DATETIME      NULL,
    OriginalOrderType   VARCHAR(50)   NULL,
    InventoryRemovalDate DATETIME     NULL,
    PRIMARY KEY (ReturnNum, ReturnDate, DealerCode, LineNum)
) ENGINE=InnoDB;

-- The last return number given out per dealer (Select_Return_Sequence_Num): 1, 2, 3, ...
CREATE TABLE ReturnSequence (
    DealerCode      VARCHAR(20) NOT NULL,
    LastReturnNum   INT         NOT NULL,
    LastDate        DATETIME    NULL,
    PRIMARY KEY (DealerCode)
) ENGINE=InnoDB;

-- Acknowledgements of a return from HO.
CREATE TABLE HOReturnAcknowledgement (
    AcknowledgementID   INT         NOT NULL AUTO_INCREMENT,
    ReturnNum           VARCHAR(20) NOT NULL,
    ReturnDate          DATETIME    NOT NULL,
    DealerCode          VARCHAR(20) NOT NULL,
    MessageType         VARCHAR(50) NULL,
    MessageText         TEXT        NULL,
    PRIMARY KEY (AcknowledgementID)
) ENGINE=InnoDB;

-- Order status (the manufacturer's acknowledgement), written by AllaVik, read by the workbench.
-- Every row is keyed by UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode (these four
-- come first in every OS_* table, so the readers' column indexes hold: see printStatus).
CREATE TABLE OS_Header (
    UpdatedDate         DATETIME      NOT NULL,
    GenerationDate      DATETIME      NOT NULL,
    DealerOrderNumber   VARCHAR(20)   NOT NULL,
    DealerCode          VARCHAR(20)   NOT NULL,
    DocumentID          VARCHAR(50)   NULL,
    OrderType           VARCHAR(50)   NULL,
    ShipPriority        VARCHAR(50)   NULL,
    AltShipPriority     VARCHAR(50)   NULL,
    AllowCrossShip      TINYINT(1)    NULL,
    OrderReferNum       VARCHAR(20)   NULL,
    SubTotal            DECIMAL(19,4) NULL,
    FreightCost         DECIMAL(19,4) NULL,
    HandlingAmt         DECIMAL(19,4) NULL,
    AltShipInd          TINYINT(1)    NULL,
    AllowBackorder      TINYINT(1)    NULL,
    ChangeInd           TINYINT(1)    NULL,
    PRIMARY KEY (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode)
) ENGINE=InnoDB;

-- [4] type, [5] code, [6] text (printStatus Write_Header_Status).
CREATE TABLE OS_Header_Status (
    UpdatedDate         DATETIME     NOT NULL,
    GenerationDate      DATETIME     NOT NULL,
    DealerOrderNumber   VARCHAR(20)  NOT NULL,
    DealerCode          VARCHAR(20)  NOT NULL,
    StatusType          VARCHAR(10)  NULL,
    StatusCode          VARCHAR(25)  NULL,
    StatusText          VARCHAR(500) NULL,
    StatusID            INT          NOT NULL,
    PRIMARY KEY (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, StatusID)
) ENGINE=InnoDB;

-- [4] state date/time, [5] type (printStatus Write_Header_State).
CREATE TABLE OS_Header_State (
    UpdatedDate         DATETIME    NOT NULL,
    GenerationDate      DATETIME    NOT NULL,
    DealerOrderNumber   VARCHAR(20) NOT NULL,
    DealerCode          VARCHAR(20) NOT NULL,
    StateDateTime       DATETIME    NULL,
    StateType           VARCHAR(10) NULL,
    StateID             INT         NOT NULL,
    PRIMARY KEY (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, StateID)
) ENGINE=InnoDB;

-- LineID is the path "1", "1,2", ...; ParentLineID is the parent's path (its own id at top level).
CREATE TABLE OS_Line (
    UpdatedDate         DATETIME      NOT NULL,
    GenerationDate      DATETIME      NOT NULL,
    DealerOrderNumber   VARCHAR(20)   NOT NULL,
    DealerCode          VARCHAR(20)   NOT NULL,
    LineID              VARCHAR(50)   NOT NULL,
    LineNum             INT           NULL,
    OrderQty            INT           NULL,
    CustomerName        VARCHAR(50)   NULL,
    LineComments        VARCHAR(6)    NULL,
    ItemID              VARCHAR(20)   NULL,
    SupplierItemID      VARCHAR(20)   NULL,
    WarehouseNum        VARCHAR(10)   NULL,
    RONum               VARCHAR(10)   NULL,
    PartDesc            VARCHAR(50)   NULL,
    ParentLineNum       INT           NULL,
    ParentWarehouse     VARCHAR(50)   NULL,
    NetPrice            DECIMAL(19,4) NULL,
    RetailPrice         DECIMAL(19,4) NULL,
    ReasonCode          VARCHAR(20)   NULL,
    PricingApplies      TINYINT(1)    NULL,
    ChangeInd           TINYINT(1)    NULL,
    ParentLineID        VARCHAR(50)   NULL,
    PRIMARY KEY (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID)
) ENGINE=InnoDB;

-- [4] line id, [5] type, [6] code, [7] text (printStatus Print_Line_Status).
CREATE TABLE OS_Line_Status (
    UpdatedDate         DATETIME     NOT NULL,
    GenerationDate      DATETIME     NOT NULL,
    DealerOrderNumber   VARCHAR(20)  NOT NULL,
    DealerCode          VARCHAR(20)  NOT NULL,
    LineID              VARCHAR(50)  NOT NULL,
    StatusType          VARCHAR(10)  NULL,
    StatusCode          VARCHAR(25)  NULL,
    StatusText          VARCHAR(500) NULL,
    StatusID            INT          NOT NULL,
    PRIMARY KEY (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID, StatusID)
) ENGINE=InnoDB;

-- [4] line id, [5] state date/time, [6] type (printStatus Print_Line_State).
CREATE TABLE OS_Line_State (
    UpdatedDate         DATETIME    NOT NULL,
    GenerationDate      DATETIME    NOT NULL,
    DealerOrderNumber   VARCHAR(20) NOT NULL,
    DealerCode          VARCHAR(20) NOT NULL,
    LineID              VARCHAR(50) NOT NULL,
    StateDateTime       DATETIME    NULL,
    StateType           VARCHAR(15) NULL,
    StateID             INT         NOT NULL,
    PRIMARY KEY (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID, StateID)
) ENGINE=InnoDB;

DELIMITER $$

-- ---------------------------------------------------------------------------------------------
-- Version data: the launcher's update check (NorleRioLCH VersionInfo.VersionInfoService).
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Select_VersionData()
BEGIN
    SELECT AppVer, UpdateUrl FROM VersionData;
END$$

-- ---------------------------------------------------------------------------------------------
-- Errors: Insert_Exception from AllaVik ErrorTrackingManager, NorleRio modComm.HandleException and
-- NorleRioLCH VersionInfo; Select_Exceptions / Select_BOD_Errors for the workbench's "send errors"
-- (NorleRio SqlConstants, columns as SqlConstants.SqlColumn).
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Insert_Exception(
    IN p_ERROR_TYPE            VARCHAR(500),
    IN p_ERROR_MESSAGE         VARCHAR(500),
    IN p_ERROR_PROCESS_MESSAGE TEXT,
    IN p_ADDITIONAL_INFO       VARCHAR(500))
BEGIN
    INSERT INTO Exceptions (ErrorType, ErrorMessage, ErrorProcessMessage, AdditionalInfo)
    VALUES (p_ERROR_TYPE, p_ERROR_MESSAGE, p_ERROR_PROCESS_MESSAGE, p_ADDITIONAL_INFO);
END$$

CREATE PROCEDURE Select_Exceptions()
BEGIN
    SELECT ExceptionID, ErrorDate, ErrorType, ErrorMessage, ErrorProcessMessage, AdditionalInfo
    FROM Exceptions
    ORDER BY ExceptionID;
END$$

CREATE PROCEDURE Select_BOD_Errors()
BEGIN
    SELECT BODErrorIndex, ErrorDate, BODDescription, Description, ReasonCode, Note, AdditionalInfo
    FROM BODErrors
    ORDER BY BODErrorIndex;
END$$

-- ---------------------------------------------------------------------------------------------
-- Dealers: Select_Dealer_Info / Insert_Dealer from AllaVik HelperClass and NorleRio (FrmMain,
-- modComm, DMSAccess.GetPricetapeLocation reads SourceNum); Update_Dealer_Address from NorleRio
-- modComm; Select_All_Dealer_Info, Update_Dealer, Delete_Dealer declared in NorleRio SqlConstants.
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Select_Dealer_Info(IN p_DEALER_CODE VARCHAR(20))
BEGIN
    SELECT DealerCode, DealerName, Address1, Address2, Address3, City, State, ZipCode,
           CountryID, CodeType, SourceNum
    FROM Dealer
    WHERE DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Select_All_Dealer_Info()
BEGIN
    SELECT DealerCode, DealerName, Address1, Address2, Address3, City, State, ZipCode,
           CountryID, CodeType, SourceNum
    FROM Dealer
    ORDER BY DealerCode;
END$$

CREATE PROCEDURE Insert_Dealer(
    IN p_DEALER_CODE   VARCHAR(20),
    IN p_DEALER_NAME   VARCHAR(50),
    IN p_ADDRESS_1     VARCHAR(50),
    IN p_ADDRESS_2     VARCHAR(50),
    IN p_ADDRESS_3     VARCHAR(50),
    IN p_ADDRESS_CITY  VARCHAR(50),
    IN p_COUNTRY_ID    VARCHAR(2),
    IN p_ZIP_CODE      VARCHAR(50),
    IN p_ADDRESS_STATE VARCHAR(50),
    IN p_CODE_TYPE     VARCHAR(1),
    IN p_SOURCE_NUM    INT)
BEGIN
    INSERT INTO Dealer (DealerCode, DealerName, Address1, Address2, Address3, City, State,
                        ZipCode, CountryID, CodeType, SourceNum)
    VALUES (p_DEALER_CODE, p_DEALER_NAME, p_ADDRESS_1, p_ADDRESS_2, p_ADDRESS_3, p_ADDRESS_CITY,
            p_ADDRESS_STATE, p_ZIP_CODE, p_COUNTRY_ID, p_CODE_TYPE, p_SOURCE_NUM);
END$$

CREATE PROCEDURE Update_Dealer(
    IN p_DEALER_CODE   VARCHAR(20),
    IN p_DEALER_NAME   VARCHAR(50),
    IN p_ADDRESS_1     VARCHAR(50),
    IN p_ADDRESS_2     VARCHAR(50),
    IN p_ADDRESS_3     VARCHAR(50),
    IN p_ADDRESS_CITY  VARCHAR(50),
    IN p_COUNTRY_ID    VARCHAR(2),
    IN p_ZIP_CODE      VARCHAR(50),
    IN p_ADDRESS_STATE VARCHAR(50),
    IN p_CODE_TYPE     VARCHAR(1),
    IN p_SOURCE_NUM    INT)
BEGIN
    UPDATE Dealer
    SET DealerName = p_DEALER_NAME, Address1 = p_ADDRESS_1, Address2 = p_ADDRESS_2,
        Address3 = p_ADDRESS_3, City = p_ADDRESS_CITY, State = p_ADDRESS_STATE,
        ZipCode = p_ZIP_CODE, CountryID = p_COUNTRY_ID, CodeType = p_CODE_TYPE,
        SourceNum = p_SOURCE_NUM
    WHERE DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Update_Dealer_Address(
    IN p_DEALER_CODE   VARCHAR(20),
    IN p_DEALER_NAME   VARCHAR(50),
    IN p_ADDRESS_1     VARCHAR(50),
    IN p_ADDRESS_CITY  VARCHAR(50),
    IN p_COUNTRY_ID    VARCHAR(2),
    IN p_ZIP_CODE      VARCHAR(50),
    IN p_ADDRESS_STATE VARCHAR(50))
BEGIN
    UPDATE Dealer
    SET DealerName = p_DEALER_NAME, Address1 = p_ADDRESS_1, City = p_ADDRESS_CITY,
        CountryID = p_COUNTRY_ID, ZipCode = p_ZIP_CODE, State = p_ADDRESS_STATE
    WHERE DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Delete_Dealer(IN p_DEALER_CODE VARCHAR(20))
BEGIN
    DELETE FROM Dealer WHERE DealerCode = p_DEALER_CODE;
END$$

-- ---------------------------------------------------------------------------------------------
-- Setup data (passwords): NorleRio modComm.CheckPassword / PasswordRequired, FrmSysSet.
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Select_SetupData(IN p_DEALER_CODE VARCHAR(20), IN p_SECTION_NAME VARCHAR(50))
BEGIN
    SELECT DealerCode, Section, Pass
    FROM SetupData
    WHERE DealerCode = p_DEALER_CODE AND Section = p_SECTION_NAME;
END$$

CREATE PROCEDURE Select_All_SetupData(IN p_DEALER_CODE VARCHAR(20))
BEGIN
    SELECT DealerCode, Section, Pass
    FROM SetupData
    WHERE DealerCode = p_DEALER_CODE
    ORDER BY Section;
END$$

CREATE PROCEDURE Insert_SetupData(
    IN p_DEALER_CODE  VARCHAR(20),
    IN p_SECTION_NAME VARCHAR(50),
    IN p_PASS_TEXT    VARCHAR(50))
BEGIN
    INSERT INTO SetupData (DealerCode, Section, Pass)
    VALUES (p_DEALER_CODE, p_SECTION_NAME, p_PASS_TEXT);
END$$

CREATE PROCEDURE Update_SetupData(
    IN p_DEALER_CODE  VARCHAR(20),
    IN p_SECTION_NAME VARCHAR(50),
    IN p_PASS_TEXT    VARCHAR(50))
BEGIN
    UPDATE SetupData
    SET Pass = p_PASS_TEXT
    WHERE DealerCode = p_DEALER_CODE AND Section = p_SECTION_NAME;
END$$

-- ---------------------------------------------------------------------------------------------
-- Activation: NorleRio FrmPass (activation password accepted) sets the CanSend flag.
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Update_CanSend()
BEGIN
    INSERT INTO CanSend (CanSendID, CanSend) VALUES (1, 1)
    ON DUPLICATE KEY UPDATE CanSend = 1;
END$$

-- ---------------------------------------------------------------------------------------------
-- Orders sent: Select_Order_Header_Date_Range from NorleRio DMSAccess.GetPOList; the others are
-- declared in NorleRio SqlConstants for the order screen.
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Insert_Order_Header(
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_ORDER_DATE          DATETIME,
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_DOCUMENT_ID         VARCHAR(50),
    IN p_ORDER_TYPE          VARCHAR(50),
    IN p_SHIP_PRIORITY       VARCHAR(50),
    IN p_ALT_SHIP_PRIORITY   VARCHAR(50),
    IN p_ALLOW_CROSS_SHIP    TINYINT(1),
    IN p_ORDER_REFER_NUM     VARCHAR(20),
    IN p_ALT_SHIP_IND        TINYINT(1),
    IN p_ALLOW_BACK_ORDER    TINYINT(1))
BEGIN
    INSERT INTO OrderHeader (DealerOrderNumber, OrderDate, DealerCode, DocumentID, OrderType,
                             ShipPriority, AltShipPriority, AllowCrossShip, OrderReferNum,
                             AltShipInd, AllowBackOrder)
    VALUES (p_DEALER_ORDER_NUMBER, p_ORDER_DATE, p_DEALER_CODE, p_DOCUMENT_ID, p_ORDER_TYPE,
            p_SHIP_PRIORITY, p_ALT_SHIP_PRIORITY, p_ALLOW_CROSS_SHIP, p_ORDER_REFER_NUM,
            p_ALT_SHIP_IND, p_ALLOW_BACK_ORDER);
END$$

CREATE PROCEDURE Insert_Order_Line(
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_ORDER_DATE          DATETIME,
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_LINE_NUMBER         INT,
    IN p_ITEM_ID             VARCHAR(20),
    IN p_SUPPLIER_ITEM_ID    VARCHAR(20),
    IN p_ORDER_QTY           INT,
    IN p_CUST_NAME           VARCHAR(50),
    IN p_BIN_LOCATION        VARCHAR(6),
    IN p_RO_NUM              VARCHAR(10))
BEGIN
    INSERT INTO OrderLine (DealerOrderNumber, OrderDate, DealerCode, LineNumber, ItemID,
                           SupplierItemID, OrderQty, CustName, BinLocation, RONum)
    VALUES (p_DEALER_ORDER_NUMBER, p_ORDER_DATE, p_DEALER_CODE, p_LINE_NUMBER, p_ITEM_ID,
            p_SUPPLIER_ITEM_ID, p_ORDER_QTY, p_CUST_NAME, p_BIN_LOCATION, p_RO_NUM);
END$$

CREATE PROCEDURE Select_Order_Header_Date_Range(
    IN p_DEALER_ORDER_NUMBER VARCHAR(10),
    IN p_START_DATE          DATETIME,
    IN p_END_DATE            DATETIME,
    IN p_DEALER_CODE         VARCHAR(20))
BEGIN
    SELECT DealerOrderNumber, OrderDate, DealerCode, DocumentID, OrderType, ShipPriority,
           AltShipPriority, AllowCrossShip, OrderReferNum, AltShipInd, AllowBackOrder
    FROM OrderHeader
    WHERE DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
      AND OrderDate >= p_START_DATE AND OrderDate <= p_END_DATE
    ORDER BY OrderDate;
END$$

-- The order reference numbers of the dealer's orders in the date range that start with the prefix.
CREATE PROCEDURE Select_PO_OrderReferNums(
    IN p_DEALER_CODE VARCHAR(20),
    IN p_START_DATE  DATETIME,
    IN p_END_DATE    DATETIME,
    IN p_PREFIX_CHAR VARCHAR(10))
BEGIN
    SELECT OrderReferNum, DealerOrderNumber, OrderDate
    FROM OrderHeader
    WHERE DealerCode = p_DEALER_CODE
      AND OrderDate >= p_START_DATE AND OrderDate <= p_END_DATE
      AND OrderReferNum LIKE CONCAT(p_PREFIX_CHAR, '%')
    ORDER BY OrderReferNum;
END$$

-- ---------------------------------------------------------------------------------------------
-- Returns: Select_Return_By_DMSReturnNum from NorleRio DMSAccess.GetReturnList; the others are
-- declared in NorleRio SqlConstants for the return screens (a return is keyed by ReturnNum,
-- ReturnDate, DealerCode).
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Insert_Return_Header(
    IN p_RETURN_NUM      VARCHAR(20),
    IN p_RETURN_DATE     DATETIME,
    IN p_DEALER_CODE     VARCHAR(20),
    IN p_FILE_NAME       VARCHAR(255),
    IN p_FILE_SIZE       INT,
    IN p_RETURN_TYPE     VARCHAR(10),
    IN p_AUTH_NUM        VARCHAR(20),
    IN p_RETURN_NOTES    VARCHAR(500),
    IN p_LINES_SUBMITTED INT,
    IN p_DMS_RETURN_NUM  VARCHAR(20))
BEGIN
    INSERT INTO ReturnHeader (ReturnNum, ReturnDate, DealerCode, FileName, FileSize, ReturnType,
                              AuthNum, ReturnNotes, LinesSubmitted, DMSReturnNum, ReturnSubmitted)
    VALUES (p_RETURN_NUM, p_RETURN_DATE, p_DEALER_CODE, p_FILE_NAME, p_FILE_SIZE, p_RETURN_TYPE,
            p_AUTH_NUM, p_RETURN_NOTES, p_LINES_SUBMITTED, p_DMS_RETURN_NUM, 0);
END$$

CREATE PROCEDURE Update_Return_Header(
    IN p_RETURN_NUM       VARCHAR(20),
    IN p_RETURN_DATE      DATETIME,
    IN p_DEALER_CODE      VARCHAR(20),
    IN p_FILE_NAME        VARCHAR(255),
    IN p_FILE_SIZE        INT,
    IN p_RETURN_TYPE      VARCHAR(10),
    IN p_AUTH_NUM         VARCHAR(20),
    IN p_RETURN_NOTES     VARCHAR(500),
    IN p_LINES_SUBMITTED  INT,
    IN p_DMS_RETURN_NUM   VARCHAR(20),
    IN p_RETURN_SUBMITTED TINYINT(1))
BEGIN
    UPDATE ReturnHeader
    SET FileName = p_FILE_NAME, FileSize = p_FILE_SIZE, ReturnType = p_RETURN_TYPE,
        AuthNum = p_AUTH_NUM, ReturnNotes = p_RETURN_NOTES, LinesSubmitted = p_LINES_SUBMITTED,
        DMSReturnNum = p_DMS_RETURN_NUM, ReturnSubmitted = p_RETURN_SUBMITTED
    WHERE ReturnNum = p_RETURN_NUM AND ReturnDate = p_RETURN_DATE AND DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Update_Return_Header_Submitted(
    IN p_RETURN_NUM       VARCHAR(20),
    IN p_RETURN_DATE      DATETIME,
    IN p_DEALER_CODE      VARCHAR(20),
    IN p_RETURN_SUBMITTED TINYINT(1))
BEGIN
    UPDATE ReturnHeader
    SET ReturnSubmitted = p_RETURN_SUBMITTED
    WHERE ReturnNum = p_RETURN_NUM AND ReturnDate = p_RETURN_DATE AND DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Select_Return_Header(
    IN p_RETURN_NUM  VARCHAR(20),
    IN p_RETURN_DATE DATETIME,
    IN p_DEALER_CODE VARCHAR(20))
BEGIN
    SELECT ReturnNum, ReturnDate, DealerCode, FileName, FileSize, ReturnType, AuthNum,
           ReturnNotes, LinesSubmitted, DMSReturnNum, ReturnSubmitted
    FROM ReturnHeader
    WHERE ReturnNum = p_RETURN_NUM AND ReturnDate = p_RETURN_DATE AND DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Select_Unsent_Returns(IN p_DEALER_CODE VARCHAR(20))
BEGIN
    SELECT ReturnNum, ReturnDate, DealerCode, FileName, FileSize, ReturnType, AuthNum,
           ReturnNotes, LinesSubmitted, DMSReturnNum, ReturnSubmitted
    FROM ReturnHeader
    WHERE DealerCode = p_DEALER_CODE AND ReturnSubmitted = 0
    ORDER BY ReturnDate, ReturnNum;
END$$

CREATE PROCEDURE Select_Return_By_DMSReturnNum(
    IN p_DMS_RETURN_NUM VARCHAR(20),
    IN p_DEALER_CODE    VARCHAR(20),
    IN p_START_DATE     DATETIME,
    IN p_END_DATE       DATETIME)
BEGIN
    SELECT ReturnNum, ReturnDate, DealerCode, FileName, FileSize, ReturnType, AuthNum,
           ReturnNotes, LinesSubmitted, DMSReturnNum, ReturnSubmitted
    FROM ReturnHeader
    WHERE DMSReturnNum = p_DMS_RETURN_NUM AND DealerCode = p_DEALER_CODE
      AND ReturnDate >= p_START_DATE AND ReturnDate <= p_END_DATE
    ORDER BY ReturnDate;
END$$

-- Gives out the dealer's next return number (1, 2, 3, ... per dealer, never reused; the number
-- also becomes the DMS aprtf document, 6 characters), remembers the date it was given out, and
-- returns it as ReturnNum.
CREATE PROCEDURE Select_Return_Sequence_Num(IN p_DEALER_CODE VARCHAR(20), IN p_CURRENT_DATE DATETIME)
BEGIN
    INSERT INTO ReturnSequence (DealerCode, LastReturnNum, LastDate)
    VALUES (p_DEALER_CODE, 1, p_CURRENT_DATE)
    ON DUPLICATE KEY UPDATE LastReturnNum = LastReturnNum + 1, LastDate = p_CURRENT_DATE;
    SELECT LastReturnNum AS ReturnNum
    FROM ReturnSequence
    WHERE DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Insert_Return_Line(
    IN p_RETURN_NUM             VARCHAR(20),
    IN p_RETURN_DATE            DATETIME,
    IN p_DEALER_CODE            VARCHAR(20),
    IN p_LINE_NUM               INT,
    IN p_ITEM_ID                VARCHAR(20),
    IN p_RETURN_QTY             INT,
    IN p_BIN_LOC                VARCHAR(10),
    IN p_PART_TYPE              VARCHAR(10),
    IN p_UNIT_COST              DECIMAL(19,4),
    IN p_PACK_COUNT             INT,
    IN p_PART_CLASS             VARCHAR(10),
    IN p_ITEM_NOTES             VARCHAR(500),
    IN p_REASON_CODE            VARCHAR(20),
    IN p_ORIGINAL_ORDER_NUM     VARCHAR(20),
    IN p_ORIGINAL_LINE_NUM      INT,
    IN p_ORIGINAL_WAREHOUSE     VARCHAR(10),
    IN p_ORIGINAL_SHIP_DATE     DATETIME,
    IN p_ORIGINAL_ORDER_TYPE    VARCHAR(50),
    IN p_INVENTORY_REMOVAL_DATE DATETIME)
BEGIN
    INSERT INTO ReturnLine (ReturnNum, ReturnDate, DealerCode, LineNum, ItemID, ReturnQty, BinLoc,
                            PartType, UnitCost, PackCount, PartClass, ItemNotes, ReasonCode,
                            OriginalOrderNum, OriginalLineNum, OriginalWarehouse, OriginalShipDate,
                            OriginalOrderType, InventoryRemovalDate)
    VALUES (p_RETURN_NUM, p_RETURN_DATE, p_DEALER_CODE, p_LINE_NUM, p_ITEM_ID, p_RETURN_QTY,
            p_BIN_LOC, p_PART_TYPE, p_UNIT_COST, p_PACK_COUNT, p_PART_CLASS, p_ITEM_NOTES,
            p_REASON_CODE, p_ORIGINAL_ORDER_NUM, p_ORIGINAL_LINE_NUM, p_ORIGINAL_WAREHOUSE,
            p_ORIGINAL_SHIP_DATE, p_ORIGINAL_ORDER_TYPE, p_INVENTORY_REMOVAL_DATE);
END$$

CREATE PROCEDURE Update_Return_Line(
    IN p_RETURN_NUM             VARCHAR(20),
    IN p_RETURN_DATE            DATETIME,
    IN p_DEALER_CODE            VARCHAR(20),
    IN p_LINE_NUM               INT,
    IN p_ITEM_ID                VARCHAR(20),
    IN p_RETURN_QTY             INT,
    IN p_BIN_LOC                VARCHAR(10),
    IN p_PART_TYPE              VARCHAR(10),
    IN p_UNIT_COST              DECIMAL(19,4),
    IN p_PACK_COUNT             INT,
    IN p_PART_CLASS             VARCHAR(10),
    IN p_ITEM_NOTES             VARCHAR(500),
    IN p_REASON_CODE            VARCHAR(20),
    IN p_ORIGINAL_ORDER_NUM     VARCHAR(20),
    IN p_ORIGINAL_LINE_NUM      INT,
    IN p_ORIGINAL_WAREHOUSE     VARCHAR(10),
    IN p_ORIGINAL_SHIP_DATE     DATETIME,
    IN p_ORIGINAL_ORDER_TYPE    VARCHAR(50),
    IN p_INVENTORY_REMOVAL_DATE DATETIME)
BEGIN
    UPDATE ReturnLine
    SET ItemID = p_ITEM_ID, ReturnQty = p_RETURN_QTY, BinLoc = p_BIN_LOC, PartType = p_PART_TYPE,
        UnitCost = p_UNIT_COST, PackCount = p_PACK_COUNT, PartClass = p_PART_CLASS,
        ItemNotes = p_ITEM_NOTES, ReasonCode = p_REASON_CODE,
        OriginalOrderNum = p_ORIGINAL_ORDER_NUM, OriginalLineNum = p_ORIGINAL_LINE_NUM,
        OriginalWarehouse = p_ORIGINAL_WAREHOUSE, OriginalShipDate = p_ORIGINAL_SHIP_DATE,
        OriginalOrderType = p_ORIGINAL_ORDER_TYPE, InventoryRemovalDate = p_INVENTORY_REMOVAL_DATE
    WHERE ReturnNum = p_RETURN_NUM AND ReturnDate = p_RETURN_DATE AND DealerCode = p_DEALER_CODE
      AND LineNum = p_LINE_NUM;
END$$

CREATE PROCEDURE Select_Return_Line(
    IN p_RETURN_NUM  VARCHAR(20),
    IN p_RETURN_DATE DATETIME,
    IN p_DEALER_CODE VARCHAR(20),
    IN p_LINE_NUM    INT)
BEGIN
    SELECT ReturnNum, ReturnDate, DealerCode, LineNum, ItemID, ReturnQty, BinLoc, PartType,
           UnitCost, PackCount, PartClass, ItemNotes, ReasonCode, OriginalOrderNum,
           OriginalLineNum, OriginalWarehouse, OriginalShipDate, OriginalOrderType,
           InventoryRemovalDate
    FROM ReturnLine
    WHERE ReturnNum = p_RETURN_NUM AND ReturnDate = p_RETURN_DATE AND DealerCode = p_DEALER_CODE
      AND LineNum = p_LINE_NUM;
END$$

CREATE PROCEDURE Select_Return_Lines(
    IN p_RETURN_NUM  VARCHAR(20),
    IN p_RETURN_DATE DATETIME,
    IN p_DEALER_CODE VARCHAR(20))
BEGIN
    SELECT ReturnNum, ReturnDate, DealerCode, LineNum, ItemID, ReturnQty, BinLoc, PartType,
           UnitCost, PackCount, PartClass, ItemNotes, ReasonCode, OriginalOrderNum,
           OriginalLineNum, OriginalWarehouse, OriginalShipDate, OriginalOrderType,
           InventoryRemovalDate
    FROM ReturnLine
    WHERE ReturnNum = p_RETURN_NUM AND ReturnDate = p_RETURN_DATE AND DealerCode = p_DEALER_CODE
    ORDER BY LineNum;
END$$

CREATE PROCEDURE Insert_HO_Return_Acknowledgement(
    IN p_RETURN_NUM   VARCHAR(20),
    IN p_RETURN_DATE  DATETIME,
    IN p_DEALER_CODE  VARCHAR(20),
    IN p_MESSAGE_TYPE VARCHAR(50),
    IN p_MESSAGE_TEXT TEXT)
BEGIN
    INSERT INTO HOReturnAcknowledgement (ReturnNum, ReturnDate, DealerCode, MessageType, MessageText)
    VALUES (p_RETURN_NUM, p_RETURN_DATE, p_DEALER_CODE, p_MESSAGE_TYPE, p_MESSAGE_TEXT);
END$$

-- ---------------------------------------------------------------------------------------------
-- Order status writers: AllaVik ClsOrderStatus.StatusResponse.SaveResponse (also declared in NorleRio
-- SqlConstants). The header and line inserts upsert on their key, because AllaVik re-sends the
-- same order without deleting it first; statuses and states are deleted, then inserted.
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Insert_OS_Header(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_DOCUMENT_ID         VARCHAR(50),
    IN p_ORDER_TYPE          VARCHAR(50),
    IN p_SHIP_PRIORITY       VARCHAR(50),
    IN p_ALT_SHIP_PRIORITY   VARCHAR(50),
    IN p_ALLOW_CROSS_SHIP    TINYINT(1),
    IN p_ORDER_REFER_NUM     VARCHAR(20),
    IN p_SUB_TOTAL           DECIMAL(19,4),
    IN p_FREIGHT_COST        DECIMAL(19,4),
    IN p_HANDLING_AMT        DECIMAL(19,4),
    IN p_ALT_SHIP_IND        TINYINT(1),
    IN p_ALLOW_BACKORDER     TINYINT(1),
    IN p_CHANGE_IND          TINYINT(1))
BEGIN
    INSERT INTO OS_Header (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, DocumentID,
                           OrderType, ShipPriority, AltShipPriority, AllowCrossShip, OrderReferNum,
                           SubTotal, FreightCost, HandlingAmt, AltShipInd, AllowBackorder, ChangeInd)
    VALUES (p_UPDATED_DATE, p_GENERATION_DATE, p_DEALER_ORDER_NUMBER, p_DEALER_CODE, p_DOCUMENT_ID,
            p_ORDER_TYPE, p_SHIP_PRIORITY, p_ALT_SHIP_PRIORITY, p_ALLOW_CROSS_SHIP, p_ORDER_REFER_NUM,
            p_SUB_TOTAL, p_FREIGHT_COST, p_HANDLING_AMT, p_ALT_SHIP_IND, p_ALLOW_BACKORDER, p_CHANGE_IND)
    ON DUPLICATE KEY UPDATE
        DocumentID = p_DOCUMENT_ID, OrderType = p_ORDER_TYPE, ShipPriority = p_SHIP_PRIORITY,
        AltShipPriority = p_ALT_SHIP_PRIORITY, AllowCrossShip = p_ALLOW_CROSS_SHIP,
        OrderReferNum = p_ORDER_REFER_NUM, SubTotal = p_SUB_TOTAL, FreightCost = p_FREIGHT_COST,
        HandlingAmt = p_HANDLING_AMT, AltShipInd = p_ALT_SHIP_IND,
        AllowBackorder = p_ALLOW_BACKORDER, ChangeInd = p_CHANGE_IND;
END$$

CREATE PROCEDURE Delete_OS_Header_Status(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20))
BEGIN
    DELETE FROM OS_Header_Status
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Insert_OS_Header_Status(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_STATUS_ID           INT,
    IN p_STATUS_TYPE         VARCHAR(10),
    IN p_STATUS_CODE         VARCHAR(25),
    IN p_STATUS_TEXT         VARCHAR(500))
BEGIN
    INSERT INTO OS_Header_Status (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode,
                                  StatusType, StatusCode, StatusText, StatusID)
    VALUES (p_UPDATED_DATE, p_GENERATION_DATE, p_DEALER_ORDER_NUMBER, p_DEALER_CODE,
            p_STATUS_TYPE, p_STATUS_CODE, p_STATUS_TEXT, p_STATUS_ID);
END$$

CREATE PROCEDURE Delete_OS_Header_State(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20))
BEGIN
    DELETE FROM OS_Header_State
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE;
END$$

CREATE PROCEDURE Insert_OS_Header_State(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_STATE_ID            INT,
    IN p_STATE_DATE_TIME     DATETIME,
    IN p_STATE_TYPE          VARCHAR(10))
BEGIN
    INSERT INTO OS_Header_State (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode,
                                 StateDateTime, StateType, StateID)
    VALUES (p_UPDATED_DATE, p_GENERATION_DATE, p_DEALER_ORDER_NUMBER, p_DEALER_CODE,
            p_STATE_DATE_TIME, p_STATE_TYPE, p_STATE_ID);
END$$

CREATE PROCEDURE Insert_OS_Line(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_LINE_ID             VARCHAR(50),
    IN p_LINE_NUM            INT,
    IN p_ORDER_QTY           INT,
    IN p_CUSTOMER_NAME       VARCHAR(50),
    IN p_LINE_COMMENTS       VARCHAR(6),
    IN p_ITEM_ID             VARCHAR(20),
    IN p_SUPPLIER_ITEM_ID    VARCHAR(20),
    IN p_WAREHOUSE_NUM       VARCHAR(10),
    IN p_RO_NUM              VARCHAR(10),
    IN p_PART_DESC           VARCHAR(50),
    IN p_PARENT_LINE_NUM     INT,
    IN p_PARENT_WAREHOUSE    VARCHAR(50),
    IN p_NET_PRICE           DECIMAL(19,4),
    IN p_RETAIL_PRICE        DECIMAL(19,4),
    IN p_REASON_CODE         VARCHAR(20),
    IN p_PRICING_APPLIES     TINYINT(1),
    IN p_CHANGE_IND          TINYINT(1),
    IN p_PARENT_LINE_ID      VARCHAR(50))
BEGIN
    INSERT INTO OS_Line (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID,
                         LineNum, OrderQty, CustomerName, LineComments, ItemID, SupplierItemID,
                         WarehouseNum, RONum, PartDesc, ParentLineNum, ParentWarehouse, NetPrice,
                         RetailPrice, ReasonCode, PricingApplies, ChangeInd, ParentLineID)
    VALUES (p_UPDATED_DATE, p_GENERATION_DATE, p_DEALER_ORDER_NUMBER, p_DEALER_CODE, p_LINE_ID,
            p_LINE_NUM, p_ORDER_QTY, p_CUSTOMER_NAME, p_LINE_COMMENTS, p_ITEM_ID, p_SUPPLIER_ITEM_ID,
            p_WAREHOUSE_NUM, p_RO_NUM, p_PART_DESC, p_PARENT_LINE_NUM, p_PARENT_WAREHOUSE, p_NET_PRICE,
            p_RETAIL_PRICE, p_REASON_CODE, p_PRICING_APPLIES, p_CHANGE_IND, p_PARENT_LINE_ID)
    ON DUPLICATE KEY UPDATE
        LineNum = p_LINE_NUM, OrderQty = p_ORDER_QTY, CustomerName = p_CUSTOMER_NAME,
        LineComments = p_LINE_COMMENTS, ItemID = p_ITEM_ID, SupplierItemID = p_SUPPLIER_ITEM_ID,
        WarehouseNum = p_WAREHOUSE_NUM, RONum = p_RO_NUM, PartDesc = p_PART_DESC,
        ParentLineNum = p_PARENT_LINE_NUM, ParentWarehouse = p_PARENT_WAREHOUSE,
        NetPrice = p_NET_PRICE, RetailPrice = p_RETAIL_PRICE, ReasonCode = p_REASON_CODE,
        PricingApplies = p_PRICING_APPLIES, ChangeInd = p_CHANGE_IND, ParentLineID = p_PARENT_LINE_ID;
END$$

CREATE PROCEDURE Delete_OS_Line_Status(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_LINE_ID             VARCHAR(50))
BEGIN
    DELETE FROM OS_Line_Status
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
      AND LineID = p_LINE_ID;
END$$

CREATE PROCEDURE Insert_OS_Line_Status(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_LINE_ID             VARCHAR(50),
    IN p_STATUS_ID           INT,
    IN p_STATUS_TYPE         VARCHAR(10),
    IN p_STATUS_CODE         VARCHAR(25),
    IN p_STATUS_TEXT         VARCHAR(500))
BEGIN
    INSERT INTO OS_Line_Status (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID,
                                StatusType, StatusCode, StatusText, StatusID)
    VALUES (p_UPDATED_DATE, p_GENERATION_DATE, p_DEALER_ORDER_NUMBER, p_DEALER_CODE, p_LINE_ID,
            p_STATUS_TYPE, p_STATUS_CODE, p_STATUS_TEXT, p_STATUS_ID);
END$$

CREATE PROCEDURE Delete_OS_Line_State(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_LINE_ID             VARCHAR(50))
BEGIN
    DELETE FROM OS_Line_State
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
      AND LineID = p_LINE_ID;
END$$

CREATE PROCEDURE Insert_OS_Line_State(
    IN p_UPDATED_DATE        DATETIME,
    IN p_GENERATION_DATE     DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_LINE_ID             VARCHAR(50),
    IN p_STATE_ID            INT,
    IN p_STATE_DATE_TIME     DATETIME,
    IN p_STATE_TYPE          VARCHAR(15))
BEGIN
    INSERT INTO OS_Line_State (UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID,
                               StateDateTime, StateType, StateID)
    VALUES (p_UPDATED_DATE, p_GENERATION_DATE, p_DEALER_ORDER_NUMBER, p_DEALER_CODE, p_LINE_ID,
            p_STATE_DATE_TIME, p_STATE_TYPE, p_STATE_ID);
END$$

-- ---------------------------------------------------------------------------------------------
-- Order status readers: declared in NorleRio SqlConstants for the order-status screens; the rows
-- feed printStatus (HeaderStatus, HeaderState, Lines), which reads status and state rows by
-- index, so the column order is that of the tables above.
-- ---------------------------------------------------------------------------------------------
CREATE PROCEDURE Select_OS_By_OrderReferNum(IN p_DEALER_CODE VARCHAR(20), IN p_ORDER_REFER_NUM VARCHAR(20))
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, DocumentID, OrderType,
           ShipPriority, AltShipPriority, AllowCrossShip, OrderReferNum, SubTotal, FreightCost,
           HandlingAmt, AltShipInd, AllowBackorder, ChangeInd
    FROM OS_Header
    WHERE DealerCode = p_DEALER_CODE AND OrderReferNum = p_ORDER_REFER_NUM
    ORDER BY UpdatedDate, GenerationDate;
END$$

CREATE PROCEDURE Select_OS_Header_By_DealerOrderNumber(
    IN p_UPDATED_DATE        DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20))
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, DocumentID, OrderType,
           ShipPriority, AltShipPriority, AllowCrossShip, OrderReferNum, SubTotal, FreightCost,
           HandlingAmt, AltShipInd, AllowBackorder, ChangeInd
    FROM OS_Header
    WHERE UpdatedDate = p_UPDATED_DATE AND DealerOrderNumber = p_DEALER_ORDER_NUMBER
      AND DealerCode = p_DEALER_CODE
    ORDER BY GenerationDate;
END$$

-- Takes no dates: the range is the last 365 days up to now (as the workbench's other
-- date-range lookups use).
CREATE PROCEDURE Select_OS_Within_DateRange(IN p_DEALER_CODE VARCHAR(20))
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, DocumentID, OrderType,
           ShipPriority, AltShipPriority, AllowCrossShip, OrderReferNum, SubTotal, FreightCost,
           HandlingAmt, AltShipInd, AllowBackorder, ChangeInd
    FROM OS_Header
    WHERE DealerCode = p_DEALER_CODE
      AND UpdatedDate >= NOW() - INTERVAL 365 DAY AND UpdatedDate <= NOW() + INTERVAL 1 DAY
    ORDER BY UpdatedDate, GenerationDate;
END$$

CREATE PROCEDURE Select_OS_Header_Status(
    IN p_UPDATED_DATE        DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_GENERATION_DATE     DATETIME)
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode,
           StatusType, StatusCode, StatusText, StatusID
    FROM OS_Header_Status
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
    ORDER BY StatusID;
END$$

CREATE PROCEDURE Select_OS_Header_State(
    IN p_UPDATED_DATE        DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_GENERATION_DATE     DATETIME)
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode,
           StateDateTime, StateType, StateID
    FROM OS_Header_State
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
    ORDER BY StateID;
END$$

-- Every line of the order, parents before their children (LineID order). PRINT_ONLY filters no
-- rows: both the screen's tree and printStatus's line printing (which walks child lines by
-- LineID) need all lines.
CREATE PROCEDURE Select_OS_Lines(
    IN p_UPDATED_DATE        DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_GENERATION_DATE     DATETIME,
    IN p_PRINT_ONLY          TINYINT(1))
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID, LineNum, OrderQty,
           CustomerName, LineComments, ItemID, SupplierItemID, WarehouseNum, RONum, PartDesc,
           ParentLineNum, ParentWarehouse, NetPrice, RetailPrice, ReasonCode, PricingApplies,
           ChangeInd, ParentLineID
    FROM OS_Line
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
    ORDER BY LineID;
END$$

CREATE PROCEDURE Select_OS_Lines_Status(
    IN p_UPDATED_DATE        DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_GENERATION_DATE     DATETIME)
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID,
           StatusType, StatusCode, StatusText, StatusID
    FROM OS_Line_Status
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
    ORDER BY LineID, StatusID;
END$$

CREATE PROCEDURE Select_OS_Lines_State(
    IN p_UPDATED_DATE        DATETIME,
    IN p_DEALER_ORDER_NUMBER VARCHAR(20),
    IN p_DEALER_CODE         VARCHAR(20),
    IN p_GENERATION_DATE     DATETIME)
BEGIN
    SELECT UpdatedDate, GenerationDate, DealerOrderNumber, DealerCode, LineID,
           StateDateTime, StateType, StateID
    FROM OS_Line_State
    WHERE UpdatedDate = p_UPDATED_DATE AND GenerationDate = p_GENERATION_DATE
      AND DealerOrderNumber = p_DEALER_ORDER_NUMBER AND DealerCode = p_DEALER_CODE
    ORDER BY LineID, StateID;
END$$

DELIMITER ;
