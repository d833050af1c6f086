using System.ComponentModel;
using System.Diagnostics;

namespace eBookReader
{
    /// <summary>
    /// Opens a page in the browser. Mono's shell start of a URL gives up before it tries the
    /// desktop's opener (xdg-open), so that opener is started directly when the shell start fails.
    /// </summary>
    internal static class BrowserStart
    {
        public static void Open(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Win32Exception)
            {
                ProcessStartInfo opener = new ProcessStartInfo("xdg-open", "\"" + url + "\"");
                opener.UseShellExecute = false;
                Process.Start(opener);
            }
        }
    }
}
