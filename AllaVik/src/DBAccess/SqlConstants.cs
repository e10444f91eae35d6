/*
 * Holds the text of every stored-procedure call the data layer sends, the placeholder names those
 * calls bind, and the column names read back from results. Each statement is a const built by
 * joining "@ARGUMENT = " with a SqlParameters constant, so the compiler fixes the full string;
 * Select.DealerInfo, for example, becomes "EXECUTE Select_Dealer_Info @DEALER_CODE = @DEALERCODE".
 * A caller picks a statement, adds one parameter per placeholder under the same SqlParameters
 * name, and executes it. Order-header rows are keyed by update date, generation date, dealer order
 * number and dealer code. Line rows add the line id, in inserts and deletes alike.
 */
namespace AllaVik.DBAccess
{
    /// <summary>
    /// This class is a container  class for all  the  sql  constants
    /// </summary>
    internal static class SqlConstants
    {
        #region Nested  types
        /// <summary>
        /// Each statement binds named procedure arguments to the parameter names in SqlParameters.
        /// The parameters added at each call site must use those same names, or execution fails.
        /// </summary>
        internal class SqlStatements
        {
            #region Nested Types
            /// <summary>
            /// Read statements. FrmMain.PartsCodeExists writes the expanded DealerInfo text out
            /// literally instead of using this constant. A change to the argument name or to
            /// SqlParameters.DealerCode therefore has to be made in both places.
            /// </summary>
            internal class Select
            {
                /// <summary>
                /// This statement looks up one dealer by code; a caller treats any returned row as
                /// "the dealer exists".
                /// </summary>
                internal const string DealerInfo = "EXECUTE Select_Dealer_Info @DEALER_CODE = " + SqlParameters.DealerCode;
            }
            internal class Insert
            {
                /// <summary>
                /// Because arguments are bound by name, their order here need not match the
                /// procedure's declared order.
                /// </summary>
                internal const string Dealer = "EXECUTE Insert_Dealer " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@DEALER_NAME = " + SqlParameters.DealerName + ", " +
                                                "@ADDRESS_1 = " + SqlParameters.Address1 + ", " +
                                                "@ADDRESS_2 = " + SqlParameters.Address2 + ", " +
                                                "@ADDRESS_3 = " + SqlParameters.Address3 + ", " +
                                                "@ADDRESS_CITY = " + SqlParameters.City + ", " +
                                                "@COUNTRY_ID = " + SqlParameters.CountryID + ", " +
                                                "@ZIP_CODE = " + SqlParameters.ZipCode + ", " +
                                                "@ADDRESS_STATE = " + SqlParameters.State + ", " +
                                                "@CODE_TYPE = " + SqlParameters.CodeType + ", " +
                                                "@SOURCE_NUM = " + SqlParameters.SourceNum;
                /// <summary>
                /// The header insert uses the update date, generation date, dealer order number and
                /// dealer code; the status and state statements below repeat these four to name the
                /// same order.
                /// </summary>
                internal const string OsHeader = "EXECUTE Insert_OS_Header " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@DOCUMENT_ID = " + SqlParameters.DocumentID + ", " +
                                                "@ORDER_TYPE = " + SqlParameters.OrderType + ", " +
                                                "@SHIP_PRIORITY = " + SqlParameters.ShipPriority + ", " +
                                                "@ALT_SHIP_PRIORITY = " + SqlParameters.AltShipPriority + ", " +
                                                "@ALLOW_CROSS_SHIP = " + SqlParameters.AllowCrossShip + ", " +
                                                "@ORDER_REFER_NUM = " + SqlParameters.OrderReferNumber + ", " +
                                                "@SUB_TOTAL = " + SqlParameters.Subtotal + ", " +
                                                "@FREIGHT_COST = " + SqlParameters.FreightCost + ", " +
                                                "@HANDLING_AMT = " + SqlParameters.HandlingAmt + ", " +
                                                "@ALT_SHIP_IND = " + SqlParameters.AltShipInd + ", " +
                                                "@ALLOW_BACKORDER\t= " + SqlParameters.AllowBackOrder + ", " +
                                                "@CHANGE_IND = " + SqlParameters.ChangeInd;
                /// <summary>
                /// Each status row is keyed to its order header by the same four values used in the
                /// header insert.
                /// </summary>
                internal const string OsHeaderStatus = "EXECUTE Insert_OS_Header_Status " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@STATUS_ID = " + SqlParameters.StatusId + ", " +
                                                "@STATUS_TYPE = " + SqlParameters.StatusType + ", " +
                                                "@STATUS_CODE = " + SqlParameters.StatusCode + ", " +
                                                "@STATUS_TEXT = " + SqlParameters.StatusText;
                /// <summary>
                /// Each state row uses the same header key as the status rows.
                /// </summary>
                internal const string OsHeaderState = "EXECUTE Insert_OS_Header_State " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@STATE_ID = " + SqlParameters.StateId + ", " +
                                                "@STATE_DATE_TIME = " + SqlParameters.StateDateTime + ", " +
                                                "@STATE_TYPE = " + SqlParameters.StateType;
                /// <summary>
                /// Each line is keyed by the header values plus a line id; parent line fields link
                /// a line to another line of the same order.
                /// </summary>
                internal const string OsLine = "EXECUTE Insert_OS_Line " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", "  +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@LINE_ID = " + SqlParameters.LineId + ", " +
                                                "@LINE_NUM = " + SqlParameters.LineNum + ", " +
                                                "@ORDER_QTY = " + SqlParameters.OrderQty + ", " +
                                                "@CUSTOMER_NAME = " + SqlParameters.CustName + ", " +
                                                "@LINE_COMMENTS = " + SqlParameters.Bin + ", " +
                                                "@ITEM_ID = " + SqlParameters.ItemID + ", " +
                                                "@SUPPLIER_ITEM_ID = " + SqlParameters.SupplierItemID + ", " +
                                                "@WAREHOUSE_NUM = " + SqlParameters.Warehouse + ", " +
                                                "@RO_NUM = " + SqlParameters.RONum + ", " +
                                                "@PART_DESC = " + SqlParameters.PartDescription + ", " +
                                                "@PARENT_LINE_NUM = " + SqlParameters.ParentLineNum + ", " +
                                                "@PARENT_WAREHOUSE = " + SqlParameters.ParentWarehouse + ", " +
                                                "@NET_PRICE = " + SqlParameters.NetPrice + ", " +
                                                "@RETAIL_PRICE = " + SqlParameters.RetailPrice + ", " +
                                                "@REASON_CODE = " + SqlParameters.ReasonCode + ", " +
                                                "@PRICING_APPLIES = " + SqlParameters.PricingApplies + ", " +
                                                "@CHANGE_IND = " + SqlParameters.ChangeInd + ", " +
                                                "@PARENT_LINE_ID = " + SqlParameters.ParentLineId;
                /// <summary>
                /// Each line status row is keyed by the header key plus the line id.
                /// </summary>
                internal const string OsLineStatus = "EXECUTE Insert_OS_Line_Status " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@LINE_ID = " + SqlParameters.LineId + ", " +
                                                "@STATUS_ID = " + SqlParameters.StatusId + ", " +
                                                "@STATUS_TYPE = " + SqlParameters.StatusType + ", " +
                                                "@STATUS_CODE = " + SqlParameters.StatusCode + ", " +
                                                "@STATUS_TEXT = " + SqlParameters.StatusText;
                /// <summary>
                /// Each line state row is keyed the same way as line status.
                /// </summary>
                internal const string OsLineState = "EXECUTE Insert_OS_Line_State " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@LINE_ID = " + SqlParameters.LineId + ", " +
                                                "@STATE_ID = " + SqlParameters.StateId + ", " +
                                                "@STATE_DATE_TIME = " + SqlParameters.StateDateTime + ", " +
                                                "@STATE_TYPE = " + SqlParameters.StateType;
                /// <summary>
                /// This is the statement ErrorTrackingManager uses to write the exception table; it
                /// binds four values.
                /// </summary>
                internal const string Exception = "EXECUTE Insert_Exception " +
                                                "@ERROR_TYPE = " + SqlParameters.ErrorType + ", " +
                                                "@ERROR_MESSAGE = " + SqlParameters.ErrorMessage + ", " +
                                                "@ERROR_PROCESS_MESSAGE = " + SqlParameters.ErrorProcessMessage + ", " +
                                                "@ADDITIONAL_INFO = " + SqlParameters.AdditionalInfo;
            }
            /// <summary>
            /// These deletes take the same key as the matching inserts, which lets a row be cleared
            /// before it is written again.
            /// </summary>
            internal class Delete
            {
                /// <summary>
                /// Passes only the four header key values, so a caller needs just those four
                /// parameters; the status fields bound by Insert.OsHeaderStatus are not named here.
                /// </summary>
                internal const string OsHeaderStatus = "EXECUTE Delete_OS_Header_Status " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode;
                /// <summary>
                /// Uses the same four key values as OsHeaderStatus, against the state procedure.
                /// Its placeholders match those of Insert.OsHeaderState, so the key parameters
                /// built for that insert carry the right names for this delete too.
                /// </summary>
                internal const string OsHeaderState = "EXECUTE Delete_OS_Header_State " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode;
                /// <summary>
                /// Line deletes add the line id, so they clear only one line's rows.
                /// </summary>
                internal const string OsLineState = "EXECUTE Delete_OS_Line_State " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@LINE_ID = " + SqlParameters.LineId;
                /// <summary>
                /// Takes the same five key values as OsLineState above, with no status fields, and
                /// pairs with Insert.OsLineStatus the way OsLineState pairs with
                /// Insert.OsLineState.
                /// </summary>
                internal const string OsLineStatus = "EXECUTE Delete_OS_Line_Status " +
                                                "@UPDATED_DATE = " + SqlParameters.UpdateDate + ", " +
                                                "@GENERATION_DATE = " + SqlParameters.GenerationDate + ", " +
                                                "@DEALER_ORDER_NUMBER = " + SqlParameters.DealerOrderNumber + ", " +
                                                "@DEALER_CODE = " + SqlParameters.DealerCode + ", " +
                                                "@LINE_ID = " + SqlParameters.LineId;
            }
            #endregion Nested Types
        }
        /// <summary>
        /// These names must match the names passed to DbHelper.CreateParameter at each call site.
        /// </summary>
        internal class SqlParameters
        {
            #region Nested Types
            internal const string AdditionalInfo = "@ADDITIONALINFO";
            internal const string Address1 = "@ADDRESS1";
            internal const string Address2 = "@ADDRESS2";
            internal const string Address3 = "@ADDRESS3";
            internal const string AllowBackOrder = "@ALLOWBACKORDER";
            /// <summary>
            /// AllowCrossShip, AltShipInd and AltShipPriority are bound only by Insert.OsHeader.
            /// </summary>
            internal const string AllowCrossShip = "@ALLOWCROSSSHIP";
            internal const string AltShipInd = "@ALTSHIPIND";
            internal const string AltShipPriority = "@ALTSHIPPRIORITY";
            /// <summary>
            /// This name is used for the line comments procedure argument.
            /// </summary>
            internal const string Bin = "@BIN";
            internal const string ChangeInd = "@CHANGEIND";
            internal const string City = "@CITY";
            /// <summary>
            /// CodeType, CountryID, DealerName and SourceNum appear only in Insert.Dealer.
            /// </summary>
            internal const string CodeType = "@CODETYPE";
            internal const string CountryID = "@COUNTRYID";
            internal const string CustName = "@CUSTNAME";
            /// <summary>
            /// This is the one placeholder shared by the dealer lookup, the dealer insert and every
            /// order header and line statement. Of all the statements, only Insert.Exception leaves
            /// it out.
            /// </summary>
            internal const string DealerCode = "@DEALERCODE";
            internal const string DealerName = "@DEALERNAME";
            /// <summary>
            /// DealerOrderNumber, GenerationDate and UpdateDate, together with DealerCode, make up
            /// the header key repeated across the header and line inserts and all four deletes.
            /// </summary>
            internal const string DealerOrderNumber = "@DEALERORDERNUMBER";
            internal const string DocumentID = "@DOCUMENTID";
            /// <summary>
            /// ErrorMessage, ErrorProcessMessage and ErrorType are bound only by Insert.Exception,
            /// together with AdditionalInfo.
            /// </summary>
            internal const string ErrorMessage = "@ERRORMESSAGE";
            internal const string ErrorProcessMessage = "@ERRORPROCESSMESSAGE";
            internal const string ErrorType = "@ERRORTYPE";
            internal const string FreightCost = "@FREIGHTCOST";
            internal const string GenerationDate = "@GENERATIONDATE";
            internal const string HandlingAmt = "@HANDLINGAMT";
            /// <summary>
            /// ItemID and SupplierItemID are bound only by Insert.OsLine.
            /// </summary>
            internal const string ItemID = "@ITEMID";
            /// <summary>
            /// Appears in every line-level insert and delete and in no header-level one. It is the
            /// value that narrows a header key down to a single line.
            /// </summary>
            internal const string LineId = "@LINEID";
            internal const string LineNum = "@LINENUM";
            /// <summary>
            /// NetPrice, RetailPrice, PricingApplies and ReasonCode are bound only by
            /// Insert.OsLine.
            /// </summary>
            internal const string NetPrice = "@NETPRICE";
            internal const string OrderReferNumber = "@ORDERREFERNUMBER";
            internal const string OrderType = "@ORDERTYPE";
            internal const string OrderQty = "@ORDERQTY";
            /// <summary>
            /// This is the last argument of Insert.OsLine, while ParentLineNum and ParentWarehouse
            /// sit in the middle of the list.
            /// </summary>
            internal const string ParentLineId = "@PARENTLINEID";
            internal const string ParentLineNum = "@PARENTLINENUM";
            internal const string ParentWarehouse = "@PARENTWAREHOUSE";
            internal const string PartDescription = "@PARTDESCRIPTION";
            internal const string PricingApplies = "@PRICINGAPPLIES";
            internal const string ReasonCode = "@REASONCODE";
            internal const string RetailPrice = "@RETAILPRICE";
            internal const string RONum = "@RONUM";
            internal const string ShipPriority = "@SHIPPRIORITY";
            internal const string SourceNum = "@SOURCENUM";
            internal const string State = "@STATE";
            internal const string StateDateTime = "@STATEDATETIME";
            /// <summary>
            /// StateId, StateDateTime and StateType are bound together by Insert.OsHeaderState and
            /// Insert.OsLineState.
            /// </summary>
            internal const string StateId = "@STATEID";
            internal const string StateType = "@STATETYPE";
            internal const string StatusCode = "@STATUSCODE";
            /// <summary>
            /// StatusId, StatusType, StatusCode and StatusText are bound together by
            /// Insert.OsHeaderStatus and Insert.OsLineStatus.
            /// </summary>
            internal const string StatusId = "@STATUSID";
            internal const string StatusText = "@STATUSTEXT";
            internal const string StatusType = "@STATUSTYPE";
            internal const string Subtotal = "@SUBTOTAL";
            internal const string SupplierItemID = "@SUPPLIERITEMID";
            internal const string UpdateDate = "@UPDATEDATE";
            internal const string Warehouse = "@WAREHOUSE";
            internal const string ZipCode = "@ZIPCODE";
            #endregion Nested Types
        }
        /// <summary>
        /// These are result column names; they differ in case from the XML attribute names.
        /// </summary>
        internal class SqlColumn
        {
            #region Nested Types
            internal const string AdditionalInfo = "AdditionalInfo";
            internal const string BODDescription = "BODDescription";
            internal const string BODErrorIndex = "BODErrorIndex";
            /// <summary>
            /// No placeholder in Insert.Exception supplies ErrorDate, so it is a column of the
            /// result that this code never binds.
            /// </summary>
            internal const string ErrorDate = "ErrorDate";
            internal const string ErrorProcessMessage = "ErrorProcessMessage";
            internal const string Note = "Note";
            internal const string ReasonCode = "ReasonCode";
            #endregion Nested Types
        }
        #endregion Nested Types
    }
}
