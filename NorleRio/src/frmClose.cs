/*
 * A fixed, topmost error dialog without a control box, so OK is its only way out. OK closes the
 * form and ends the application. lblMessage is internal, so its default text can be replaced
 * before showing.
 */
namespace NorleRio
{
    using NorleRio.Common;
    using NorleRio.Properties;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// A message the program cannot go on after; OK ends the program.
    /// </summary>
    internal class frmClose : Form
    {
        internal Label lblMessage;
        private Button btnOk;
        private PictureBox pbIcon;

        internal frmClose()
        {
            // Start-up opens this form while the splash may be up.
            FormManager.CloseLoadForm();
            this.InitializeComponent();
        }

        private void BtnOkClick(object sender, EventArgs e)
        {
            this.Close();
            // Application.Exit stops every message loop, so the program ends here rather than
            // going back to its caller.
            Application.Exit();
        }

        private void FrmCloseLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnOk = new Button();
            this.pbIcon = new PictureBox();
            this.pbIcon.Image = Resources.error;
            this.pbIcon.Location = new Point(12, 12);
            this.pbIcon.Size = new Size(0x23, 0x2a);
            this.pbIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(0x47, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0x12c, 0x5c);
            this.lblMessage.Text = "Error connecting to the database.  NorleRio will close.  Call VeltaRio Parts && Service Support.";
            this.btnOk.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnOk.ForeColor = Color.Black;
            this.btnOk.Location = new Point(0xa5, 110);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.BtnOkClick);
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(0x183, 0x8d);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbIcon);
            this.Name = "frmClose";
            this.Text = "NorleRio";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmCloseLoad);
        }
    }
}
