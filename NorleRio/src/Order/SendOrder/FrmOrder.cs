/*
 * Lets the user pick one unsent purchase order from the dealer system, adjust its lines, add parts
 * and send it. Load reads the dealer row and the PO list. Choosing a PO copies its lines from
 * _PODataSet into _PartsTable, which the grid edits; edits set _CellChange, and added parts set
 * _RowsAdded and also go into CacheManager.PartsOrderTable. Send first writes those changes back
 * through DMSAccess, then builds a ClsPartsOrder from _PartsTable, sends it through
 * LornerenWCFOrder, stores it with SaveOrder and reloads the PO list. Choosing a PO resets the
 * flags and the cached parts, so changes do not carry over from one PO to another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorleRio.Common;
using NorleRio.Configuration;
using NorleRio.Services;
using www.gartera.com.integration.selderel;

namespace NorleRio.Order.SendOrder
{
    /// <summary>
    /// Sends one of the dealer system's purchase orders that has not been sent yet: the user picks
    /// the PO, changes quantities, adds parts from the price tape and sends it. The changes go back
    /// to aprs and appi, the order to Lorneren and into the database.
    /// </summary>
    internal class FrmOrder : Form
    {
        #region Fields

        /// <summary>
        /// True until Load has finished; ResizeForm.CurrentFormSize gets it on every resize.
        /// </summary>
        private bool _Init = true;
        /// <summary>
        /// Set once a part has been added to the chosen PO; passed to UpdateAprs and UpdateAppi and
        /// reset when a PO is chosen.
        /// </summary>
        private bool _RowsAdded;
        /// <summary>
        /// Set when an Order Quantity or Name cell changes; passed on and reset the same way as
        /// _RowsAdded.
        /// </summary>
        private bool _CellChange;
        /// <summary>Every aprs line ("ControlNumbers"), as GetPOList read them.</summary>
        private DataSet _PODataSet;
        /// <summary>The chosen PO's lines, shown in the grid.</summary>
        private DataTable _PartsTable;
        /// <summary>The dealer's row, whose name and address the order prints as its ship-to.</summary>
        private readonly DataTable _Dealer = new DataTable();

        private IContainer components;
        internal Label lblTitle;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblContent;
        private TableLayoutPanel tblButtonRow;
        private Panel pnlOrder;
        private GroupBox gbOrder;
        internal Label lblPONumber;
        internal ComboBox cboPONumber;
        internal Label lblOrderType;
        internal TextBox txtOrderType;
        internal Label lblShipPriority;
        internal TextBox txtShipPriority;
        internal Label lblAltShipPriority;
        internal TextBox txtAltShipPriority;
        internal Label lblReferenceNumber;
        internal TextBox txtReferenceNumber;
        internal CheckBox chkAllowCrossShip;
        internal CheckBox chkAllowBackOrder;
        internal CheckBox chkShipTo;
        private GroupBox gbAddPart;
        internal Label lblPartNumber;
        internal TextBox txtPartNumber;
        internal Button btnAddPart;
        internal UltraGrid ugPartGrid;
        internal Button btnExit;
        internal Button btnPrint;
        internal Button btnPreview;
        internal Button btnSend;
        #endregion Fields

        #region Constructors

        internal FrmOrder()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        private void FrmOrderLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this);
            LookupDealer();
            LoadPOList();
            _Init = false;
        }
        private void FrmOrderFormClosing(object sender, FormClosingEventArgs e)
        {
            ResizeForm.SavePosition(this);
        }
        private void FrmOrderResize(object sender, EventArgs e)
        {
            ResizeForm.CurrentFormSize(this, _Init);
        }
        private void FrmOrderVisibleChanged(object sender, EventArgs e)
        {
            if (Visible) FormManager.CenterForm(this);
            else ResizeForm.SavePosition(this);
        }
        private void BtnExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the dealer system's purchase orders in a domain of its own, as modComm reads the DMS
        /// files, and lists those not sent yet.
        /// </summary>
        private void LoadPOList()
        {
            // Clearing leaves no selection, so after a reload Add Part and Send stay disabled
            // until a PO is picked again.
            cboPONumber.Items.Clear();
            try
            {
                // ReadDMS returns the delegate's value; _PODataSet is captured inside the
                // delegate, so it is only current after this call succeeds.
                DataTable poNumbers = modComm.ReadDMS(dms =>
                {
                    dms.GetPOList();
                    _PODataSet = dms.DSPODATASET;
                    return dms.PONUMS;
                });
                foreach (DataRow row in poNumbers.Rows)
                {
                    cboPONumber.Items.Add(row["OrderNum"].ToString());
                }
            }
            catch (Exception ex)
            {
                // On failure the list stays empty and _PODataSet keeps what it held before.
                modComm.HandleException(ex, "Get_PO_List");
            }
            EnableButtons();
        }

        /// <summary>
        /// Shows the chosen PO's lines. RowChanged marks the lines to write back, and Original
        /// Quantity keeps the quantity on file so that appi gets only the change.
        /// </summary>
        private void CboPONumberSelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, as after the list is cleared, the grid is left as it is.
            if (cboPONumber.SelectedIndex < 0)
                return;

            // Clone copies only the columns; rows are then taken over one by one where PONumber
            // matches the chosen text.
            _PartsTable = _PODataSet.Tables["ControlNumbers"].Clone();
            foreach (DataRow row in _PODataSet.Tables["ControlNumbers"].Rows)
            {
                if (row["PONumber"].ToString() == cboPONumber.Text)
                    _PartsTable.ImportRow(row);
            }
            // Added after the import because the aprs table has neither column; Original Quantity
            // is given no type, so it holds strings.
            _PartsTable.Columns.Add("RowChanged", typeof(bool));
            _PartsTable.Columns.Add("Original Quantity");
            foreach (DataRow row in _PartsTable.Rows)
            {
                row["RowChanged"] = false;
                // A line read with quantity 4 and edited to 6 keeps 4 here while Order Quantity
                // holds 6.
                row["Original Quantity"] = row["Order Quantity"];
            }
            // Parts added under a previously chosen PO are dropped, and both flags are reset, so a
            // send carries only this PO's changes.
            CacheManager.PartsOrderTable.Rows.Clear();
            _RowsAdded = false;
            _CellChange = false;
            // A send leaves the grid read-only; choosing a PO makes it editable again.
            ugPartGrid.ReadOnly = false;
            ugPartGrid.DataSource = _PartsTable;
            EnableButtons();
        }

        private void UgPartGridDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn column in ugPartGrid.Columns)
            {
                // Only Order Quantity and Name can be edited; every other column is read-only.
                column.ReadOnly = column.Name != "Order Quantity" && column.Name != "Name";
                // Hidden columns stay in the grid, so code reading cells by name, as
                // CellValueChanged does with RowChanged, still finds them.
                column.Visible = column.Name != "PONumber" && column.Name != "RowChanged" && column.Name != "Original Quantity";
            }
        }

        private void UgPartGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string column = ugPartGrid.Columns[e.ColumnIndex].Name;
            // Marking RowChanged raises this event again for that column, which this test ignores;
            // row index -1 is the header.
            if (e.RowIndex >= 0 && (column == "Order Quantity" || column == "Name"))
            {
                ugPartGrid.Rows[e.RowIndex].Cells["RowChanged"].Value = true;
                _CellChange = true;
            }
        }

        private void UgPartGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing control is reused from cell to cell, so the handler is removed first and
            // added back only for Order Quantity; this keeps it from stacking up and keeps it off
            // the Name column.
            e.Control.KeyPress -= QuantityKeyPress;
            if (ugPartGrid.CurrentCell.OwningColumn.Name == "Order Quantity")
                e.Control.KeyPress += QuantityKeyPress;
        }

        private void QuantityKeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key, so a key gets through only when modComm.NumbersOnly
            // returns false.
            e.Handled = modComm.NumbersOnly(e.KeyChar);
        }

        /// <summary>
        /// Adds a part from the price tape to the order. Its line also goes into
        /// CacheManager.PartsOrderTable, from which UpdateAprs writes the new aprs record.
        /// </summary>
        private void BtnAddPartClick(object sender, EventArgs e)
        {
            string partNum = txtPartNumber.Text.Trim();
            try
            {
                // The delegate returns false for a part not on the price tape before any row is
                // made; otherwise it adds one line to the grid and one to the cache and returns
                // true.
                bool onTape = modComm.ReadDMS(dms =>
                {
                    if (!dms.ValidatePart(partNum))
                    {
                        return false;
                    }
                    dms.GetPartData(partNum);

                    // Bin, shelf and drawer joined and cut to six characters, as GetPOList shows them.
                    string bin = dms.BIN + dms.SHELF + dms.DRAWER;
                    // For example BIN "A1", SHELF "22" and DRAWER "333" join to the seven
                    // characters "A122333", which are cut to "A12233".
                    if (bin.Length > 6)
                    {
                        bin = bin.Substring(0, 6);
                    }
                    DataRow line = _PartsTable.NewRow();
                    line["Part Number"] = dms.PN;
                    // An added line starts at quantity 1 with an original of 0 and RowChanged
                    // already true, so its whole quantity counts as the change.
                    line["Order Quantity"] = "1";
                    line["Description"] = dms.DESC;
                    line["Bin"] = bin;
                    line["Name"] = string.Empty;
                    line["RONum"] = string.Empty;
                    line["PONumber"] = cboPONumber.Text;
                    line["RowChanged"] = true;
                    line["Original Quantity"] = "0";
                    _PartsTable.Rows.Add(line);

                    // The date fields come from today; the year is written as two digits in the
                    // invariant culture, and JDT is what modComm.JulianDate gives for that day.
                    DateTime today = DateTime.Today;
                    DataRow part = CacheManager.PartsOrderTable.NewRow();
                    part["PO"] = cboPONumber.Text;
                    part["PN"] = dms.PN;
                    part["GRP"] = dms.CATGRPNO;
                    part["MO"] = today.Month;
                    part["DAY"] = today.Day;
                    part["YR"] = today.ToString("yy", CultureInfo.InvariantCulture);
                    part["JDT"] = modComm.JulianDate(today);
                    part["GMRIM"] = dms.RIMID;
                    part["OEMMIN"] = dms.OEMMIN;
                    part["OEMMAX"] = dms.OEMMAX;
                    part["OEMFDT"] = dms.OEMFDT;
                    part["MYF"] = dms.MODYEARFROM;
                    part["MYT"] = dms.MODYEARTO;
                    part["DES"] = dms.DESC;
                    part["COST"] = dms.COST;
                    part["TRAD"] = dms.TRADE;
                    part["LIST"] = dms.LIST;
                    part["BIN"] = dms.BIN;
                    part["SHLF"] = dms.SHELF;
                    part["DRW"] = dms.DRAWER;
                    part["TARG"] = dms.TARG;
                    part["BIN2"] = dms.BIN2;
                    part["SHLF2"] = dms.SHELF2;
                    part["DRW2"] = dms.DRAWER2;
                    CacheManager.PartsOrderTable.Rows.Add(part);
                    return true;
                });
                // A part not on the tape leaves the text box as typed, and no row has been added.
                if (!onTape)
                {
                    FormManager.ShowMessageDialog("Invalid Part", true, false, "Part " + partNum + " is not on the price tape.", this);
                    return;
                }
                // The part number is cleared only after a successful add.
                _RowsAdded = true;
                txtPartNumber.Text = string.Empty;
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Add Part");
            }
            EnableButtons();
        }

        /// <summary>
        /// Writes the changes back to the dealer system, sends the order while the wait box shows,
        /// stores it and shows Lorneren's answer. A refused send leaves the PO unsent.
        /// </summary>
        private void BtnSendClick(object sender, EventArgs e)
        {
            // Commits any cell still in edit, so its value and its RowChanged mark are in the grid
            // before the write-back reads it.
            ugPartGrid.EndEdit();
            try
            {
                // The grid cannot cross into another domain, so the write-back runs in this one.
                DMSAccess.DMSAccess dms = new DMSAccess.DMSAccess();
                DataTable newParts = CacheManager.PartsOrderTable;
                // newParts starts as the cache table holding the parts added to this PO.
                dms.UpdateAprs(_RowsAdded, _CellChange, ugPartGrid, ref newParts);
                dms.UpdateAppi(_RowsAdded, _CellChange, ugPartGrid);
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Update DMS Files");
                // A failed write-back stops here, before anything is sent or stored.
                return;
            }

            ClsPartsOrder order = new ClsPartsOrder();
            order.Request.DealerCode = ConfigManager.Settings.PartsCode;
            // Each send gets a new document ID, which SaveOrder stores with the header.
            order.Request.DocumentID = Guid.NewGuid().ToString();
            order.Request.OrderNumber = cboPONumber.Text;
            order.Request.OrderDate = DateTime.Now;
            order.Request.OrderType = txtOrderType.Text;
            order.Request.ShipPriority = txtShipPriority.Text;
            order.Request.AltShipPriority = txtAltShipPriority.Text;
            order.Request.ReferenceNumber = txtReferenceNumber.Text;
            order.Request.AllowCrossShip = chkAllowCrossShip.Checked;
            order.Request.AllowBackorder = chkAllowBackOrder.Checked;
            order.Request.ShipTo = chkShipTo.Checked;
            // Every grid line goes into the order, both the lines read from aprs and the added
            // ones; Name is trimmed first.
            foreach (DataRow row in _PartsTable.Rows)
            {
                order.Request.AddPartToOrder(row["Order Quantity"].ToString(), row["Part Number"].ToString(), row["Description"].ToString(),
                                             row["Name"].ToString().Trim(), row["Bin"].ToString(), row["RONum"].ToString());
            }

            SendPartResponse response = null;
            try
            {
                // The lambda runs while the wait form shows; response stays null if it never sets
                // it.
                FormManager.ShowWaitFormWhile(() => response = new LornerenWCFOrder().SendPartsOrder(CreateRequest(order.Request)));
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Send Order");
                // A failed send returns before SaveOrder and the reload, so the PO stays in the
                // list and the grid stays editable.
                return;
            }

            // SaveOrder handles its own errors, so the reload and the answer dialog follow even if
            // storing failed.
            SaveOrder(order.Request);
            ugPartGrid.ReadOnly = true;
            LoadPOList();
            StringBuilder answer = new StringBuilder();
            // If any level of the answer is missing, the dialog opens with empty text.
            if (response != null && response.PartOrderResponse != null && response.PartOrderResponse.PartsOrderResults != null)
            {
                foreach (string message in response.PartOrderResponse.PartsOrderResults.Messages)
                {
                    answer.AppendLine(message);
                }
            }
            FormManager.ShowMessageDialog("Order Sent", false, true, answer.ToString(), this);
        }

        /// <summary>
        /// The order as Lorneren takes it. An acknowledgement (AllaVik's ClsOrderStatus.LoadClass) gives
        /// the dealer's order number in OrderReferenceNumber and the reference number in
        /// DealerOrderNumber, so the order is sent the same way.
        /// </summary>
        private static SendPartRequest CreateRequest(ClsPartsOrder.SendOrder order)
        {
            PartsOrderCanonical canonical = new PartsOrderCanonical
            {
                OrderReferenceNumber = order.OrderNumber,
                DealerOrderNumber = order.ReferenceNumber,
                OrderDate = order.OrderDate,
                OrderType = order.OrderType,
                ShipPriority = order.ShipPriority,
                AlternateShipPriority = order.AltShipPriority,
                AllowCrossShip = order.AllowCrossShip,
                AllowBackOrder = order.AllowBackorder,
                AlternateShipTo = order.ShipTo,
                PartLineItems = new List<PartLineCanonical>()
            };
            // One line item per part in order.Parts; the line number is formatted in the invariant
            // culture and the line's comments go in CustomerName.
            foreach (ClsPartsOrder.SendOrder.Part part in order.Parts)
            {
                canonical.PartLineItems.Add(new PartLineCanonical
                {
                    LineNumber = part.LineNumber.ToString(CultureInfo.InvariantCulture),
                    PartNumber = part.ItemID,
                    PartQuantity = part.OrderQuantity,
                    PartDescription = part.Description,
                    CustomerName = part.LineItemComments,
                    BinLocation = part.BinLocation,
                    RONumber = part.RONum
                });
            }
            // The dealer code goes only in the DMS header; the identification header keeps its
            // defaults.
            return new SendPartRequest(new DMSHeader { DealerCode = order.DealerCode }, new IdentificationHeader(),
                                       new PartRequest { PartsOrderCanonical = canonical });
        }

        /// <summary>
        /// Stores the sent order; GetPOList then no longer lists its PO.
        /// </summary>
        private static void SaveOrder(ClsPartsOrder.SendOrder order)
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                // The header is inserted first, then one row per part, all on this connection;
                // nothing wraps them together, so a failure partway leaves the rows already
                // inserted.
                SqlCommand header = new SqlCommand(SqlConstants.SqlStatements.Insert.Order_Header, conn);
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerOrderNumber, SqlDbType.VarChar, 20, order.OrderNumber));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.OrderDate, SqlDbType.DateTime, 0, order.OrderDate));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, order.DealerCode));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DocumentID, SqlDbType.VarChar, 50, order.DocumentID));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.OrderType, SqlDbType.VarChar, 50, order.OrderType));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.ShipPriority, SqlDbType.VarChar, 50, order.ShipPriority));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.AltShipPriority, SqlDbType.VarChar, 50, order.AltShipPriority));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.AllowCrossShip, SqlDbType.Bit, 0, order.AllowCrossShip));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.OrderReferNumber, SqlDbType.VarChar, 20, order.ReferenceNumber));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.AltShipInd, SqlDbType.Bit, 0, order.ShipTo));
                header.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.AllowBackOrder, SqlDbType.Bit, 0, order.AllowBackorder));
                header.ExecuteNonQuery();

                foreach (ClsPartsOrder.SendOrder.Part part in order.Parts)
                {
                    SqlCommand line = new SqlCommand(SqlConstants.SqlStatements.Insert.Order_Line, conn);
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerOrderNumber, SqlDbType.VarChar, 20, order.OrderNumber));
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.OrderDate, SqlDbType.DateTime, 0, order.OrderDate));
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, order.DealerCode));
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.LineNum, SqlDbType.Int, 0, part.LineNumber));
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.ItemID, SqlDbType.VarChar, 20, part.ItemID));
                    // The part's ItemID fills both ItemID and SupplierItemID.
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.SupplierItemID, SqlDbType.VarChar, 20, part.ItemID));
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.OrderQty, SqlDbType.Int, 0, part.OrderQuantity));
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.CustName, SqlDbType.VarChar, 50, part.LineItemComments));
                    // Six characters, the length BtnAddPartClick cuts a joined bin to.
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.Bin, SqlDbType.VarChar, 6, part.BinLocation));
                    line.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.RONum, SqlDbType.VarChar, 10, part.RONum));
                    line.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Handled here and not rethrown, so BtnSendClick carries on.
                modComm.HandleException(ex, "Save Order");
            }
            finally
            {
                // Closed in every case, after the last insert or at the first failure.
                conn.Close();
                conn.Dispose();
            }
        }

        private void LookupDealer()
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            // Cleared first, so a failed lookup leaves no row and CreatePrint then sets no dealer
            // address.
            _Dealer.Clear();
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(SqlConstants.SqlStatements.Select.Dealer_Info, conn);
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                new SqlDataAdapter(cmd).Fill(_Dealer);
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Lookup_Dealer");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            printOrder print = CreatePrint();
            // Print and Preview differ only in the PrintPreview mode given to both PrintOrPreview
            // and PrintOrShow.
            modComm.PrintOrShow(print.PrintOrPreview(modComm.PrintPreview.Print), print.PrtDoc_PrintPage, modComm.PrintPreview.Print, this);
        }

        private void BtnPreviewClick(object sender, EventArgs e)
        {
            printOrder print = CreatePrint();
            modComm.PrintOrShow(print.PrintOrPreview(modComm.PrintPreview.Preview), print.PrtDoc_PrintPage, modComm.PrintPreview.Preview, this);
        }

        /// <summary>
        /// The order on screen for printOrder. It ships to the dealer's address unless the order
        /// asks for the alternate ship-to.
        /// </summary>
        private printOrder CreatePrint()
        {
            // Rows[0] needs at least one line; Print and Preview are only enabled while the table
            // has rows.
            printOrder print = new printOrder
            {
                PONum = _PartsTable.Rows[0]["PONumber"].ToString(),
                OrderType = txtOrderType.Text,
                ShipPriority = txtShipPriority.Text,
                AltShipPriority = txtAltShipPriority.Text,
                ReferNum = txtReferenceNumber.Text,
                AllowCrossShip = chkAllowCrossShip.Checked,
                AllowBackOrder = chkAllowBackOrder.Checked,
                ShipToDescription = chkShipTo.Checked ? chkShipTo.Text : "Dealer"
            };
            // With the alternate ship-to checked, the address fields are left unset and the
            // description is the check box's text.
            if (!chkShipTo.Checked && _Dealer.Rows.Count > 0)
            {
                DataRow dealer = _Dealer.Rows[0];
                print.ShipToName = dealer["DealerName"].ToString();
                print.Address1 = dealer["Address1"].ToString();
                print.Address2 = dealer["Address2"].ToString();
                print.Address3 = dealer["Address3"].ToString();
                print.City = dealer["City"].ToString();
                print.State = dealer["State"].ToString();
                print.Zip = dealer["ZipCode"].ToString();
            }
            print.PartsList = new DataSet();
            // A copy, so the printout keeps the lines as they were when the button was pressed.
            print.PartsList.Tables.Add(_PartsTable.Copy());
            return print;
        }

        private void EnableButtons()
        {
            // Add Part and Send need a chosen PO, while Print and Preview need lines. After a send
            // the list reloads with nothing chosen but _PartsTable still holds the sent lines, so
            // only Print and Preview stay enabled.
            bool picked = cboPONumber.SelectedIndex >= 0;
            bool shown = _PartsTable != null && _PartsTable.Rows.Count > 0;
            btnAddPart.Enabled = picked;
            btnSend.Enabled = picked;
            btnPrint.Enabled = shown;
            btnPreview.Enabled = shown;
        }

        #endregion Methods

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the grid's binding, editing and value-change events, which apply the column rules
        /// and the RowChanged marking; the four bottom buttons share one row at 25 percent each,
        /// and the reference box's MaxLength of 20 matches the VarChar 20 parameter it is stored
        /// under.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOrder));
            lblTitle = new Label();
            tblForm = new TableLayoutPanel();
            tblContent = new TableLayoutPanel();
            tblButtonRow = new TableLayoutPanel();
            pnlOrder = new Panel();
            gbOrder = new GroupBox();
            lblPONumber = new Label();
            cboPONumber = new ComboBox();
            lblOrderType = new Label();
            txtOrderType = new TextBox();
            lblShipPriority = new Label();
            txtShipPriority = new TextBox();
            lblAltShipPriority = new Label();
            txtAltShipPriority = new TextBox();
            lblReferenceNumber = new Label();
            txtReferenceNumber = new TextBox();
            chkAllowCrossShip = new CheckBox();
            chkAllowBackOrder = new CheckBox();
            chkShipTo = new CheckBox();
            gbAddPart = new GroupBox();
            lblPartNumber = new Label();
            txtPartNumber = new TextBox();
            btnAddPart = new Button();
            ugPartGrid = new UltraGrid();
            btnExit = new Button();
            btnPrint = new Button();
            btnPreview = new Button();
            btnSend = new Button();
            tblForm.SuspendLayout();
            tblContent.SuspendLayout();
            tblButtonRow.SuspendLayout();
            pnlOrder.SuspendLayout();
            gbOrder.SuspendLayout();
            gbAddPart.SuspendLayout();
            ((ISupportInitialize)ugPartGrid).BeginInit();
            SuspendLayout();
            //
            // lblTitle
            //
            lblTitle.AutoSize = true;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.FromArgb(213, 137, 36);
            lblTitle.Location = new Point(3, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(778, 50);
            lblTitle.TabIndex = 57;
            lblTitle.Text = "Send Order";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // gbOrder
            //
            gbOrder.Controls.Add(lblPONumber);
            gbOrder.Controls.Add(cboPONumber);
            gbOrder.Controls.Add(lblOrderType);
            gbOrder.Controls.Add(txtOrderType);
            gbOrder.Controls.Add(lblShipPriority);
            gbOrder.Controls.Add(txtShipPriority);
            gbOrder.Controls.Add(lblAltShipPriority);
            gbOrder.Controls.Add(txtAltShipPriority);
            gbOrder.Controls.Add(lblReferenceNumber);
            gbOrder.Controls.Add(txtReferenceNumber);
            gbOrder.Controls.Add(chkAllowCrossShip);
            gbOrder.Controls.Add(chkAllowBackOrder);
            gbOrder.Controls.Add(chkShipTo);
            gbOrder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbOrder.Location = new Point(4, 4);
            gbOrder.Name = "gbOrder";
            gbOrder.Size = new Size(560, 122);
            gbOrder.TabIndex = 0;
            gbOrder.TabStop = false;
            gbOrder.Text = "Order Info:";
            //
            // lblPONumber
            //
            lblPONumber.AutoSize = true;
            lblPONumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPONumber.Location = new Point(11, 22);
            lblPONumber.Name = "lblPONumber";
            lblPONumber.Size = new Size(65, 13);
            lblPONumber.TabIndex = 70;
            lblPONumber.Text = "PO Number:";
            //
            // cboPONumber
            //
            cboPONumber.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPONumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboPONumber.Location = new Point(115, 19);
            cboPONumber.Name = "cboPONumber";
            cboPONumber.Size = new Size(140, 21);
            cboPONumber.TabIndex = 0;
            cboPONumber.SelectedIndexChanged += new EventHandler(CboPONumberSelectedIndexChanged);
            //
            // lblOrderType
            //
            lblOrderType.AutoSize = true;
            lblOrderType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblOrderType.Location = new Point(11, 48);
            lblOrderType.Name = "lblOrderType";
            lblOrderType.Size = new Size(63, 13);
            lblOrderType.TabIndex = 71;
            lblOrderType.Text = "Order Type:";
            //
            // txtOrderType
            //
            txtOrderType.BackColor = Color.White;
            txtOrderType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtOrderType.Location = new Point(115, 45);
            txtOrderType.MaxLength = 50;
            txtOrderType.Name = "txtOrderType";
            txtOrderType.Size = new Size(140, 20);
            txtOrderType.TabIndex = 1;
            //
            // lblShipPriority
            //
            lblShipPriority.AutoSize = true;
            lblShipPriority.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblShipPriority.Location = new Point(11, 74);
            lblShipPriority.Name = "lblShipPriority";
            lblShipPriority.Size = new Size(67, 13);
            lblShipPriority.TabIndex = 72;
            lblShipPriority.Text = "Ship Priority:";
            //
            // txtShipPriority
            //
            txtShipPriority.BackColor = Color.White;
            txtShipPriority.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtShipPriority.Location = new Point(115, 71);
            txtShipPriority.MaxLength = 50;
            txtShipPriority.Name = "txtShipPriority";
            txtShipPriority.Size = new Size(140, 20);
            txtShipPriority.TabIndex = 2;
            //
            // lblAltShipPriority
            //
            lblAltShipPriority.AutoSize = true;
            lblAltShipPriority.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAltShipPriority.Location = new Point(11, 100);
            lblAltShipPriority.Name = "lblAltShipPriority";
            lblAltShipPriority.Size = new Size(98, 13);
            lblAltShipPriority.TabIndex = 73;
            lblAltShipPriority.Text = "Alt Ship Priority:";
            //
            // txtAltShipPriority
            //
            txtAltShipPriority.BackColor = Color.White;
            txtAltShipPriority.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAltShipPriority.Location = new Point(115, 97);
            txtAltShipPriority.MaxLength = 50;
            txtAltShipPriority.Name = "txtAltShipPriority";
            txtAltShipPriority.Size = new Size(140, 20);
            txtAltShipPriority.TabIndex = 3;
            //
            // lblReferenceNumber
            //
            lblReferenceNumber.AutoSize = true;
            lblReferenceNumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblReferenceNumber.Location = new Point(280, 22);
            lblReferenceNumber.Name = "lblReferenceNumber";
            lblReferenceNumber.Size = new Size(100, 13);
            lblReferenceNumber.TabIndex = 74;
            lblReferenceNumber.Text = "Reference Number:";
            //
            // txtReferenceNumber
            //
            txtReferenceNumber.BackColor = Color.White;
            txtReferenceNumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtReferenceNumber.Location = new Point(395, 19);
            txtReferenceNumber.MaxLength = 20;
            txtReferenceNumber.Name = "txtReferenceNumber";
            txtReferenceNumber.Size = new Size(155, 20);
            txtReferenceNumber.TabIndex = 4;
            //
            // chkAllowCrossShip
            //
            chkAllowCrossShip.AutoSize = true;
            chkAllowCrossShip.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkAllowCrossShip.Location = new Point(283, 47);
            chkAllowCrossShip.Name = "chkAllowCrossShip";
            chkAllowCrossShip.Size = new Size(120, 17);
            chkAllowCrossShip.TabIndex = 5;
            chkAllowCrossShip.Text = "Allow Cross Shipment";
            //
            // chkAllowBackOrder
            //
            chkAllowBackOrder.AutoSize = true;
            chkAllowBackOrder.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkAllowBackOrder.Location = new Point(283, 73);
            chkAllowBackOrder.Name = "chkAllowBackOrder";
            chkAllowBackOrder.Size = new Size(100, 17);
            chkAllowBackOrder.TabIndex = 6;
            chkAllowBackOrder.Text = "Allow Backorder";
            //
            // chkShipTo
            //
            chkShipTo.AutoSize = true;
            chkShipTo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkShipTo.Location = new Point(283, 99);
            chkShipTo.Name = "chkShipTo";
            chkShipTo.Size = new Size(110, 17);
            chkShipTo.TabIndex = 7;
            chkShipTo.Text = "Alternate Ship To";
            //
            // gbAddPart
            //
            gbAddPart.Controls.Add(lblPartNumber);
            gbAddPart.Controls.Add(txtPartNumber);
            gbAddPart.Controls.Add(btnAddPart);
            gbAddPart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbAddPart.Location = new Point(570, 4);
            gbAddPart.Name = "gbAddPart";
            gbAddPart.Size = new Size(198, 122);
            gbAddPart.TabIndex = 1;
            gbAddPart.TabStop = false;
            gbAddPart.Text = "Add Part:";
            //
            // lblPartNumber
            //
            lblPartNumber.AutoSize = true;
            lblPartNumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPartNumber.Location = new Point(11, 22);
            lblPartNumber.Name = "lblPartNumber";
            lblPartNumber.Size = new Size(69, 13);
            lblPartNumber.TabIndex = 75;
            lblPartNumber.Text = "Part Number:";
            //
            // txtPartNumber
            //
            txtPartNumber.BackColor = Color.White;
            txtPartNumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtPartNumber.Location = new Point(14, 45);
            txtPartNumber.MaxLength = 20;
            txtPartNumber.Name = "txtPartNumber";
            txtPartNumber.Size = new Size(172, 20);
            txtPartNumber.TabIndex = 8;
            //
            // btnAddPart
            //
            btnAddPart.BackColor = Color.FromArgb(231, 172, 65);
            btnAddPart.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnAddPart.Location = new Point(14, 78);
            btnAddPart.Name = "btnAddPart";
            btnAddPart.Size = new Size(172, 30);
            btnAddPart.TabIndex = 9;
            btnAddPart.Text = "Add Part";
            btnAddPart.UseVisualStyleBackColor = false;
            btnAddPart.Click += new EventHandler(BtnAddPartClick);
            //
            // pnlOrder
            //
            pnlOrder.BackColor = Color.FromArgb(200, 209, 218);
            pnlOrder.Controls.Add(gbOrder);
            pnlOrder.Controls.Add(gbAddPart);
            pnlOrder.Dock = DockStyle.Fill;
            pnlOrder.Location = new Point(3, 3);
            pnlOrder.Name = "pnlOrder";
            pnlOrder.Size = new Size(772, 129);
            pnlOrder.TabIndex = 0;
            //
            // ugPartGrid
            //
            ugPartGrid.AllowUserToDeleteRows = false;
            ugPartGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ugPartGrid.BackgroundColor = Color.White;
            ugPartGrid.Dock = DockStyle.Fill;
            ugPartGrid.Location = new Point(3, 138);
            ugPartGrid.Name = "ugPartGrid";
            ugPartGrid.RowHeadersVisible = false;
            ugPartGrid.Size = new Size(772, 335);
            ugPartGrid.TabIndex = 10;
            ugPartGrid.CellValueChanged += new DataGridViewCellEventHandler(UgPartGridCellValueChanged);
            ugPartGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(UgPartGridDataBindingComplete);
            ugPartGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(UgPartGridEditingControlShowing);
            //
            // btnExit
            //
            btnExit.BackColor = Color.FromArgb(231, 172, 65);
            btnExit.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExit.Location = new Point(0, 0);
            btnExit.Margin = new Padding(0);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(196, 30);
            btnExit.TabIndex = 11;
            btnExit.TabStop = false;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(BtnExitClick);
            //
            // btnPrint
            //
            btnPrint.BackColor = Color.FromArgb(231, 172, 65);
            btnPrint.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPrint.Location = new Point(196, 0);
            btnPrint.Margin = new Padding(0);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(196, 30);
            btnPrint.TabIndex = 12;
            btnPrint.TabStop = false;
            btnPrint.Text = "Print";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new EventHandler(BtnPrintClick);
            //
            // btnPreview
            //
            btnPreview.BackColor = Color.FromArgb(231, 172, 65);
            btnPreview.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPreview.Location = new Point(392, 0);
            btnPreview.Margin = new Padding(0);
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new Size(196, 30);
            btnPreview.TabIndex = 13;
            btnPreview.TabStop = false;
            btnPreview.Text = "Preview";
            btnPreview.UseVisualStyleBackColor = false;
            btnPreview.Click += new EventHandler(BtnPreviewClick);
            //
            // btnSend
            //
            btnSend.BackColor = Color.FromArgb(231, 172, 65);
            btnSend.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSend.Location = new Point(588, 0);
            btnSend.Margin = new Padding(0);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(196, 30);
            btnSend.TabIndex = 14;
            btnSend.TabStop = false;
            btnSend.Text = "Send";
            btnSend.UseVisualStyleBackColor = false;
            btnSend.Click += new EventHandler(BtnSendClick);
            //
            // tblForm
            //
            tblForm.ColumnCount = 1;
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblForm.Controls.Add(lblTitle, 0, 0);
            tblForm.Controls.Add(tblContent, 0, 1);
            tblForm.Controls.Add(tblButtonRow, 0, 2);
            tblForm.Dock = DockStyle.Fill;
            tblForm.Location = new Point(0, 0);
            tblForm.Name = "tblForm";
            tblForm.RowCount = 3;
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tblForm.Size = new Size(784, 562);
            tblForm.TabIndex = 60;
            //
            // tblContent
            //
            tblContent.ColumnCount = 1;
            tblContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblContent.Controls.Add(pnlOrder, 0, 0);
            tblContent.Controls.Add(ugPartGrid, 0, 1);
            tblContent.Dock = DockStyle.Fill;
            tblContent.Location = new Point(3, 53);
            tblContent.Name = "tblContent";
            tblContent.RowCount = 2;
            tblContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 145F));
            tblContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblContent.Size = new Size(778, 476);
            tblContent.TabIndex = 59;
            //
            // tblButtonRow
            //
            tblButtonRow.BackColor = Color.FromArgb(238, 241, 244);
            tblButtonRow.ColumnCount = 4;
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tblButtonRow.Controls.Add(btnExit, 0, 0);
            tblButtonRow.Controls.Add(btnPrint, 1, 0);
            tblButtonRow.Controls.Add(btnPreview, 2, 0);
            tblButtonRow.Controls.Add(btnSend, 3, 0);
            tblButtonRow.Dock = DockStyle.Fill;
            tblButtonRow.Location = new Point(0, 532);
            tblButtonRow.Margin = new Padding(0);
            tblButtonRow.Name = "tblButtonRow";
            tblButtonRow.RowCount = 1;
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblButtonRow.Size = new Size(784, 30);
            tblButtonRow.TabIndex = 60;
            //
            // FrmOrder
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(36, 67, 118);
            ClientSize = new Size(784, 562);
            Controls.Add(tblForm);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(800, 600);
            Name = "FrmOrder";
            Text = "Send Order";
            FormClosing += new FormClosingEventHandler(FrmOrderFormClosing);
            Load += new EventHandler(FrmOrderLoad);
            VisibleChanged += new EventHandler(FrmOrderVisibleChanged);
            Resize += new EventHandler(FrmOrderResize);
            gbOrder.ResumeLayout(false);
            gbOrder.PerformLayout();
            gbAddPart.ResumeLayout(false);
            gbAddPart.PerformLayout();
            pnlOrder.ResumeLayout(false);
            ((ISupportInitialize)ugPartGrid).EndInit();
            tblContent.ResumeLayout(false);
            tblButtonRow.ResumeLayout(false);
            tblForm.ResumeLayout(false);
            tblForm.PerformLayout();
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
