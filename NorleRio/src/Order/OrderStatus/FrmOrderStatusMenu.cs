/*
 * Shows the dealer's acknowledged orders in a read-only grid and opens the status of the one
 * picked. Load fills the shared _Orders table through ListOrders and only then binds it to the
 * grid. Find refills that same table with either every order for the dealer code or the rows
 * matching a reference number, so the grid follows without being rebound. View hides this menu
 * while FrmOrderStatus runs as a modal dialog, and the visibility handler saves the position and
 * recenters the form around that.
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
    /// Lists the orders the manufacturer has acknowledged for the dealer (the OS_* rows that AllaVik
    /// stores) and finds one by its reference number; View opens the chosen order's status.
    /// </summary>
    internal class FrmOrderStatusMenu : Form
    {
        #region Fields

        /// <summary>
        /// True until Load has finished; ResizeForm.CurrentFormSize gets it on every resize.
        /// </summary>
        private bool _Init = true;
        /// <summary>
        /// Takes its columns from the first Fill; later lookups clear only the rows and fill into
        /// the same columns.
        /// </summary>
        private readonly DataTable _Orders = new DataTable();

        private IContainer components;
        internal Label lblTitle;
        private Panel pnlContent;
        private GroupBox gbFind;
        internal Label lblReferNum;
        internal TextBox txtReferNum;
        internal Button btnFind;
        private GroupBox gbOrders;
        internal UltraGrid ugOrders;
        private Button btnExit;
        internal Button btnView;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblButtonRow;
        #endregion Fields

        #region Constructors

        internal FrmOrderStatusMenu()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        private void FrmOrderStatusMenuLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this);
            ListOrders();
            // Bound once the first rows have given the table its columns.
            ugOrders.DataSource = _Orders;
            _Init = false;
        }
        private void FrmOrderStatusMenuFormClosing(object sender, FormClosingEventArgs e)
        {
            ResizeForm.SavePosition(this);
        }
        private void FrmOrderStatusMenuResize(object sender, EventArgs e)
        {
            ResizeForm.CurrentFormSize(this, _Init);
        }
        private void FrmOrderStatusMenuVisibleChanged(object sender, EventArgs e)
        {
            // View hides this form while the status dialog is open, so this also runs then: the
            // position is saved on hide and the form recentered on show.
            if (Visible) FormManager.CenterForm(this);
            else ResizeForm.SavePosition(this);
        }
        private void BtnExitClick(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// A blank reference number lists all the dealer's acknowledged orders again.
        /// </summary>
        private void BtnFindClick(object sender, EventArgs e)
        {
            // Only whitespace counts as blank, and the same trimmed text is sent; both parameters
            // are VarChar 20, matching the text box's MaxLength.
            if (txtReferNum.Text.Trim() == string.Empty)
            {
                ListOrders();
            }
            else
            {
                Lookup(SqlConstants.SqlStatements.Select.OS_By_OrderReferNum, _Orders,
                    DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode),
                    DbHelper.CreateParameter(SqlConstants.SqlParameters.OrderReferNumber, SqlDbType.VarChar, 20, txtReferNum.Text.Trim()));
            }
        }
        private void BtnViewClick(object sender, EventArgs e)
        {
            // With no current row, as when a lookup found nothing, View does nothing.
            if (ugOrders.CurrentRow == null) return;

            this.Visible = false;
            // Expects the rows to carry UpdatedDate as a DateTime and a DealerOrderNumber column.
            FrmOrderStatus status = new FrmOrderStatus((DateTime)ugOrders.CurrentRow.Cells["UpdatedDate"].Value,
                ugOrders.CurrentRow.Cells["DealerOrderNumber"].Value.ToString());
            status.ShowDialog(this);
            this.Visible = true;
            status.Dispose();
        }
        private void UgOrdersCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header, so double-clicking it is ignored.
            if (e.RowIndex >= 0) btnView.PerformClick();
        }
        private void ListOrders()
        {
            Lookup(SqlConstants.SqlStatements.Select.OS_Within_DateRange, _Orders,
                DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
        }
        /// <summary>
        /// Fills the table with the rows the statement returns; it is left empty when there are none
        /// or the statement fails.
        /// </summary>
        internal static void Lookup(string statement, DataTable table, params SqlParameter[] parameters)
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);

            // Cleared before connecting, so rows from the previous lookup never survive a failed
            // one.
            table.Rows.Clear();

            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(statement, conn);
                cmd.Parameters.AddRange(parameters);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(table);
            }
            catch (Exception ex)
            {
                // Handled here and not rethrown, so callers such as ListOrders carry on with
                // whatever the table holds.
                modComm.HandleException(ex, "Order Status");
            }
            finally
            {
                // Runs whether Open or Fill failed or not, so no lookup leaves its connection
                // open.
                conn.Close();
                conn.Dispose();
            }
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
        /// Lays out a 50-pixel title row, a content row that takes the remaining height and a
        /// 30-pixel row with Exit and View side by side; AcceptButton makes Enter run Find.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOrderStatusMenu));
            lblTitle = new Label();
            pnlContent = new Panel();
            gbFind = new GroupBox();
            lblReferNum = new Label();
            txtReferNum = new TextBox();
            btnFind = new Button();
            gbOrders = new GroupBox();
            ugOrders = new UltraGrid();
            btnExit = new Button();
            btnView = new Button();
            tblForm = new TableLayoutPanel();
            tblButtonRow = new TableLayoutPanel();
            pnlContent.SuspendLayout();
            gbFind.SuspendLayout();
            gbOrders.SuspendLayout();
            ((ISupportInitialize)ugOrders).BeginInit();
            tblForm.SuspendLayout();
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
            lblTitle.Size = new Size(778, 50);
            lblTitle.TabIndex = 57;
            lblTitle.Text = "Order Status";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlContent
            //
            pnlContent.BackColor = Color.FromArgb(200, 209, 218);
            pnlContent.Controls.Add(gbOrders);
            pnlContent.Controls.Add(gbFind);
            pnlContent.Dock = DockStyle.Fill;
            pnlContent.Location = new Point(3, 53);
            pnlContent.Name = "pnlContent";
            pnlContent.Padding = new Padding(4);
            pnlContent.Size = new Size(778, 476);
            pnlContent.TabIndex = 0;
            //
            // gbFind
            //
            gbFind.Controls.Add(btnFind);
            gbFind.Controls.Add(txtReferNum);
            gbFind.Controls.Add(lblReferNum);
            gbFind.Dock = DockStyle.Top;
            gbFind.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbFind.Location = new Point(4, 4);
            gbFind.Name = "gbFind";
            gbFind.Size = new Size(770, 50);
            gbFind.TabIndex = 0;
            gbFind.TabStop = false;
            gbFind.Text = "Find Order:";
            //
            // lblReferNum
            //
            lblReferNum.AutoSize = true;
            lblReferNum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblReferNum.Location = new Point(11, 22);
            lblReferNum.Name = "lblReferNum";
            lblReferNum.Size = new Size(99, 13);
            lblReferNum.TabIndex = 74;
            lblReferNum.Text = "Reference Number:";
            //
            // txtReferNum
            //
            txtReferNum.BackColor = Color.White;
            txtReferNum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtReferNum.Location = new Point(116, 19);
            txtReferNum.MaxLength = 20;
            txtReferNum.Name = "txtReferNum";
            txtReferNum.Size = new Size(179, 20);
            txtReferNum.TabIndex = 1;
            //
            // btnFind
            //
            btnFind.BackColor = Color.FromArgb(231, 172, 65);
            btnFind.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFind.Location = new Point(301, 17);
            btnFind.Name = "btnFind";
            btnFind.Size = new Size(75, 23);
            btnFind.TabIndex = 2;
            btnFind.Text = "Find";
            btnFind.UseVisualStyleBackColor = false;
            btnFind.Click += new EventHandler(BtnFindClick);
            //
            // gbOrders
            //
            gbOrders.Controls.Add(ugOrders);
            gbOrders.Dock = DockStyle.Fill;
            gbOrders.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbOrders.Location = new Point(4, 54);
            gbOrders.Name = "gbOrders";
            gbOrders.Size = new Size(770, 418);
            gbOrders.TabIndex = 3;
            gbOrders.TabStop = false;
            gbOrders.Text = "Acknowledged Orders:";
            //
            // ugOrders
            //
            ugOrders.AllowUserToDeleteRows = false;
            ugOrders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            ugOrders.BackgroundColor = Color.White;
            ugOrders.Dock = DockStyle.Fill;
            ugOrders.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ugOrders.Location = new Point(3, 16);
            ugOrders.MultiSelect = false;
            ugOrders.Name = "ugOrders";
            ugOrders.ReadOnly = true;
            ugOrders.RowHeadersVisible = false;
            ugOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ugOrders.Size = new Size(764, 399);
            ugOrders.TabIndex = 4;
            ugOrders.CellDoubleClick += new DataGridViewCellEventHandler(UgOrdersCellDoubleClick);
            //
            // btnExit
            //
            btnExit.BackColor = Color.FromArgb(231, 172, 65);
            btnExit.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExit.Location = new Point(0, 0);
            btnExit.Margin = new Padding(0);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(392, 30);
            btnExit.TabIndex = 11;
            btnExit.TabStop = false;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(BtnExitClick);
            //
            // btnView
            //
            btnView.BackColor = Color.FromArgb(231, 172, 65);
            btnView.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnView.Location = new Point(392, 0);
            btnView.Margin = new Padding(0);
            btnView.Name = "btnView";
            btnView.Size = new Size(392, 30);
            btnView.TabIndex = 12;
            btnView.TabStop = false;
            btnView.Text = "View Status";
            btnView.UseVisualStyleBackColor = false;
            btnView.Click += new EventHandler(BtnViewClick);
            //
            // tblForm
            //
            tblForm.ColumnCount = 1;
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblForm.Controls.Add(lblTitle, 0, 0);
            tblForm.Controls.Add(pnlContent, 0, 1);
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
            // tblButtonRow
            //
            tblButtonRow.BackColor = Color.FromArgb(238, 241, 244);
            tblButtonRow.ColumnCount = 2;
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblButtonRow.Controls.Add(btnExit, 0, 0);
            tblButtonRow.Controls.Add(btnView, 1, 0);
            tblButtonRow.Dock = DockStyle.Fill;
            tblButtonRow.Location = new Point(0, 532);
            tblButtonRow.Margin = new Padding(0);
            tblButtonRow.Name = "tblButtonRow";
            tblButtonRow.RowCount = 1;
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblButtonRow.Size = new Size(784, 30);
            tblButtonRow.TabIndex = 60;
            //
            // FrmOrderStatusMenu
            //
            AcceptButton = btnFind;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(36, 67, 118);
            ClientSize = new Size(784, 562);
            Controls.Add(tblForm);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(800, 600);
            Name = "FrmOrderStatusMenu";
            Text = "Order Status";
            FormClosing += new FormClosingEventHandler(FrmOrderStatusMenuFormClosing);
            Load += new EventHandler(FrmOrderStatusMenuLoad);
            VisibleChanged += new EventHandler(FrmOrderStatusMenuVisibleChanged);
            Resize += new EventHandler(FrmOrderStatusMenuResize);
            pnlContent.ResumeLayout(false);
            gbFind.ResumeLayout(false);
            gbFind.PerformLayout();
            gbOrders.ResumeLayout(false);
            ((ISupportInitialize)ugOrders).EndInit();
            tblForm.ResumeLayout(false);
            tblForm.PerformLayout();
            tblButtonRow.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
