/*
 * Shows and edits the configured SQL server name and two per-dealer passwords held in the
 * database. On load the server box is filled from the settings, every setup row for the dealer
 * code is read into a DataTable, and each password box shows "NONE" until a matching row replaces
 * it. Save writes the server name to the config file, then, for each password, makes sure a row
 * exists (inserting "NONE" if there is none) and updates it. Database and file errors go to a
 * shared handler instead of being thrown, so the later steps still run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using NorleRio.Configuration;
using System.ComponentModel;
using NorleRio.Common;
namespace NorleRio.Setup
{
    internal class FrmSysSet : Form
    {
        #region Fields

        /// <summary>
        /// True from construction until Load finishes; every Resize passes it to the resize helper,
        /// so resizes raised while the form is still being built and loaded are reported with true.
        /// </summary>
        private bool _Init = true;
        /// <summary>
        /// Holds the rows returned by Select_All_SetupData, read by the "Section" and "Pass"
        /// columns; it is cleared before each fill so that reloading never stacks duplicate rows.
        /// </summary>
        private readonly DataTable _Passwords = new DataTable();

        private IContainer components;
        private Panel pnlSqlServer;
        private Button btnExit;
        private Button btnSave;
        internal Label lblTitle;
        private GroupBox gbSqlServer;
        internal TextBox txtServer;
        internal Label lblServer;
        internal Label lblNoSpaces;
        internal Label Label3;
        private Panel pnlPasswords;
        private GroupBox gbPasswords;
        internal TextBox txtDeletePassword;
        internal Label lblDeletePassword;
        internal Label label4;
        internal TextBox txtSystemSettingsPassword;
        internal Label lblSystemSettingsPassword;
        private Label lblCaseSensitive;
        private TableLayoutPanel tblContent;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblButtonRow;
        #endregion Fields

        #region Constructors

        internal FrmSysSet()
        {
            InitializeComponent();
        }


        #endregion Constructors

        #region Methods

        /// <summary>
        /// F1 is marked handled and opens help keyed by the form's Name, which is "FrmSysSet".
        /// Because KeyPreview is true, this also runs for keys pressed while a child text box has
        /// focus; every other key goes on to the base handler.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                FormManager.ShowAutoSoftHelp(Name);
            }
            else
            {
                e.Handled = false;
                base.OnKeyUp(e);
            }
        }
        /// <summary>
        /// The server name is set before the passwords are loaded, and _Init is cleared only at the
        /// end, so any resize during this load is still flagged as initial.
        /// </summary>
        private void FrmSysSetLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this);
            txtServer.Text = ConfigManager.Settings.ServerName;
            DisplayPasswords();
            _Init = false;
        }
        private void FrmSysSetFormClosing(object sender, FormClosingEventArgs e)
        {
            ResizeForm.SavePosition(this);
        }
        private void FrmSysSetResize(object sender, EventArgs e)
        {
            ResizeForm.CurrentFormSize(this, _Init);
        }
        /// <summary>
        /// The form is recentred each time it is shown, and its position is stored each time it is
        /// hidden as well as on closing.
        /// </summary>
        private void FrmSysSetVisibleChanged(object sender, EventArgs e)
        {
            if (Visible) FormManager.CenterForm(this);
            else ResizeForm.SavePosition(this);
        }
        private void BtnExitClick(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// UpdateServer handles its own errors, so a failed config save does not stop the passwords
        /// being saved; its "Save Completed" dialog appears before the password writes have run.
        /// </summary>
        private void BtnSaveClick(object sender, EventArgs e)
        {
            UpdateServer();
            SavePasswords();
        }
        private void TxtServerTextChanged(object sender, EventArgs e)
        {
            // Save is enabled only for non-empty text; a server name made only of spaces still
            // enables it.
            btnSave.Enabled = txtServer.Text != string.Empty;
        }
        private void UpdateServer()
        {
            // The setting is changed in memory before the file is written, so it keeps the new
            // name even if SaveToFile throws.
            ConfigManager.Settings.ServerName = txtServer.Text;
            try
            {
                ConfigManager.SaveToFile();
                FormManager.ShowMessageDialog("Save Completed", false, true, "Server Updated Successfully.", this);
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "System Setup");
            }
        }
        #region "Password Stuff"
        /// <summary>
        /// The order matters. Defaults are set after the lookup and then overwritten by the rows
        /// found, so a missing row, or a lookup that failed and left the table empty, shows "NONE".
        /// </summary>
        private void DisplayPasswords()
        {
            LookupPasswords();
            SetPasswordDefaults();
            SetActualPasswords();
        }
        private void LookupPasswords()
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);

            _Passwords.Rows.Clear();

            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("EXECUTE Select_All_SetupData @DEALER_CODE = @DEALERCODE", conn);
                // Rows are filtered by the configured parts code, sent as a varchar of up to 20
                // characters.
                cmd.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                {
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(_Passwords);
                }
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Lookup_Passwords");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        private void SetPasswordDefaults()
        {
            txtDeletePassword.Text = "NONE";
            txtSystemSettingsPassword.Text = "NONE";
        }
        private void SetActualPasswords()
        {
            int i;
            // Every row is visited. If two rows share a section, the later one wins, and rows with
            // any other section name are ignored.
            for (i = 0; i <= _Passwords.Rows.Count - 1; i++)
            {
                switch (_Passwords.Rows[i]["Section"].ToString())
                {
                    case "DeletePassword":
                        txtDeletePassword.Text = _Passwords.Rows[i]["Pass"].ToString();
                        break;
                    case "SystemSettings":
                        txtSystemSettingsPassword.Text = _Passwords.Rows[i]["Pass"].ToString();
                        break;
                }
            }
        }
        private void SavePasswords()
        {
            UpdatePassword(CacheManager.PasswordType.DeletePassword, txtDeletePassword.Text);
            UpdatePassword(CacheManager.PasswordType.SystemSettingsPassword, txtSystemSettingsPassword.Text);
        }
        /// <summary>
        /// CheckPassword runs first so that a row exists for the update to change. Input is not
        /// trimmed except for this test: "  " becomes "NONE", while " abc " is stored with its
        /// spaces.
        /// </summary>
        private void UpdatePassword(CacheManager.PasswordType section, string pass)
        {
            CheckPassword(section);
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);

            if (pass.Trim() == string.Empty)
            {
                pass = "NONE";
            }

            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("EXECUTE Update_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION, @PASS_TEXT = @PASS", conn);
                cmd.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                // These section strings are the same ones that SetActualPasswords matches when
                // reading. An enum value not listed here adds no @SECTION parameter.
                switch (section)
                {
                    case CacheManager.PasswordType.DeletePassword:
                        cmd.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "DeletePassword"));
                        break;
                    case CacheManager.PasswordType.SystemSettingsPassword:
                        cmd.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "SystemSettings"));
                        break;
                }
                cmd.Parameters.Add(DbHelper.CreateParameter("@PASS", SqlDbType.VarChar, 50, pass));
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "UpdatePassword");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Opens its own connection and looks up one section for the current dealer. If nothing
        /// comes back, it seeds the row with "NONE" through InsertPassword, which opens a second
        /// connection while this reader is still open.
        /// </summary>
        internal static void CheckPassword(CacheManager.PasswordType section)
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("EXECUTE Select_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION", conn);
                cmd.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                switch (section)
                {
                    case CacheManager.PasswordType.DeletePassword:
                        cmd.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "DeletePassword"));
                        break;
                    case CacheManager.PasswordType.SystemSettingsPassword:
                        cmd.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "SystemSettings"));
                        break;
                }
                using (SqlDataReader rs = cmd.ExecuteReader())
                {
                    try
                    {
                        // Only whether any row exists is checked; the stored value is never read
                        // here.
                        if (!rs.HasRows)
                        {
                            InsertPassword(section, "NONE");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from the insert are handled here, inside the reader block, so the
                        // outer handler sees only open or query failures.
                        modComm.HandleException(ex, "Password Check");
                    }
                    finally
                    {
                        rs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "Password Check");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        /// <summary>
        /// Adds one row for the current dealer and the given section. It has no duplicate check of
        /// its own and relies on CheckPassword having found no row.
        /// </summary>
        internal static void InsertPassword(CacheManager.PasswordType section, string password)
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("EXECUTE Insert_SetupData @DEALER_CODE = @DEALERCODE, @SECTION_NAME = @SECTION, @PASS_TEXT = @PASS", conn);
                cmd.Parameters.Add(DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, ConfigManager.Settings.PartsCode));
                switch (section)
                {
                    case CacheManager.PasswordType.DeletePassword:
                        cmd.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "DeletePassword"));
                        break;
                    case CacheManager.PasswordType.SystemSettingsPassword:
                        cmd.Parameters.Add(DbHelper.CreateParameter("@SECTION", SqlDbType.VarChar, 50, "SystemSettings"));
                        break;
                }
                cmd.Parameters.Add(DbHelper.CreateParameter("@PASS", SqlDbType.VarChar, 50, password));
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                modComm.HandleException(ex, "InsertPassword");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
        #endregion
        #endregion Methods

        #region Designer

        /// <summary>
        /// Releases the designer component container, if any, before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form is a one-column table: a 50-pixel title row, a content row that takes the
        /// remaining height, and a 30-pixel row holding Exit and Save at half width each. Content
        /// has the server panel spanning both columns above the password panel. The form-level
        /// Load, Resize, VisibleChanged and FormClosing handlers are attached near the end, and the
        /// minimum size is 800 by 600.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSysSet));
            pnlSqlServer = new Panel();
            gbSqlServer = new GroupBox();
            txtServer = new TextBox();
            lblServer = new Label();
            lblNoSpaces = new Label();
            Label3 = new Label();
            btnExit = new Button();
            btnSave = new Button();
            lblTitle = new Label();
            pnlPasswords = new Panel();
            gbPasswords = new GroupBox();
            lblCaseSensitive = new Label();
            txtSystemSettingsPassword = new TextBox();
            lblSystemSettingsPassword = new Label();
            txtDeletePassword = new TextBox();
            lblDeletePassword = new Label();
            label4 = new Label();
            tblForm = new TableLayoutPanel();
            tblContent = new TableLayoutPanel();
            tblButtonRow = new TableLayoutPanel();
            pnlSqlServer.SuspendLayout();
            gbSqlServer.SuspendLayout();
            pnlPasswords.SuspendLayout();
            gbPasswords.SuspendLayout();
            tblForm.SuspendLayout();
            tblContent.SuspendLayout();
            tblButtonRow.SuspendLayout();
            SuspendLayout();
            //
            // pnlSqlServer
            //
            pnlSqlServer.BackColor = Color.FromArgb(200, 209, 218);
            tblContent.SetColumnSpan(pnlSqlServer, 2);
            pnlSqlServer.Controls.Add(gbSqlServer);
            pnlSqlServer.Controls.Add(Label3);
            pnlSqlServer.Dock = DockStyle.Fill;
            pnlSqlServer.Location = new Point(3, 3);
            pnlSqlServer.Name = "pnlSqlServer";
            pnlSqlServer.Size = new Size(772, 79);
            pnlSqlServer.TabIndex = 0;
            //
            // gbSqlServer
            //
            gbSqlServer.Controls.Add(txtServer);
            gbSqlServer.Controls.Add(lblServer);
            gbSqlServer.Controls.Add(lblNoSpaces);
            gbSqlServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbSqlServer.Location = new Point(4, 4);
            gbSqlServer.Name = "gbSqlServer";
            gbSqlServer.Size = new Size(761, 70);
            gbSqlServer.TabIndex = 0;
            gbSqlServer.TabStop = false;
            gbSqlServer.Text = "SQL Server Info:";
            //
            // txtServer
            //
            txtServer.BackColor = Color.White;
            txtServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtServer.Location = new Point(86, 19);
            txtServer.MaxLength = 50;
            txtServer.Name = "txtServer";
            txtServer.Size = new Size(669, 20);
            txtServer.TabIndex = 0;
            txtServer.TextChanged += new EventHandler(TxtServerTextChanged);
            //
            // lblServer
            //
            lblServer.AutoSize = true;
            lblServer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblServer.Location = new Point(11, 24);
            lblServer.Name = "lblServer";
            lblServer.Size = new Size(65, 13);
            lblServer.TabIndex = 74;
            lblServer.Text = "SQL Server:";
            //
            // lblNoSpaces
            //
            lblNoSpaces.AutoSize = true;
            lblNoSpaces.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblNoSpaces.Location = new Point(11, 37);
            lblNoSpaces.Name = "lblNoSpaces";
            lblNoSpaces.Size = new Size(64, 13);
            lblNoSpaces.TabIndex = 75;
            lblNoSpaces.Text = "(No spaces)";
            //
            // Label3
            //
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label3.Location = new Point(471, 16);
            Label3.Name = "Label3";
            Label3.Size = new Size(0, 13);
            Label3.TabIndex = 76;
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
            // btnSave
            //
            btnSave.BackColor = Color.FromArgb(231, 172, 65);
            btnSave.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSave.Location = new Point(392, 0);
            btnSave.Margin = new Padding(0);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(392, 30);
            btnSave.TabIndex = 12;
            btnSave.TabStop = false;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(BtnSaveClick);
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
            lblTitle.Text = "System Settings";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            //
            // pnlPasswords
            //
            pnlPasswords.BackColor = Color.FromArgb(200, 209, 218);
            pnlPasswords.Controls.Add(gbPasswords);
            pnlPasswords.Controls.Add(label4);
            pnlPasswords.Location = new Point(3, 88);
            pnlPasswords.Name = "pnlPasswords";
            pnlPasswords.Size = new Size(287, 323);
            pnlPasswords.TabIndex = 58;
            //
            // gbPasswords
            //
            gbPasswords.Controls.Add(lblCaseSensitive);
            gbPasswords.Controls.Add(txtSystemSettingsPassword);
            gbPasswords.Controls.Add(lblSystemSettingsPassword);
            gbPasswords.Controls.Add(txtDeletePassword);
            gbPasswords.Controls.Add(lblDeletePassword);
            gbPasswords.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            gbPasswords.Location = new Point(4, 4);
            gbPasswords.Name = "gbPasswords";
            gbPasswords.Size = new Size(280, 316);
            gbPasswords.TabIndex = 1;
            gbPasswords.TabStop = false;
            gbPasswords.Text = "Passwords:";
            //
            // lblCaseSensitive
            //
            lblCaseSensitive.AutoSize = true;
            lblCaseSensitive.Location = new Point(11, 16);
            lblCaseSensitive.Name = "lblCaseSensitive";
            lblCaseSensitive.Size = new Size(178, 13);
            lblCaseSensitive.TabIndex = 77;
            lblCaseSensitive.Text = "Passwords are case sensitive.";
            //
            // txtSystemSettingsPassword
            //
            txtSystemSettingsPassword.BackColor = Color.White;
            txtSystemSettingsPassword.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSystemSettingsPassword.Location = new Point(95, 58);
            txtSystemSettingsPassword.MaxLength = 50;
            txtSystemSettingsPassword.Name = "txtSystemSettingsPassword";
            txtSystemSettingsPassword.Size = new Size(179, 20);
            txtSystemSettingsPassword.TabIndex = 75;
            //
            // lblSystemSettingsPassword
            //
            lblSystemSettingsPassword.AutoSize = true;
            lblSystemSettingsPassword.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSystemSettingsPassword.Location = new Point(4, 61);
            lblSystemSettingsPassword.Name = "lblSystemSettingsPassword";
            lblSystemSettingsPassword.Size = new Size(85, 13);
            lblSystemSettingsPassword.TabIndex = 76;
            lblSystemSettingsPassword.Text = "System Settings:";
            //
            // txtDeletePassword
            //
            txtDeletePassword.BackColor = Color.White;
            txtDeletePassword.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDeletePassword.Location = new Point(95, 32);
            txtDeletePassword.MaxLength = 50;
            txtDeletePassword.Name = "txtDeletePassword";
            txtDeletePassword.Size = new Size(179, 20);
            txtDeletePassword.TabIndex = 1;
            //
            // lblDeletePassword
            //
            lblDeletePassword.AutoSize = true;
            lblDeletePassword.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDeletePassword.Location = new Point(48, 35);
            lblDeletePassword.Name = "lblDeletePassword";
            lblDeletePassword.Size = new Size(41, 13);
            lblDeletePassword.TabIndex = 74;
            lblDeletePassword.Text = "Delete:";
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(471, 16);
            label4.Name = "label4";
            label4.Size = new Size(0, 13);
            label4.TabIndex = 76;
            //
            // tblForm
            //
            tblForm.ColumnCount = 1;
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblForm.Controls.Add(tblContent, 0, 1);
            tblForm.Controls.Add(lblTitle, 0, 0);
            tblForm.Controls.Add(tblButtonRow, 0, 2);
            tblForm.Dock = DockStyle.Fill;
            tblForm.Location = new Point(0, 0);
            tblForm.Name = "tblForm";
            tblForm.RowCount = 3;
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tblForm.Size = new Size(784, 562);
            tblForm.TabIndex = 60;
            //
            // tblContent
            //
            tblContent.ColumnCount = 2;
            tblContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblContent.Controls.Add(pnlSqlServer, 0, 0);
            tblContent.Controls.Add(pnlPasswords, 0, 1);
            tblContent.Dock = DockStyle.Fill;
            tblContent.Location = new Point(3, 53);
            tblContent.Name = "tblContent";
            tblContent.RowCount = 2;
            tblContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 85F));
            tblContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblContent.Size = new Size(778, 476);
            tblContent.TabIndex = 59;
            //
            // tblButtonRow
            //
            tblButtonRow.BackColor = Color.FromArgb(238, 241, 244);
            tblButtonRow.ColumnCount = 2;
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblButtonRow.Controls.Add(btnSave, 1, 0);
            tblButtonRow.Controls.Add(btnExit, 0, 0);
            tblButtonRow.Dock = DockStyle.Fill;
            tblButtonRow.Location = new Point(0, 532);
            tblButtonRow.Margin = new Padding(0);
            tblButtonRow.Name = "tblButtonRow";
            tblButtonRow.RowCount = 1;
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tblButtonRow.Size = new Size(784, 30);
            tblButtonRow.TabIndex = 60;
            //
            // FrmSysSet
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(36, 67, 118);
            ClientSize = new Size(784, 562);
            Controls.Add(tblForm);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new Size(800, 600);
            Name = "FrmSysSet";
            Text = "System Settings";
            FormClosing += new FormClosingEventHandler(FrmSysSetFormClosing);
            Load += new EventHandler(FrmSysSetLoad);
            VisibleChanged += new EventHandler(FrmSysSetVisibleChanged);
            Resize += new EventHandler(FrmSysSetResize);
            pnlSqlServer.ResumeLayout(false);
            pnlSqlServer.PerformLayout();
            gbSqlServer.ResumeLayout(false);
            gbSqlServer.PerformLayout();
            pnlPasswords.ResumeLayout(false);
            pnlPasswords.PerformLayout();
            gbPasswords.ResumeLayout(false);
            gbPasswords.PerformLayout();
            tblForm.ResumeLayout(false);
            tblForm.PerformLayout();
            tblContent.ResumeLayout(false);
            tblButtonRow.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
