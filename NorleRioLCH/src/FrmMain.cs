/*
 * Shows a centred splash window, and once it is on screen runs VersionInfo.VersionInfoService on a
 * worker while pumping messages until the worker finishes. It then starts the workbench executable
 * from a fixed folder on the drive the launcher runs from, and exits. If the start throws, it
 * fills the CacheManager error fields and shows FrmMess modally, which reads them when it loads.
 * Exceptions from the worker step are swallowed, so the launch is attempted either way.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace NorleRio
{
    public class FrmMain : Form
    {
        private IContainer components;
        internal Label lblStatus;
        private Panel panTitle;
        private Label lblTitle;
        private PictureBox pictureBox1;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMainLoad(object sender, EventArgs e)
        {
            int h, w;
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            h = bounds.Height;
            w = Screen.PrimaryScreen.Bounds.Width;
            // Integer division centres the form on the primary screen, e.g. a 1920-wide screen and
            // a 466-wide form give Left = (1920 - 466) / 2 = 727.
            this.Left = (w - this.Width) / 2;
            this.Top = (h - this.Height) / 2;            
        }

        private void FrmMainShown(object sender, EventArgs e)
        {
            // Painting now makes the status label visible before the handler blocks in the wait
            // loop below.
            this.Refresh();
            try
            {
                var worker = new VersionInfo();
                worker.DoWork += VersionInfo.VersionInfoService;
                worker.RunWorkerAsync();
                // The handler does not return until the worker is done; DoEvents keeps the window
                // painting and responsive meanwhile.
                while (worker.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            catch (Exception)
            {              
            }
            finally
            {
                try
                {
                    // Substring(0, 2) keeps only the drive prefix, so a startup path of C:\Apps\X
                    // gives C:\ASIP\Lorneren\NorleRio\NorleRio.exe; a path shorter than two
                    // characters throws and lands in the catch.
                    var norleRio = new Process
                    {
                        EnableRaisingEvents = false, StartInfo = {FileName = Application.StartupPath.Substring(0, 2) + @"\ASIP\Lorneren\NorleRio\NorleRio.exe"}
                    };
                    norleRio.Start();
                }
                catch (Exception)
                {
                    // These must be set before FrmMess is created, because its load handler reads
                    // them.
                    CacheManager.Error_Flag = true;
                    CacheManager.Error_Text = "NorleRio Workbench is unable to run.  Call VeltaRio";
                    CacheManager.Error_Title = "Load Failed";
                    var errorMess = new FrmMess();
                    errorMess.ShowDialog();
                }
                try
                {
                    // Runs after a successful start, or after the error dialog is closed.
                    Application.Exit();
                }
                catch
                {
                   // ignored
                }
            }

        }

        /// <summary>
        ///   Clean up any resources being used.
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
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (FrmMain));
            lblStatus = new System.Windows.Forms.Label();
            panTitle = new System.Windows.Forms.Panel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblTitle = new System.Windows.Forms.Label();
            panTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.BackColor = System.Drawing.Color.Transparent;
            lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblStatus.ForeColor = System.Drawing.Color.FromArgb(213, 137, 36);
            lblStatus.Location = new System.Drawing.Point(122, 100);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(198, 20);
            lblStatus.TabIndex = 3;
            lblStatus.Text = "Checking for Updates...";
            // 
            // panTitle
            // 
            panTitle.BackColor = System.Drawing.Color.Transparent;
            panTitle.Controls.Add(pictureBox1);
            panTitle.Controls.Add(lblTitle);
            panTitle.Location = new System.Drawing.Point(12, 12);
            panTitle.Name = "panTitle";
            panTitle.Size = new System.Drawing.Size(426, 70);
            panTitle.TabIndex = 15;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Location = new System.Drawing.Point(24, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(86, 64);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 14;
            pictureBox1.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblTitle.ForeColor = System.Drawing.Color.White;
            lblTitle.Location = new System.Drawing.Point(126, 19);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(273, 29);
            lblTitle.TabIndex = 13;
            lblTitle.Text = "NorleRio Workbench";
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(65, 98, 151);
            ClientSize = new System.Drawing.Size(450, 149);
            ControlBox = false;
            Controls.Add(panTitle);
            Controls.Add(lblStatus);
            ForeColor = System.Drawing.Color.Yellow;
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            Name = "FrmMain";
            Text = "NorleRio Workbench";
            Load += new System.EventHandler(FrmMainLoad);
            Shown += new System.EventHandler(FrmMainShown);
            panTitle.ResumeLayout(false);
            panTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
