/*
 * Asks for the SQL Server name without the splash covering the prompt: the constructor closes the
 * load form, and Load removes SHOWLOADFORM so FrmLoad's wait loop ends. Save refuses an empty box
 * by showing a red notice. Otherwise it stores the name in ConfigManager.Settings, writes the
 * settings file and closes, reporting any save error through HandleException.
 */
namespace NorleRio.Dialogs
{
    using NorleRio.Common;
    using NorleRio.Configuration;
    using NorleRio.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the SQL Server name and saves it to the settings file.
    /// </summary>
    internal class FrmSServ : Form
    {
        internal Button btnSave;
        private IContainer components;
        internal Label lblInstructions;
        internal Label lblServer;
        internal Label lblNoSpaces;
        internal Label lblMessage;
        internal PictureBox pbWarning;
        internal TextBox txtServer;

        internal FrmSServ()
        {
            // Under Mono the splash must be gone before this prompt opens (see CloseLoadForm).
            FormManager.CloseLoadForm();
            this.InitializeComponent();
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            // Only an empty box is refused; spaces pass despite the hint label.
            if (!string.IsNullOrEmpty(this.txtServer.Text))
            {
                try
                {
                    ConfigManager.Settings.ServerName = this.txtServer.Text;
                    ConfigManager.SaveToFile();
                }
                catch (Exception exception)
                {
                    // A failed save is reported but the prompt still closes.
                    exception.HandleException("frmSServ");
                }
                // True only when the stored name is non-null yet empty; in that case a fresh
                // prompt opens modally before this one closes.
                if ((ConfigManager.Settings.ServerName != null) && ((ConfigManager.Settings.ServerName == null) || (ConfigManager.Settings.ServerName.Length == 0)))
                {
                    new FrmSServ().ShowDialog();
                }
                this.Close();
            }
            else
            {
                // The prompt stays open, and the red notice remains until a non-empty name is
                // saved.
                this.lblMessage.Visible = true;
            }
        }

        private void FrmSServLoad(object sender, EventArgs e)
        {
            // FrmLoad's loop stops once SHOWLOADFORM reads null, so the top-most splash stops
            // covering this prompt.
            CacheManager.RemoveDynamicData("SHOWLOADFORM");
            FormManager.CenterForm(this, base.ParentForm);
            // Raised after centring so it sits in front of other windows, since the splash it
            // replaces was top-most.
            this.BringToFront();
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
        /// The server box accepts at most 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSServ));
            this.lblMessage = new Label();
            this.btnSave = new Button();
            this.lblNoSpaces = new Label();
            this.txtServer = new TextBox();
            this.lblServer = new Label();
            this.lblInstructions = new Label();
            this.pbWarning = new PictureBox();
            ((ISupportInitialize) this.pbWarning).BeginInit();
            base.SuspendLayout();
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(0x5c, 110);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0x97, 13);
            this.lblMessage.TabIndex = 0x2d;
            this.lblMessage.Text = "A SQL Server is required.";
            this.lblMessage.Visible = false;
            this.btnSave.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnSave.Location = new Point(0x8d, 0x87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.TabIndex = 40;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.BtnSaveClick);
            this.lblNoSpaces.AutoSize = true;
            this.lblNoSpaces.ForeColor = Color.White;
            this.lblNoSpaces.Location = new Point(20, 90);
            this.lblNoSpaces.Name = "lblNoSpaces";
            this.lblNoSpaces.Size = new Size(0x40, 13);
            this.lblNoSpaces.TabIndex = 0x2c;
            this.lblNoSpaces.Text = "(No spaces)";
            this.txtServer.BackColor = Color.White;
            this.txtServer.Location = new Point(0x5f, 0x48);
            this.txtServer.MaxLength = 50;
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new Size(0xdb, 20);
            this.txtServer.TabIndex = 0x29;
            this.lblServer.AutoSize = true;
            this.lblServer.ForeColor = Color.White;
            this.lblServer.Location = new Point(20, 0x4d);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new Size(0x41, 13);
            this.lblServer.TabIndex = 0x2b;
            this.lblServer.Text = "SQL Server:";
            this.lblInstructions.AutoSize = true;
            this.lblInstructions.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInstructions.ForeColor = Color.White;
            this.lblInstructions.Location = new Point(0x3d, 9);
            this.lblInstructions.MaximumSize = new Size(280, 0);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new Size(0x10a, 60);
            this.lblInstructions.TabIndex = 0x2a;
            this.lblInstructions.Text = "Before proceeding please call Contoso for assistance in setting up application server requirements.";
            this.lblInstructions.TextAlign = ContentAlignment.TopCenter;
            this.pbWarning.Image = Resources.warning;
            this.pbWarning.Location = new Point(11, 9);
            this.pbWarning.Name = "pbWarning";
            this.pbWarning.Size = new Size(0x2c, 0x30);
            this.pbWarning.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbWarning.TabIndex = 0x27;
            this.pbWarning.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            base.ClientSize = new Size(0x149, 0xa9);
            base.ControlBox = false;
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.lblNoSpaces);
            base.Controls.Add(this.txtServer);
            base.Controls.Add(this.lblServer);
            base.Controls.Add(this.lblInstructions);
            base.Controls.Add(this.pbWarning);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(0x159, 0xcf);
            this.MinimumSize = new Size(0x159, 0xcf);
            base.Name = "FrmSServ";
            this.Text = "Server Information Required";
            base.Load += new EventHandler(this.FrmSServLoad);
            ((ISupportInitialize) this.pbWarning).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
