/*
 * Shows a top-most splash with a progress bar and a loading message, centred on its parent when it
 * loads. Once shown, it pumps window messages in a tight loop until the SHOWLOADFORM cache entry
 * is absent or false, then closes itself. Whatever code clears that entry therefore decides how
 * long the splash stays up. Any exception during the wait goes to HandleException under the label
 * Loading.
 */
namespace NorleRio.Dialogs
{
    using NorleRio.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Splash shown while the program loads; it stays up as long as the SHOWLOADFORM cache entry
    /// holds true.
    /// </summary>
    internal class FrmLoad : Form
    {
        private IContainer components;
        internal ASProgressBar.ASProgressBar progressBar;
        internal Label lblMessage;

        internal FrmLoad()
        {
            this.InitializeComponent();
        }

        private void FrmLoadLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this, base.ParentForm);
        }

        private void FrmLoadShown(object sender, EventArgs e)
        {
            try
            {
                Application.DoEvents();
                // Pumps messages without pausing until the entry is missing or false; a missing
                // entry ends the wait just as false does.
                for (object show = CacheManager.GetDynamicData("SHOWLOADFORM"); (show != null) && ((bool) show); show = CacheManager.GetDynamicData("SHOWLOADFORM"))
                {
                    Application.DoEvents();
                }
                // Closing the form ends the message loop it runs in, so the Application.Run call
                // on its thread returns.
                this.Close();
            }
            catch (Exception exception)
            {
                exception.HandleException("Loading");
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmLoad));
            this.progressBar = new ASProgressBar.ASProgressBar();
            this.lblMessage = new Label();
            base.SuspendLayout();
            this.progressBar.Location = new Point(0x3a, 0x39);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(0x132, 40);
            this.progressBar.TabIndex = 0;
            this.progressBar.TabStop = false;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(12, 9);
            this.lblMessage.MaximumSize = new Size(390, 0);
            this.lblMessage.MinimumSize = new Size(390, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(390, 40);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "NorleRio is loading.\r\nPlease be patient";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            base.ClientSize = new Size(0x194, 0x70);
            base.ControlBox = false;
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.progressBar);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(420, 150);
            this.MinimumSize = new Size(420, 150);
            base.Name = "FrmLoad";
            this.Text = "Loading";
            base.TopMost = true;
            base.Load += new EventHandler(this.FrmLoadLoad);
            base.Shown += new EventHandler(this.FrmLoadShown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
