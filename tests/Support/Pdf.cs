using System.Diagnostics;

namespace Tests.Support
{
    /// <summary>The text of a PDF that the PDF printer wrote, as pdftotext gives it.</summary>
    internal static class Pdf
    {
        internal static string Text(string option, string file)
        {
            using (Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", option + " \"" + file + "\" -")
                   { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                string text = pdftotext.StandardOutput.ReadToEnd();
                pdftotext.WaitForExit();
                return text;
            }
        }
    }
}
