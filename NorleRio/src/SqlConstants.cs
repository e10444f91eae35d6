/*
 * Stored-procedure calls for SQL Server are kept here as text. The nested Insert, Select, Update
 * and Delete classes under SqlStatements each hold EXECUTE strings that pass procedure arguments
 * by name. SqlParameters spells out the @-names those strings bind, and SqlColumn spells the
 * column names looked up in result rows. A command therefore takes its text from a statement,
 * needs a value for every @-name that text uses, and yields rows whose fields are read by
 * SqlColumn names. No type holds state, and every value is a constant reached through its type
 * name, such as SqlConstants.SqlStatements.Insert.Dealer.
 */
using System;
namespace NorleRio
{
	/// <summary>
	/// This holds the stored-procedure call text and the parameter and column names used against
	/// the tool's database. Everything here is a string constant, so a change takes effect only
	/// when the callers are rebuilt.
	/// </summary>
	class SqlConstants
	{
		/// <summary>
		/// The constructor is empty, and the class holds only nested types, so no instance is
		/// needed to reach anything here.
		/// </summary>
		public SqlConstants()
		{
		}
		/// <summary>
		/// These are result-set column names read back from the selects, so they must match the
		/// procedures' output columns rather than the command parameters.
		/// </summary>
		internal class SqlColumn
		{   
			/// <summary>
			/// These two are private, so only code inside SqlColumn can read them.
			/// </summary>
			private const String F_DESCRIPTION = "Description";
			/// <summary>
			/// F_ADDITIONALINFO holds the same text as the internal AdditionalInfo below, so both
			/// name one column.
			/// </summary>
			private const String F_ADDITIONALINFO = "AdditionalInfo";
			/// <summary>
			/// AdditionalInfo, ErrorMessage, ErrorProcessMessage and ErrorType match the four
			/// parameters of Insert.Exception, less the "@" and the upper case. ExceptionID and
			/// ErrorDate are passed by no statement in SqlStatements.
			/// </summary>
			internal const String AdditionalInfo = "AdditionalInfo";
			internal const String BODDescription = "BODDescription";
			internal const String BODErrorIndex = "BODErrorIndex";
			internal const String ErrorDate = "ErrorDate";
			internal const String ErrorMessage = "ErrorMessage";
			internal const String ErrorProcessMessage = "ErrorProcessMessage";
			internal const String ErrorType = "ErrorType";
			internal const String ExceptionID = "ExceptionID";
			internal const String Note = "Note";
			internal const String ReasonCode = "ReasonCode";
			/// <summary>
			/// Like the outer constructor, this one is empty, and the constants are read through
			/// the type name.
			/// </summary>
			public SqlColumn()
			{
			}
		}
		/// <summary>
		/// These are command parameter names including the leading "@". They are the right-hand
		/// side of each statement in SqlStatements.
		/// </summary>
		internal class SqlParameters
		{
			internal const String AdditionalInfo = "@ADDITIONALINFO";
			internal const String Address1 = "@ADDRESS1";
			internal const String Address2 = "@ADDRESS2";
			internal const String Address3 = "@ADDRESS3";
			internal const String AllowBackOrder = "@ALLOWBACKORDER";
			internal const String AllowCrossShip = "@ALLOWCROSSSHIP";
			internal const String AltShipInd = "@ALTSHIPIND";
			internal const String AltShipPriority = "@ALTSHIPPRIORITY";
			internal const String AuthorizationNum = "@AUTHNUM";
			internal const String AYearAgo = "@AYEARAGO";
			internal const String Bin = "@BIN";
			internal const String ChangeInd = "@CHANGEIND";
			internal const String City = "@CITY";
			internal const String CodeType = "@CODETYPE";
			internal const String CountryID = "@COUNTRYID";
			internal const String CurrentDate = "@CURRENTDATE";
			internal const String CustName = "@CUSTNAME";
			internal const String DealerCode = "@DEALERCODE";
			internal const String DealerName = "@DEALERNAME";
			internal const String DealerOrderNumber = "@DEALERORDERNUMBER";
			internal const String DocumentDateTime = "@DOCUMENTDATETIME";
			/// <summary>
			/// DocumentID is passed by Order_Header and OS_Header only. No line statement takes it.
			/// </summary>
			internal const String DocumentID = "@DOCUMENTID";
			internal const String DMSReturnNum = "@DMSRETURNNUM";
			internal const String EndDate = "@ENDDATE";
			internal const String ErrorMessage = "@ERRORMESSAGE";
			internal const String ErrorProcessMessage = "@ERRORPROCESSMESSAGE";
			internal const String ErrorType = "@ERRORTYPE";
			internal const String FileName = "@FILENAME";
			internal const String FileSize = "@FILESIZE";
			internal const String FreightCost = "@FREIGHTCOST";
			internal const String GenerationDate = "@GENERATIONDATE";
			internal const String HandlingAmt = "@HANDLINGAMT";
			internal const String InventoryRemovalDate = "@INVENTORYREMOVALDATE";
			internal const String ItemID = "@ITEMID";
			internal const String LineId = "@LINEID";
			internal const String LineNum = "@LINENUM";
			internal const String LinesSubmitted = "@LINESSUBMITTED";
			internal const String MessageText = "@MESSAGETEXT";
			internal const String MessageType = "@MESSAGETYPE";
			internal const String NetPrice = "@NETPRICE";
			internal const String Notes = "@NOTES";
			internal const String OrderDate = "@ORDERDATE";
			internal const String OrderReferNumber = "@ORDERREFERNUMBER";
			internal const String OrderType = "@ORDERTYPE";
			internal const String OrderQty = "@ORDERQTY";
			internal const String OriginalLineNum = "@ORIGINALLINENUM";
			internal const String OriginalOrderNum = "@ORIGINALORDERNUM";
			internal const String OriginalOrderType = "@ORIGINALORDERTYPE";
			internal const String OriginalShipDate = "@ORIGINALSHIPDATE";
			internal const String OriginalWarehouse = "@ORIGINALWAREHOUSE";
			internal const String PackCount = "@PACKCOUNT";
			internal const String ParentLineId = "@PARENTLINEID";
			internal const String ParentLineNum = "@PARENTLINENUM";
			internal const String ParentWarehouse = "@PARENTWAREHOUSE";
			internal const String PartClass = "@PARTCLASS";
			internal const String PartDescription = "@PARTDESCRIPTION";
			internal const String PartType = "@PARTTYPE";
			internal const String Pass = "@PASS";
			internal const String Prefix = "@PREFIX";
			internal const String PricingApplies = "@PRICINGAPPLIES";
			internal const String Printable = "@PRINTABLE";
			internal const String Qty = "@QTY";
			internal const String ReasonCode = "@REASONCODE";
			internal const String RetailPrice = "@RETAILPRICE";
			internal const String ReturnDate = "@RETURNDATE";
			internal const String ReturnNum = "@RETURNNUM";
			internal const String ReturnType = "@RETURNTYPE";
			internal const String RONum = "@RONUM";
			internal const String Section = "@SECTION";
			internal const String ShipPriority = "@SHIPPRIORITY";
			internal const String ShipToName = "@SHIPTONAME";
			internal const String SourceNum = "@SOURCENUM";
			internal const String StartDate = "@STARTDATE";
			internal const String State = "@STATE";
			internal const String StateDateTime = "@STATEDATETIME";
			internal const String StateId = "@STATEID";
			internal const String StateType = "@STATETYPE";
			internal const String StatusCode = "@STATUSCODE";
			internal const String StatusId = "@STATUSID";
			internal const String StatusText = "@STATUSTEXT";
			internal const String StatusType = "@STATUSTYPE";
			internal const String Submitted = "@SUBMITTED";
			internal const String Subtotal = "@SUBTOTAL";
			internal const String SupplierItemID = "@SUPPLIERITEMID";
			internal const String Today = "@TODAY";
			internal const String UnitCost = "@UNITCOST";
			internal const String UpdateDate = "@UPDATEDATE";
			internal const String Warehouse = "@WAREHOUSE";
			internal const String ZipCode = "@ZIPCODE";
			public SqlParameters()
			{
			}
		}
		/// <summary>
		/// Member names do not always follow the procedure names: Password_Data runs the SetupData
		/// procedures, Dealer_Info in Update runs Update_Dealer, and Can_Send runs Update_CanSend.
		/// </summary>
		internal class SqlStatements
		{
			public SqlStatements()
			{
			}
			internal class Insert
			{
				/// <summary>
				/// Every statement maps a procedure parameter on the left to a command parameter on
				/// the right. The right-hand names must match the SqlParameters constants character
				/// for character, or SQL Server reports an unsupplied parameter when the command
				/// runs. Renaming a constant therefore means changing every statement that uses it.
				/// </summary>
				internal const String Dealer = "EXECUTE Insert_Dealer @DEALER_CODE = @DEALERCODE, @DEALER_NAME = @DEALERNAME, @ADDRESS_1 = @ADDRESS1, @ADDRESS_2 = @ADDRESS2, @ADDRESS_3 = @ADDRESS3, @ADDRESS_CITY = @CITY, @COUNTRY_ID = @COUNTRYID, @ZIP_CODE = @ZIPCODE, @ADDRESS_STATE = @STATE, @CODE_TYPE = @CODETYPE, @SOURCE_NUM = @SOURCENUM";
				/// <summary>
				/// Logged errors carry a type, message, processing message and additional info.
				/// SqlColumn names the columns Select_Exceptions returns for them.
				/// </summary>
				internal const String Exception = "EXECUTE Insert_Exception @ERROR_TYPE = @ERRORTYPE, @ERROR_MESSAGE = @ERRORMESSAGE, @ERROR_PROCESS_MESSAGE = @ERRORPROCESSMESSAGE, @ADDITIONAL_INFO = @ADDITIONALINFO";
				/// <summary>
				/// The acknowledgement is keyed by return number, return date and dealer code, like
				/// a return header, and adds a message type and text.
				/// </summary>
				internal const String HO_Return_Acknowledgement = "EXECUTE Insert_HO_Return_Acknowledgement @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE, @MESSAGE_TYPE = @MESSAGETYPE, @MESSAGE_TEXT = @MESSAGETEXT";
				/// <summary>
				/// Order_Header and Order_Line share dealer order number, order date and dealer
				/// code, so a line reaches its header through those three values. Only the header
				/// takes the document ID and the shipping and backorder flags.
				/// </summary>
				internal const String Order_Header = "EXECUTE Insert_Order_Header @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @ORDER_DATE = @ORDERDATE, @DEALER_CODE = @DEALERCODE, @DOCUMENT_ID = @DOCUMENTID, @ORDER_TYPE = @ORDERTYPE, @SHIP_PRIORITY = @SHIPPRIORITY, @ALT_SHIP_PRIORITY = @ALTSHIPPRIORITY, @ALLOW_CROSS_SHIP = @ALLOWCROSSSHIP, @ORDER_REFER_NUM = @ORDERREFERNUMBER, @ALT_SHIP_IND = @ALTSHIPIND, @ALLOW_BACK_ORDER = @ALLOWBACKORDER";
				internal const String Order_Line = "EXECUTE Insert_Order_Line @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @ORDER_DATE = @ORDERDATE, @DEALER_CODE = @DEALERCODE, @LINE_NUMBER = @LINENUM, @ITEM_ID = @ITEMID, @SUPPLIER_ITEM_ID = @SUPPLIERITEMID, @ORDER_QTY = @ORDERQTY, @CUST_NAME = @CUSTNAME, @BIN_LOCATION = @BIN, @RO_NUM = @RONUM";
				internal const String OS_Header = "EXECUTE Insert_OS_Header @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @DOCUMENT_ID = @DOCUMENTID, @ORDER_TYPE = @ORDERTYPE, @SHIP_PRIORITY = @SHIPPRIORITY, @ALT_SHIP_PRIORITY = @ALTSHIPPRIORITY, @ALLOW_CROSS_SHIP = @ALLOWCROSSSHIP, @ORDER_REFER_NUM = @ORDERREFERNUMBER, @SUB_TOTAL = @SUBTOTAL, @FREIGHT_COST = @FREIGHTCOST, @HANDLING_AMT = @HANDLINGAMT, @ALT_SHIP_IND = @ALTSHIPIND, @ALLOW_BACKORDER	= @ALLOWBACKORDER, @CHANGE_IND = @CHANGEIND";
				/// <summary>
				/// Order status rows are keyed by update date, generation date, dealer order number
				/// and dealer code. The header, line, state and status statements, and the matching
				/// Select and Delete statements, all take this same set, so one set of values
				/// reaches every part of a status document.
				/// </summary>
				internal const String OS_Header_State = "EXECUTE Insert_OS_Header_State @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @STATE_ID = @STATEID, @STATE_DATE_TIME = @STATEDATETIME, @STATE_TYPE = @STATETYPE";
				/// <summary>
				/// Status rows take the state statement's four keys and add a status ID, type, code
				/// and text in place of the state ID, date-time and type.
				/// </summary>
				internal const String OS_Header_Status = "EXECUTE Insert_OS_Header_Status @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @STATUS_ID = @STATUSID, @STATUS_TYPE = @STATUSTYPE, @STATUS_CODE = @STATUSCODE, @STATUS_TEXT = @STATUSTEXT";
				/// <summary>
				/// Insert_OS_Line receives its line comments through the value bound under
				/// SqlParameters.Bin, so a caller filling a status line must put the comment text
				/// in the Bin parameter. This procedure has no separate bin location argument.
				/// </summary>
				internal const String OS_Line = "EXECUTE Insert_OS_Line @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @LINE_ID = @LINEID, @LINE_NUM = @LINENUM, @ORDER_QTY = @ORDERQTY, @CUSTOMER_NAME = @CUSTNAME, @LINE_COMMENTS = @BIN, @ITEM_ID = @ITEMID, @SUPPLIER_ITEM_ID = @SUPPLIERITEMID, @WAREHOUSE_NUM = @WAREHOUSE, @RO_NUM = @RONUM, @PART_DESC = @PARTDESCRIPTION, @PARENT_LINE_NUM = @PARENTLINENUM, @PARENT_WAREHOUSE = @PARENTWAREHOUSE, @NET_PRICE = @NETPRICE, @RETAIL_PRICE = @RETAILPRICE, @REASON_CODE = @REASONCODE, @PRICING_APPLIES = @PRICINGAPPLIES, @CHANGE_IND = @CHANGEIND, @PARENT_LINE_ID = @PARENTLINEID";
				internal const String OS_Line_State = "EXECUTE Insert_OS_Line_State @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @LINE_ID = @LINEID, @STATE_ID = @STATEID, @STATE_DATE_TIME = @STATEDATETIME, @STATE_TYPE = @STATETYPE";
				internal const String OS_Line_Status = "EXECUTE Insert_OS_Line_Status @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @LINE_ID = @LINEID, @STATUS_ID = @STATUSID, @STATUS_TYPE = @STATUSTYPE, @STATUS_CODE = @STATUSCODE, @STATUS_TEXT = @STATUSTEXT";
				/// <summary>
				/// Insert_SetupData takes dealer code, section name and pass text, and
				/// Update.Password_Data has the same three arguments.
				/// </summary>
				internal const String Password_Data = "EXECUTE Insert_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION, @PASS_TEXT = @PASS";
				/// <summary>
				/// The header is keyed by return number, return date and dealer code. Every
				/// Return_Line statement repeats those three keys, so a line binds to its header
				/// through the same values.
				/// </summary>
				internal const String Return_Header = "EXECUTE Insert_Return_Header @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE, @FILE_NAME = @FILENAME, @FILE_SIZE = @FILESIZE, @RETURN_TYPE = @RETURNTYPE, @AUTH_NUM = @AUTHNUM, @RETURN_NOTES = @NOTES, @LINES_SUBMITTED = @LINESSUBMITTED, @DMS_RETURN_NUM = @DMSRETURNNUM";
				internal const String Return_Line = "EXECUTE Insert_Return_Line @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE, @LINE_NUM = @LINENUM, @ITEM_ID = @ITEMID, @RETURN_QTY = @QTY, @BIN_LOC = @BIN, @PART_TYPE = @PARTTYPE, @UNIT_COST = @UNITCOST, @PACK_COUNT = @PACKCOUNT, @PART_CLASS = @PARTCLASS, @ITEM_NOTES = @NOTES, @REASON_CODE = @REASONCODE, @ORIGINAL_ORDER_NUM = @ORIGINALORDERNUM, @ORIGINAL_LINE_NUM = @ORIGINALLINENUM, @ORIGINAL_WAREHOUSE = @ORIGINALWAREHOUSE, @ORIGINAL_SHIP_DATE= @ORIGINALSHIPDATE, @ORIGINAL_ORDER_TYPE = @ORIGINALORDERTYPE, @INVENTORY_REMOVAL_DATE = @INVENTORYREMOVALDATE";
				public Insert()
				{
				}
			}
			/// <summary>
			/// The rows these return are read by the names in SqlColumn.
			/// </summary>
			internal class Select
			{
				/// <summary>
				/// This takes no parameters and returns every dealer. Dealer_Info takes one dealer
				/// code.
				/// </summary>
				internal const String All_Dealers = "EXECUTE Select_All_Dealer_Info";
				/// <summary>
				/// All_Password_Data takes only the dealer code. Password_Data below narrows the
				/// result to one section.
				/// </summary>
				internal const String All_Password_Data = "EXECUTE Select_All_SetupData @DEALER_CODE = @DEALERCODE";
				/// <summary>
				/// BOD_Errors and Exceptions below run without any parameters.
				/// </summary>
				internal const String BOD_Errors = "EXECUTE Select_BOD_Errors";
				internal const String Dealer_Info = "EXECUTE Select_Dealer_Info @DEALER_CODE = @DEALERCODE";
				internal const String Exceptions = "EXECUTE Select_Exceptions";
				/// <summary>
				/// This finds status documents by dealer code and order reference number instead of
				/// the four document keys.
				/// </summary>
				internal const String OS_By_OrderReferNum = "EXECUTE Select_OS_By_OrderReferNum @DEALER_CODE = @DEALERCODE, @ORDER_REFER_NUM = @ORDERREFERNUMBER";
				internal const String Order_Header_By_Date = "EXECUTE Select_Order_Header_Date_Range @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @START_DATE = @STARTDATE, @END_DATE = @ENDDATE, @DEALER_CODE = @DEALERCODE";
				/// <summary>
				/// Unlike the other OS selects, this one takes no generation date. It matches on
				/// update date, order number and dealer alone.
				/// </summary>
				internal const String OS_Header_By_DealerOrderNumber = "EXECUTE Select_OS_Header_By_DealerOrderNumber @UPDATED_DATE = @UPDATEDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE";
				/// <summary>
				/// The keys appear here in a different order from the inserts. SQL Server matches
				/// named arguments by name, so their order in the text has no effect.
				/// </summary>
				internal const String OS_Header_State = "EXECUTE Select_OS_Header_State @UPDATED_DATE = @UPDATEDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @GENERATION_DATE = @GENERATIONDATE";
				internal const String OS_Header_Status = "EXECUTE Select_OS_Header_Status @UPDATED_DATE = @UPDATEDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @GENERATION_DATE = @GENERATIONDATE";
				internal const String OS_Lines = "EXECUTE Select_OS_Lines @UPDATED_DATE = @UPDATEDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @GENERATION_DATE = @GENERATIONDATE, @PRINT_ONLY = @PRINTABLE";
				internal const String OS_Lines_State = "EXECUTE Select_OS_Lines_State @UPDATED_DATE = @UPDATEDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @GENERATION_DATE = @GENERATIONDATE";
				internal const String OS_Lines_Status = "EXECUTE Select_OS_Lines_Status @UPDATED_DATE = @UPDATEDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @GENERATION_DATE = @GENERATIONDATE";
				/// <summary>
				/// Despite its name, this statement passes only the dealer code.
				/// </summary>
				internal const String OS_Within_DateRange = "EXECUTE Select_OS_Within_DateRange @DEALER_CODE = @DEALERCODE";
				internal const String Password_Data = "EXECUTE Select_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION";
				/// <summary>
				/// This takes a dealer code, a start and end date and a prefix.
				/// </summary>
				internal const String PO_OrderReferNums = "EXECUTE Select_PO_OrderReferNums @DEALER_CODE = @DEALERCODE, @START_DATE = @STARTDATE, @END_DATE = @ENDDATE, @PREFIX_CHAR = @PREFIX";
				/// <summary>
				/// The DMS return number is matched together with a dealer code and a start and end
				/// date.
				/// </summary>
				internal const String Return_By_DMSReturnNum = "EXECUTE Select_Return_By_DMSReturnNum @DMS_RETURN_NUM = @DMSRETURNNUM, @DEALER_CODE = @DEALERCODE, @START_DATE = @STARTDATE, @END_DATE = @ENDDATE";
				internal const String Return_Header = "EXECUTE Select_Return_Header @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE";
				internal const String Return_Line = "EXECUTE Select_Return_Line @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE, @LINE_NUM = @LINENUM";
				internal const String Return_Lines = "EXECUTE Select_Return_Lines @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE";
				internal const String Return_Sequence_Num = "EXECUTE Select_Return_Sequence_Num @DEALER_CODE = @DEALERCODE, @CURRENT_DATE = @CURRENTDATE";
				/// <summary>
				/// This takes only the dealer code.
				/// </summary>
				internal const String Unsent_Returns = "EXECUTE Select_Unsent_Returns @DEALER_CODE = @DEALERCODE";
				public Select()
				{
				}
			}
			internal class Update
			{
				/// <summary>
				/// This runs with no parameters, so any parameters left on a reused command are not
				/// part of the call.
				/// </summary>
				internal const String Can_Send = "EXECUTE Update_CanSend";
				internal const String Dealer_Address = "EXECUTE Update_Dealer_Address @DEALER_CODE = @DEALERCODE, @DEALER_NAME = @DEALERNAME, @ADDRESS_1 = @ADDRESS1, @ADDRESS_CITY = @CITY, @COUNTRY_ID = @COUNTRYID, @ZIP_CODE = @ZIPCODE, @ADDRESS_STATE = @STATE";
				internal const String Dealer_Info = "EXECUTE Update_Dealer @DEALER_CODE = @DEALERCODE, @DEALER_NAME = @DEALERNAME, @ADDRESS_1 = @ADDRESS1, @ADDRESS_2 = @ADDRESS2, @ADDRESS_3 = @ADDRESS3, @ADDRESS_CITY = @CITY, @COUNTRY_ID = @COUNTRYID, @ZIP_CODE = @ZIPCODE, @ADDRESS_STATE = @STATE, @CODE_TYPE = @CODETYPE, @SOURCE_NUM = @SOURCENUM";
				internal const String Password_Data = "EXECUTE Update_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION, @PASS_TEXT = @PASS";
				internal const String Return_Header = "EXECUTE Update_Return_Header @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE, @FILE_NAME = @FILENAME, @FILE_SIZE = @FILESIZE, @RETURN_TYPE = @RETURNTYPE, @AUTH_NUM = @AUTHNUM, @RETURN_NOTES = @NOTES, @LINES_SUBMITTED = @LINESSUBMITTED, @DMS_RETURN_NUM = @DMSRETURNNUM, @RETURN_SUBMITTED = @SUBMITTED";
				/// <summary>
				/// This sets only the submitted flag, keyed by return number, return date and
				/// dealer code.
				/// </summary>
				internal const String Return_Header_Submitted = "EXECUTE Update_Return_Header_Submitted @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE, @RETURN_SUBMITTED = @SUBMITTED";
				/// <summary>
				/// This keeps the same argument list and order as Insert_Return_Line, so a command
				/// filled for an insert can run against this text unchanged.
				/// </summary>
				internal const String Return_Line = "EXECUTE Update_Return_Line @RETURN_NUM = @RETURNNUM, @RETURN_DATE = @RETURNDATE, @DEALER_CODE = @DEALERCODE, @LINE_NUM = @LINENUM, @ITEM_ID = @ITEMID, @RETURN_QTY = @QTY, @BIN_LOC = @BIN, @PART_TYPE = @PARTTYPE, @UNIT_COST = @UNITCOST, @PACK_COUNT = @PACKCOUNT, @PART_CLASS = @PARTCLASS, @ITEM_NOTES = @NOTES, @REASON_CODE = @REASONCODE, @ORIGINAL_ORDER_NUM = @ORIGINALORDERNUM, @ORIGINAL_LINE_NUM = @ORIGINALLINENUM, @ORIGINAL_WAREHOUSE = @ORIGINALWAREHOUSE, @ORIGINAL_SHIP_DATE= @ORIGINALSHIPDATE, @ORIGINAL_ORDER_TYPE = @ORIGINALORDERTYPE, @INVENTORY_REMOVAL_DATE = @INVENTORYREMOVALDATE";
				public Update()
				{
				}
			}
			internal class Delete
			{
				/// <summary>
				/// Delete.Dealer is keyed by dealer code alone.
				/// </summary>
				internal const String Dealer = "EXECUTE Delete_Dealer @DEALER_CODE = @DEALERCODE";
				/// <summary>
				/// Header state and status rows are removed by the four document keys, with no line
				/// ID.
				/// </summary>
				internal const String OS_Header_State = "EXECUTE Delete_OS_Header_State @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE";
				internal const String OS_Header_Status = "EXECUTE Delete_OS_Header_Status @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE";
				internal const String OS_Line_State = "EXECUTE Delete_OS_Line_State @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @LINE_ID = @LINEID";
				internal const String OS_Line_Status = "EXECUTE Delete_OS_Line_Status @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @LINE_ID = @LINEID";
				public Delete()
				{
				}
			}
		}
	}
}
