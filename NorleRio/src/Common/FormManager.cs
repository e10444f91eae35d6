using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorleRio.Dialogs;

namespace NorleRio.Common {
    /// <summary>
    /// Places forms and shows the program's message boxes (FrmMess).
    /// </summary>
    internal static class FormManager {
        /// <summary>The menu form; Program sets it before the run starts.</summary>
        internal static Form MainForm { get; set; }

        /// <summary>Centres the form on the primary screen's working area.</summary>
        internal static void CenterForm(Form form) {
            CenterForm(form, null);
        }

        /// <summary>Centres the form over its parent, or on the screen when there is none.</summary>
        internal static void CenterForm(Form form, Form parent) {
            Rectangle area = parent == null ? Screen.PrimaryScreen.WorkingArea : parent.Bounds;
            form.Left = area.Left + (area.Width - form.Width) / 2;
            form.Top = area.Top + (area.Height - form.Height) / 2;
        }

        /// <summary>
        /// Shows a message with the warning icon (warning), the check icon (information) or, with
        /// neither, the error icon.
        /// </summary>
        internal static void ShowMessageDialog(string title, bool warning, bool information, string message, Form owner) {
            CloseLoadForm();
            using (FrmMess mess = new FrmMess()) {
                mess.Text = title;
                mess.lblMessage.Text = message;
                mess.Warn_Flag.Checked = warning;
                mess.Img_Flag.Checked = information;
                mess.ShowDialog(owner);
            }
        }

        internal static void ShowErrorDialog(string message, string details) {
            ShowErrorDialog(message, details, null);
        }

        /// <summary>Shows an error message with its details below it, with the error icon.</summary>
        internal static void ShowErrorDialog(string message, string details, Form owner) {
            CloseLoadForm();
            using (FrmMess mess = new FrmMess()) {
                mess.lblMessage.Text = message + "\r\n\r\n" + details;
                mess.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Ends the splash (FrmLoad, up while SHOWLOADFORM holds true) and waits until it has gone,
        /// before a dialog opens over it: Mono ignores Close on a form that a dialog disabled.
        /// </summary>
        internal static void CloseLoadForm() {
            CacheManager.RemoveDynamicData("SHOWLOADFORM");
            for (int wait = 0; wait < 100 && LoadFormOpen(); wait++) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static bool LoadFormOpen() {
            lock (Application.OpenForms) {
                return Application.OpenForms.OfType<FrmLoad>().Any();
            }
        }

        /// <summary>Ends the wait box (FrmWait), which stays up while SHOWWAITFORM holds true.</summary>
        internal static void CloseWaitForm() {
            CacheManager.RemoveDynamicData("SHOWWAITFORM");
        }

        /// <summary>
        /// Shows the wait box on a worker (WaitingThread) while the work runs on this thread, and
        /// returns, or throws, only after the box has gone: under Mono a dialog opened over it
        /// disables it, and it then ignores its Close. The work runs without this thread's WinForms
        /// context: under Mono a WCF call made with it now and then hands its reply to this blocked
        /// thread and times out.
        /// </summary>
        internal static void ShowWaitFormWhile(System.Action work) {
            WaitingThread wait = new WaitingThread();
            wait.DoWork += wait.ShowWaitingForm;
            CacheManager.AddDynamicData("SHOWWAITFORM", true);
            wait.RunWorkerAsync();
            SynchronizationContext context = SynchronizationContext.Current;
            try {
                SynchronizationContext.SetSynchronizationContext(null);
                work();
            } finally {
                SynchronizationContext.SetSynchronizationContext(context);
                CloseWaitForm();
                for (int i = 0; i < 100 && wait.IsBusy; i++) {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
        }

        /// <summary>Opens the help on the topic of the form.</summary>
        internal static void ShowAutoSoftHelp(string formName) {
            Help.ShowHelp(MainForm, "NorleRio.chm", HelpNavigator.KeywordIndex, formName);
        }
    }
}
