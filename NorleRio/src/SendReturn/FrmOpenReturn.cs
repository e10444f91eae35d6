/*
 * Lists the dealer's unsent returns and lets the user pick one for FrmReturn. Load centers the
 * form on its owner and fills the grid with a stored procedure filtered by the configured parts
 * code. Open, or a double-click on the grid, copies the chosen row's number, date and DMS return
 * number into CacheManager and closes the form. The caller reads CacheManager after the form has
 * closed.
 */
namespace NorleRio.SendReturn
{
    using Infragistics.Win.UltraWinGrid;
    using NorleRio.Common;
    using NorleRio.Configuration;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the dealer's returns that were saved and not sent. Opening one puts its number, date
    /// and DMS return number in CacheManager for FrmReturn; closing otherwise leaves ReturnNum
    /// empty.
    /// </summary>
    internal class FrmOpenReturn : Form
    {
        /// <summary>
        /// One table is kept for the form's life. LoadReturns clears its rows before filling it, so
        /// a second load does not add the same returns twice.
        /// </summary>
        private readonly DataTable _Returns = new DataTable();

        private IContainer components;
        internal UltraGrid ugReturns;
        internal Button btnOpen;
        internal Button btnCancel;
        internal Label lblTitle;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblButtonRow;

        internal FrmOpenReturn()
        {
            this.InitializeComponent();
        }

        private void FrmOpenReturnLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this, base.Owner);
            LoadReturns();
        }

        private void LoadReturns()
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            _Returns.Rows.Clear();
            try
            {
                modComm.ConnectToDB(ref conn);
                // The dealer code travels as a parameter rather than as part of the statement
                // text.
                SqlCommand cmd = new SqlCommand("EXECUTE Select_Unsent_Returns @DEALER_CODE = @DEALERCODE", conn);
                cmd.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(_Returns);
            }
            catch (Exception ex)
            {
                // On failure the grid still binds below, to the table that was just cleared, so
                // Open ends up disabled.
                modComm.HandleException(ex, "Open Return");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            ugReturns.DataSource = _Returns;
            // Only what tells the returns apart is shown; the key's dealer code and the send
            // details stay hidden.
            foreach (string hidden in new[] { "DealerCode", "FileName", "FileSize", "ReturnSubmitted" })
            {
                if (ugReturns.Columns.Contains(hidden)) ugReturns.Columns[hidden].Visible = false;
            }
            // Open is enabled only when there is at least one return. A double-click still reaches
            // BtnOpenClick, so that method checks for a current row itself.
            btnOpen.Enabled = _Returns.Rows.Count > 0;
        }

        private void BtnOpenClick(object sender, EventArgs e)
        {
            // With no current row nothing is cached and the form stays open.
            if (ugReturns.CurrentRow == null) return;
            DataRow row = ((DataRowView) ugReturns.CurrentRow.DataBoundItem).Row;
            // ReturnNum and ReturnDate, together with the dealer code, are the key FrmReturn puts
            // on every query, so all three values must come from the same row.
            CacheManager.ReturnNum = row["ReturnNum"].ToString();
            CacheManager.ReturnDate = Convert.ToDateTime(row["ReturnDate"]);
            CacheManager.DMSReturnNum = row["DMSReturnNum"].ToString();
            this.Close();
        }

        private void UgReturnsDoubleClick(object sender, EventArgs e)
        {
            BtnOpenClick(sender, e);
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the form out in three rows: a fixed-height title, the grid that takes the remaining
        /// space, and a row with the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOpenReturn));
            this.lblTitle = new Label();
            this.ugReturns = new UltraGrid();
            this.btnOpen = new Button();
            this.btnCancel = new Button();
            this.tblForm = new TableLayoutPanel();
            this.tblButtonRow = new TableLayoutPanel();
            ((ISupportInitialize) this.ugReturns).BeginInit();
            this.tblForm.SuspendLayout();
            this.tblButtonRow.SuspendLayout();
            base.SuspendLayout();
            //
            // lblTitle
            //
            this.lblTitle.BackColor = Color.Transparent;
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.FromArgb(213, 137, 36);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "Open Return";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // ugReturns
            //
            this.ugReturns.AllowUserToDeleteRows = false;
            this.ugReturns.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.ugReturns.BackgroundColor = Color.FromArgb(200, 209, 218);
            this.ugReturns.Dock = DockStyle.Fill;
            this.ugReturns.MultiSelect = false;
            this.ugReturns.Name = "ugReturns";
            this.ugReturns.ReadOnly = true;
            this.ugReturns.RowHeadersVisible = false;
            this.ugReturns.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ugReturns.TabIndex = 0;
            this.ugReturns.DoubleClick += new EventHandler(this.UgReturnsDoubleClick);
            //
            // btnCancel
            //
            this.btnCancel.BackColor = Color.FromArgb(231, 172, 65);
            this.btnCancel.Dock = DockStyle.Fill;
            this.btnCancel.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            //
            // btnOpen
            //
            this.btnOpen.BackColor = Color.FromArgb(231, 172, 65);
            this.btnOpen.Dock = DockStyle.Fill;
            this.btnOpen.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOpen.Margin = new Padding(0);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.TabIndex = 1;
            this.btnOpen.TabStop = false;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnOpen.Click += new EventHandler(this.BtnOpenClick);
            //
            // tblButtonRow
            //
            this.tblButtonRow.BackColor = Color.FromArgb(238, 241, 244);
            this.tblButtonRow.ColumnCount = 2;
            this.tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tblButtonRow.Controls.Add(this.btnCancel, 0, 0);
            this.tblButtonRow.Controls.Add(this.btnOpen, 1, 0);
            this.tblButtonRow.Dock = DockStyle.Fill;
            this.tblButtonRow.Margin = new Padding(0);
            this.tblButtonRow.Name = "tblButtonRow";
            this.tblButtonRow.RowCount = 1;
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            //
            // tblForm
            //
            this.tblForm.ColumnCount = 1;
            this.tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tblForm.Controls.Add(this.lblTitle, 0, 0);
            this.tblForm.Controls.Add(this.ugReturns, 0, 1);
            this.tblForm.Controls.Add(this.tblButtonRow, 0, 2);
            this.tblForm.Dock = DockStyle.Fill;
            this.tblForm.Name = "tblForm";
            this.tblForm.RowCount = 3;
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            //
            // FrmOpenReturn
            //
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(36, 67, 118);
            base.ClientSize = new Size(640, 360);
            base.Controls.Add(this.tblForm);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(480, 300);
            base.Name = "FrmOpenReturn";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Open Return";
            base.Load += new EventHandler(this.FrmOpenReturnLoad);
            ((ISupportInitialize) this.ugReturns).EndInit();
            this.tblButtonRow.ResumeLayout(false);
            this.tblForm.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
