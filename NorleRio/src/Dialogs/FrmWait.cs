/*
 * Shows a wait box with a progress bar, centred on its parent, that closes itself once the
 * SHOWWAITFORM cache entry is absent or false. Unlike the load splash, it sleeps between polls and
 * has no exception handling of its own.
 */
namespace NorleRio.Dialogs
{
    using NorleRio.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Wait box shown while talking to Lorneren; stays up while SHOWWAITFORM holds true.
    /// </summary>
    internal class FrmWait : Form
    {
        internal ASProgressBar.ASProgressBar progressBar;
        private IContainer components;
        internal Label lblMessage;

        internal FrmWait()
        {
            this.InitializeComponent();
        }

        private void FrmWaitLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this, base.ParentForm);
        }

        private void FrmWaitShown(object sender, EventArgs e)
        {
            Application.DoEvents();
            // Polls every 250 ms, so the box can take up to a quarter second to close and repaints
            // only between polls.
            for (object show = CacheManager.GetDynamicData("SHOWWAITFORM"); (show != null) && ((bool) show); show = CacheManager.GetDynamicData("SHOWWAITFORM"))
            {
                Application.DoEvents();
                Thread.Sleep(250);
            }
            // Closing hands control back to the code that showed the box, such as the ShowDialog
            // call in WaitingThread.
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
        /// Fixed size, with no control box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmWait));
            this.lblMessage = new Label();
            this.progressBar = new ASProgressBar.ASProgressBar();
            base.SuspendLayout();
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(7, 9);
            this.lblMessage.MaximumSize = new Size(320, 0);
            this.lblMessage.MinimumSize = new Size(320, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(320, 40);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Communicating with Lorneren.\r\nPlease be patient.";
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.progressBar.Location = new Point(15, 0x44);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(0x132, 40);
            this.progressBar.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            base.ClientSize = new Size(0x14b, 0x70);
            base.ControlBox = false;
            base.Controls.Add(this.progressBar);
            base.Controls.Add(this.lblMessage);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(0x15b, 150);
            this.MinimumSize = new Size(0x15b, 150);
            base.Name = "FrmWait";
            this.Text = "Communicating";
            base.Load += new EventHandler(this.FrmWaitLoad);
            base.Shown += new EventHandler(this.FrmWaitShown);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
