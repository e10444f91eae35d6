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

        private bool _Init = true;
        private readonly DataTable _Passwords = new DataTable();

        private IContainer components;
        private Panel panel1;
        private Button btnExit;
        private Button btnSave;
        internal Label DealerInfo;
        private GroupBox gbSqlServer;
        internal TextBox txtServer;
        internal Label Label13;
        internal Label Label18;
        internal Label Label3;
        private Panel panel2;
        private GroupBox groupBox1;
        internal TextBox txtDeletePassword;
        internal Label lblDeletePassword;
        internal Label label4;
        internal TextBox txtSystemSettingsPassword;
        internal Label lblSystemSettingsPassword;
        private Label label1;
        private TableLayoutPanel tableLayoutPanel2;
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
        private void FrmSysSetVisibleChanged(object sender, EventArgs e)
        {
            if (Visible) FormManager.CenterForm(this);
            else ResizeForm.SavePosition(this);
        }
        private void BtnExitClick(object sender, EventArgs e)
        {
            Close();
        }
        private void BtnSaveClick(object sender, EventArgs e)
        {
            UpdateServer();
            SavePasswords();
        }
        private void TxtServerTextChanged(object sender, EventArgs e)
        {
            btnSave.Enabled = txtServer.Text != string.Empty;
        }
        private void UpdateServer()
        {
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
                        if (!rs.HasRows)
                        {
                            InsertPassword(section, "NONE");
                        }
                    }
                    catch (Exception ex)
                    {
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSysSet));
            panel1 = new Panel();
            gbSqlServer = new GroupBox();
            txtServer = new TextBox();
            Label13 = new Label();
            Label18 = new Label();
            Label3 = new Label();
            btnExit = new Button();
            btnSave = new Button();
            DealerInfo = new Label();
            panel2 = new Panel();
            groupBox1 = new GroupBox();
            label1 = new Label();
            txtSystemSettingsPassword = new TextBox();
            lblSystemSettingsPassword = new Label();
            txtDeletePassword = new TextBox();
            lblDeletePassword = new Label();
            label4 = new Label();
            tblForm = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            tblButtonRow = new TableLayoutPanel();
            panel1.SuspendLayout();
            gbSqlServer.SuspendLayout();
            panel2.SuspendLayout();
            groupBox1.SuspendLayout();
            tblForm.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tblButtonRow.SuspendLayout();
            SuspendLayout();
            //
            // panel1
            //
            panel1.BackColor = Color.FromArgb(200, 209, 218);
            tableLayoutPanel2.SetColumnSpan(panel1, 2);
            panel1.Controls.Add(gbSqlServer);
            panel1.Controls.Add(Label3);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(772, 79);
            panel1.TabIndex = 0;
            //
            // gbSqlServer
            //
            gbSqlServer.Controls.Add(txtServer);
            gbSqlServer.Controls.Add(Label13);
            gbSqlServer.Controls.Add(Label18);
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
            // Label13
            //
            Label13.AutoSize = true;
            Label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label13.Location = new Point(11, 24);
            Label13.Name = "Label13";
            Label13.Size = new Size(65, 13);
            Label13.TabIndex = 74;
            Label13.Text = "SQL Server:";
            //
            // Label18
            //
            Label18.AutoSize = true;
            Label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label18.Location = new Point(11, 37);
            Label18.Name = "Label18";
            Label18.Size = new Size(64, 13);
            Label18.TabIndex = 75;
            Label18.Text = "(No spaces)";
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
            // DealerInfo
            //
            DealerInfo.AutoSize = true;
            DealerInfo.BackColor = Color.Transparent;
            DealerInfo.Dock = DockStyle.Fill;
            DealerInfo.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            DealerInfo.ForeColor = Color.FromArgb(213, 137, 36);
            DealerInfo.Location = new Point(3, 0);
            DealerInfo.Name = "DealerInfo";
            DealerInfo.Size = new Size(778, 50);
            DealerInfo.TabIndex = 57;
            DealerInfo.Text = "System Settings";
            DealerInfo.TextAlign = ContentAlignment.MiddleCenter;
            //
            // panel2
            //
            panel2.BackColor = Color.FromArgb(200, 209, 218);
            panel2.Controls.Add(groupBox1);
            panel2.Controls.Add(label4);
            panel2.Location = new Point(3, 88);
            panel2.Name = "panel2";
            panel2.Size = new Size(287, 323);
            panel2.TabIndex = 58;
            //
            // groupBox1
            //
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtSystemSettingsPassword);
            groupBox1.Controls.Add(lblSystemSettingsPassword);
            groupBox1.Controls.Add(txtDeletePassword);
            groupBox1.Controls.Add(lblDeletePassword);
            groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox1.Location = new Point(4, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(280, 316);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Passwords:";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(11, 16);
            label1.Name = "label1";
            label1.Size = new Size(178, 13);
            label1.TabIndex = 77;
            label1.Text = "Passwords are case sensitive.";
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
            tblForm.Controls.Add(tableLayoutPanel2, 0, 1);
            tblForm.Controls.Add(DealerInfo, 0, 0);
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
            // tableLayoutPanel2
            //
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(panel1, 0, 0);
            tableLayoutPanel2.Controls.Add(panel2, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(3, 53);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 85F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(778, 476);
            tableLayoutPanel2.TabIndex = 59;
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
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            gbSqlServer.ResumeLayout(false);
            gbSqlServer.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tblForm.ResumeLayout(false);
            tblForm.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tblButtonRow.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
