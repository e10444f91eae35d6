/*
 * Shows one message in a fixed-size box with an icon and an OK button. Callers fill lblMessage and
 * tick the hidden flags before ShowDialog. Load centres the box, picks the icon and ends the wait
 * box. OK re-enables the owner, clears both flags and closes.
 */
namespace NorleRio.Dialogs
{
    using NorleRio.Common;
    using NorleRio.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Message box; callers tick the hidden Img_Flag or Warn_Flag before showing it to pick the
    /// icon.
    /// </summary>
    internal class FrmMess : Form
    {
        private Button btnOk;
        internal CheckBox Img_Flag;
        private IContainer components;
        internal Label lblMessage;
        private Panel pnlMessage;
        private PictureBox pbIcon;
        internal CheckBox Warn_Flag;

        internal FrmMess()
        {
            this.InitializeComponent();
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            if (base.Owner != null)
            {
                // The owner is re-enabled before closing so focus can go back to it.
                base.Owner.Enabled = true;
                base.Owner.Focus();
            }
            // Clearing both flags makes a reused box fall back to the error icon.
            this.Warn_Flag.Checked = false;
            this.Img_Flag.Checked = false;
            this.Close();
        }

        private void FrmMessLoad(object sender, EventArgs e)
        {
            // When there is no ParentForm, CenterForm uses the primary screen's working area.
            FormManager.CenterForm(this, base.ParentForm);
            // Img_Flag wins over Warn_Flag; with neither ticked the error icon shows.
            if (this.Img_Flag.Checked)
            {
                this.pbIcon.Image = Resources.check;
            }
            else if (this.Warn_Flag.Checked)
            {
                this.pbIcon.Image = Resources.warning;
            }
            else
            {
                this.pbIcon.Image = Resources.error;
            }
            // Ends the wait box here, so that a message shown during work does not leave it
            // running.
            FormManager.CloseWaitForm();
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
        /// MinimumSize equals MaximumSize, so the box cannot be resized. lblMessage wraps at 280 px
        /// wide and grows downward inside pnlMessage, which scrolls when the text is taller than
        /// the panel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMess));
            this.pbIcon = new PictureBox();
            this.pnlMessage = new Panel();
            this.lblMessage = new Label();
            this.Img_Flag = new CheckBox();
            this.Warn_Flag = new CheckBox();
            this.btnOk = new Button();
            ((ISupportInitialize) this.pbIcon).BeginInit();
            this.pnlMessage.SuspendLayout();
            base.SuspendLayout();
            this.pbIcon.Location = new Point(12, 12);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new Size(0x23, 0x2a);
            this.pbIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            this.pnlMessage.AutoScroll = true;
            this.pnlMessage.Controls.Add(this.lblMessage);
            this.pnlMessage.Location = new Point(0x47, 12);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new Size(0x138, 0x5c);
            this.pnlMessage.TabIndex = 1;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.MaximumSize = new Size(280, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0, 15);
            this.lblMessage.TabIndex = 0;
            this.Img_Flag.AutoSize = true;
            this.Img_Flag.Location = new Point(13, 0x56);
            this.Img_Flag.Name = "Img_Flag";
            this.Img_Flag.Size = new Size(15, 14);
            this.Img_Flag.TabIndex = 2;
            this.Img_Flag.TabStop = false;
            this.Img_Flag.UseVisualStyleBackColor = true;
            this.Img_Flag.Visible = false;
            this.Warn_Flag.AutoSize = true;
            this.Warn_Flag.Location = new Point(13, 0x74);
            this.Warn_Flag.Name = "Warn_Flag";
            this.Warn_Flag.Size = new Size(15, 14);
            this.Warn_Flag.TabIndex = 3;
            this.Warn_Flag.TabStop = false;
            this.Warn_Flag.UseVisualStyleBackColor = true;
            this.Warn_Flag.Visible = false;
            this.btnOk.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnOk.ForeColor = Color.Black;
            this.btnOk.Location = new Point(0xa5, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.BtnOkClick);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            base.ClientSize = new Size(0x183, 0x8d);
            base.ControlBox = false;
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.Warn_Flag);
            base.Controls.Add(this.Img_Flag);
            base.Controls.Add(this.pnlMessage);
            base.Controls.Add(this.pbIcon);
            this.ForeColor = Color.Black;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            this.MaximumSize = new Size(0x193, 0xb3);
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x193, 0xb3);
            base.Name = "FrmMess";
            this.Text = "ASI";
            base.Load += new EventHandler(this.FrmMessLoad);
            ((ISupportInitialize) this.pbIcon).EndInit();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
