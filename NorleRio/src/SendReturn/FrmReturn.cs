/*
 * Edits one parts return across three stores: the local database, the dealer system reached
 * through modComm.ReadDMS, and a remote return service. Load calls NewReturn or ReadReturn
 * depending on whether CacheManager.ReturnNum is empty, then binds _Lines through ShowLines.
 * CacheManager's ReturnNum, ReturnDate and DMSReturnNum are state shared with FrmOpenReturn, and
 * AddReturnKey builds the key for every query from them and the parts code. Save turns the grid
 * into a ClsPartsReturn, writes the header and lines, pushes the lines to the dealer system and
 * reloads the return. Send builds the return file, saves, calls the service, then marks the return
 * submitted and stores each message that comes back.
 */
namespace NorleRio.SendReturn
{
    using Infragistics.Win.UltraWinGrid;
    using NorleRio.Common;
    using NorleRio.Configuration;
    using NorleRio.Services;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using www.gartera.com.integration.selderel;
    using Sql = NorleRio.SqlConstants.SqlStatements;
    using Param = NorleRio.SqlConstants.SqlParameters;

    /// <summary>
    /// One parts return: the return CacheManager.ReturnNum names (from FrmOpenReturn), or a new one
    /// when it is empty. Lines come from a dealer-system return document or are added by hand;
    /// Save stores the return and writes its lines back to the dealer system, Send sends it to
    /// Lorneren, Print and Preview print it.
    /// </summary>
    internal class FrmReturn : Form
    {
        #region Fields

        /// <summary>
        /// _Init stays true until the first load has bound the lines. Until then the combo handler
        /// ignores selections, such as the one ReadReturn makes, and ResizeForm receives the flag
        /// as well.
        /// </summary>
        private bool _Init = true;
        /// <summary>
        /// Set only after a successful send in this window. ShowLines uses it to lock every editing
        /// control.
        /// </summary>
        private bool _Submitted = false;
        /// <summary>
        /// ReadReturn and the combo handler replace this table rather than refilling it, so the
        /// grid has to be rebound through ShowLines afterwards.
        /// </summary>
        private DataTable _Lines = CreateLinesTable();
        // The return file's name and size as the header holds them; set by Send.
        private string _FileName = null;
        /// <summary>
        /// Kept as an object so it can stay null until ReadReturn reads a stored size or Send
        /// parses one from the return file.
        /// </summary>
        private object _FileSize = null;

        private IContainer components;
        internal Label lblTitle;
        private Panel pnlHeader;
        internal Label lblReturnNum;
        internal TextBox txtReturnNum;
        internal Label lblDMSReturn;
        internal ComboBox cboDMSReturn;
        internal Label lblReturnType;
        internal TextBox txtReturnType;
        internal Label lblAuthNum;
        internal TextBox txtAuthNum;
        internal Label lblNotes;
        internal TextBox txtNotes;
        internal Button btnAddLine;
        internal UltraGrid ugLines;
        internal Button btnExit;
        internal Button btnPrint;
        internal Button btnPreview;
        internal Button btnSave;
        internal Button btnSend;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblButtonRow;
        #endregion Fields

        internal FrmReturn()
        {
            this.InitializeComponent();
        }

        #region Methods

        private void FrmReturnLoad(object sender, EventArgs e)
        {
            // Unlike FrmOpenReturn, the form is centered without passing an owner.
            FormManager.CenterForm(this);
            try
            {
                if (CacheManager.ReturnNum == string.Empty)
                {
                    NewReturn();
                }
                else
                {
                    ReadReturn();
                }
            }
            catch (Exception ex)
            {
                // If loading fails, the form still opens and ShowLines binds whatever _Lines
                // holds: the empty initial table, or the lines ReadReturn read before the error.
                modComm.HandleException(ex, "Return");
            }
            ShowLines();
            // Cleared only after the first bind, so selection changes raised while loading are
            // ignored.
            _Init = false;
        }
        private void FrmReturnFormClosing(object sender, FormClosingEventArgs e)
        {
            ResizeForm.SavePosition(this);
        }
        private void FrmReturnResize(object sender, EventArgs e)
        {
            ResizeForm.CurrentFormSize(this, _Init);
        }
        private void FrmReturnVisibleChanged(object sender, EventArgs e)
        {
            // Showing the form centers it again; hiding it stores its position in the same way
            // closing does.
            if (Visible) FormManager.CenterForm(this);
            else ResizeForm.SavePosition(this);
        }

        /// <summary>
        /// A new return takes the dealer's next return number and offers the dealer-system return
        /// documents that no return holds yet.
        /// </summary>
        private void NewReturn()
        {
            // Today's date is both the date the sequence query runs for and part of the return
            // key, so it must be set before any AddReturnKey call.
            CacheManager.ReturnDate = DateTime.Today;
            CacheManager.DMSReturnNum = string.Empty;
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                // There is no catch here. An error reaches FrmReturnLoad's handler after the
                // finally block has closed the connection.
                modComm.ConnectToDB(ref conn);
                SqlCommand cmd = new SqlCommand(Sql.Select.Return_Sequence_Num, conn);
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.CurrentDate, SqlDbType.DateTime, 0, CacheManager.ReturnDate));
                // The first column of the first row becomes the return number shown in the form.
                CacheManager.ReturnNum = cmd.ExecuteScalar().ToString();
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            txtReturnNum.Text = CacheManager.ReturnNum;

            // ReadDMS runs the lambda against the dealer system and returns the DataTable the
            // lambda produces. Each row's DocNum becomes a choice in the combo. No item is
            // selected, so no lines load until the user picks one.
            DataTable documents = modComm.ReadDMS(dms => dms.GetReturnList());
            foreach (DataRow document in documents.Rows)
            {
                cboDMSReturn.Items.Add(document["DocNum"].ToString());
            }
        }

        /// <summary>
        /// Reads the return's header and lines back from the database. Its dealer-system document
        /// is fixed once the return is saved.
        /// </summary>
        private void ReadReturn()
        {
            txtReturnNum.Text = CacheManager.ReturnNum;
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                modComm.ConnectToDB(ref conn);
                SqlCommand cmd = new SqlCommand(Sql.Select.Return_Header, conn);
                // The header is found by return number, return date and parts code.
                AddReturnKey(cmd);
                using (SqlDataReader rs = cmd.ExecuteReader())
                {
                    // Only the first matching header is read. If there is none, the text boxes
                    // keep their contents and DMSReturnNum keeps its earlier value.
                    if (rs.Read())
                    {
                        txtReturnType.Text = rs["ReturnType"].ToString();
                        txtAuthNum.Text = rs["AuthNum"].ToString();
                        txtNotes.Text = rs["ReturnNotes"].ToString();
                        CacheManager.DMSReturnNum = rs["DMSReturnNum"].ToString();
                        // DBNull becomes null, so SaveReturn writes no file name back until Send
                        // sets one.
                        _FileName = rs["FileName"] == DBNull.Value ? null : rs["FileName"].ToString();
                        _FileSize = rs["FileSize"] == DBNull.Value ? null : rs["FileSize"];
                    }
                }

                cmd = new SqlCommand(Sql.Select.Return_Lines, conn);
                AddReturnKey(cmd);
                // A fresh table replaces _Lines, so lines from an earlier read or from the dealer
                // system do not remain.
                _Lines = CreateLinesTable();
                using (SqlDataReader rs = cmd.ExecuteReader())
                {
                    while (rs.Read())
                    {
                        DataRow line = _Lines.NewRow();
                        line["Part Number"] = rs["ItemID"].ToString();
                        line["Qty"] = rs["ReturnQty"].ToString();
                        line["Notes"] = rs["ItemNotes"].ToString();
                        line["Shipped From"] = rs["OriginalWarehouse"].ToString();
                        line["Order Number"] = rs["OriginalOrderNum"].ToString();
                        line["Reason Code"] = rs["ReasonCode"].ToString();
                        line["Line Number"] = rs["OriginalLineNum"].ToString();
                        // Dates are shown as short-date text and DBNull as empty text. BuildReturn
                        // later passes them back as strings.
                        line["Relieved Date"] = ShortDate(rs["InventoryRemovalDate"]);
                        line["Order Type"] = rs["OriginalOrderType"].ToString();
                        line["Shipped Date"] = ShortDate(rs["OriginalShipDate"]);
                        // Unit cost is shown with two decimals, so 12.5 becomes "12.50"; DBNull
                        // becomes empty text.
                        line["Unit Cost"] = rs["UnitCost"] == DBNull.Value ? string.Empty : Convert.ToDecimal(rs["UnitCost"]).ToString("0.00");
                        line["Pack Count"] = rs["PackCount"].ToString();
                        line["Part Type"] = rs["PartType"].ToString();
                        line["Part Class"] = rs["PartClass"].ToString();
                        line["Bin"] = rs["BinLoc"].ToString();
                        _Lines.Rows.Add(line);
                    }
                }
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            // Once saved, the return's dealer document is fixed: the combo holds only that
            // document and is disabled. Setting SelectedIndex raises the handler, which returns
            // early because the combo is disabled.
            cboDMSReturn.Enabled = false;
            cboDMSReturn.Items.Clear();
            cboDMSReturn.Items.Add(CacheManager.DMSReturnNum);
            cboDMSReturn.SelectedIndex = 0;
        }

        /// <summary>The chosen dealer-system return document's lines replace those shown.</summary>
        private void CboDMSReturnSelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler skips the selections made while loading, selections on a disabled combo
            // (a saved return), and a cleared selection.
            if (_Init || !cboDMSReturn.Enabled || cboDMSReturn.SelectedIndex < 0) return;
            try
            {
                string docNum = cboDMSReturn.SelectedItem.ToString();
                // The dealer document's lines replace the whole table, including lines added or
                // edited by hand. DMSReturnNum changes only after the read succeeds, so a failed
                // read keeps the earlier document.
                _Lines = modComm.ReadDMS(dms => dms.GetReturnInfo(docNum));
                CacheManager.DMSReturnNum = docNum;
                ShowLines();
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Return Info");
            }
        }

        private void BtnAddLineClick(object sender, EventArgs e)
        {
            // Every column starts as empty text rather than DBNull, so BuildReturn's ToString
            // calls give "". The relieved date defaults to today. The bound grid shows the new row
            // at once.
            DataRow line = _Lines.NewRow();
            foreach (DataColumn column in _Lines.Columns)
            {
                line[column] = string.Empty;
            }
            line["Relieved Date"] = DateTime.Now.ToShortDateString();
            _Lines.Rows.Add(line);
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            if (SaveReturn())
            {
                FormManager.ShowMessageDialog("Save Completed", false, true, "Return " + CacheManager.ReturnNum + " Saved Successfully.", this);
            }
        }

        /// <summary>
        /// Stores the header and each line (added, or changed when the line is there), writes the
        /// lines to the dealer system's return document and reads the return back. A return made
        /// without a dealer-system document becomes the document of its own number.
        /// </summary>
        private bool SaveReturn()
        {
            // EndEdit commits the cell being edited into _Lines before BuildReturn reads the
            // table.
            ugLines.EndEdit();
            if (CacheManager.DMSReturnNum == string.Empty)
            {
                // A return made without a dealer document uses its own number as the document
                // number. Return 1005 is then written to the dealer system as document 1005.
                CacheManager.DMSReturnNum = CacheManager.ReturnNum;
            }
            // The lines are stored as ClsPartsReturn parsed them, the same values a send uses. A
            // null Parts array becomes an empty one, so a return with no lines saves with
            // LinesSubmitted set to 0.
            ClsPartsReturn.ReturnFile.Line[] parts = BuildReturn().Request.Parts ?? new ClsPartsReturn.ReturnFile.Line[0];
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                modComm.ConnectToDB(ref conn);
                SqlCommand cmd = new SqlCommand(Sql.Select.Return_Header, conn);
                AddReturnKey(cmd);
                bool exists;
                using (SqlDataReader rs = cmd.ExecuteReader())
                {
                    exists = rs.HasRows;
                }
                // The header select decides the statement: if a row exists it is updated,
                // otherwise a header is inserted.
                cmd = new SqlCommand(exists ? Sql.Update.Return_Header : Sql.Insert.Return_Header, conn);
                AddReturnKey(cmd);
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.FileName, SqlDbType.VarChar, 255, _FileName));
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.FileSize, SqlDbType.Int, 0, _FileSize));
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.ReturnType, SqlDbType.VarChar, 10, txtReturnType.Text.Trim()));
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.AuthorizationNum, SqlDbType.VarChar, 20, txtAuthNum.Text.Trim()));
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.Notes, SqlDbType.VarChar, 500, txtNotes.Text.Trim()));
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.LinesSubmitted, SqlDbType.Int, 0, parts.Length));
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.DMSReturnNum, SqlDbType.VarChar, 20, CacheManager.DMSReturnNum));
                // Only the update carries Submitted = false, so saving an existing header also
                // clears its submitted flag.
                if (exists)
                {
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.Submitted, SqlDbType.Bit, 0, false));
                }
                cmd.ExecuteNonQuery();

                // Lines are numbered 1 to n by their position in the grid. Each line is looked up
                // by its number and then updated or inserted.
                for (int i = 0; i < parts.Length; i++)
                {
                    cmd = new SqlCommand(Sql.Select.Return_Line, conn);
                    AddReturnKey(cmd);
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.LineNum, SqlDbType.Int, 0, i + 1));
                    using (SqlDataReader rs = cmd.ExecuteReader())
                    {
                        exists = rs.HasRows;
                    }
                    cmd = new SqlCommand(exists ? Sql.Update.Return_Line : Sql.Insert.Return_Line, conn);
                    AddReturnKey(cmd);
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.LineNum, SqlDbType.Int, 0, i + 1));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.ItemID, SqlDbType.VarChar, 20, parts[i].PartNumber));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.Qty, SqlDbType.Int, 0, parts[i].ReturnQty));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.Bin, SqlDbType.VarChar, 10, parts[i].Bin));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.PartType, SqlDbType.VarChar, 10, parts[i].PartType));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.UnitCost, SqlDbType.Decimal, 0, parts[i].UnitCost));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.PackCount, SqlDbType.Int, 0, parts[i].UnitPack));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.PartClass, SqlDbType.VarChar, 10, parts[i].PartClass));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.Notes, SqlDbType.VarChar, 500, parts[i].LineComments));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.ReasonCode, SqlDbType.VarChar, 20, parts[i].ReasonCode));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.OriginalOrderNum, SqlDbType.VarChar, 20, parts[i].OriginalOrderNumber));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.OriginalLineNum, SqlDbType.Int, 0, parts[i].OriginalLineNumber));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.OriginalWarehouse, SqlDbType.VarChar, 10, parts[i].OriginalWarehouse));
                    // A blank date, kept as DateTime.MinValue, is stored as no value.
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.OriginalShipDate, SqlDbType.DateTime, 0, DateOrNull(parts[i].OriginalShipDate)));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.OriginalOrderType, SqlDbType.VarChar, 50, parts[i].OriginalOrderType));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.InventoryRemovalDate, SqlDbType.DateTime, 0, DateOrNull(parts[i].InventoryRemovalDate)));
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // A database error stops the save before anything is written to the dealer system,
                // and returning false keeps BtnSendClick from sending.
                modComm.HandleException(ex, "Save Return");
                return false;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            try
            {
                // The values are copied into locals, so the lambda uses the document number and
                // table as they are at this point.
                string docNum = CacheManager.DMSReturnNum;
                DataTable lines = _Lines;
                // The lambda returns true only because ReadDMS hands back the delegate's result.
                modComm.ReadDMS(dms => { dms.UpdateAprtf(lines, docNum); return true; });
                // Reading the return back shows the stored values, such as formatted costs and
                // dates, and fixes the dealer document in the combo.
                ReadReturn();
                ShowLines();
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Save Return");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the return with its return file's name and size, sends it to Lorneren while the
        /// wait box shows, marks it submitted and keeps Lorneren's answer.
        /// </summary>
        private void BtnSendClick(object sender, EventArgs e)
        {
            ugLines.EndEdit();
            ClsPartsReturn partsReturn;
            try
            {
                partsReturn = BuildReturn();
                // After CreateXML the return file is read from the XML folder under the start
                // folder. The name and size attributes on its root element are kept for the
                // header. A missing or non-numeric size makes int.Parse throw, and nothing is
                // saved or sent.
                partsReturn.Request.CreateXML();
                XmlDocument attachment = new XmlDocument();
                using (Stream xml = File.OpenRead(Application.StartupPath + @"\XML\ProcessPartsReturn.xml"))
                {
                    attachment.Load(xml);
                }
                _FileName = attachment.DocumentElement.GetAttribute("fileName");
                _FileSize = int.Parse(attachment.DocumentElement.GetAttribute("size"));
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Send Return");
                return;
            }
            // Saving first writes the file name and size into the header. If the save fails,
            // nothing is sent.
            if (!SaveReturn()) return;

            SendPartResponse response = null;
            try
            {
                // The service call runs while the wait form is shown, and the lambda stores the
                // reply in response. If the call throws, the return stays saved and unsubmitted.
                FormManager.ShowWaitFormWhile(() => response = new LornerenWCFReturn().SendPartsReturn(CreateRequest(partsReturn)));
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Send Return");
                return;
            }

            List<string> answer = new List<string>();
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                modComm.ConnectToDB(ref conn);
                // The submitted flag is set once the call returns, whatever the messages in the
                // reply say.
                SqlCommand cmd = new SqlCommand(Sql.Update.Return_Header_Submitted, conn);
                AddReturnKey(cmd);
                cmd.Parameters.Add(DbHelper.CreateParameter(Param.Submitted, SqlDbType.Bit, 0, true));
                cmd.ExecuteNonQuery();
                _Submitted = true;

                // A null reply, or a null part at any level of it, leaves no messages to store.
                ServiceResponse results = response == null || response.PartOrderResponse == null ? null : response.PartOrderResponse.PartsOrderResults;
                // Each message of the answer is kept, typed by the list that names it.
                foreach (string message in results == null || results.Messages == null ? new List<string>() : results.Messages)
                {
                    // An error match takes priority over a warning match; a message found in
                    // neither list is stored as Success. A message in both lists is stored as
                    // Error.
                    string type = results.ErrorMessages != null && results.ErrorMessages.Contains(message) ? "Error"
                        : results.WarningMessages != null && results.WarningMessages.Contains(message) ? "Warning" : "Success";
                    cmd = new SqlCommand(Sql.Insert.HO_Return_Acknowledgement, conn);
                    AddReturnKey(cmd);
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.MessageType, SqlDbType.VarChar, 50, type));
                    cmd.Parameters.Add(DbHelper.CreateParameter(Param.MessageText, SqlDbType.Text, int.MaxValue, message));
                    cmd.ExecuteNonQuery();
                    answer.Add(message);
                }
            }
            catch (Exception ex)
            {
                // If writing the flag or the messages fails, _Submitted may stay false, and the
                // dialog below still reports the return as sent.
                modComm.HandleException(ex, "Send Return");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            // Rebinding applies the lock that _Submitted now sets.
            ShowLines();
            FormManager.ShowMessageDialog("Return Sent", false, true,
                "Return " + CacheManager.ReturnNum + " was sent to Lorneren.\r\n" + string.Join("\r\n", answer.ToArray()), this);
        }

        private void BtnPrintClick(object sender, EventArgs e)
        {
            PrintReturn(modComm.PrintPreview.Print);
        }

        private void BtnPreviewClick(object sender, EventArgs e)
        {
            PrintReturn(modComm.PrintPreview.Preview);
        }

        /// <summary>
        /// Print and Preview differ only in the option passed on. The printout reads the live
        /// _Lines table and the current header text.
        /// </summary>
        private void PrintReturn(modComm.PrintPreview option)
        {
            ugLines.EndEdit();
            printReturn print = new printReturn();
            print.ReturnNum = CacheManager.ReturnNum;
            print.DMSReturnNum = CacheManager.DMSReturnNum;
            print.ReturnType = txtReturnType.Text.Trim();
            print.AuthorizationNum = txtAuthNum.Text.Trim();
            print.HeaderNotes = txtNotes.Text.Trim();
            print.PartsList = _Lines;
            try
            {
                modComm.PrintOrShow(print.PrintOrPreview(option), print.PrtDoc_PrintPage, option, this);
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Print Return");
            }
        }

        private void BtnExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The return as ClsPartsReturn holds it: the header fields and one line a row.</summary>
        private ClsPartsReturn BuildReturn()
        {
            ClsPartsReturn partsReturn = new ClsPartsReturn();
            partsReturn.Request.DealerCode = ConfigManager.Settings.PartsCode;
            // The build time is stamped as an eight-digit date and a six-digit time, taken from
            // two separate reads of the clock.
            partsReturn.Request.TransactionDate = DateTime.Now.ToString("yyyyMMdd");
            partsReturn.Request.TransactionTime = DateTime.Now.ToString("HHmmss");
            partsReturn.Request.ReturnNumber = CacheManager.ReturnNum;
            partsReturn.Request.AuthNumber = txtAuthNum.Text.Trim();
            partsReturn.Request.HeaderComments = txtNotes.Text.Trim();
            partsReturn.Request.ReturnType = txtReturnType.Text.Trim();
            // Every cell is passed to AddPart as a string, trimmed for the text columns.
            // ClsPartsReturn does the parsing, and the argument order must match AddPart's
            // parameter order.
            foreach (DataRow line in _Lines.Rows)
            {
                partsReturn.Request.AddPart(line["Part Number"].ToString().Trim(), line["Qty"].ToString(), line["Bin"].ToString().Trim(),
                    line["Part Type"].ToString().Trim(), line["Unit Cost"].ToString(), line["Pack Count"].ToString(),
                    line["Part Class"].ToString().Trim(), line["Notes"].ToString().Trim(), line["Reason Code"].ToString().Trim(),
                    line["Order Number"].ToString().Trim(), line["Line Number"].ToString(), line["Shipped From"].ToString().Trim(),
                    line["Shipped Date"].ToString(), line["Order Type"].ToString().Trim(), line["Relieved Date"].ToString());
            }
            return partsReturn;
        }

        /// <summary>The return as Lorneren takes it: the dealer's parts code and one item a line.</summary>
        private static SendPartRequest CreateRequest(ClsPartsReturn partsReturn)
        {
            PartsOrderCanonical canonical = new PartsOrderCanonical();
            canonical.DealerReturnNumber = partsReturn.Request.ReturnNumber;
            canonical.ReturnType = partsReturn.Request.ReturnType;
            canonical.AuthorizationNumber = partsReturn.Request.AuthNumber;
            canonical.PartLineItems = new List<PartLineCanonical>();
            // The line numbers here are 1-based positions, as in SaveReturn, so stored line n and
            // sent line n are the same part.
            ClsPartsReturn.ReturnFile.Line[] parts = partsReturn.Request.Parts ?? new ClsPartsReturn.ReturnFile.Line[0];
            for (int i = 0; i < parts.Length; i++)
            {
                PartLineCanonical item = new PartLineCanonical();
                item.LineNumber = (i + 1).ToString();
                item.PartNumber = parts[i].PartNumber;
                item.PartQuantity = parts[i].ReturnQty;
                item.BinLocation = parts[i].Bin;
                item.PartType = parts[i].PartType;
                item.UnitCost = parts[i].UnitCost;
                item.UnitPack = parts[i].UnitPack;
                item.PartClass = parts[i].PartClass;
                item.Notes = parts[i].LineComments;
                item.ReasonCode = parts[i].ReasonCode;
                item.OriginalOrderNumber = parts[i].OriginalOrderNumber;
                item.OriginalLineNumber = parts[i].OriginalLineNumber.ToString();
                item.ShipWarehouse = parts[i].OriginalWarehouse;
                // The cast to a nullable type keeps a blank date as no date.
                item.OriginalShipDate = (DateTime?) DateOrNull(parts[i].OriginalShipDate);
                item.OriginalOrderType = parts[i].OriginalOrderType;
                item.InventoryRemovalDate = (DateTime?) DateOrNull(parts[i].InventoryRemovalDate);
                canonical.PartLineItems.Add(item);
            }
            PartRequest partRequest = new PartRequest();
            partRequest.PartsOrderCanonical = canonical;
            DMSHeader dmsHeader = new DMSHeader();
            dmsHeader.DealerCode = ConfigManager.Settings.PartsCode;
            // Only the dealer code is set in the DMS header; the identification header is sent as
            // newly constructed.
            return new SendPartRequest(dmsHeader, new IdentificationHeader(), partRequest);
        }

        /// <summary>
        /// The key every return query uses: return number, return date and parts code, in this
        /// order of parameters.
        /// </summary>
        private static void AddReturnKey(SqlCommand cmd)
        {
            cmd.Parameters.Add(DbHelper.CreateParameter(Param.ReturnNum, SqlDbType.VarChar, 20, CacheManager.ReturnNum));
            cmd.Parameters.Add(DbHelper.CreateParameter(Param.ReturnDate, SqlDbType.DateTime, 0, CacheManager.ReturnDate));
            cmd.Parameters.Add(DbHelper.CreateParameter(Param.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
        }

        /// <summary>ClsPartsReturn keeps a blank date as DateTime.MinValue; the database and Lorneren take none.</summary>
        private static object DateOrNull(DateTime date)
        {
            return date == DateTime.MinValue ? null : (object) date;
        }

        private static string ShortDate(object date)
        {
            return date == DBNull.Value ? string.Empty : Convert.ToDateTime(date).ToShortDateString();
        }

        /// <summary>The line table as DMSAccess.GetReturnInfo gives it, which printReturn reads by column index.</summary>
        private static DataTable CreateLinesTable()
        {
            // ReadReturn, BtnAddLineClick and BuildReturn read and write these columns by name.
            return new DataTable() { Columns = { "Part Number", "Qty", "Notes", "Shipped From", "Order Number", "Reason Code", "Line Number",
                                                 "Relieved Date", "Order Type", "Shipped Date", "Unit Cost", "Pack Count", "Part Type",
                                                 "Part Class", "Bin" } };
        }

        /// <summary>Binds the lines; a sent return can no longer be changed.</summary>
        private void ShowLines()
        {
            // Rebinding is needed after each replacement of _Lines.
            ugLines.DataSource = _Lines;
            ugLines.ReadOnly = _Submitted;
            btnAddLine.Enabled = !_Submitted;
            btnSave.Enabled = !_Submitted;
            btnSend.Enabled = !_Submitted;
            txtReturnType.ReadOnly = _Submitted;
            txtAuthNum.ReadOnly = _Submitted;
            txtNotes.ReadOnly = _Submitted;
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
        /// Lays out a title, the header panel, the lines grid and a row of five equal-width
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmReturn));
            lblTitle = new Label();
            pnlHeader = new Panel();
            lblReturnNum = new Label();
            txtReturnNum = new TextBox();
            lblDMSReturn = new Label();
            cboDMSReturn = new ComboBox();
            lblReturnType = new Label();
            txtReturnType = new TextBox();
            lblAuthNum = new Label();
            txtAuthNum = new TextBox();
            lblNotes = new Label();
            txtNotes = new TextBox();
            btnAddLine = new Button();
            ugLines = new UltraGrid();
            btnExit = new Button();
            btnPrint = new Button();
            btnPreview = new Button();
            btnSave = new Button();
            btnSend = new Button();
            tblForm = new TableLayoutPanel();
            tblButtonRow = new TableLayoutPanel();
            pnlHeader.SuspendLayout();
            ((ISupportInitialize) ugLines).BeginInit();
            tblForm.SuspendLayout();
            tblButtonRow.SuspendLayout();
            SuspendLayout();
            //
            // lblTitle
            //
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.FromArgb(213, 137, 36);
            lblTitle.Name = "lblTitle";
            lblTitle.Text = "Parts Return";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlHeader
            //
            pnlHeader.BackColor = Color.FromArgb(200, 209, 218);
            pnlHeader.Controls.Add(lblReturnNum);
            pnlHeader.Controls.Add(txtReturnNum);
            pnlHeader.Controls.Add(lblDMSReturn);
            pnlHeader.Controls.Add(cboDMSReturn);
            pnlHeader.Controls.Add(lblReturnType);
            pnlHeader.Controls.Add(txtReturnType);
            pnlHeader.Controls.Add(lblAuthNum);
            pnlHeader.Controls.Add(txtAuthNum);
            pnlHeader.Controls.Add(lblNotes);
            pnlHeader.Controls.Add(txtNotes);
            pnlHeader.Controls.Add(btnAddLine);
            pnlHeader.Dock = DockStyle.Fill;
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(778, 104);
            pnlHeader.TabIndex = 0;
            //
            // lblReturnNum
            //
            lblReturnNum.AutoSize = true;
            lblReturnNum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReturnNum.Location = new Point(11, 12);
            lblReturnNum.Name = "lblReturnNum";
            lblReturnNum.Text = "Return Number:";
            //
            // txtReturnNum
            //
            txtReturnNum.Location = new Point(150, 9);
            txtReturnNum.Name = "txtReturnNum";
            txtReturnNum.ReadOnly = true;
            txtReturnNum.Size = new Size(120, 20);
            txtReturnNum.TabStop = false;
            //
            // lblDMSReturn
            //
            lblDMSReturn.AutoSize = true;
            lblDMSReturn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDMSReturn.Location = new Point(300, 12);
            lblDMSReturn.Name = "lblDMSReturn";
            lblDMSReturn.Text = "DMS Return Number:";
            //
            // cboDMSReturn
            //
            cboDMSReturn.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDMSReturn.Location = new Point(440, 9);
            cboDMSReturn.Name = "cboDMSReturn";
            cboDMSReturn.Size = new Size(120, 21);
            cboDMSReturn.TabIndex = 0;
            cboDMSReturn.SelectedIndexChanged += new EventHandler(CboDMSReturnSelectedIndexChanged);
            //
            // lblReturnType
            //
            lblReturnType.AutoSize = true;
            lblReturnType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblReturnType.Location = new Point(11, 38);
            lblReturnType.Name = "lblReturnType";
            lblReturnType.Text = "Return Type:";
            //
            // txtReturnType
            //
            txtReturnType.Location = new Point(150, 35);
            txtReturnType.MaxLength = 10;
            txtReturnType.Name = "txtReturnType";
            txtReturnType.Size = new Size(120, 20);
            txtReturnType.TabIndex = 1;
            //
            // lblAuthNum
            //
            lblAuthNum.AutoSize = true;
            lblAuthNum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAuthNum.Location = new Point(300, 38);
            lblAuthNum.Name = "lblAuthNum";
            lblAuthNum.Text = "Authorization Number:";
            //
            // txtAuthNum
            //
            txtAuthNum.Location = new Point(440, 35);
            txtAuthNum.MaxLength = 20;
            txtAuthNum.Name = "txtAuthNum";
            txtAuthNum.Size = new Size(120, 20);
            txtAuthNum.TabIndex = 2;
            //
            // lblNotes
            //
            lblNotes.AutoSize = true;
            lblNotes.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblNotes.Location = new Point(11, 64);
            lblNotes.Name = "lblNotes";
            lblNotes.Text = "Notes:";
            //
            // txtNotes
            //
            txtNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNotes.Location = new Point(150, 61);
            txtNotes.MaxLength = 500;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new Size(610, 40);
            txtNotes.TabIndex = 3;
            //
            // btnAddLine
            //
            btnAddLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddLine.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            btnAddLine.Location = new Point(660, 8);
            btnAddLine.Name = "btnAddLine";
            btnAddLine.Size = new Size(100, 23);
            btnAddLine.TabIndex = 4;
            btnAddLine.Text = "Add Line";
            btnAddLine.UseVisualStyleBackColor = false;
            btnAddLine.Click += new EventHandler(BtnAddLineClick);
            //
            // ugLines
            //
            ugLines.AllowUserToDeleteRows = false;
            ugLines.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ugLines.BackgroundColor = Color.FromArgb(200, 209, 218);
            ugLines.Dock = DockStyle.Fill;
            ugLines.Name = "ugLines";
            ugLines.TabIndex = 1;
            //
            // buttons
            //
            AddButton(btnExit, "btnExit", "Exit", 0, BtnExitClick);
            AddButton(btnPrint, "btnPrint", "Print", 1, BtnPrintClick);
            AddButton(btnPreview, "btnPreview", "Preview", 2, BtnPreviewClick);
            AddButton(btnSave, "btnSave", "Save", 3, BtnSaveClick);
            AddButton(btnSend, "btnSend", "Send", 4, BtnSendClick);
            //
            // tblButtonRow
            //
            tblButtonRow.BackColor = Color.FromArgb(238, 241, 244);
            tblButtonRow.ColumnCount = 5;
            for (int i = 0; i < 5; i++)
            {
                tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            }
            tblButtonRow.Dock = DockStyle.Fill;
            tblButtonRow.Margin = new Padding(0);
            tblButtonRow.Name = "tblButtonRow";
            tblButtonRow.RowCount = 1;
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            //
            // tblForm
            //
            tblForm.ColumnCount = 1;
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblForm.Controls.Add(lblTitle, 0, 0);
            tblForm.Controls.Add(pnlHeader, 0, 1);
            tblForm.Controls.Add(ugLines, 0, 2);
            tblForm.Controls.Add(tblButtonRow, 0, 3);
            tblForm.Dock = DockStyle.Fill;
            tblForm.Name = "tblForm";
            tblForm.RowCount = 4;
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 110F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            //
            // FrmReturn
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(36, 67, 118);
            ClientSize = new Size(784, 562);
            Controls.Add(tblForm);
            Icon = (Icon) resources.GetObject("$this.Icon");
            MinimumSize = new Size(800, 600);
            Name = "FrmReturn";
            StartPosition = FormStartPosition.Manual;
            Text = "Parts Return";
            FormClosing += new FormClosingEventHandler(FrmReturnFormClosing);
            Load += new EventHandler(FrmReturnLoad);
            VisibleChanged += new EventHandler(FrmReturnVisibleChanged);
            Resize += new EventHandler(FrmReturnResize);
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((ISupportInitialize) ugLines).EndInit();
            tblButtonRow.ResumeLayout(false);
            tblForm.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Gives each bottom button the same look and places it in its column of tblButtonRow.
        /// </summary>
        private void AddButton(Button button, string name, string text, int column, EventHandler click)
        {
            button.BackColor = Color.FromArgb(231, 172, 65);
            button.Dock = DockStyle.Fill;
            button.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button.Margin = new Padding(0);
            button.Name = name;
            button.TabStop = false;
            button.Text = text;
            button.UseVisualStyleBackColor = false;
            button.Click += click;
            tblButtonRow.Controls.Add(button, column, 0);
        }

        #endregion Designer
    }
}
