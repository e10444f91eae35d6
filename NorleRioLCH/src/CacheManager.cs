/*
 * Static warning and error flags with a title and text, set before a message dialog is shown.
 */
namespace NorleRio
{
    class CacheManager
    {

        internal static bool Warning_Flag = false;
        internal static bool Error_Flag = false;
        internal static string Error_Text = string.Empty;
        internal static string Error_Title = string.Empty;

    }
}
