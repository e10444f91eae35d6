/*
 * A menu form with four buttons: the system settings dialog behind a password check, the dealer
 * information dialog, the activation password dialog, and one that closes the form. Each dialog
 * opens modally with this form as owner and is disposed when it returns. The form centers itself
 * on Load and whenever it becomes visible. It saves its position when closing or hiding. Resize
 * events report to ResizeForm along with _Init, which is true until Load has run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorleRio.Common;
using NorleRio.Dialogs;
namespace NorleRio.Setup
{
    /// <summary>
    /// Setup And Utilities: the system settings behind their password, the dealer information and
    /// the activation.
    /// </summary>
    internal class FrmSetup : Form
    {
        #region Fields

        /// <summary>
        /// Stays true from construction until the end of FrmSetupLoad, so Resize events raised
        /// while InitializeComponent sets ClientSize and MinimumSize reach CurrentFormSize with
        /// true.
        /// </summary>
        private bool _Init = true;

        private IContainer components;
        internal Label lblSetup;
        internal Button btnSystemSettings;
        internal Button btnDealerInfo;
        internal Button btnActivate;
        internal Button btnExit;
        private TableLayoutPanel tblForm;
        private TableLayoutPanel tblButtonRow;
        #endregion Fields

        #region Constructors

        internal FrmSetup()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// True when the section has no password, or FrmPass was given the right one.
        /// </summary>
        internal static bool PasswordAccepted(CacheManager.PasswordType section, Form owner)
        {
            // Sections without a password pass at once and FrmPass is never created.
            if (!modComm.PasswordRequired(section))
            {
                return true;
            }
            using (FrmPass pass = new FrmPass())
            {
                pass.PasswordType = section;
                // Only DialogResult.Yes grants access; any other result, including closing the
                // dialog, denies it.
                return pass.ShowDialog(owner) == DialogResult.Yes;
            }
        }
        private void FrmSetupLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this);
            // Cleared only after the centering, so a resize caused by centering still counts as
            // initial.
            _Init = false;
        }
        private void FrmSetupFormClosing(object sender, FormClosingEventArgs e)
        {
            ResizeForm.SavePosition(this);
        }
        private void FrmSetupResize(object sender, EventArgs e)
        {
            ResizeForm.CurrentFormSize(this, _Init);
        }
        private void FrmSetupVisibleChanged(object sender, EventArgs e)
        {
            // Hiding saves the position just as FormClosing does, and showing again re-centers the
            // form.
            if (Visible) FormManager.CenterForm(this);
            else ResizeForm.SavePosition(this);
        }
        private void BtnSystemSettingsClick(object sender, EventArgs e)
        {
            if (PasswordAccepted(CacheManager.PasswordType.SystemSettingsPassword, this))
            {
                using (FrmSysSet sysSet = new FrmSysSet())
                {
                    // A false result from PasswordAccepted skips the settings dialog without any
                    // message.
                    sysSet.ShowDialog(this);
                }
            }
        }
        private void BtnDealerInfoClick(object sender, EventArgs e)
        {
            using (FrmDealerInfo info = new FrmDealerInfo())
            {
                info.ShowDialog(this);
            }
        }
        private void BtnActivateClick(object sender, EventArgs e)
        {
            // FrmPass itself checks the activation password and runs Update_CanSend.
            using (FrmPass pass = new FrmPass())
            {
                pass.PasswordType = CacheManager.PasswordType.ActiviationPassword;
                // The dialog result is not read here.
                pass.ShowDialog(this);
            }
        }
        private void BtnExitClick(object sender, EventArgs e)
        {
            Close();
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSetup));
            lblSetup = new Label();
            btnSystemSettings = new Button();
            btnDealerInfo = new Button();
            btnActivate = new Button();
            btnExit = new Button();
            tblForm = new TableLayoutPanel();
            tblButtonRow = new TableLayoutPanel();
            tblForm.SuspendLayout();
            tblButtonRow.SuspendLayout();
            SuspendLayout();
            //
            // lblSetup
            //
            lblSetup.AutoSize = true;
            lblSetup.BackColor = Color.Transparent;
            tblForm.SetColumnSpan(lblSetup, 3);
            lblSetup.Dock = DockStyle.Fill;
            lblSetup.Font = new Font("Microsoft Sans Serif", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSetup.ForeColor = Color.FromArgb(213, 137, 36);
            lblSetup.Location = new Point(3, 0);
            lblSetup.Name = "lblSetup";
            lblSetup.Size = new Size(778, 50);
            lblSetup.TabIndex = 0;
            lblSetup.Text = "Setup And Utilities";
            lblSetup.TextAlign = ContentAlignment.MiddleCenter;
            //
            // btnSystemSettings
            //
            btnSystemSettings.BackColor = Color.FromArgb(238, 241, 244);
            btnSystemSettings.Dock = DockStyle.Fill;
            btnSystemSettings.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnSystemSettings.Location = new Point(0, 0);
            btnSystemSettings.Margin = new Padding(0);
            btnSystemSettings.Name = "btnSystemSettings";
            btnSystemSettings.Size = new Size(392, 58);
            btnSystemSettings.TabIndex = 1;
            btnSystemSettings.Text = "System Settings";
            btnSystemSettings.UseVisualStyleBackColor = false;
            btnSystemSettings.Click += new EventHandler(BtnSystemSettingsClick);
            //
            // btnDealerInfo
            //
            btnDealerInfo.BackColor = Color.FromArgb(238, 241, 244);
            btnDealerInfo.Dock = DockStyle.Fill;
            btnDealerInfo.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnDealerInfo.Location = new Point(0, 58);
            btnDealerInfo.Margin = new Padding(0);
            btnDealerInfo.Name = "btnDealerInfo";
            btnDealerInfo.Size = new Size(392, 58);
            btnDealerInfo.TabIndex = 2;
            btnDealerInfo.Text = "Dealer Information";
            btnDealerInfo.UseVisualStyleBackColor = false;
            btnDealerInfo.Click += new EventHandler(BtnDealerInfoClick);
            //
            // btnActivate
            //
            btnActivate.BackColor = Color.FromArgb(238, 241, 244);
            btnActivate.Dock = DockStyle.Fill;
            btnActivate.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnActivate.Location = new Point(0, 116);
            btnActivate.Margin = new Padding(0);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new Size(392, 58);
            btnActivate.TabIndex = 3;
            btnActivate.Text = "Activation";
            btnActivate.UseVisualStyleBackColor = false;
            btnActivate.Click += new EventHandler(BtnActivateClick);
            //
            // btnExit
            //
            btnExit.BackColor = Color.FromArgb(238, 241, 244);
            btnExit.Dock = DockStyle.Fill;
            btnExit.Font = new Font("Arial", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnExit.Location = new Point(0, 174);
            btnExit.Margin = new Padding(0);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(392, 58);
            btnExit.TabIndex = 4;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(BtnExitClick);
            //
            // tblForm
            //
            tblForm.ColumnCount = 3;
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tblForm.Controls.Add(lblSetup, 0, 0);
            tblForm.Controls.Add(tblButtonRow, 1, 1);
            tblForm.Dock = DockStyle.Fill;
            tblForm.Location = new Point(0, 0);
            tblForm.Name = "tblForm";
            tblForm.RowCount = 3;
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 232F));
            tblForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblForm.Size = new Size(784, 562);
            tblForm.TabIndex = 5;
            //
            // tblButtonRow
            //
            tblButtonRow.BackColor = Color.FromArgb(231, 172, 65);
            tblButtonRow.ColumnCount = 1;
            tblButtonRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblButtonRow.Controls.Add(btnSystemSettings, 0, 0);
            tblButtonRow.Controls.Add(btnDealerInfo, 0, 1);
            tblButtonRow.Controls.Add(btnActivate, 0, 2);
            tblButtonRow.Controls.Add(btnExit, 0, 3);
            tblButtonRow.Dock = DockStyle.Fill;
            tblButtonRow.Location = new Point(196, 50);
            tblButtonRow.Margin = new Padding(0);
            tblButtonRow.Name = "tblButtonRow";
            tblButtonRow.RowCount = 4;
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblButtonRow.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblButtonRow.Size = new Size(392, 232);
            tblButtonRow.TabIndex = 6;
            //
            // FrmSetup
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(36, 67, 118);
            ClientSize = new Size(784, 562);
            Controls.Add(tblForm);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimumSize = new Size(800, 600);
            Name = "FrmSetup";
            Text = "Setup And Utilities";
            FormClosing += new FormClosingEventHandler(FrmSetupFormClosing);
            Load += new EventHandler(FrmSetupLoad);
            VisibleChanged += new EventHandler(FrmSetupVisibleChanged);
            Resize += new EventHandler(FrmSetupResize);
            tblForm.ResumeLayout(false);
            tblForm.PerformLayout();
            tblButtonRow.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
    }
}
