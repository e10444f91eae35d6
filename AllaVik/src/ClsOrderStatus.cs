/*
 * Copies one canonical parts order (PartsOrderCanonical) into memory and writes it to SQL Server
 * through stored procedures. LoadClass fills the header fields and the header status and state
 * lists, then walks the part lines recursively, flattening nested child lines into one list whose
 * ids join positions with commas. Missing source values become empty strings, zero, false (true
 * for back order) or SqlDateTime.MinValue. SaveResponse then inserts the header row, replaces the
 * header statuses and states, and inserts every line with its own statuses and states. Each of
 * these database steps opens its own connection and passes the same key values: update date, order
 * date, order number and dealer code. LoadClass has to run first, and once per instance, because
 * every list only grows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using AllaVik.Common;
using AllaVik.Configuration;
using AllaVik.ErrorHandling;
using www.gartera.com.integration.selderel;

namespace AllaVik
{
    /// <summary>
    /// Wraps a single StatusResponse, exposed through the Response field; the nested classes carry
    /// both the order data and the code that saves it.
    /// </summary>
    internal class ClsOrderStatus
    {
        // This is a Nested Class
        internal class StatusResponse
        {
            // This is a Nested Class
            internal class LornerenPart
            {
                /// <summary>
                /// LornerenPart is one flattened part line. Its string fields start as empty
                /// strings, and ReadLine only assigns non-null source values, so the insert code
                /// reads an empty string rather than null for anything the source left out.
                /// </summary>
                private string _LineId = string.Empty;
                /// <summary>
                /// Holds the LineId with its last comma segment removed, or the LineId itself for a
                /// top-level line; it is sent as PARENT_LINE_ID.
                /// </summary>
                private string _ParentId = string.Empty;
                /// <summary>
                /// Parsed from the source's string line number; 0 when that value is missing or not
                /// an integer.
                /// </summary>
                private int _LineNumber;
                /// <summary>
                /// Whole-number quantity derived from the source's decimal quantity; 0 when it has
                /// a fractional part or does not fit in an int.
                /// </summary>
                private int _OrderQuantity;
                private string _CustName = string.Empty;
                /// <summary>
                /// Filled from the source bin location and sent to the LINE_COMMENTS procedure
                /// parameter, declared as VarChar 6.
                /// </summary>
                private string _Bin = string.Empty;
                private string _ItemID = string.Empty;
                private string _SupplierItemID = string.Empty;
                /// <summary>
                /// When the source line has no price, a child line takes the resolved price of its
                /// parent, and a top-level line takes 0.
                /// </summary>
                private decimal _NetPrice;
                private decimal _RetailPrice;
                private string _Warehouse = string.Empty;
                private string _RONum = string.Empty;
                private string _Description = string.Empty;
                private int _ParentLineNum;
                private string _ParentWarehouse = string.Empty;
                /// <summary>
                /// Keyed by insertion position (the count at the time of the add), so keys run
                /// 0..n-1. It is created on the first NewState call and stays null when the line
                /// has no states, which makes InsertLine skip the state step.
                /// </summary>
                private Dictionary<int, LornerenState> _StateList;
                private string _ReasonCode = string.Empty;
                private bool _PricingApplies;
                private bool _ChangeInd;
                /// <summary>
                /// Same keying as the state list, created on the first NewStatus call; it stays
                /// null when the line has no statuses.
                /// </summary>
                private Dictionary<int, LornerenStatus> _StatusList;
                private Dictionary<int, LornerenPart> _Line;

                /// <summary>
                /// Comma-joined 1-based positions from the top-level line down, for example "2" for
                /// the second top-level line and "2,1" for its first child.
                /// </summary>
                internal string LineId
                {
                    get { return _LineId; }
                    set { _LineId = value; }
                }
		
                internal string ParentId
                {
                    get { return _ParentId; }
                    set { _ParentId = value; }
                }

                internal int LineNumber
                {
                    get { return _LineNumber; }
                    set { _LineNumber = value; }
                }

                internal int OrderQuantity
                {
                    get { return _OrderQuantity; }
                    set { _OrderQuantity = value; }
                }

                internal string CustName
                {
                    get { return _CustName; }
                    set { _CustName = value; }
                }

                internal string Bin
                {
                    get { return _Bin; }
                    set { _Bin = value; }
                }

                internal string ItemID
                {
                    get { return _ItemID; }
                    set { _ItemID = value; }
                }

                internal string SupplierItemID
                {
                    get { return _SupplierItemID; }
                    set { _SupplierItemID = value; }
                }

                internal decimal NetPrice
                {
                    get { return _NetPrice; }
                    set { _NetPrice = value; }
                }

                internal decimal RetailPrice
                {
                    get { return _RetailPrice; }
                    set { _RetailPrice = value; }
                }

                internal string Warehouse
                {
                    get { return _Warehouse; }
                    set { _Warehouse = value; }
                }

                internal string RONum
                {
                    get { return _RONum; }
                    set { _RONum = value; }
                }

                internal string Description
                {
                    get { return _Description; }
                    set { _Description = value; }
                }

                internal int ParentLineNum
                {
                    get { return _ParentLineNum; }
                    set { _ParentLineNum = value; }
                }

                internal string ParentWarehouse
                {
                    get { return _ParentWarehouse; }
                    set { _ParentWarehouse = value; }
                }

                /// <summary>
                /// Builds a new array from the dictionary's values on every read, so changing the
                /// returned array does not change the part. Returns null, not an empty array, when
                /// no state was ever added.
                /// </summary>
                internal LornerenState[] StateList
                {
                    get
                    {
                        if (_StateList == null)
                        {
                            return null;
                        }
                        else
                        {
                            LornerenState[] values = new LornerenState[_StateList.Count];
                            _StateList.Values.CopyTo(values, 0);
                            return values;
                        }
                    }
                }

                internal string ReasonCode
                {
                    get { return _ReasonCode; }
                    set { _ReasonCode = value; }
                }

                internal bool PricingApplies
                {
                    get { return _PricingApplies; }
                    set { _PricingApplies = value; }
                }

                internal bool ChangeInd
                {
                    get { return _ChangeInd; }
                    set { _ChangeInd = value; }
                }

                /// <summary>
                /// Works like StateList: a fresh array on each read, and null when NewStatus was
                /// never called.
                /// </summary>
                internal LornerenStatus[] StatusList
                {
                    get
                    {
                        if (_StatusList == null)
                        {
                            return null;
                        }
                        else
                        {
                            LornerenStatus[] values = new LornerenStatus[_StatusList.Count];
                            _StatusList.Values.CopyTo(values, 0);
                            return values;
                        }
                    }
                }

                internal LornerenPart[] Parts
                {
                    get
                    {
                        if (_Line == null)
                        {
                            return null;
                        }
                        else
                        {
                            LornerenPart[] values = new LornerenPart[_Line.Count];
                            _Line.Values.CopyTo(values, 0);
                            return values;
                        }
                    }
                }

                /// <summary>
                /// Appends one status taken from the source. Null source fields are skipped, so
                /// those properties stay empty strings. The key is the current count, so the first
                /// status gets 0 and the second gets 1, which keeps the keys contiguous. Duplicate
                /// statuses are kept as separate entries.
                /// </summary>
                internal void NewStatus(Status s)
                {
                    if (_StatusList == null)
                    {
                        _StatusList = new Dictionary<int, LornerenStatus>();
                    }
                    LornerenStatus status = new LornerenStatus();

                    if (s.StatusType != null)
                    {
                        status.StatusType = s.StatusType;
                    }
                    if (s.StatusCode != null)
                    {
                        status.StatusCode = s.StatusCode;
                    }
                    if (s.StatusText != null)
                    {
                        status.StatusText = s.StatusText;
                    }

                    _StatusList.Add(_StatusList.Count, status);
                }

                /// <summary>
                /// Appends a state. A missing date becomes the earliest date the database takes
                /// rather than null.
                /// </summary>
                internal void NewState(State s)
                {
                    // The dictionary is created only on the first call, so a line that has no
                    // states keeps a null list and StateList reports null.
                    if (_StateList == null)
                    {
                        _StateList = new Dictionary<int, LornerenState>();
                    }
                    LornerenState state = new LornerenState();

                    state.StateDateTime = s.StateDateTime ?? SqlDateTime.MinValue.Value;
                    if (s.StateType != null)
                    {
                        state.StateType = s.StateType;
                    }

                    // The key equals the count before the add, so the third state is stored under
                    // key 2.
                    _StateList.Add(_StateList.Count, state);
                }
            }

            // This is a Nested Class
            internal class LornerenStatus
            {
                /// <summary>
                /// LornerenStatus holds one status triple. Each field starts as an empty string,
                /// and the copy-in code leaves it that way when the source value is null.
                /// </summary>
                private string _StatusType = string.Empty;
                private string _StatusCode = string.Empty;
                private string _StatusText = string.Empty;

                internal string StatusType
                {
                    get { return _StatusType; }
                    set { _StatusType = value; }
                }

                internal string StatusCode
                {
                    get { return _StatusCode; }
                    set { _StatusCode = value; }
                }

                internal string StatusText
                {
                    get { return _StatusText; }
                    set { _StatusText = value; }
                }
            }

            // This is a Nested Class
            internal class LornerenState
            {
                /// <summary>
                /// LornerenState pairs a state type with its time. The time is SqlDateTime.MinValue
                /// whenever the source supplied none.
                /// </summary>
                private DateTime _StateDateTime;
                private string _StateType = string.Empty;

                internal DateTime StateDateTime
                {
                    get { return _StateDateTime; }
                    set { _StateDateTime = value; }
                }

                internal string StateType
                {
                    get { return _StateType; }
                    set { _StateType = value; }
                }
            }

            /// <summary>
            /// Readonly and set only by its initializer; InsertHeader sends it as DOCUMENT_ID.
            /// </summary>
            private readonly string _documentId = string.Empty;
            /// <summary>
            /// Supplied by the caller of LoadClass. Together with _documentDateTime, _orderNumber
            /// and the dealer code, it makes up the four key values passed to every delete and
            /// insert procedure.
            /// </summary>
            private System.DateTime _updateDate;
            private string _orderType = string.Empty;
            private string _shipPriority = string.Empty;
            private string _altShipPriority = string.Empty;
            /// <summary>
            /// Nullable source flags are read with a fallback of false, except _allowBackorder,
            /// which falls back to true.
            /// </summary>
            private bool _allowCrossShip;
            /// <summary>
            /// Filled from the source's DealerOrderNumber and sent as ORDER_REFER_NUM.
            /// _orderNumber, by contrast, comes from OrderReferenceNumber and is sent as
            /// DEALER_ORDER_NUMBER in every call.
            /// </summary>
            private string _referenceNumber = string.Empty;
            private string _orderNumber = string.Empty;
            private System.DateTime _documentDateTime;
            /// <summary>
            /// Both header lists are keyed 0..n-1 in source order and read back by index during the
            /// save. Each stays null when the source had none, and SaveHeader then skips that step.
            /// </summary>
            private Dictionary<int, LornerenStatus> _headerStatusList;
            private decimal _subtotalAmt;
            private decimal _estimatedFreight;
            private decimal _handlingAmt;
            private bool _alternateShipTo;
            private Dictionary<int, LornerenState> _headerStateList;
            private bool _allowBackorder;
            private bool _changedInd;
            /// <summary>
            /// Holds every part line, nested ones included, in the order ReadLine finishes them. A
            /// child therefore appears before its parent.
            /// </summary>
            private Dictionary<int, LornerenPart> _partList;

            /// <summary>
            /// Copies the canonical order into this object. Call it once per instance: the lists
            /// only grow, so a second call appends duplicates instead of replacing them. Any
            /// exception is reported under dealerCode and then rethrown.
            /// </summary>
            internal void LoadClass(PartsOrderCanonical po, DateTime updateDate, string dealerCode)
            {
                // Numbers the top-level lines from 1. Its invariant-culture text becomes the first
                // segment of every line id in that line's subtree.
                int lineCounter = 0;

                try
                {
                    this._updateDate = updateDate;
                    // A missing order date becomes the earliest date the database takes. This value
                    // is part of every delete and insert key below.
                    this._documentDateTime = po.OrderDate ?? SqlDateTime.MinValue.Value;

                    // Null source strings are skipped, so the empty-string initial value remains.
                    if (po.OrderType != null)
                    {
                        this._orderType = po.OrderType;
                    }
                    if (po.ShipPriority != null)
                    {
                        this._shipPriority = po.ShipPriority;
                    }
                    if (po.AlternateShipPriority != null)
                    {
                        this._altShipPriority = po.AlternateShipPriority;
                    }
                    this._allowCrossShip = po.AllowCrossShip ?? false;
                    // Copied without a null check, unlike the other strings, so this value can be
                    // null when the source omits it.
                    this._orderNumber = po.OrderReferenceNumber;

                    if (po.Statuses != null)
                    {
                        foreach (Status s in po.Statuses)
                        {
                            ReadHeaderStatus(s);
                        }
                    }

                    // Missing amounts become 0.
                    this._subtotalAmt = po.SubtotalAmount ?? 0;
                    this._estimatedFreight = po.EstimatedFreightCost ?? 0;
                    this._handlingAmt = po.HandlingAmount ?? 0;
                    this._alternateShipTo = po.AlternateShipTo ?? false;

                    if (po.OrderStates != null)
                    {
                        foreach (State s in po.OrderStates)
                        {
                            ReadHeaderState(s);
                        }
                    }

                    // A missing back-order flag means back orders are allowed.
                    this._allowBackorder = po.AllowBackOrder ?? true;
                    if (po.DealerOrderNumber != null)
                    {
                        this._referenceNumber = po.DealerOrderNumber;
                    }
                    this._changedInd = po.ChangeIndicator ?? false;
                    // Top-level lines get ids "1", "2", "3" and so on. They are read with parent
                    // prices of 0, so a top-level line with no price stores 0.
                    if (po.PartLineItems != null)
                    {
                        foreach (PartLineCanonical l in po.PartLineItems)
                        {
                            lineCounter++;
                            ReadLine(l, lineCounter.ToString(CultureInfo.InvariantCulture), 0, 0);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandling.ErrorHandling.HandleException(ex, "LoadClass", dealerCode);
                    // The exception is reported with the method name and the dealer code, then
                    // thrown again so the caller still sees the failure. Lists filled before the
                    // failure keep their entries.
                    throw ex;
                }
            }

            /// <summary>
            /// Writes the header first and the lines second, and skips the lines when LoadClass
            /// found none. Each insert method opens and closes its own connection, so rows written
            /// by earlier steps remain if a later step throws.
            /// </summary>
            internal void SaveResponse(string dealerCode)
            {
                SaveHeader(dealerCode);
                if (this._partList != null)
                {
                    SaveLines(dealerCode);
                }
            }

            /// <summary>
            /// Header-level counterpart of LornerenPart.NewStatus. It creates the list on first
            /// use, copies only non-null fields and appends at key Count.
            /// </summary>
            private void ReadHeaderStatus(Status stat)
            {
                if (this._headerStatusList == null)
                {
                    this._headerStatusList = new Dictionary<int, LornerenStatus>();
                }
                LornerenStatus status = new LornerenStatus();

                if (stat.StatusType != null)
                {
                    status.StatusType = stat.StatusType;
                }
                if (stat.StatusCode != null)
                {
                    status.StatusCode = stat.StatusCode;
                }
                if (stat.StatusText != null)
                {
                    status.StatusText = stat.StatusText;
                }

                // Keys stay contiguous from 0, which InsertHeaderStatus depends on when it reads
                // _headerStatusList[i] for i below Count.
                this._headerStatusList.Add(this._headerStatusList.Count, status);
            }

            /// <summary>
            /// Appends one header state. A missing date becomes the earliest date the database takes.
            /// </summary>
            private void ReadHeaderState(State s)
            {
                if (this._headerStateList == null)
                {
                    this._headerStateList = new Dictionary<int, LornerenState>();
                }
                LornerenState state = new LornerenState
                                          {
                                              StateDateTime = s.StateDateTime ?? SqlDateTime.MinValue.Value
                                          };
                if (s.StateType != null)
                {
                    state.StateType = s.StateType;
                }
                this._headerStateList.Add(this._headerStateList.Count, state);
            }

            /// <summary>
            /// Builds one part from a source line, recurses into its child lines and only then
            /// appends the part itself. The net and retail arguments are the parent's resolved
            /// prices and are used when this line has none of its own.
            /// </summary>
            private void ReadLine(PartLineCanonical line, string lineId, decimal net, decimal retail)
            {
                if (this._partList == null)
                {
                    this._partList = new Dictionary<int, LornerenPart>();
                }
                LornerenPart part = new LornerenPart();
                // Numbers this line's direct children from 1.
                int lineCounter = 0;

                part.LineId = lineId;
                // For "2,1,3" the last comma is at index 3, so ParentId becomes "2,1". For "2"
                // there is no comma, pLoc is -1 and ParentId is "2" itself.
                int pLoc = lineId.LastIndexOf(',');
                part.ParentId = pLoc > 0 ? lineId.Substring(0, pLoc) : lineId;

                int lineNum;
                // TryParse returns false for null or non-numeric text, and the line number then
                // falls back to 0.
                if (!Int32.TryParse(line.LineNumber, out lineNum))
                {
                    lineNum = 0;
                }
                part.LineNumber = lineNum;

                // The decimal is turned into invariant text and parsed with NumberStyles.Number,
                // which accepts a decimal point only when the fractional digits are zeros. So 3m
                // gives "3" and 3, 3.00m gives "3.00" and 3, and 2.5m fails and gives 0. A value
                // outside the Int32 range also gives 0.
                decimal quantity = line.PartQuantity ?? 0;
                int quant;
                if (!Int32.TryParse(quantity.ToString(CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out quant))
                {
                    quant = 0;
                }
                part.OrderQuantity = quant;

                if (line.PartNumber != null)
                {
                    part.ItemID = line.PartNumber;
                }
                if (line.SupplierPartNumber != null)
                {
                    part.SupplierItemID = line.SupplierPartNumber;
                }
                if (line.ShipWarehouse != null)
                {
                    part.Warehouse = line.ShipWarehouse;
                }
                if (line.CustomerName != null)
                {
                    part.CustName = line.CustomerName;
                }
                if (line.BinLocation != null)
                {
                    part.Bin = line.BinLocation;
                }
                if (line.ReasonCode != null)
                {
                    part.ReasonCode = line.ReasonCode;
                }

                // Missing flags become false.
                part.ChangeInd = line.ChangeIndicator ?? false;
                part.PricingApplies = line.ChildLinePricingAppliesIndicator ?? false;
                // Example: the parent resolves DealerNetPrice to 12.50. A child with no
                // DealerNetPrice gets 12.50, and a grandchild with none also gets 12.50 through
                // the child.
                part.NetPrice = line.DealerNetPrice ?? net;
                part.RetailPrice = line.SuggestedRetailPrice ?? retail;
                if (line.RONumber != null)
                {
                    part.RONum = line.RONumber;
                }
                if (line.PartDescription != null)
                {
                    part.Description = line.PartDescription;
                }
                // States and statuses are appended in source order, which later becomes their
                // 1-based ids in the database.
                if (line.LineStates != null)
                {
                    foreach (State s in line.LineStates)
                    {
                        part.NewState(s);
                    }
                }
                if (line.Statuses != null)
                {
                    foreach (Status s in line.Statuses)
                    {
                        part.NewStatus(s);
                    }
                }

                // The children of line "2" get "2,1" and "2,2", and the first child of "2,1" gets
                // "2,1,1". The part's prices are resolved before this loop, so children inherit
                // the final values.
                if (line.ChildLines != null)
                {
                    foreach (PartLineCanonical l in line.ChildLines)
                    {
                        lineCounter++;
                        StringBuilder cLineId = new StringBuilder(lineId);
                        cLineId.Append(",");
                        cLineId.Append(lineCounter.ToString(CultureInfo.InvariantCulture));
                        ReadLine(l, cLineId.ToString(), part.NetPrice, part.RetailPrice);
                    }
                }

                // The part is added after its children. For line "1" with two children, the keys
                // are 0 for "1,1", 1 for "1,2" and 2 for "1", and SaveLines inserts them in that
                // key order.
                this._partList.Add(this._partList.Count, part);
            }

            /// <summary>
            /// Inserts the header row, then replaces the header statuses and the header states. A
            /// list that was never created is skipped, so its rows are neither deleted nor
            /// inserted.
            /// </summary>
            private void SaveHeader(string dealerCode)
            {
                InsertHeader(dealerCode);

                if (this._headerStatusList != null)
                {
                    InsertHeaderStatus(dealerCode);
                }
                if (this._headerStateList != null)
                {
                    InsertHeaderState(dealerCode);
                }
            }

            /// <summary>
            /// Walks the keys 0..Count-1 and relies on ReadLine having stored each part at its
            /// insertion position.
            /// </summary>
            private void SaveLines(string dealerCode)
            {
                for (int i = 0; i < this._partList.Count; i++)
                {
                    InsertLine(dealerCode, i);
                }
            }

            /// <summary>
            /// Runs Insert_OS_Header once with 16 parameters. No delete runs before this insert.
            /// </summary>
            private void InsertHeader(string dealerCode)
            {
                // The connection is passed by ref to HelperClass.ConnectToDB, so finally closes
                // whatever instance conn refers to after that call.
                SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
                try
                {
                    HelperClass.ConnectToDB(ref conn);

                    // The EXECUTE text maps each procedure parameter to a command parameter. All
                    // values are bound through parameters rather than written into the text.
                    SqlCommand cmd = new SqlCommand("EXECUTE Insert_OS_Header @UPDATED_DATE = @UPDATEDATE, "
                        + "@GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, "
                        + "@DOCUMENT_ID = @DOCUMENTID, @ORDER_TYPE = @ORDERTYPE, @SHIP_PRIORITY = @SHIPPRIORITY, "
                        + "@ALT_SHIP_PRIORITY = @ALTSHIPPRIORITY, @ALLOW_CROSS_SHIP = @ALLOWCROSSSHIP, "
                        + "@ORDER_REFER_NUM = @ORDERREFERNUMBER, @SUB_TOTAL = @SUBTOTAL, @FREIGHT_COST = @FREIGHTCOST, "
                        + "@HANDLING_AMT = @HANDLINGAMT, @ALT_SHIP_IND = @ALTSHIPIND, @ALLOW_BACKORDER	= @ALLOWBACKORDER, "
                        + "@CHANGE_IND = @CHANGEIND", conn);
                    // The size argument is 0 for DateTime, Money and Bit values and a character
                    // length for VarChar values.
                    cmd.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@DOCUMENTID", SqlDbType.VarChar, 50, _documentId));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@ORDERTYPE", SqlDbType.VarChar, 50, _orderType));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@SHIPPRIORITY", SqlDbType.VarChar, 50, _shipPriority));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@ALTSHIPPRIORITY", SqlDbType.VarChar, 50, _altShipPriority));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@ORDERREFERNUMBER", SqlDbType.VarChar, 20, _referenceNumber));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@SUBTOTAL", SqlDbType.Money, 0, _subtotalAmt));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@FREIGHTCOST", SqlDbType.Money, 0, _estimatedFreight));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@HANDLINGAMT", SqlDbType.Money, 0, _handlingAmt));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@ALTSHIPIND", SqlDbType.Bit, 0, _alternateShipTo));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@ALLOWCROSSSHIP", SqlDbType.Bit, 0, _allowCrossShip));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@ALLOWBACKORDER", SqlDbType.Bit, 0, _allowBackorder));
                    cmd.Parameters.Add(DbHelper.CreateParameter("@CHANGEIND", SqlDbType.Bit, 0, _changedInd));
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Errors here are reported under the order number and the dealer code, then
                    // thrown again.
                    ErrorHandling.ErrorHandling.HandleException(ex, _orderNumber, dealerCode);
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            /// <summary>
            /// Deletes the header statuses stored for the four key values, then inserts one row per
            /// status on the same connection.
            /// </summary>
            private void InsertHeaderStatus(string dealerCode)
            {
                SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
                try
                {
                    HelperClass.ConnectToDB(ref conn);

                    // The delete runs first with the same four key values that every insert below
                    // uses.
                    SqlCommand cmdDel = new SqlCommand("EXECUTE Delete_OS_Header_Status @UPDATED_DATE = @UPDATEDATE, "
                        + "@GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE", conn);
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                    cmdDel.ExecuteNonQuery();

                    // STATUS_ID is the list position plus one, so three statuses are stored with
                    // ids 1, 2 and 3.
                    for (int i = 0; i < this._headerStatusList.Count; i++)
                    {
                        SqlCommand cmdIns = new SqlCommand("EXECUTE Insert_OS_Header_Status @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = "
                            + "@GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @STATUS_ID = @STATUSID, "
                            + "@STATUS_TYPE = @STATUSTYPE, @STATUS_CODE = @STATUSCODE, @STATUS_TEXT = @STATUSTEXT", conn);
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSID", SqlDbType.Int, 0, (i + 1)));
                        // Status type, code and text are declared as VarChar 10, 25 and 500.
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSTYPE", SqlDbType.VarChar, 10, _headerStatusList[i].StatusType));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSCODE", SqlDbType.VarChar, 25, _headerStatusList[i].StatusCode));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSTEXT", SqlDbType.VarChar, 500, _headerStatusList[i].StatusText));
                        cmdIns.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandling.ErrorHandling.HandleException(ex, _orderNumber, dealerCode);
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            /// <summary>
            /// Uses the same delete-then-insert pattern as InsertHeaderStatus, applied to the
            /// header states.
            /// </summary>
            private void InsertHeaderState(string dealerCode)
            {
                SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
                try
                {
                    HelperClass.ConnectToDB(ref conn);

                    SqlCommand cmdDel = new SqlCommand("EXECUTE Delete_OS_Header_State @UPDATED_DATE = @UPDATEDATE, "
                        + "@GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE", conn);
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                    cmdDel.ExecuteNonQuery();

                    // STATE_ID runs from 1 in list order.
                    for (int i = 0; i < this._headerStateList.Count; i++)
                    {
                        SqlCommand cmdIns = new SqlCommand("EXECUTE Insert_OS_Header_State @UPDATED_DATE = @UPDATEDATE, "
                            + "@GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, "
                            + "@STATE_ID = @STATEID, @STATE_DATE_TIME = @STATEDATETIME, @STATE_TYPE = @STATETYPE", conn);
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATEID", SqlDbType.Int, 0, (i + 1)));
                        // A state that had no source date is sent as SqlDateTime.MinValue.
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATEDATETIME", SqlDbType.DateTime, 0, _headerStateList[i].StateDateTime));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATETYPE", SqlDbType.VarChar, 10, _headerStateList[i].StateType));
                        cmdIns.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandling.ErrorHandling.HandleException(ex, _orderNumber, dealerCode);
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            /// <summary>
            /// Inserts the row for the part at key l, then its statuses and then its states. Each
            /// of those two helpers opens its own connection while this one is still open.
            /// </summary>
            private void InsertLine(string dealerCode, int l)
            {
                SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
                try
                {
                    HelperClass.ConnectToDB(ref conn);

                    SqlCommand cmdIns = new SqlCommand("EXECUTE Insert_OS_Line @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE = @GENERATIONDATE, "
                        + "@DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, @LINE_ID = @LINEID, @LINE_NUM = @LINENUM, "
                        + "@ORDER_QTY = @ORDERQTY, @CUSTOMER_NAME = @CUSTNAME, @LINE_COMMENTS = @BIN, @ITEM_ID = @ITEMID, @SUPPLIER_ITEM_ID = "
                        + "@SUPPLIERITEMID, @WAREHOUSE_NUM = @WAREHOUSE, @RO_NUM = @RONUM, @PART_DESC = @PARTDESCRIPTION, "
                        + "@PARENT_LINE_NUM = @PARENTLINENUM, @PARENT_WAREHOUSE = @PARENTWAREHOUSE, @NET_PRICE = @NETPRICE, @RETAIL_PRICE = "
                        + "@RETAILPRICE, @REASON_CODE = @REASONCODE, @PRICING_APPLIES = @PRICINGAPPLIES, @CHANGE_IND = @CHANGEIND, "
                        + "@PARENT_LINE_ID = @PARENTLINEID", conn);
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                    // Each nesting level adds a comma and a number to the line id, which is sent
                    // as VarChar 50.
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@LINEID", SqlDbType.VarChar, 50, _partList[l].LineId));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@LINENUM", SqlDbType.Int, 0, _partList[l].LineNumber));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@ORDERQTY", SqlDbType.Int, 0, _partList[l].OrderQuantity));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@CUSTNAME", SqlDbType.VarChar, 50, _partList[l].CustName));
                    // The bin value is sent to LINE_COMMENTS.
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@BIN", SqlDbType.VarChar, 6, _partList[l].Bin));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@ITEMID", SqlDbType.VarChar, 20, _partList[l].ItemID));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@SUPPLIERITEMID", SqlDbType.VarChar, 20, _partList[l].SupplierItemID));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@WAREHOUSE", SqlDbType.VarChar, 10, _partList[l].Warehouse));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@RONUM", SqlDbType.VarChar, 10, _partList[l].RONum));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@PARTDESCRIPTION", SqlDbType.VarChar, 50, _partList[l].Description));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@PARENTLINENUM", SqlDbType.Int, 0, _partList[l].ParentLineNum));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@PARENTWAREHOUSE", SqlDbType.VarChar, 50, _partList[l].ParentWarehouse));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@NETPRICE", SqlDbType.Money, 0, _partList[l].NetPrice));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@RETAILPRICE", SqlDbType.Money, 0, _partList[l].RetailPrice));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@REASONCODE", SqlDbType.VarChar, 20, _partList[l].ReasonCode));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@PRICINGAPPLIES", SqlDbType.Bit, 1, _partList[l].PricingApplies));
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@CHANGEIND", SqlDbType.Bit, 1, _partList[l].ChangeInd));
                    // For a top-level line, the parent line id equals its own line id.
                    cmdIns.Parameters.Add(DbHelper.CreateParameter("@PARENTLINEID", SqlDbType.VarChar, 50, _partList[l].ParentId));
                    cmdIns.ExecuteNonQuery();

                    // A null StatusList means NewStatus was never called for this line, so the
                    // status step is skipped.
                    if (_partList[l].StatusList != null)
                    {
                        InsertLineStatus(dealerCode, l);
                    }

                    System.IO.StreamWriter file = System.IO.File.CreateText("log.txt");
                    file.WriteLine("Made it past the status insert");
                    file.Flush();
                    file.Close();

                    // A null StateList means the line had no states.
                    if (_partList[l].StateList != null)
                    {
                        InsertLineState(dealerCode, l);
                    }
                }
                catch (Exception ex)
                {
                    // If InsertLineStatus or InsertLineState throws, that method reports the
                    // exception and rethrows it, and this catch reports it again before
                    // rethrowing.
                    ErrorHandling.ErrorHandling.HandleException(ex, _orderNumber, dealerCode);
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            /// <summary>
            /// Deletes the stored states for the four key values plus this line id, then inserts
            /// each state with a 1-based STATE_ID. Line state types are sent as VarChar 15, while
            /// header state types are sent as VarChar 10.
            /// </summary>
            private void InsertLineState(string dealerCode, int l)
            {
                SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
                try
                {
                    HelperClass.ConnectToDB(ref conn);

                    // The line id joins the header key here, so only this line's states are
                    // targeted.
                    SqlCommand cmdDel = new SqlCommand("EXECUTE Delete_OS_Line_State @UPDATED_DATE = @UPDATEDATE, "
                        + "@GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, "
                        + "@LINE_ID = @LINEID", conn);
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@LINEID", SqlDbType.VarChar, 50, _partList[l].LineId));
                    cmdDel.ExecuteNonQuery();

                    // Each read of StateList builds a fresh array from the line's dictionary.
                    for (int i = 0; i < _partList[l].StateList.Length; i++)
                    {
                        SqlCommand cmdIns = new SqlCommand("EXECUTE Insert_OS_Line_State @UPDATED_DATE = @UPDATEDATE, "
                            + "@GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, "
                            + "@LINE_ID = @LINEID, @STATE_ID = @STATEID, @STATE_DATE_TIME = @STATEDATETIME, "
                            + "@STATE_TYPE = @STATETYPE", conn);
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@LINEID", SqlDbType.VarChar, 50, _partList[l].LineId));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATEID", SqlDbType.Int, 0, (i + 1)));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATEDATETIME", SqlDbType.DateTime, 0, _partList[l].StateList[i].StateDateTime));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATETYPE", SqlDbType.VarChar, 15, _partList[l].StateList[i].StateType));
                        cmdIns.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandling.ErrorHandling.HandleException(ex, _orderNumber, dealerCode);
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }

            /// <summary>
            /// Deletes the statuses stored for this line key and reinserts them with 1-based
            /// STATUS_ID values. Line ids are sent here as VarChar 50, as in InsertLine and
            /// InsertLineState.
            /// </summary>
            private void InsertLineStatus(string dealerCode, int l)
            {
                // Follows the same connection and error pattern as InsertLineState, but applied to
                // the line's statuses.
                SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
                try
                {
                    HelperClass.ConnectToDB(ref conn);

                    // The delete takes the four key values plus the line id, the same values the
                    // inserts below use.
                    SqlCommand cmdDel = new SqlCommand("EXECUTE Delete_OS_Line_Status @UPDATED_DATE = @UPDATEDATE, "
                        + "@GENERATION_DATE = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, "
                        + "@LINE_ID = @LINEID", conn);
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                    cmdDel.Parameters.Add(DbHelper.CreateParameter("@LINEID", SqlDbType.VarChar, 50, _partList[l].LineId));
                    cmdDel.ExecuteNonQuery();

                    for (int i = 0; i < _partList[l].StatusList.Length; i++)
                    {
                        System.IO.StreamWriter file = System.IO.File.CreateText("log.txt");
                        file.WriteLine("Line Id = " + _partList[l].LineId);
                        file.WriteLine("Status Index = " + i);
                        file.WriteLine("Status Count = " + _partList[l].StatusList.Length);
                        file.Flush();
                        file.Close();

                        // Each status is inserted with its position plus one as STATUS_ID.
                        SqlCommand cmdIns = new SqlCommand("EXECUTE Insert_OS_Line_Status @UPDATED_DATE = @UPDATEDATE, @GENERATION_DATE"
                            + " = @GENERATIONDATE, @DEALER_ORDER_NUMBER = @DEALERORDERNUMBER, @DEALER_CODE = @DEALERCODE, "
                            + "@LINE_ID = @LINEID, @STATUS_ID = @STATUSID, @STATUS_TYPE = @STATUSTYPE, @STATUS_CODE = @STATUSCODE, "
                            + "@STATUS_TEXT = @STATUSTEXT", conn);
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@UPDATEDATE", SqlDbType.DateTime, 0, _updateDate));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@GENERATIONDATE", SqlDbType.DateTime, 0, _documentDateTime));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERORDERNUMBER", SqlDbType.VarChar, 20, _orderNumber));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, dealerCode));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@LINEID", SqlDbType.VarChar, 50, _partList[l].LineId));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSID", SqlDbType.Int, 0, (i + 1)));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSTYPE", SqlDbType.VarChar, 10, _partList[l].StatusList[i].StatusType));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSCODE", SqlDbType.VarChar, 25, _partList[l].StatusList[i].StatusCode));
                        cmdIns.Parameters.Add(DbHelper.CreateParameter("@STATUSTEXT", SqlDbType.VarChar, 500, _partList[l].StatusList[i].StatusText));
                        cmdIns.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandling.ErrorHandling.HandleException(ex, _orderNumber, dealerCode);
                    throw ex;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Created together with the ClsOrderStatus instance. Callers fill it through LoadClass and
        /// write it with SaveResponse.
        /// </summary>
        internal StatusResponse Response = new StatusResponse();
    }
}
