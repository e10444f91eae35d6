/*
 * Fills three boxes from the settings file and loads two lists: parts sources from the dealer
 * system, and dealer rows from SQL Server, kept in _Dealers in the same order as the dealer
 * combo's items. Picking a dealer copies its row into the edit boxes. Save checks the required
 * boxes, writes the shown dealer back through UpdateDealer, then stores the three settings and
 * saves the file. Delete removes the dealer after the password check, reloads the list and blanks
 * the boxes. Each database call opens its own connection and reports failures through
 * HandleException instead of throwing.
 */
namespace NorleRio.Setup
{
    using NorleRio.Common;
    using NorleRio.Configuration;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The dealer's parts code, dealership name and SQL Server, saved to the settings file; and the
    /// dealers in the database, one of them edited (with the parts source that picks its price tape)
    /// or deleted behind the delete password.
    /// </summary>
    internal class FrmDealerInfo : Form
    {
        internal TextBox txtPartsCode;
        internal TextBox txtDealershipName;
        internal TextBox txtServer;
        internal Button btnSave;
        internal Label lblMessage;
        internal ComboBox cboDealer;
        internal TextBox txtDealerName;
        internal TextBox txtAddress1;
        internal TextBox txtAddress2;
        internal TextBox txtAddress3;
        internal TextBox txtCity;
        internal TextBox txtState;
        internal TextBox txtZipCode;
        internal TextBox txtCountry;
        internal TextBox txtCodeType;
        internal ComboBox cboSource;
        internal Button btnDelete;
        /// <summary>
        /// Holds the dealer rows in query order; row i backs item i of cboDealer, which the
        /// selection handler and UpdateDealer both rely on.
        /// </summary>
        private readonly DataTable _Dealers = new DataTable();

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
            this.LookupSources();
            // Sources load before dealers so the selection made next can find the dealer's source
            // in cboSource; when no dealer code equals the parts code, IndexOf gives -1 and the
            // boxes stay empty.
            this.LookupDealers();
            // The dealer of this parts code is shown first.
            this.cboDealer.SelectedIndex = this.cboDealer.Items.IndexOf(ConfigManager.Settings.PartsCode);
        }

        /// <summary>
        /// The dealer system's parts sources, "n - name", read in a separate AppDomain as modComm
        /// reads the dealer system's files.
        /// </summary>
        private void LookupSources()
        {
            try
            {
                // Only the first column of each row is listed; the selection handler matches it by
                // its "n - " prefix and UpdateDealer parses n back out of it.
                foreach (DataRow source in modComm.ReadDMS(dms => dms.GetSources()).Rows)
                {
                    this.cboSource.Items.Add(source[0].ToString());
                }
            }
            catch (Exception exception)
            {
                // A failure keeps whatever sources were already added, and the form still opens.
                exception.HandleException("Dealer Sources");
            }
        }

        private void LookupDealers()
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            // Both lists are cleared together so repeated calls keep rows and items aligned and
            // add no duplicates.
            this._Dealers.Rows.Clear();
            this.cboDealer.Items.Clear();
            try
            {
                conn.Open();
                new SqlDataAdapter(new SqlCommand(SqlConstants.SqlStatements.Select.All_Dealers, conn)).Fill(this._Dealers);
            }
            catch (Exception exception)
            {
                exception.HandleException("Lookup_Dealers");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            // After a failed query the combo is filled from whatever rows the table holds,
            // possibly none.
            foreach (DataRow dealer in this._Dealers.Rows)
            {
                this.cboDealer.Items.Add(dealer["DealerCode"].ToString());
            }
        }

        private void CboDealerSelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index, as when nothing is picked or the list was just reloaded, gives a
            // null row, which blanks every box.
            DataRow dealer = this.cboDealer.SelectedIndex < 0 ? null : this._Dealers.Rows[this.cboDealer.SelectedIndex];
            this.txtDealerName.Text = DealerValue(dealer, "DealerName");
            this.txtAddress1.Text = DealerValue(dealer, "Address1");
            this.txtAddress2.Text = DealerValue(dealer, "Address2");
            this.txtAddress3.Text = DealerValue(dealer, "Address3");
            this.txtCity.Text = DealerValue(dealer, "City");
            this.txtState.Text = DealerValue(dealer, "State");
            this.txtZipCode.Text = DealerValue(dealer, "ZipCode");
            this.txtCountry.Text = DealerValue(dealer, "CountryID");
            this.txtCodeType.Text = DealerValue(dealer, "CodeType");
            // FindString is a case-insensitive prefix match, so a SourceNum of 3 looks for "3 - "
            // and cannot pick "30 - ..."; no match gives -1 and no source shown.
            this.cboSource.SelectedIndex = dealer == null ? -1 : this.cboSource.FindString(DealerValue(dealer, "SourceNum") + " - ");
        }

        private static string DealerValue(DataRow dealer, string column)
        {
            // A database null in the column also converts to an empty string.
            return dealer == null ? string.Empty : dealer[column].ToString();
        }

        /// <summary>
        /// Update_Dealer with the whole row of the dealer shown; without a source picked it keeps
        /// the dealer's own.
        /// </summary>
        private void UpdateDealer()
        {
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(SqlConstants.SqlStatements.Update.Dealer_Info, conn);
                // With the DropDownList style, Text is the selected dealer code.
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, this.cboDealer.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerName, SqlDbType.VarChar, 50, this.txtDealerName.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.Address1, SqlDbType.VarChar, 50, this.txtAddress1.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.Address2, SqlDbType.VarChar, 50, this.txtAddress2.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.Address3, SqlDbType.VarChar, 50, this.txtAddress3.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.City, SqlDbType.VarChar, 50, this.txtCity.Text));
                // The sizes 2 here and 1 for code type match the MaxLength those boxes get in
                // AddRow.
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.CountryID, SqlDbType.VarChar, 2, this.txtCountry.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.ZipCode, SqlDbType.VarChar, 50, this.txtZipCode.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.State, SqlDbType.VarChar, 50, this.txtState.Text));
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.CodeType, SqlDbType.VarChar, 1, this.txtCodeType.Text));
                // A picked source "n - name" is split at the first space, so "12 - Main" gives 12;
                // with none picked, the dealer row's own SourceNum is sent.
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.SourceNum, SqlDbType.Int, 0, this.cboSource.SelectedIndex < 0
                    ? this._Dealers.Rows[this.cboDealer.SelectedIndex]["SourceNum"] : int.Parse(this.cboSource.Text.Split(' ')[0])));
                cmd.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                // Failures are reported and swallowed, so BtnSaveClick still goes on to save the
                // settings.
                exception.HandleException("Update_Dealer");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Deletes the dealer shown, once the delete password (if one is set) is given.
        /// </summary>
        private void BtnDeleteClick(object sender, EventArgs e)
        {
            // Nothing is deleted when no dealer is shown or the password prompt is not passed.
            if (this.cboDealer.SelectedIndex < 0 || !FrmSetup.PasswordAccepted(CacheManager.PasswordType.DeletePassword, this))
            {
                return;
            }
            SqlConnection conn = new SqlConnection(ConfigManager.ConnectionString);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(SqlConstants.SqlStatements.Delete.Dealer, conn);
                cmd.Parameters.Add(DbHelper.CreateParameter(SqlConstants.SqlParameters.DealerCode, SqlDbType.VarChar, 20, this.cboDealer.Text));
                cmd.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                exception.HandleException("Delete_Dealer");
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            // Reloading clears the combo and leaves no dealer selected; the handler is then called
            // directly so every box is blanked.
            this.LookupDealers();
            this.CboDealerSelectedIndexChanged(this.cboDealer, EventArgs.Empty);
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            // Whitespace-only entries count as empty; the dealership name may be left blank.
            if (this.txtPartsCode.Text.Trim().Length == 0 || this.txtServer.Text.Trim().Length == 0)
            {
                this.lblMessage.Visible = true;
                return;
            }
            // The dealer row is written only when a dealer is shown.
            if (this.cboDealer.SelectedIndex >= 0)
            {
                this.UpdateDealer();
            }
            ConfigManager.Settings.PartsCode = this.txtPartsCode.Text.Trim();
            ConfigManager.Settings.DealershipName = this.txtDealershipName.Text.Trim();
            ConfigManager.Settings.ServerName = this.txtServer.Text.Trim();
            try
            {
                // A failed save is reported, but the form still closes with OK below.
                ConfigManager.SaveToFile();
            }
            catch (Exception exception)
            {
                exception.HandleException("Dealer Info");
            }
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtPartsCode = new TextBox();
            this.txtDealershipName = new TextBox();
            this.txtServer = new TextBox();
            this.btnSave = new Button();
            this.lblMessage = new Label();
            this.cboDealer = new ComboBox();
            this.txtDealerName = new TextBox();
            this.txtAddress1 = new TextBox();
            this.txtAddress2 = new TextBox();
            this.txtAddress3 = new TextBox();
            this.txtCity = new TextBox();
            this.txtState = new TextBox();
            this.txtZipCode = new TextBox();
            this.txtCountry = new TextBox();
            this.txtCodeType = new TextBox();
            this.cboSource = new ComboBox();
            this.btnDelete = new Button();
            this.SuspendLayout();
            AddRow("Parts Code:", this.txtPartsCode, 20, 20);
            AddRow("Dealership Name:", this.txtDealershipName, 50, 50);
            AddRow("SQL Server:", this.txtServer, 80, 50);
            AddRow("Dealer:", this.cboDealer, 125, 0);
            AddRow("Name:", this.txtDealerName, 155, 50);
            AddRow("Address 1:", this.txtAddress1, 185, 50);
            AddRow("Address 2:", this.txtAddress2, 215, 50);
            AddRow("Address 3:", this.txtAddress3, 245, 50);
            AddRow("City:", this.txtCity, 275, 50);
            AddRow("State:", this.txtState, 305, 50);
            AddRow("Zip Code:", this.txtZipCode, 335, 50);
            AddRow("Country:", this.txtCountry, 365, 2);
            AddRow("Code Type:", this.txtCodeType, 395, 1);
            AddRow("Parts Source:", this.cboSource, 425, 0);
            this.cboDealer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDealer.Name = "cboDealer";
            this.cboDealer.SelectedIndexChanged += new EventHandler(this.CboDealerSelectedIndexChanged);
            this.txtDealerName.Name = "txtDealerName";
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress3.Name = "txtAddress3";
            this.txtCity.Name = "txtCity";
            this.txtState.Name = "txtState";
            this.txtZipCode.Name = "txtZipCode";
            this.txtCountry.Name = "txtCountry";
            this.txtCodeType.Name = "txtCodeType";
            this.cboSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSource.Name = "cboSource";
            this.txtPartsCode.Name = "txtPartsCode";
            this.txtDealershipName.Name = "txtDealershipName";
            this.txtServer.Name = "txtServer";
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(20, 457);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "A parts code and a SQL Server are required.";
            this.lblMessage.Visible = false;
            this.btnSave.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnSave.Location = new Point(253, 480);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4b, 0x17);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.BtnSaveClick);
            this.btnDelete.BackColor = Color.FromArgb(0xde, 0xa2, 0x53);
            this.btnDelete.Location = new Point(20, 480);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 0x17);
            this.btnDelete.Text = "Delete Dealer";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.BtnDeleteClick);
            this.AcceptButton = this.btnSave;
            this.BackColor = Color.FromArgb(0x41, 0x62, 0x97);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(0x159, 520);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Name = "FrmDealerInfo";
            this.Text = "Dealer Information";
            this.Load += new EventHandler(this.FrmDealerInfoLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void AddRow(string caption, Control box, int top, int maxLength)
        {
            // Each row gets its own caption label, lowered 3 pixels to line up with the text
            // inside the box.
            this.Controls.Add(new Label { AutoSize = true, ForeColor = Color.White, Location = new Point(20, top + 3), Text = caption });
            box.Location = new Point(120, top);
            // MaxLength applies only to text boxes, so the 0 passed for the two combos has no
            // effect.
            if (box is TextBox text)
            {
                text.MaxLength = maxLength;
            }
            // Every box gets the same width of 208 pixels, at x 120 beside its caption.
            box.Size = new Size(0xd0, 20);
            this.Controls.Add(box);
        }
    }
}
