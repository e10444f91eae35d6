namespace NorleRio.Setup
{
    using NorleRio.Common;
    using NorleRio.Configuration;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The dealer's parts code, dealership name and SQL Server, saved to the settings file.
    /// </summary>
    internal class FrmDealerInfo : Form
    {
        internal TextBox txtPartsCode;
        internal TextBox txtDealershipName;
        internal TextBox txtServer;
        internal Button btnSave;
        internal Label lblMessage;

        internal FrmDealerInfo()
        {
            // Start-up opens this form while the splash is up.
            FormManager.CloseLoadForm();
            this.InitializeComponent();
        }

        private void FrmDealerInfoLoad(object sender, EventArgs e)
        {
            FormManager.CenterForm(this, base.Owner);
            this.txtPartsCode.Text = ConfigManager.Settings.PartsCode;
            this.txtDealershipName.Text = ConfigManager.Settings.DealershipName;
            this.txtServer.Text = ConfigManager.Settings.ServerName;
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            if (this.txtPartsCode.Text.Trim().Length == 0 || this.txtServer.Text.Trim().Length == 0)
            {
                this.lblMessage.Visible = true;
                return;
            }
            ConfigManager.Settings.PartsCode = this.txtPartsCode.Text.Trim();
            ConfigManager.Settings.DealershipName = this.txtDealershipName.Text.Trim();
            ConfigManager.Settings.ServerName = this.txtServer.Text.Trim();
            try
            {
                ConfigManager.SaveToFile();
            }
            catch (Exception exception)
            {
                exception.HandleException("Dealer Info");
            }
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtPartsCode = new TextBox();
            this.txtDealershipName = new TextBox();
            this.txtServer = new TextBox();
            this.btnSave = new Button();
            this.lblMessage = new Label();
            this.SuspendLayout();
            AddRow("Parts Code:", this.txtPartsCode, 20, 20);
            AddRow("Dealership Name:", this.txtDealershipName, 50, 50);
            AddRow("SQL Server:", this.txtServer, 80, 50);
            this.txtPartsCode.Name = "txtPartsCode";
            this.txtDealershipName.Name = "txtDealershipName";
            this.txtServer.Name = "txtServer";
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(20, 112);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "A parts code and a SQL Server are required.";
            this.lblMessage.Visible = false;
            this.btnSave.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnSave.Location = new Point(0x8d, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.BtnSaveClick);
            this.AcceptButton = this.btnSave;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(0x159, 0xaa);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmDealerInfo";
            this.Text = "Dealer Information";
            this.Load += new EventHandler(this.FrmDealerInfoLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void AddRow(string caption, TextBox box, int top, int maxLength)
        {
            this.Controls.Add(new Label { AutoSize = true, ForeColor = Color.White, Location = new Point(20, top + 3), Text = caption });
            box.Location = new Point(120, top);
            box.MaxLength = maxLength;
            box.Size = new Size(0xd0, 20);
            this.Controls.Add(box);
        }
    }
}
