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
        internal ASProgressBar.ASProgressBar AsProgressBar1;
        private IContainer components;
        internal Label Label1;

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
            for (object i = CacheManager.GetDynamicData("SHOWWAITFORM"); (i != null) && ((bool) i); i = CacheManager.GetDynamicData("SHOWWAITFORM"))
            {
                Application.DoEvents();
                Thread.Sleep(250);
            }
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmWait));
            this.Label1 = new Label();
            this.AsProgressBar1 = new ASProgressBar.ASProgressBar();
            base.SuspendLayout();
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label1.ForeColor = Color.White;
            this.Label1.Location = new Point(7, 9);
            this.Label1.MaximumSize = new Size(320, 0);
            this.Label1.MinimumSize = new Size(320, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(320, 40);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Communicating with Lorneren.\r\nPlease be patient.";
            this.Label1.TextAlign = ContentAlignment.MiddleCenter;
            this.AsProgressBar1.Location = new Point(15, 0x44);
            this.AsProgressBar1.Name = "AsProgressBar1";
            this.AsProgressBar1.Size = new Size(0x132, 40);
            this.AsProgressBar1.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            base.ClientSize = new Size(0x14b, 0x70);
            base.ControlBox = false;
            base.Controls.Add(this.AsProgressBar1);
            base.Controls.Add(this.Label1);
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
