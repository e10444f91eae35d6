using System.Drawing;
using System.Windows.Forms;
using NorleRio.Configuration;


namespace NorleRio.Common {
    
    /// <summary>
    /// Limits are taken from the primary screen's working area once, when the class is first used,
    /// so later resolution changes or other monitors are not reflected.
    /// </summary>
    class ResizeForm {
        private static readonly int MaxWidth;
        private static readonly int MaxHeight;

        // changes form size, checks to see if too big for current resolution...
        internal static void CurrentFormSize(Form currentForm, bool init) {
            // Only write if values changed
            if (!init && !(currentForm.Width == ConfigManager.Settings.FormWidth) | !(currentForm.Height == ConfigManager.Settings.FormHeight)) {
                // Clamping to the working area means a window larger than the screen is stored at
                // screen size, which SetOpenSize then treats as maximized.
                if (currentForm.Width > MaxWidth) {
                    ConfigManager.Settings.FormWidth = MaxWidth;
                } else {
                    ConfigManager.Settings.FormWidth = currentForm.Width;
                }

                if (currentForm.Height > MaxHeight) {
                    ConfigManager.Settings.FormHeight = MaxHeight;
                } else {
                    ConfigManager.Settings.FormHeight = currentForm.Height;
                }

                ConfigManager.SaveToFile(); // saves sizes in configuration...               
            }

        }

        // Sets form size and position before it blossoms into being
        internal static void SetOpenSize(ref Form currentForm, bool init) {
            // Both stored dimensions must reach the limits to open maximized; otherwise the stored
            // size is applied unchanged, even if one dimension exceeds the screen.
            if (ConfigManager.Settings.FormWidth >= MaxWidth && ConfigManager.Settings.FormHeight >= MaxHeight) { // start up in maximized form, but save position
                currentForm.WindowState = FormWindowState.Maximized;
            } else {
                currentForm.Width = ConfigManager.Settings.FormWidth;
                currentForm.Height = ConfigManager.Settings.FormHeight;
            }
        }

        // saves the position on close of form
        internal static void SavePosition(Form currentForm) {
            ConfigManager.Settings.FormTop = currentForm.Top;
            ConfigManager.Settings.FormLeft = currentForm.Left;
            ConfigManager.SaveToFile();
        }

        static ResizeForm() {
            Rectangle screenResolution = Screen.PrimaryScreen.WorkingArea;
            MaxWidth = screenResolution.Width;
            MaxHeight = Screen.PrimaryScreen.WorkingArea.Height;
        }
    }
    
}
