/*
 * Prompts for a password whose check depends on PasswordType, with the title and text picked on
 * Load. The activation type compares the entry with a fixed string, runs the Update_CanSend stored
 * procedure on the configured connection, and only then returns Yes; a wrong entry shows a red
 * notice and leaves the prompt open. Every other type checks the entry through the CheckPassword
 * extension and closes with Yes or No. Cancel also returns No, so callers should treat only Yes as
 * success.
 */
namespace NorleRio.Dialogs
{
    using NorleRio.Common;
    using NorleRio.Configuration;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Password prompt; set PasswordType before showing, since Load picks the title and text from
    /// it.
    /// </summary>
    public class FrmPass : Form
    {
        internal Button btnCancel;
        internal Button btnLogin;
        internal Label lblPassword;
        private IContainer components;
        /// <summary>
        /// Hidden until a wrong activation password is entered, and nothing hides it again, so it
        /// stays up for later tries.
        /// </summary>
        internal Label lblIncorrect;
        private Label lblMessage;
        internal CacheManager.PasswordType PasswordType;
        internal TextBox txtPass;

        public FrmPass()
        {
            this.InitializeComponent();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            // This runs after the button's own Cancel result, so callers get No; outside
            // activation, cancel and a wrong password look alike.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void BtnLoginClick(object sender, EventArgs e)
        {
            switch (this.PasswordType)
            {
                case CacheManager.PasswordType.ActiviationPassword:
                    // A wrong activation password shows the red label and keeps the prompt open
                    // for another try.
                    if (this.txtPass.Text != "<activation-password>")
                    {
                        this.lblIncorrect.Visible = true;
                        break;
                    }
                    // On success Update_CanSend runs before Yes is returned; if it throws, the
                    // dialog does not close.
                    SqlConnection connection = new SqlConnection(ConfigManager.ConnectionString);
                    connection.Open();
                    new SqlCommand("EXECUTE Update_CanSend", connection).ExecuteNonQuery();
                    connection.Close();
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                    return;

                default:
                    // The typed text and the current PasswordType both go to CheckPassword, which
                    // alone decides the outcome for every non-activation type.
                    if (!this.txtPass.Text.CheckPassword(this.PasswordType))
                    {
                        // Setting DialogResult on a modal form closes it, so a wrong password ends
                        // the prompt with No.
                        this.DialogResult = DialogResult.No;
                        return;
                    }
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                    return;
            }
        }

        private void FrmPassLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this, base.ParentForm);
            // Any value other than the activation type falls through to the password-required
            // wording.
            switch (this.PasswordType)
            {
                case CacheManager.PasswordType.ActiviationPassword:
                    this.Text = "Activate";
                    this.lblMessage.Text = "Please call Contoso to verify that you have been activated on NorleRio.";
                    return;

                default:
                    this.Text = "Password Required";
                    this.lblMessage.Text = "This section has been password protected please enter the password at this time.  Passwords are case sensitive.";
                    return;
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
        /// The password box masks characters with an asterisk and accepts at most 50 characters,
        /// and the form has a fixed size and no control box.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmPass));
            this.lblIncorrect = new Label();
            this.btnCancel = new Button();
            this.btnLogin = new Button();
            this.txtPass = new TextBox();
            this.lblPassword = new Label();
            this.lblMessage = new Label();
            base.SuspendLayout();
            this.lblIncorrect.AutoSize = true;
            this.lblIncorrect.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblIncorrect.ForeColor = Color.Red;
            this.lblIncorrect.Location = new Point(0x6a, 0x51);
            this.lblIncorrect.Name = "lblIncorrect";
            this.lblIncorrect.Size = new Size(0x74, 13);
            this.lblIncorrect.TabIndex = 42;
            this.lblIncorrect.Text = "Incorrect Password";
            this.lblIncorrect.Visible = false;
            this.btnCancel.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0xfa, 0x61);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.btnLogin.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnLogin.Location = new Point(12, 0x61);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(0x4b, 0x17);
            this.btnLogin.TabIndex = 0x27;
            this.btnLogin.TabStop = false;
            this.btnLogin.Text = "OK";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.BtnLoginClick);
            this.txtPass.BackColor = Color.White;
            this.txtPass.Location = new Point(90, 0x3a);
            this.txtPass.MaxLength = 50;
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new Size(0xdb, 20);
            this.txtPass.TabIndex = 0x26;
            this.lblPassword.AutoSize = true;
            this.lblPassword.ForeColor = Color.White;
            this.lblPassword.Location = new Point(0x1f, 0x3d);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(0x38, 13);
            this.lblPassword.TabIndex = 40;
            this.lblPassword.Text = "Password:";
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(9, 9);
            this.lblMessage.MaximumSize = new Size(320, 0);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0x120, 0x1a);
            this.lblMessage.TabIndex = 0x2b;
            this.lblMessage.Text = "Please call Contoso to verify that you have been activated on NorleRio.";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            base.ClientSize = new Size(0x149, 0x80);
            base.ControlBox = false;
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.lblIncorrect);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnLogin);
            base.Controls.Add(this.txtPass);
            base.Controls.Add(this.lblPassword);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(0x159, 0xa6);
            this.MinimumSize = new Size(0x159, 0xa6);
            base.Name = "FrmPass";
            this.Text = "Activate";
            base.Load += new EventHandler(this.FrmPassLoad);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
