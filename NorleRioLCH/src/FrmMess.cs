/*
 * Shows a modal message whose text and title come from CacheManager.Error_Text and
 * CacheManager.Error_Title, set by the caller beforehand. Load centres the window and picks the
 * icon from two hidden checkboxes, with the check image winning over warning and warning over
 * error. The OK button and the Enter key close it the same way: the owner is re-enabled and
 * focused and both checkboxes are cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorleRio.Properties;

namespace NorleRio
{
    /// <summary>
    /// Shows an error message and based on the Img_Flag or Warn_Flag, it chooses the image to show
    /// </summary>
    public class FrmMess : Form
    {
        private IContainer components;
        private Panel Panel1;
        private PictureBox PictureBox1;
        /// <summary>
        /// Hidden; internal so a caller can tick it before showing to get the check image.
        /// </summary>
        internal CheckBox Img_Flag;
        private Button btnOk;
        internal Label lblMessage;
        /// <summary>
        /// Hidden; ticked by the caller or from CacheManager.Warning_Flag at load to get the
        /// warning image.
        /// </summary>
        internal CheckBox Warn_Flag;

        public FrmMess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method overrides the OnKeyUp method to cause close when pressing the ENTER Key
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Enter closes exactly as the OK button does; other keys fall through to the base so
            // ordinary KeyUp handlers still run.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (Owner != null)
                {
                    // Gives control back to the owner, which a caller may have disabled while the
                    // message is shown.
                    Owner.Enabled = true;
                    Owner.Focus();
                }
                // Clearing both checkboxes keeps an image choice from carrying into a later
                // showing of the same instance.
                Warn_Flag.Checked = false;
                Img_Flag.Checked = false;
                Close();
            }
            else
            {
                e.Handled = false;
                base.OnKeyUp(e);
            }
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                Owner.Enabled = true;
                Owner.Focus();
            }
            Warn_Flag.Checked = false;
            Img_Flag.Checked = false;
            Close();
        }

        private void FrmMessLoad(object sender, EventArgs e)
        {
            int h, w;
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            h = bounds.Height;
            w = Screen.PrimaryScreen.Bounds.Width;
            this.Left = (w - this.Width) / 2;
            this.Top = (h - this.Height) / 2;
            // A caller asks for the warning image with CacheManager.Warning_Flag; it is taken once,
            // so the next dialog shows its own image.
            Warn_Flag.Checked |= CacheManager.Warning_Flag;
            CacheManager.Warning_Flag = false;
            // Priority order: with both checkboxes ticked the check image is shown; with neither
            // the error image is shown.
            if (Img_Flag.Checked)
                PictureBox1.Image = Resources.check;
            else if (Warn_Flag.Checked)
                PictureBox1.Image = Resources.warning;
            else
                PictureBox1.Image = Resources.error;
            // Long text wraps at the label's 290-pixel maximum width and the panel scrolls; an
            // empty Error_Text leaves the label blank.
            lblMessage.Text = CacheManager.Error_Text;
            Text = CacheManager.Error_Title;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (FrmMess));
            PictureBox1 = new System.Windows.Forms.PictureBox();
            Panel1 = new System.Windows.Forms.Panel();
            lblMessage = new System.Windows.Forms.Label();
            Img_Flag = new System.Windows.Forms.CheckBox();
            Warn_Flag = new System.Windows.Forms.CheckBox();
            btnOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize) (PictureBox1)).BeginInit();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // PictureBox1
            // 
            PictureBox1.Location = new System.Drawing.Point(12, 12);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(35, 42);
            PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // 
            // Panel1
            // 
            Panel1.AutoScroll = true;
            Panel1.Controls.Add(lblMessage);
            Panel1.Location = new System.Drawing.Point(71, 12);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(312, 92);
            Panel1.TabIndex = 1;
            // 
            // lblMessage
            // 
            lblMessage.AutoSize = true;
            lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblMessage.Location = new System.Drawing.Point(12, 12);
            lblMessage.MaximumSize = new System.Drawing.Size(290, 0);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(0, 15);
            lblMessage.TabIndex = 0;
            // 
            // Img_Flag
            // 
            Img_Flag.AutoSize = true;
            Img_Flag.Location = new System.Drawing.Point(13, 86);
            Img_Flag.Name = "Img_Flag";
            Img_Flag.Size = new System.Drawing.Size(15, 14);
            Img_Flag.TabIndex = 2;
            Img_Flag.TabStop = false;
            Img_Flag.UseVisualStyleBackColor = true;
            Img_Flag.Visible = false;
            // 
            // Warn_Flag
            // 
            Warn_Flag.AutoSize = true;
            Warn_Flag.Location = new System.Drawing.Point(13, 116);
            Warn_Flag.Name = "Warn_Flag";
            Warn_Flag.Size = new System.Drawing.Size(15, 14);
            Warn_Flag.TabIndex = 3;
            Warn_Flag.TabStop = false;
            Warn_Flag.UseVisualStyleBackColor = true;
            Warn_Flag.Visible = false;
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.Color.FromArgb(222, 162, 83);
            btnOk.ForeColor = System.Drawing.Color.Black;
            btnOk.Location = new System.Drawing.Point(165, 110);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new System.EventHandler(BtnOkClick);
            // 
            // FrmMess
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(65, 98, 151);
            ClientSize = new System.Drawing.Size(387, 141);
            ControlBox = false;
            Controls.Add(btnOk);
            Controls.Add(Warn_Flag);
            Controls.Add(Img_Flag);
            Controls.Add(Panel1);
            Controls.Add(PictureBox1);
            ForeColor = System.Drawing.Color.White;
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(403, 179);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(403, 179);
            Name = "FrmMess";
            Text = "ZALDETIA";
            Load += new System.EventHandler(FrmMessLoad);
            ((System.ComponentModel.ISupportInitialize) (PictureBox1)).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
