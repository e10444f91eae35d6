/*
 * Shows a fixed dialog with three buttons whose DialogResult values close it when clicked, so the
 * caller acts on what ShowDialog returns. Enter presses New Return, Escape presses Cancel, and the
 * control box is hidden.
 */
namespace NorleRio.SendReturn
{
    using NorleRio.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks whether to start a new return (DialogResult.OK) or open a saved one that has not been
    /// sent (DialogResult.Yes); Cancel opens nothing.
    /// </summary>
    internal class FrmSendReturnOpt : Form
    {
        internal Button btnNew;
        internal Button btnOpen;
        internal Button btnCancel;
        internal Label lblMessage;
        private IContainer components;

        internal FrmSendReturnOpt()
        {
            this.InitializeComponent();
        }

        private void FrmSendReturnOptLoad(object sender, EventArgs e)
        {
            // StartPosition is Manual, so this call alone places the dialog over its owner when it
            // loads.
            FormManager.CenterForm(this, base.Owner);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSendReturnOpt));
            this.btnNew = new Button();
            this.btnOpen = new Button();
            this.btnCancel = new Button();
            this.lblMessage = new Label();
            base.SuspendLayout();
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.White;
            this.lblMessage.Location = new Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(305, 36);
            this.lblMessage.TabIndex = 3;
            this.lblMessage.Text = "Start a new return, or open a return that was saved and not sent?";
            this.btnNew.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnNew.DialogResult = DialogResult.OK;
            this.btnNew.Location = new Point(12, 60);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(95, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New Return";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnOpen.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnOpen.DialogResult = DialogResult.Yes;
            this.btnOpen.Location = new Point(117, 60);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(95, 23);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open Return";
            this.btnOpen.UseVisualStyleBackColor = false;
            this.btnCancel.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(222, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            base.AcceptButton = this.btnNew;
            base.CancelButton = this.btnCancel;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.ClientSize = new Size(329, 96);
            base.ControlBox = false;
            base.Controls.Add(this.lblMessage);
            base.Controls.Add(this.btnNew);
            base.Controls.Add(this.btnOpen);
            base.Controls.Add(this.btnCancel);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "FrmSendReturnOpt";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Send Return";
            base.Load += new EventHandler(this.FrmSendReturnOptLoad);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
