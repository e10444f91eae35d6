/*
 * Runs the program's main menu. On load it starts the loading splash on a worker and may swap in a
 * newer launcher file. It then resolves working folders, writes a settings file if none exists,
 * and checks the database and dealer data. It opens the dealer form when the parts code or server
 * name is blank or the code is unknown, then shows the version and drops the splash flag. Send
 * Order, Order Status and Setup each hide this form, show one child screen modally with this form
 * as owner, show it again and dispose the child; Send Return first asks which kind of return.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using NorleRio.Common;
using NorleRio.Dialogs;
using NorleRio.Order.OrderStatus;
using NorleRio.Order;
using NorleRio.Setup;
using StringConstants = AllaVik.Common.StringConstants;

namespace NorleRio.Main
{
    /// <summary>
    /// Main menu form. Load runs the startup checks, and each child screen is shown modally while
    /// this form is hidden.
    /// </summary>
    public class FrmMain : Form
    {
        private IContainer components;
        internal Button btnExit;
        internal Button button2;
        internal Button btnSendOrder;
        internal Button button4;
        internal Button btnOrderStatus;
        internal Button btnSetup;
        internal Button button7;
        internal Button btnSendReturn;
        internal Button button9;
        internal Button button10;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblButtonRow;
        private TableLayoutPanel tblRight;
        internal Label lblVersion;
        internal TableLayoutPanel tlpDealerName;
        internal PictureBox pbLogo;
        internal PictureBox pbWhatsNew;
        internal WebBrowser WebBrowser1;
        private Label lblDealerName;
        /// <summary>
        /// Passed to ResizeForm.CurrentFormSize on every resize. It becomes false only after
        /// FrmMainLoad has finished, so resizes during startup see true.
        /// </summary>
        private bool _Init = true;

        public FrmMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once on the UI thread when the form loads, and the order of steps matters. The
        /// connection string is set only after DBExists, and the dealer check reads settings that
        /// the settings-file step may have just written.
        /// </summary>
        private void FrmMainLoad(object sender, EventArgs e)
        {
            // Set before the loading worker starts. It is removed in the finally block below, so
            // it is cleared whether the startup checks succeed or throw.
            CacheManager.AddDynamicData("SHOWLOADFORM", true);
            // The handler is attached before RunWorkerAsync starts the worker, so ShowLoadingForm
            // is what runs on it.
            LoadingThread thread = new LoadingThread();
            thread.DoWork += new DoWorkEventHandler(thread.ShowLoadingForm);
            thread.RunWorkerAsync();
            // Pumps pending messages once before the blocking startup checks run on this thread.
            Application.DoEvents();
            // Every step from here to the dealer label runs in this try. A throw from any of them
            // skips the rest and lands in the catch, and the finally still sets the version text
            // afterwards.
            try
            {
                // Update the existing NorleRio launcher. A failed update is recorded and start-up
                // goes on with the launcher as it is.
                try
                {
                    // The .xex file is looked up in the current directory and is the file later
                    // renamed to NorleRioLCH.EXE. With no such file, no version is read and
                    // nothing is moved.
                    if (System.IO.File.Exists("NorleRioLCH.xex"))
                    {
                        // The installed launcher is read from the ASIP folder on the drive the program
                        // started from. For example, a start path of C:\Apps gives
                        // C:\ASIP\Lorneren\NorleRio\NorleRioLCH.exe.
                        System.Version exeVersion = new System.Version(System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.StartupPath.Substring(0, 2) + "\\ASIP\\" + "Lorneren\\" + "NorleRio\\" + @"NorleRioLCH.exe").FileVersion); // Get the executable file version. 
                        System.Version assemblyVersion = new System.Version("0.0.0.0");       // Set this to the correct version, whenever need to roll out 
                        // The launcher is replaced only when the installed one is older than
                        // assemblyVersion.
                        if (exeVersion < assemblyVersion)
                        {
                            System.IO.FileInfo newFile = new System.IO.FileInfo("NorleRioLCH.xex");
                            // Pauses the UI thread for three seconds before the files are touched.
                            System.Threading.Thread.Sleep(3000);
                            // The old file has to go first, since FileInfo.MoveTo throws if the target
                            // name already exists.
                            System.IO.File.Delete("NorleRioLCH.exe");      // Remove the file
                            newFile.MoveTo(@"NorleRioLCH.EXE");
                        }
                    }
                }
                catch (Exception exception)
                {
                    modComm.HandleException(exception, "Main", false);
                }
               // Update End
                
                
                FormManager.CenterForm(this);
                try
                {
                    // Has its own try so that a failure is labelled TargetPath and shown through
                    // frmClose, instead of reaching the outer catch.
                    modComm.GetWorkingFolders();
                }
                catch (Exception ex)
                {
                    // The loading flag is cleared here because the finally block runs only after
                    // this dialog has closed.
                    CacheManager.RemoveDynamicData("SHOWLOADFORM");
                    modComm.HandleException(ex, "TargetPath", false);
                    new frmClose
                    {
                        lblMessage =
                        {
                            Text =
                                "The target path to your network database was not found! Please verify that your Partway DMS is working properly."
                        }
                    }.ShowDialog();
                    // Startup does not stop here, and the checks below still run.
                    base.Hide();
                }
                if (!File.Exists("NorleRio.XML"))
                {
                    // Writes a settings file when none exists, before any setting is read from
                    // ConfigManager.
                    NorleRio.Configuration.ConfigManager.SaveToFile();
                }
                // StringConstants here is the AllaVik type named in the using alias at the top of
                // the file, not a NorleRio one.
                StringConstants.XmlStrings.VerifyXmlDirectory();
                // DBExists and DealerInfoExists are called for their effects. A throw from
                // DBExists skips the connection string below, and a throw from DealerInfoExists
                // skips the dealer check.
                modComm.DBExists();
                // Set after DBExists, so the database helpers called later use the configured
                // connection.
                MSSQLDbHelper.ConnectionString = NorleRio.Configuration.ConfigManager.ConnectionString;
                modComm.DealerInfoExists();
                // The dealer form opens when the parts code or server name is null or blank. It
                // also opens when the code is not in the database, and PartsCodeExists runs only
                // if the earlier checks pass.
                if (NorleRio.Configuration.ConfigManager.Settings.PartsCode == null || NorleRio.Configuration.ConfigManager.Settings.PartsCode.Trim().Length == 0 || NorleRio.Configuration.ConfigManager.Settings.ServerName == null || NorleRio.Configuration.ConfigManager.Settings.ServerName.Trim().Length == 0 || PartsCodeExists(NorleRio.Configuration.ConfigManager.Settings.PartsCode) == false)
                {
                    // The dealer form is shown with this form as owner and is disposed right after
                    // it closes.
                    FrmDealerInfo info = new FrmDealerInfo();
                    info.ShowDialog(this);
                    info.Dispose();
                }
                // Read after the dealer form closes, so a name entered there is shown.
                lblDealerName.Text = NorleRio.Configuration.ConfigManager.Settings.DealershipName;
            }
            catch (Exception exception)
            {
                // Uses the two-argument HandleException, unlike the launcher and folder handlers,
                // which pass false as a third argument.
                modComm.HandleException(exception, "Main");
            }
            finally
            {
                try
                {
                    StringBuilder builder = new StringBuilder();
                    builder.Append("Version: ");
                    builder.Append(Application.ProductVersion);
                    this.lblVersion.Text = builder.ToString();
                    CacheManager.RemoveDynamicData("SHOWLOADFORM");
                }
                catch (Exception exception)
                {

                    modComm.HandleException(exception, "Main");
                }
            }
            // Set even when startup threw, because every exception above is caught.
            _Init = false;
        }

        /// <summary>
        /// Application.Exit raises FormClosing on open forms, so this form's position is saved
        /// through FrmMainFormClosing.
        /// </summary>
        private void BtnExitClick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Hiding raises FrmMainVisibleChanged, which saves the position, and showing again raises
        /// it to recentre. The child is disposed only after this form is visible again.
        /// </summary>
        private void BtnSendOrderClick(object sender, EventArgs e)
        {
            this.Visible = false;
            NorleRio.Order.SendOrder.FrmOrder order = new NorleRio.Order.SendOrder.FrmOrder();
            order.ShowDialog(this);
            this.Visible = true;
            order.Dispose();
            System.GC.Collect();
        }

        /// <summary>
        /// Uses the same hide, show modally, show, dispose and collect sequence as the Send Order
        /// button.
        /// </summary>
        private void BtnOrderStatusClick(object sender, EventArgs e)
        {
            this.Visible = false;
            FrmOrderStatusMenu menu = new FrmOrderStatusMenu();
            menu.ShowDialog(this);
            this.Visible = true;
            menu.Dispose();
            System.GC.Collect();
        }

        /// <summary>
        /// OK from the option dialog starts a new return. Yes lets the user pick an existing one,
        /// and any other result opens nothing.
        /// </summary>
        private void BtnSendReturnClick(object sender, EventArgs e)
        {
            NorleRio.SendReturn.FrmSendReturnOpt option = new NorleRio.SendReturn.FrmSendReturnOpt();
            // Cleared first, so the check after FrmOpenReturn sees only a number chosen in that
            // dialog.
            NorleRio.Common.CacheManager.ReturnNum = string.Empty;
            option.ShowDialog(this);
            // Only OK and Yes are handled; any other result skips the switch, and only the option
            // dialog is disposed.
            switch (option.DialogResult)
            {
                case DialogResult.OK:
                    {
                        // This path has no number check: ReturnNum is still the empty string set
                        // above when FrmReturn opens.
                        this.Visible = false;
                        NorleRio.SendReturn.FrmReturn newReturn = new NorleRio.SendReturn.FrmReturn();
                        newReturn.ShowDialog(this);
                        this.Visible = true;
                        newReturn.Dispose();
                        break;
                    }
                case DialogResult.Yes:
                    {
                        NorleRio.SendReturn.FrmOpenReturn openReturn = new NorleRio.SendReturn.FrmOpenReturn();
                        openReturn.ShowDialog(this);
                        // FrmReturn opens only when FrmOpenReturn has set a return number.
                        if (NorleRio.Common.CacheManager.ReturnNum != string.Empty)
                        {
                            this.Visible = false;
                            NorleRio.SendReturn.FrmReturn savedReturn = new NorleRio.SendReturn.FrmReturn();
                            savedReturn.ShowDialog(this);
                            this.Visible = true;
                            savedReturn.Dispose();
                        }
                        // openReturn is disposed whether or not FrmReturn opened.
                        openReturn.Dispose();
                        break;
                    }
            }
            option.Dispose();
            System.GC.Collect();
        }

        private void BtnSetupClick(object sender, EventArgs e)
        {
            this.Visible = false;
            NorleRio.Setup.FrmSetup setup = new NorleRio.Setup.FrmSetup();
            setup.ShowDialog(this);
            this.Visible = true;
            setup.Dispose();
            System.GC.Collect();
        }

        /// <summary>
        /// True when Select_Dealer_Info returns any row for the code, which is sent as VarChar(20).
        /// Any exception goes to HandleException and the result is false.
        /// </summary>
        private bool PartsCodeExists(string partsCode)
        {
            // This is the same text as SqlConstants.SqlStatements.Select.DealerInfo, written out
            // here; @DEALERCODE is the placeholder that the parameter below fills.
            string commandText = "EXECUTE Select_Dealer_Info @DEALER_CODE = @DEALERCODE";
            SqlConnection connection = new SqlConnection(NorleRio.Configuration.ConfigManager.ConnectionString);
            try
            {
                connection.Open();
                SqlCommand command = new SqlCommand(commandText, connection);
                command.Parameters.Add(NorleRio.Common.DbHelper.CreateParameter("@DEALERCODE", SqlDbType.VarChar, 20, partsCode));
                SqlDataReader reader = command.ExecuteReader();
                try
                {
                    return reader.HasRows;
                }
                catch (Exception exception)
                {
                    // After this catch and the reader's finally, control leaves the outer try as
                    // well and the method returns false.
                    NorleRio.Common.modComm.HandleException(exception, "BACExists");
                }
                finally
                {
                    // The reader is closed after HasRows is read, and the connection is closed and
                    // disposed in the outer finally.
                    reader.Close();
                }
            }
            catch (Exception exception)
            {
                NorleRio.Common.modComm.HandleException(exception, "BACExists");
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }
            // Reached only after an exception was caught in one of the blocks, since the path
            // without an exception returns from inside.
            return false;
        }

        private void FrmMainFormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves where this form sits, through ResizeForm, as it closes.
            NorleRio.Common.ResizeForm.SavePosition(this);
        }

        private void FrmMainResize(object sender, EventArgs e)
        {
            NorleRio.Common.ResizeForm.CurrentFormSize(this, _Init);
        }

        private void FrmMainVisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Recentred each time the form reappears after a child screen closes.
                NorleRio.Common.FormManager.CenterForm(this);
            }
            else
            {
                // The position is saved on hide as well as on close.
                NorleRio.Common.ResizeForm.SavePosition(this);
            }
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
        /// Builds two equal columns. The left holds ten buttons, each 10% of the height; from the
        /// top they are Send Order, Order Status, button7, button9, button10, Send Return, button2,
        /// button4, Setup and Exit, with button2, button4, button7 and button9 disabled. The right
        /// stacks the logo (75 px), the dealer name (125 px), the what's-new image (45 px), the
        /// browser in the remaining space and the version line (20 px). MinimumSize keeps the form
        /// at 800 by 600 or larger.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(NorleRio.Main.FrmMain));
            this.btnExit = new Button();
            this.button2 = new Button();
            this.btnSendOrder = new Button();
            this.button4 = new Button();
            this.btnOrderStatus = new Button();
            this.btnSetup = new Button();
            this.button7 = new Button();
            this.btnSendReturn = new Button();
            this.button9 = new Button();
            this.button10 = new Button();
            this.tblForm = new TableLayoutPanel();
            this.tblRight = new TableLayoutPanel();
            this.lblVersion = new Label();
            this.tlpDealerName = new TableLayoutPanel();
            this.lblDealerName = new Label();
            this.pbLogo = new PictureBox();
            this.pbWhatsNew = new PictureBox();
            this.WebBrowser1 = new WebBrowser();
            this.tblButtonRow = new TableLayoutPanel();
            this.tblForm.SuspendLayout();
            this.tblRight.SuspendLayout();
            this.tlpDealerName.SuspendLayout();
            ((ISupportInitialize)this.pbLogo).BeginInit();
            ((ISupportInitialize)this.pbWhatsNew).BeginInit();
            this.tblButtonRow.SuspendLayout();
            base.SuspendLayout();
            this.btnExit.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.btnExit.Dock = DockStyle.Fill;
            this.btnExit.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnExit.Location = new Point(0, 0x20a);
            this.btnExit.Margin = new Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x188, 0x3e);
            this.btnExit.TabIndex = 0x16;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.BtnExitClick);
            this.button2.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.button2.Dock = DockStyle.Fill;
            this.button2.Enabled = false;
            this.button2.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button2.Location = new Point(0, 0x15c);
            this.button2.Margin = new Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x188, 0x3a);
            this.button2.TabIndex = 0x13;
            this.button2.UseVisualStyleBackColor = false;
            this.btnSendOrder.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.btnSendOrder.Dock = DockStyle.Fill;
            this.btnSendOrder.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSendOrder.Location = new Point(0, 0);
            this.btnSendOrder.Margin = new Padding(0);
            this.btnSendOrder.Name = "btnSendOrder";
            this.btnSendOrder.Size = new Size(0x188, 0x3a);
            this.btnSendOrder.TabIndex = 13;
            this.btnSendOrder.Text = "Send Order";
            this.btnSendOrder.UseVisualStyleBackColor = false;
            this.btnSendOrder.Click += new EventHandler(this.BtnSendOrderClick);
            this.button4.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.button4.Dock = DockStyle.Fill;
            this.button4.Enabled = false;
            this.button4.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button4.Location = new Point(0, 0x196);
            this.button4.Margin = new Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0x188, 0x3a);
            this.button4.TabIndex = 20;
            this.button4.UseVisualStyleBackColor = false;
            this.btnOrderStatus.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.btnOrderStatus.Dock = DockStyle.Fill;
            this.btnOrderStatus.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOrderStatus.Location = new Point(0, 0x3a);
            this.btnOrderStatus.Margin = new Padding(0);
            this.btnOrderStatus.Name = "btnOrderStatus";
            this.btnOrderStatus.Size = new Size(0x188, 0x3a);
            this.btnOrderStatus.TabIndex = 14;
            this.btnOrderStatus.Text = "Order Status";
            this.btnOrderStatus.UseVisualStyleBackColor = false;
            this.btnOrderStatus.Click += new EventHandler(this.BtnOrderStatusClick);
            this.btnSetup.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.btnSetup.Dock = DockStyle.Fill;
            this.btnSetup.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSetup.Location = new Point(0, 0x1d0);
            this.btnSetup.Margin = new Padding(0);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new Size(0x188, 0x3a);
            this.btnSetup.TabIndex = 0x15;
            this.btnSetup.Text = "Setup And Utilities";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new EventHandler(this.BtnSetupClick);
            this.button7.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.button7.Dock = DockStyle.Fill;
            this.button7.Enabled = false;
            this.button7.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button7.Location = new Point(0, 0x74);
            this.button7.Margin = new Padding(0);
            this.button7.Name = "button7";
            this.button7.Size = new Size(0x188, 0x3a);
            this.button7.TabIndex = 15;
            this.button7.UseVisualStyleBackColor = false;
            this.btnSendReturn.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.btnSendReturn.Dock = DockStyle.Fill;
            this.btnSendReturn.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSendReturn.Location = new Point(0, 0x122);
            this.btnSendReturn.Margin = new Padding(0);
            this.btnSendReturn.Name = "btnSendReturn";
            this.btnSendReturn.Size = new Size(0x188, 0x3a);
            this.btnSendReturn.TabIndex = 0x12;
            this.btnSendReturn.Text = "Send Return";
            this.btnSendReturn.UseVisualStyleBackColor = false;
            this.btnSendReturn.Click += new EventHandler(this.BtnSendReturnClick);
            this.button9.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.button9.Dock = DockStyle.Fill;
            this.button9.Enabled = false;
            this.button9.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button9.Location = new Point(0, 0xae);
            this.button9.Margin = new Padding(0);
            this.button9.Name = "button9";
            this.button9.Size = new Size(0x188, 0x3a);
            this.button9.TabIndex = 0x10;
            this.button9.UseVisualStyleBackColor = false;
            this.button10.BackColor = Color.FromArgb(0xee, 0xf1, 0xf4);
            this.button10.Dock = DockStyle.Fill;
            this.button10.Font = new Font("Arial", 14f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button10.Location = new Point(0, 0xe8);
            this.button10.Margin = new Padding(0);
            this.button10.Name = "button10";
            this.button10.Size = new Size(0x188, 0x3a);
            this.button10.TabIndex = 0x11;
            this.button10.UseVisualStyleBackColor = false;
            this.tblForm.ColumnCount = 2;
            this.tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tblForm.Controls.Add(this.tblRight, 1, 0);
            this.tblForm.Controls.Add(this.tblButtonRow, 0, 0);
            this.tblForm.Dock = DockStyle.Fill;
            this.tblForm.Location = new Point(0, 0);
            this.tblForm.Margin = new Padding(0);
            this.tblForm.Name = "tblForm";
            this.tblForm.RowCount = 1;
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tblForm.Size = new Size(0x310, 0x248);
            this.tblForm.TabIndex = 1;
            this.tblRight.ColumnCount = 1;
            this.tblRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tblRight.Controls.Add(this.lblVersion, 0, 4);
            this.tblRight.Controls.Add(this.tlpDealerName, 0, 1);
            this.tblRight.Controls.Add(this.pbLogo, 0, 0);
            this.tblRight.Controls.Add(this.pbWhatsNew, 0, 2);
            this.tblRight.Controls.Add(this.WebBrowser1, 0, 3);
            this.tblRight.Dock = DockStyle.Fill;
            this.tblRight.Location = new Point(395, 3);
            this.tblRight.Name = "tblRight";
            this.tblRight.RowCount = 5;
            this.tblRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 75f));
            this.tblRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 125f));
            this.tblRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            this.tblRight.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tblRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tblRight.Size = new Size(0x182, 0x242);
            this.tblRight.TabIndex = 13;
            this.lblVersion.AutoSize = true;
            this.lblVersion.Dock = DockStyle.Fill;
            this.lblVersion.ForeColor = Color.White;
            this.lblVersion.Location = new Point(3, 0x22e);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(380, 20);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;
            this.tlpDealerName.ColumnCount = 1;
            this.tlpDealerName.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tlpDealerName.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tlpDealerName.Controls.Add(this.lblDealerName, 0, 0);
            this.tlpDealerName.Dock = DockStyle.Fill;
            this.tlpDealerName.Location = new Point(3, 0x4e);
            this.tlpDealerName.Name = "tlpDealerName";
            this.tlpDealerName.RowCount = 1;
            this.tlpDealerName.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tlpDealerName.RowStyles.Add(new RowStyle(SizeType.Absolute, 119f));
            this.tlpDealerName.Size = new Size(380, 0x77);
            this.tlpDealerName.TabIndex = 11;
            this.lblDealerName.AutoSize = true;
            this.lblDealerName.Dock = DockStyle.Fill;
            this.lblDealerName.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDealerName.ForeColor = Color.FromArgb(0xd5, 0x89, 0x24);
            this.lblDealerName.Location = new Point(3, 0);
            this.lblDealerName.Name = "lblDealerName";
            this.lblDealerName.Size = new Size(0x176, 0x77);
            this.lblDealerName.TabIndex = 0;
            this.lblDealerName.Text = "label1";
            this.lblDealerName.TextAlign = ContentAlignment.MiddleCenter;
            this.pbLogo.Dock = DockStyle.Fill;
            this.pbLogo.Location = new Point(3, 3);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new Size(380, 0x45);
            this.pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 6;
            this.pbLogo.TabStop = false;
            this.pbWhatsNew.Cursor = Cursors.Hand;
            this.pbWhatsNew.Dock = DockStyle.Right;
            this.pbWhatsNew.Location = new Point(340, 0xcb);
            this.pbWhatsNew.Name = "pbWhatsNew";
            this.pbWhatsNew.Size = new Size(0x2b, 0x27);
            this.pbWhatsNew.TabIndex = 11;
            this.pbWhatsNew.TabStop = false;
            this.WebBrowser1.Dock = DockStyle.Fill;
            this.WebBrowser1.Location = new Point(3, 0xf8);
            this.WebBrowser1.MinimumSize = new Size(20, 20);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new Size(380, 0x133);
            this.WebBrowser1.TabIndex = 12;
            this.WebBrowser1.Url = new Uri("", UriKind.Relative);
            this.tblButtonRow.BackColor = Color.FromArgb(0xe7, 0xac, 0x41);
            this.tblButtonRow.ColumnCount = 1;
            this.tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tblButtonRow.Controls.Add(this.btnExit, 0, 9);
            this.tblButtonRow.Controls.Add(this.btnSendOrder, 0, 0);
            this.tblButtonRow.Controls.Add(this.btnSetup, 0, 8);
            this.tblButtonRow.Controls.Add(this.button4, 0, 7);
            this.tblButtonRow.Controls.Add(this.button2, 0, 6);
            this.tblButtonRow.Controls.Add(this.btnOrderStatus, 0, 1);
            this.tblButtonRow.Controls.Add(this.button7, 0, 2);
            this.tblButtonRow.Controls.Add(this.button9, 0, 3);
            this.tblButtonRow.Controls.Add(this.btnSendReturn, 0, 5);
            this.tblButtonRow.Controls.Add(this.button10, 0, 4);
            this.tblButtonRow.Dock = DockStyle.Fill;
            this.tblButtonRow.Location = new Point(0, 0);
            this.tblButtonRow.Margin = new Padding(0);
            this.tblButtonRow.Name = "tblButtonRow";
            this.tblButtonRow.RowCount = 10;
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 10f));
            this.tblButtonRow.Size = new Size(0x188, 0x248);
            this.tblButtonRow.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x24, 0x43, 0x76);
            base.ClientSize = new Size(0x310, 0x248);
            base.Controls.Add(this.tblForm);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            this.MinimumSize = new Size(800, 600);
            base.Name = "FrmMain";
            this.Text = "NorleRio";
            base.FormClosing += new FormClosingEventHandler(this.FrmMainFormClosing);
            base.Load += new EventHandler(this.FrmMainLoad);
            base.VisibleChanged += new EventHandler(this.FrmMainVisibleChanged);
            base.Resize += new EventHandler(this.FrmMainResize);
            this.tblForm.ResumeLayout(false);
            this.tblRight.ResumeLayout(false);
            this.tblRight.PerformLayout();
            this.tlpDealerName.ResumeLayout(false);
            this.tlpDealerName.PerformLayout();
            ((ISupportInitialize)this.pbLogo).EndInit();
            ((ISupportInitialize)this.pbWhatsNew).EndInit();
            this.tblButtonRow.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
