namespace NorleRio.Dialogs
{
    using System;
    using System.ComponentModel;

    internal class LoadingThread : BackgroundWorker
    {
        /// <summary>
        /// DoWork handler; blocks the worker until the splash closes. Errors just end it.
        /// </summary>
        internal void ShowLoadingForm(object sender, DoWorkEventArgs args)
        {
            try
            {
                new FrmLoad().ShowDialog();
            }
            catch (Exception)
            {
            }
        }
    }
}
