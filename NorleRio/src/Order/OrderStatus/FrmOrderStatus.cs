/*
 * Shows one stored order status, read through FrmOrderStatusMenu.Lookup into six DataTables. The
 * header is found by update date, dealer order number and the PartsCode setting. Its
 * GenerationDate then completes a four-value key for the header statuses and states, the lines,
 * and the line statuses and states. The lines grid drives the two lower grids: each change of its
 * selection refilters their default views to the current line. Print and Preview copy the header
 * as displayed into printStatus, with a freshly read printable set of lines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NorleRio.Common;
using NorleRio.Configuration;

namespace NorleRio.Order.OrderStatus
{
    /// <summary>
    /// One acknowledged order: its header with the header statuses and states, and its lines with
    /// the statuses and states of the chosen line. Print and Preview hand it to printStatus.
    /// </summary>
    internal class FrmOrderStatus : Form
    {
        #region Fields

        /// <summary>
        /// Stays true until the Load handler has centred and filled the form, and is handed to
        /// ResizeForm.CurrentFormSize on every Resize.
        /// </summary>
        private bool _Init = true;
        private readonly DateTime _UpdatedDate;
        private readonly string _OrderNumber;
        /// <summary>
        /// The raw GenerationDate cell of the header row, unset until DisplayStatus finds a header;
        /// OrderKey passes it as the fourth key value.
        /// </summary>
        private object _GenerationDate;
        /// <summary>
        /// Each table is filled once by DisplayStatus and then only read; the two line tables are
        /// shown through their DefaultView so a RowFilter can narrow them.
        /// </summary>
        private readonly DataTable _Header = new DataTable();
        private readonly DataTable _HeaderStatus = new DataTable();
        private readonly DataTable _HeaderState = new DataTable();
        private readonly DataTable _Lines = new DataTable();
        private readonly DataTable _LineStatus = new DataTable();
        private readonly DataTable _LineState = new DataTable();

        private IContainer components;
        internal Label lblTitle;
        private GroupBox gbHeader;
        private TableLayoutPanel tblHeader;
        private Label lblOrderNumber;
        internal Label txtOrderNumber;
        private Label lblAllowBackorder;
        internal Label txtAllowBackorder;
        private Label lblSubtotal;
        internal Label txtSubtotal;
        private Label lblReferNum;
        internal Label txtReferNum;
        private Label lblAllowCrossShip;
        internal Label txtAllowCrossShip;
        private Label lblEstimatedFreight;
        internal Label txtEstimatedFreight;
        private Label lblOrderType;
        internal Label txtOrderType;
        private Label lblAltShipTo;
        internal Label txtAltShipTo;
        private Label lblHandlingAmt;
        internal Label txtHandlingAmt;
        private Label lblShipPriority;
        internal Label txtShipPriority;
        private Label lblChangeInd;
        internal Label txtChangeInd;
        private Label lblDocumentDateTime;
        internal Label txtDocumentDateTime;
        private Label lblAltShipPriority;
        internal Label txtAltShipPriority;
        private Label lblDocumentID;
        internal Label txtDocumentID;
        private GroupBox gbHeaderStatus;
        internal UltraGrid ugHeaderStatus;
        private GroupBox gbHeaderState;
        internal UltraGrid ugHeaderState;
        private GroupBox gbLines;
        internal UltraGrid ugLines;
        private GroupBox gbLineStatus;
        internal UltraGrid ugLineStatus;
        private GroupBox gbLineState;
        internal UltraGrid ugLineState;
        private Button btnExit;
        internal Button btnPreview;
        internal Button btnPrint;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblDetail;
        private TableLayoutPanel tblButtonRow;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// The order is the header row stored for this update date and dealer order number.
        /// </summary>
        internal FrmOrderStatus(DateTime updatedDate, string orderNumber)
        {
            _UpdatedDate = updatedDate;
            _OrderNumber = orderNumber;
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        private void FrmOrderStatusLoad(object sender, EventArgs e)
        {
            // Centring and filling come before _Init is cleared, so the Resize events raised while
            // the form first appears still see _Init as true.
            FormManager.CenterForm(this);
            DisplayStatus();
            _Init = false;
        }
        private void FrmOrderStatusFormClosing(object sender, FormClosingEventArgs e)
        {
            ResizeForm.SavePosition(this);
        }
        private void FrmOrderStatusResize(object sender, EventArgs e)
        {
            ResizeForm.CurrentFormSize(this, _Init);
        }
        private void FrmOrderStatusVisibleChanged(object sender, EventArgs e)
        {
            // The form is centred again each time it is shown, and its position is saved when it
            // is hidden as well as when it closes.
            if (Visible) FormManager.CenterForm(this);
            else ResizeForm.SavePosition(this);
        }
        private void BtnExitClick(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnPrintClick(object sender, EventArgs e)
        {
            PrintStatus(modComm.PrintPreview.Print);
        }
        private void BtnPreviewClick(object sender, EventArgs e)
        {
            PrintStatus(modComm.PrintPreview.Preview);
        }
        private void UgLinesSelectionChanged(object sender, EventArgs e)
        {
            // Fires for every selection change in ugLines, including those raised while the grid
            // is first bound.
            DisplayLineStatus();
        }
        /// <summary>
        /// Reads the header and, when there is one, the statuses, states and lines stored with it.
        /// </summary>
        private void DisplayStatus()
        {
            // The header is looked up with only three values, since its generation date is not
            // known until the row is read.
            FrmOrderStatusMenu.Lookup(SqlConstants.SqlStatements.Select.OS_Header_By_DealerOrderNumber, _Header,
                DbHelper.CreateParameter(SqlConstants.SqlParameters.UpdateDate, SqlDbType.DateTime, 0, _UpdatedDate),
                DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerOrderNumber, SqlDbType.VarChar, 20, _OrderNumber),
                DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
            // With no header the labels stay blank and no grid is bound; PrintStatus still runs,
            // with an empty lines table.
            if (_Header.Rows.Count == 0) return;

            DataRow header = _Header.Rows[0];
            // Kept as the cell's own object rather than its text, so OrderKey hands the stored
            // value back as a DateTime parameter.
            _GenerationDate = header["GenerationDate"];
            txtDocumentDateTime.Text = header["GenerationDate"].ToString();
            txtDocumentID.Text = header["DocumentID"].ToString();
            txtOrderNumber.Text = header["DealerOrderNumber"].ToString();
            txtAllowBackorder.Text = Flag(header["AllowBackorder"]);
            // Two decimals in the current culture, e.g. 12.5 shows as 12.50.
            txtSubtotal.Text = string.Format("{0:0.00}", header["SubTotal"]);
            txtReferNum.Text = header["OrderReferNum"].ToString();
            txtAllowCrossShip.Text = Flag(header["AllowCrossShip"]);
            txtEstimatedFreight.Text = string.Format("{0:0.00}", header["FreightCost"]);
            txtOrderType.Text = header["OrderType"].ToString();
            txtAltShipTo.Text = Flag(header["AltShipInd"]);
            txtHandlingAmt.Text = string.Format("{0:0.00}", header["HandlingAmt"]);
            txtShipPriority.Text = header["ShipPriority"].ToString();
            txtChangeInd.Text = Flag(header["ChangeInd"]);
            txtAltShipPriority.Text = header["AltShipPriority"].ToString();

            // These queries must follow the read of _GenerationDate above, since OrderKey reads
            // that field.
            FrmOrderStatusMenu.Lookup(SqlConstants.SqlStatements.Select.OS_Header_Status, _HeaderStatus, OrderKey());
            FrmOrderStatusMenu.Lookup(SqlConstants.SqlStatements.Select.OS_Header_State, _HeaderState, OrderKey());
            FillLines(_Lines, false);
            FrmOrderStatusMenu.Lookup(SqlConstants.SqlStatements.Select.OS_Lines_Status, _LineStatus, OrderKey());
            FrmOrderStatusMenu.Lookup(SqlConstants.SqlStatements.Select.OS_Lines_State, _LineState, OrderKey());

            Bind(ugHeaderStatus, _HeaderStatus);
            Bind(ugHeaderState, _HeaderState);
            Bind(ugLines, _Lines);
            // The line grids bind to the DefaultView, where DisplayLineStatus sets its RowFilter;
            // the header grids bind to the tables themselves.
            Bind(ugLineStatus, _LineStatus.DefaultView);
            Bind(ugLineState, _LineState.DefaultView);
            // Applies the filter for whichever line is current once binding is done, without
            // waiting for a selection change.
            DisplayLineStatus();
        }
        /// <summary>
        /// Shows the statuses and states of the chosen line only.
        /// </summary>
        private void DisplayLineStatus()
        {
            // With no current line, the filter keeps only rows whose LineID is empty.
            string filter = "LineID = ''";

            if (ugLines.CurrentRow != null)
            {
                // Single quotes are doubled for the filter expression, so a LineID of A'1 becomes
                // LineID = 'A''1'.
                filter = "LineID = '" + ugLines.CurrentRow.Cells["LineID"].Value.ToString().Replace("'", "''") + "'";
            }
            // A RowFilter naming a column the table lacks throws, and the tables have no columns
            // until their Lookup has run, so the filter is set only where LineID exists.
            if (_LineStatus.Columns.Contains("LineID")) _LineStatus.DefaultView.RowFilter = filter;
            if (_LineState.Columns.Contains("LineID")) _LineState.DefaultView.RowFilter = filter;
        }
        private void FillLines(DataTable lines, bool printable)
        {
            SqlParameter[] key = OrderKey();
            // Adds a fifth parameter, the Printable bit, to the four-value key; the screen passes
            // false and PrintStatus passes true.
            Array.Resize(ref key, key.Length + 1);
            key[key.Length - 1] = DbHelper.CreateParameter(SqlConstants.SqlParameters.Printable, SqlDbType.Bit, 0, printable);
            FrmOrderStatusMenu.Lookup(SqlConstants.SqlStatements.Select.OS_Lines, lines, key);
        }
        /// <summary>
        /// The four values every OS_* row of the order is stored under.
        /// </summary>
        private SqlParameter[] OrderKey()
        {
            // New SqlParameter objects are built on every call, so each Lookup gets its own set;
            // one SqlParameter can sit in only one SqlParameterCollection at a time.
            return new SqlParameter[]
            {
                DbHelper.CreateParameter(SqlConstants.SqlParameters.UpdateDate, SqlDbType.DateTime, 0, _UpdatedDate),
                DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerOrderNumber, SqlDbType.VarChar, 20, _OrderNumber),
                DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode),
                DbHelper.CreateParameter(SqlConstants.SqlParameters.GenerationDate, SqlDbType.DateTime, 0, _GenerationDate)
            };
        }
        /// <summary>
        /// Binds the rows to the grid without the four key columns, which are the same on every row.
        /// </summary>
        private static void Bind(UltraGrid grid, object rows)
        {
            grid.DataSource = rows;
            // Hides columns 0 to 3, which relies on each query returning its key columns first; a
            // six-column table keeps columns 4 and 5 visible, and one with fewer than four columns
            // has all of them hidden.
            for (int i = 0; i < 4 && i < grid.Columns.Count; i++)
            {
                grid.Columns[i].Visible = false;
            }
            grid.AutoResizeColumns();
        }
        private static string Flag(object value)
        {
            // Only a boxed true gives T; false, DBNull and any non-bool value give F.
            return (value is bool && (bool)value) ? "T" : "F";
        }
        /// <summary>
        /// Hands the order as shown to printStatus, which reads the statuses and states of the lines
        /// itself, and prints it on the default printer or shows it in a preview.
        /// </summary>
        private void PrintStatus(modComm.PrintPreview option)
        {
            // The header fields are taken from the labels as displayed, so a header that was not
            // found prints blank. The status tables go over as they are, while the lines are read
            // again with Printable true into a new table.
            printStatus status = new printStatus();

            status.DocumentDateTime = txtDocumentDateTime.Text;
            status.DocumentID = txtDocumentID.Text;
            status.OrderNumber = txtOrderNumber.Text;
            status.AllowBackorder = txtAllowBackorder.Text;
            status.Subtotal = txtSubtotal.Text;
            status.ReferNum = txtReferNum.Text;
            status.AllowCrossShip = txtAllowCrossShip.Text;
            status.EstimatedFreight = txtEstimatedFreight.Text;
            status.OrderType = txtOrderType.Text;
            status.AltShipTo = txtAltShipTo.Text;
            status.HandlingAmt = txtHandlingAmt.Text;
            status.ShipPriority = txtShipPriority.Text;
            status.ChangeInd = txtChangeInd.Text;
            status.AltShipPriority = txtAltShipPriority.Text;
            status.HeaderStatus = _HeaderStatus;
            status.HeaderState = _HeaderState;
            status.Lines = new DataTable();
            // Without a header row _GenerationDate is unset, so the lines are only read when a
            // header was found.
            if (_Header.Rows.Count > 0) FillLines(status.Lines, true);

            // The document from PrintOrPreview and its PrtDoc_PrintPage handler go to
            // modComm.PrintOrShow, with this form as owner.
            modComm.PrintOrShow(status.PrintOrPreview(option), status.PrtDoc_PrintPage, option, this);
        }
        #endregion Methods

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components stays null unless the designer code creates it, and
                // InitializeComponent here does not.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. tblForm stacks the title, the detail table and the button row.
        /// tblDetail puts the header and the lines across both columns, with statuses at 60 percent
        /// and states at 40 percent beside each other. ugLines allows a single full-row selection,
        /// so its CurrentRow is the one line the lower grids are filtered to.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOrderStatus));
            lblTitle = new Label();
            gbHeader = new GroupBox();
            tblHeader = new TableLayoutPanel();
            lblOrderNumber = new Label();
            txtOrderNumber = new Label();
            lblAllowBackorder = new Label();
            txtAllowBackorder = new Label();
            lblSubtotal = new Label();
            txtSubtotal = new Label();
            lblReferNum = new Label();
            txtReferNum = new Label();
            lblAllowCrossShip = new Label();
            txtAllowCrossShip = new Label();
            lblEstimatedFreight = new Label();
            txtEstimatedFreight = new Label();
            lblOrderType = new Label();
            txtOrderType = new Label();
            lblAltShipTo = new Label();
            txtAltShipTo = new Label();
            lblHandlingAmt = new Label();
            txtHandlingAmt = new Label();
            lblShipPriority = new Label();
            txtShipPriority = new Label();
            lblChangeInd = new Label();
            txtChangeInd = new Label();
            lblDocumentDateTime = new Label();
            txtDocumentDateTime = new Label();
            lblAltShipPriority = new Label();
            txtAltShipPriority = new Label();
            lblDocumentID = new Label();
            txtDocumentID = new Label();
            gbHeaderStatus = new GroupBox();
            ugHeaderStatus = new UltraGrid();
            gbHeaderState = new GroupBox();
            ugHeaderState = new UltraGrid();
            gbLines = new GroupBox();
            ugLines = new UltraGrid();
            gbLineStatus = new GroupBox();
            ugLineStatus = new UltraGrid();
            gbLineState = new GroupBox();
            ugLineState = new UltraGrid();
            btnExit = new Button();
            btnPreview = new Button();
            btnPrint = new Button();
            tblForm = new TableLayoutPanel();
            tblDetail = new TableLayoutPanel();
            tblButtonRow = new TableLayoutPanel();
            gbHeader.SuspendLayout();
            tblHeader.SuspendLayout();
            gbHeaderStatus.SuspendLayout();
            ((ISupportInitialize)ugHeaderStatus).BeginInit();
            gbHeaderState.SuspendLayout();
            ((ISupportInitialize)ugHeaderState).BeginInit();
            gbLines.SuspendLayout();
            ((ISupportInitialize)ugLines).BeginInit();
            gbLineStatus.SuspendLayout();
            ((ISupportInitialize)ugLineStatus).BeginInit();
            gbLineState.SuspendLayout();
            ((ISupportInitialize)ugLineState).BeginInit();
            tblForm.SuspendLayout();
            tblDetail.SuspendLayout();
            tblButtonRow.SuspendLayout();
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
            lblTitle.Size = new Size(978, 50);
            lblTitle.TabIndex = 57;
            lblTitle.Text = "Order Status";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // gbHeader
            //
            gbHeader.BackColor = Color.FromArgb(200, 209, 218);
            tblDetail.SetColumnSpan(gbHeader, 2);
            gbHeader.Controls.Add(tblHeader);
            gbHeader.Dock = DockStyle.Fill;
            gbHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbHeader.Name = "gbHeader";
            gbHeader.TabIndex = 0;
            gbHeader.TabStop = false;
            gbHeader.Text = "Order Header:";
            //
            // tblHeader
            //
            tblHeader.ColumnCount = 6;
            tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tblHeader.Controls.Add(lblOrderNumber, 0, 0);
            tblHeader.Controls.Add(txtOrderNumber, 1, 0);
            tblHeader.Controls.Add(lblAllowBackorder, 2, 0);
            tblHeader.Controls.Add(txtAllowBackorder, 3, 0);
            tblHeader.Controls.Add(lblSubtotal, 4, 0);
            tblHeader.Controls.Add(txtSubtotal, 5, 0);
            tblHeader.Controls.Add(lblReferNum, 0, 1);
            tblHeader.Controls.Add(txtReferNum, 1, 1);
            tblHeader.Controls.Add(lblAllowCrossShip, 2, 1);
            tblHeader.Controls.Add(txtAllowCrossShip, 3, 1);
            tblHeader.Controls.Add(lblEstimatedFreight, 4, 1);
            tblHeader.Controls.Add(txtEstimatedFreight, 5, 1);
            tblHeader.Controls.Add(lblOrderType, 0, 2);
            tblHeader.Controls.Add(txtOrderType, 1, 2);
            tblHeader.Controls.Add(lblAltShipTo, 2, 2);
            tblHeader.Controls.Add(txtAltShipTo, 3, 2);
            tblHeader.Controls.Add(lblHandlingAmt, 4, 2);
            tblHeader.Controls.Add(txtHandlingAmt, 5, 2);
            tblHeader.Controls.Add(lblShipPriority, 0, 3);
            tblHeader.Controls.Add(txtShipPriority, 1, 3);
            tblHeader.Controls.Add(lblChangeInd, 2, 3);
            tblHeader.Controls.Add(txtChangeInd, 3, 3);
            tblHeader.Controls.Add(lblDocumentDateTime, 4, 3);
            tblHeader.Controls.Add(txtDocumentDateTime, 5, 3);
            tblHeader.Controls.Add(lblAltShipPriority, 0, 4);
            tblHeader.Controls.Add(txtAltShipPriority, 1, 4);
            tblHeader.Controls.Add(lblDocumentID, 2, 4);
            tblHeader.Controls.Add(txtDocumentID, 3, 4);
            tblHeader.Dock = DockStyle.Fill;
            tblHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tblHeader.Name = "tblHeader";
            tblHeader.RowCount = 5;
            tblHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tblHeader.TabIndex = 0;
            //
            // header labels (captions right-aligned, values on white)
            //
            lblOrderNumber.Dock = DockStyle.Fill;
            lblOrderNumber.Name = "lblOrderNumber";
            lblOrderNumber.Text = "Order Number:";
            lblOrderNumber.TextAlign = ContentAlignment.MiddleRight;
            txtOrderNumber.BackColor = Color.White;
            txtOrderNumber.Dock = DockStyle.Fill;
            txtOrderNumber.Name = "txtOrderNumber";
            txtOrderNumber.TextAlign = ContentAlignment.MiddleLeft;
            lblAllowBackorder.Dock = DockStyle.Fill;
            lblAllowBackorder.Name = "lblAllowBackorder";
            lblAllowBackorder.Text = "Allow Backorder:";
            lblAllowBackorder.TextAlign = ContentAlignment.MiddleRight;
            txtAllowBackorder.BackColor = Color.White;
            txtAllowBackorder.Dock = DockStyle.Fill;
            txtAllowBackorder.Name = "txtAllowBackorder";
            txtAllowBackorder.TextAlign = ContentAlignment.MiddleLeft;
            lblSubtotal.Dock = DockStyle.Fill;
            lblSubtotal.Name = "lblSubtotal";
            lblSubtotal.Text = "Subtotal:";
            lblSubtotal.TextAlign = ContentAlignment.MiddleRight;
            txtSubtotal.BackColor = Color.White;
            txtSubtotal.Dock = DockStyle.Fill;
            txtSubtotal.Name = "txtSubtotal";
            txtSubtotal.TextAlign = ContentAlignment.MiddleRight;
            lblReferNum.Dock = DockStyle.Fill;
            lblReferNum.Name = "lblReferNum";
            lblReferNum.Text = "Reference Number:";
            lblReferNum.TextAlign = ContentAlignment.MiddleRight;
            txtReferNum.BackColor = Color.White;
            txtReferNum.Dock = DockStyle.Fill;
            txtReferNum.Name = "txtReferNum";
            txtReferNum.TextAlign = ContentAlignment.MiddleLeft;
            lblAllowCrossShip.Dock = DockStyle.Fill;
            lblAllowCrossShip.Name = "lblAllowCrossShip";
            lblAllowCrossShip.Text = "Allow Cross Ship:";
            lblAllowCrossShip.TextAlign = ContentAlignment.MiddleRight;
            txtAllowCrossShip.BackColor = Color.White;
            txtAllowCrossShip.Dock = DockStyle.Fill;
            txtAllowCrossShip.Name = "txtAllowCrossShip";
            txtAllowCrossShip.TextAlign = ContentAlignment.MiddleLeft;
            lblEstimatedFreight.Dock = DockStyle.Fill;
            lblEstimatedFreight.Name = "lblEstimatedFreight";
            lblEstimatedFreight.Text = "Estimated Freight:";
            lblEstimatedFreight.TextAlign = ContentAlignment.MiddleRight;
            txtEstimatedFreight.BackColor = Color.White;
            txtEstimatedFreight.Dock = DockStyle.Fill;
            txtEstimatedFreight.Name = "txtEstimatedFreight";
            txtEstimatedFreight.TextAlign = ContentAlignment.MiddleRight;
            lblOrderType.Dock = DockStyle.Fill;
            lblOrderType.Name = "lblOrderType";
            lblOrderType.Text = "Order Type:";
            lblOrderType.TextAlign = ContentAlignment.MiddleRight;
            txtOrderType.BackColor = Color.White;
            txtOrderType.Dock = DockStyle.Fill;
            txtOrderType.Name = "txtOrderType";
            txtOrderType.TextAlign = ContentAlignment.MiddleLeft;
            lblAltShipTo.Dock = DockStyle.Fill;
            lblAltShipTo.Name = "lblAltShipTo";
            lblAltShipTo.Text = "Alt Ship To:";
            lblAltShipTo.TextAlign = ContentAlignment.MiddleRight;
            txtAltShipTo.BackColor = Color.White;
            txtAltShipTo.Dock = DockStyle.Fill;
            txtAltShipTo.Name = "txtAltShipTo";
            txtAltShipTo.TextAlign = ContentAlignment.MiddleLeft;
            lblHandlingAmt.Dock = DockStyle.Fill;
            lblHandlingAmt.Name = "lblHandlingAmt";
            lblHandlingAmt.Text = "Handling Amount:";
            lblHandlingAmt.TextAlign = ContentAlignment.MiddleRight;
            txtHandlingAmt.BackColor = Color.White;
            txtHandlingAmt.Dock = DockStyle.Fill;
            txtHandlingAmt.Name = "txtHandlingAmt";
            txtHandlingAmt.TextAlign = ContentAlignment.MiddleRight;
            lblShipPriority.Dock = DockStyle.Fill;
            lblShipPriority.Name = "lblShipPriority";
            lblShipPriority.Text = "Ship Priority:";
            lblShipPriority.TextAlign = ContentAlignment.MiddleRight;
            txtShipPriority.BackColor = Color.White;
            txtShipPriority.Dock = DockStyle.Fill;
            txtShipPriority.Name = "txtShipPriority";
            txtShipPriority.TextAlign = ContentAlignment.MiddleLeft;
            lblChangeInd.Dock = DockStyle.Fill;
            lblChangeInd.Name = "lblChangeInd";
            lblChangeInd.Text = "Changed:";
            lblChangeInd.TextAlign = ContentAlignment.MiddleRight;
            txtChangeInd.BackColor = Color.White;
            txtChangeInd.Dock = DockStyle.Fill;
            txtChangeInd.Name = "txtChangeInd";
            txtChangeInd.TextAlign = ContentAlignment.MiddleLeft;
            lblDocumentDateTime.Dock = DockStyle.Fill;
            lblDocumentDateTime.Name = "lblDocumentDateTime";
            lblDocumentDateTime.Text = "Document Date/Time:";
            lblDocumentDateTime.TextAlign = ContentAlignment.MiddleRight;
            txtDocumentDateTime.BackColor = Color.White;
            txtDocumentDateTime.Dock = DockStyle.Fill;
            txtDocumentDateTime.Name = "txtDocumentDateTime";
            txtDocumentDateTime.TextAlign = ContentAlignment.MiddleLeft;
            lblAltShipPriority.Dock = DockStyle.Fill;
            lblAltShipPriority.Name = "lblAltShipPriority";
            lblAltShipPriority.Text = "Alt Ship Priority:";
            lblAltShipPriority.TextAlign = ContentAlignment.MiddleRight;
            txtAltShipPriority.BackColor = Color.White;
            txtAltShipPriority.Dock = DockStyle.Fill;
            txtAltShipPriority.Name = "txtAltShipPriority";
            txtAltShipPriority.TextAlign = ContentAlignment.MiddleLeft;
            lblDocumentID.Dock = DockStyle.Fill;
            lblDocumentID.Name = "lblDocumentID";
            lblDocumentID.Text = "Document ID:";
            lblDocumentID.TextAlign = ContentAlignment.MiddleRight;
            txtDocumentID.BackColor = Color.White;
            txtDocumentID.Dock = DockStyle.Fill;
            txtDocumentID.Name = "txtDocumentID";
            txtDocumentID.TextAlign = ContentAlignment.MiddleLeft;
            //
            // gbHeaderStatus
            //
            gbHeaderStatus.BackColor = Color.FromArgb(200, 209, 218);
            gbHeaderStatus.Controls.Add(ugHeaderStatus);
            gbHeaderStatus.Dock = DockStyle.Fill;
            gbHeaderStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbHeaderStatus.Name = "gbHeaderStatus";
            gbHeaderStatus.TabIndex = 1;
            gbHeaderStatus.TabStop = false;
            gbHeaderStatus.Text = "Order Statuses:";
            //
            // ugHeaderStatus
            //
            ugHeaderStatus.AllowUserToDeleteRows = false;
            ugHeaderStatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ugHeaderStatus.BackgroundColor = Color.White;
            ugHeaderStatus.Dock = DockStyle.Fill;
            ugHeaderStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ugHeaderStatus.Name = "ugHeaderStatus";
            ugHeaderStatus.ReadOnly = true;
            ugHeaderStatus.RowHeadersVisible = false;
            ugHeaderStatus.TabIndex = 0;
            //
            // gbHeaderState
            //
            gbHeaderState.BackColor = Color.FromArgb(200, 209, 218);
            gbHeaderState.Controls.Add(ugHeaderState);
            gbHeaderState.Dock = DockStyle.Fill;
            gbHeaderState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbHeaderState.Name = "gbHeaderState";
            gbHeaderState.TabIndex = 2;
            gbHeaderState.TabStop = false;
            gbHeaderState.Text = "Order States:";
            //
            // ugHeaderState
            //
            ugHeaderState.AllowUserToDeleteRows = false;
            ugHeaderState.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ugHeaderState.BackgroundColor = Color.White;
            ugHeaderState.Dock = DockStyle.Fill;
            ugHeaderState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ugHeaderState.Name = "ugHeaderState";
            ugHeaderState.ReadOnly = true;
            ugHeaderState.RowHeadersVisible = false;
            ugHeaderState.TabIndex = 0;
            //
            // gbLines
            //
            gbLines.BackColor = Color.FromArgb(200, 209, 218);
            tblDetail.SetColumnSpan(gbLines, 2);
            gbLines.Controls.Add(ugLines);
            gbLines.Dock = DockStyle.Fill;
            gbLines.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbLines.Name = "gbLines";
            gbLines.TabIndex = 3;
            gbLines.TabStop = false;
            gbLines.Text = "Lines:";
            //
            // ugLines
            //
            ugLines.AllowUserToDeleteRows = false;
            ugLines.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ugLines.BackgroundColor = Color.White;
            ugLines.Dock = DockStyle.Fill;
            ugLines.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ugLines.MultiSelect = false;
            ugLines.Name = "ugLines";
            ugLines.ReadOnly = true;
            ugLines.RowHeadersVisible = false;
            ugLines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ugLines.TabIndex = 0;
            ugLines.SelectionChanged += new EventHandler(UgLinesSelectionChanged);
            //
            // gbLineStatus
            //
            gbLineStatus.BackColor = Color.FromArgb(200, 209, 218);
            gbLineStatus.Controls.Add(ugLineStatus);
            gbLineStatus.Dock = DockStyle.Fill;
            gbLineStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbLineStatus.Name = "gbLineStatus";
            gbLineStatus.TabIndex = 4;
            gbLineStatus.TabStop = false;
            gbLineStatus.Text = "Line Statuses:";
            //
            // ugLineStatus
            //
            ugLineStatus.AllowUserToDeleteRows = false;
            ugLineStatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ugLineStatus.BackgroundColor = Color.White;
            ugLineStatus.Dock = DockStyle.Fill;
            ugLineStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ugLineStatus.Name = "ugLineStatus";
            ugLineStatus.ReadOnly = true;
            ugLineStatus.RowHeadersVisible = false;
            ugLineStatus.TabIndex = 0;
            //
            // gbLineState
            //
            gbLineState.BackColor = Color.FromArgb(200, 209, 218);
            gbLineState.Controls.Add(ugLineState);
            gbLineState.Dock = DockStyle.Fill;
            gbLineState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbLineState.Name = "gbLineState";
            gbLineState.TabIndex = 5;
            gbLineState.TabStop = false;
            gbLineState.Text = "Line States:";
            //
            // ugLineState
            //
            ugLineState.AllowUserToDeleteRows = false;
            ugLineState.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ugLineState.BackgroundColor = Color.White;
            ugLineState.Dock = DockStyle.Fill;
            ugLineState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ugLineState.Name = "ugLineState";
            ugLineState.ReadOnly = true;
            ugLineState.RowHeadersVisible = false;
            ugLineState.TabIndex = 0;
            //
            // btnExit
            //
            btnExit.BackColor = Color.FromArgb(231, 172, 65);
            btnExit.Dock = DockStyle.Fill;
            btnExit.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExit.Margin = new Padding(0);
            btnExit.Name = "btnExit";
            btnExit.TabIndex = 11;
            btnExit.TabStop = false;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(BtnExitClick);
            //
            // btnPreview
            //
            btnPreview.BackColor = Color.FromArgb(231, 172, 65);
            btnPreview.Dock = DockStyle.Fill;
            btnPreview.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPreview.Margin = new Padding(0);
            btnPreview.Name = "btnPreview";
            btnPreview.TabIndex = 12;
            btnPreview.TabStop = false;
            btnPreview.Text = "Preview";
            btnPreview.UseVisualStyleBackColor = false;
            btnPreview.Click += new EventHandler(BtnPreviewClick);
            //
            // btnPrint
            //
            btnPrint.BackColor = Color.FromArgb(231, 172, 65);
            btnPrint.Dock = DockStyle.Fill;
            btnPrint.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPrint.Margin = new Padding(0);
            btnPrint.Name = "btnPrint";
            btnPrint.TabIndex = 13;
            btnPrint.TabStop = false;
            btnPrint.Text = "Print";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += new EventHandler(BtnPrintClick);
            //
            // tblForm
            //
            tblForm.ColumnCount = 1;
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblForm.Controls.Add(lblTitle, 0, 0);
            tblForm.Controls.Add(tblDetail, 0, 1);
            tblForm.Controls.Add(tblButtonRow, 0, 2);
            tblForm.Dock = DockStyle.Fill;
            tblForm.Location = new Point(0, 0);
            tblForm.Name = "tblForm";
            tblForm.RowCount = 3;
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tblForm.Size = new Size(984, 662);
            tblForm.TabIndex = 60;
            //
            // tblDetail
            //
            tblDetail.BackColor = Color.FromArgb(200, 209, 218);
            tblDetail.ColumnCount = 2;
            tblDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tblDetail.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tblDetail.Controls.Add(gbHeader, 0, 0);
            tblDetail.Controls.Add(gbHeaderStatus, 0, 1);
            tblDetail.Controls.Add(gbHeaderState, 1, 1);
            tblDetail.Controls.Add(gbLines, 0, 2);
            tblDetail.Controls.Add(gbLineStatus, 0, 3);
            tblDetail.Controls.Add(gbLineState, 1, 3);
            tblDetail.Dock = DockStyle.Fill;
            tblDetail.Name = "tblDetail";
            tblDetail.RowCount = 4;
            tblDetail.RowStyles.Add(new RowStyle(SizeType.Absolute, 130F));
            tblDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tblDetail.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblDetail.TabIndex = 0;
            //
            // tblButtonRow
            //
            tblButtonRow.BackColor = Color.FromArgb(238, 241, 244);
            tblButtonRow.ColumnCount = 3;
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            tblButtonRow.Controls.Add(btnExit, 0, 0);
            tblButtonRow.Controls.Add(btnPreview, 1, 0);
            tblButtonRow.Controls.Add(btnPrint, 2, 0);
            tblButtonRow.Dock = DockStyle.Fill;
            tblButtonRow.Margin = new Padding(0);
            tblButtonRow.Name = "tblButtonRow";
            tblButtonRow.RowCount = 1;
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblButtonRow.TabIndex = 60;
            //
            // FrmOrderStatus
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(36, 67, 118);
            ClientSize = new Size(984, 662);
            Controls.Add(tblForm);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(800, 600);
            Name = "FrmOrderStatus";
            Text = "Order Status";
            FormClosing += new FormClosingEventHandler(FrmOrderStatusFormClosing);
            Load += new EventHandler(FrmOrderStatusLoad);
            VisibleChanged += new EventHandler(FrmOrderStatusVisibleChanged);
            Resize += new EventHandler(FrmOrderStatusResize);
            gbHeader.ResumeLayout(false);
            tblHeader.ResumeLayout(false);
            gbHeaderStatus.ResumeLayout(false);
            ((ISupportInitialize)ugHeaderStatus).EndInit();
            gbHeaderState.ResumeLayout(false);
            ((ISupportInitialize)ugHeaderState).EndInit();
            gbLines.ResumeLayout(false);
            ((ISupportInitialize)ugLines).EndInit();
            gbLineStatus.ResumeLayout(false);
            ((ISupportInitialize)ugLineStatus).EndInit();
            gbLineState.ResumeLayout(false);
            ((ISupportInitialize)ugLineState).EndInit();
            tblForm.ResumeLayout(false);
            tblForm.PerformLayout();
            tblDetail.ResumeLayout(false);
            tblButtonRow.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
