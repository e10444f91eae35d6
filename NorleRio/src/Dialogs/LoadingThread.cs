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
                // Its own message loop, not a dialog: under Mono a dialog of this thread leaves the
                // menu of the main thread disabled when it closes.
                System.Windows.Forms.Application.Run(new FrmLoad());
            }
            catch (Exception)
            {
            }
        }
    }
}
