/*
 * Shows a modal waiting form on a background worker's thread, relabelling it for error sending
 * while CacheManager.SendErrors is set.
 */
namespace NorleRio.Dialogs
{
    using NorleRio.Common;
    using System;
    using System.ComponentModel;

    internal class WaitingThread : BackgroundWorker
    {
        internal void ShowWaitingForm(object sender, DoWorkEventArgs args)
        {
            try
            {
                FrmWait waitForm = new FrmWait();
                if (CacheManager.SendErrors)
                {
                    waitForm.Text = "Sending Errors to Contoso";
                    waitForm.lblMessage.Text = "Please call Contoso Parts & Service Support for assistance.";
                }
                // Blocks this worker thread until the form is closed.
                waitForm.ShowDialog();
                waitForm.Dispose();
                // Cleared only after the form closes, so the next waiting form gets its default
                // text.
                CacheManager.SendErrors = false;
            }
            catch (Exception)
            {
            }
        }
    }
}
