/*
 * Starts a fire-and-forget warm-up. Preload spawns an STA thread, which builds a form that is
 * never shown, hosts a WebBrowser in it, points it at VirtualEarth.htm in the configured map
 * folder, and then disposes the browser and the form.
 */
using quaviVia.Settings;
using System.Threading;
using System.Windows.Forms;

namespace quaviVia.Preloader
{
    public static class MapPreloader
    {
        public static void Preload()
        {
            Thread staThread = new Thread(Load);
            // WebBrowser needs a single-threaded apartment, and the state must be set before
            // Start.
            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
        }

        private static void Load()
        {
            using (var form = new Form())
            {
                WebBrowser browser = null;

                try
                {
                    browser = new WebBrowser();
                    form.Controls.Add(browser);
                    browser.CreateControl();

                    // The folder setting must end with a path separator, because the file name is
                    // appended directly.
                    string urlStart = PathSettingsExt.GetSettings(PathSettings.VeMapFolder) + "VirtualEarth.htm";
                    browser.Navigate(urlStart);
                }
                finally
                {
                    if (browser != null)
                        browser.Dispose();
                }

                try
                {
                    form.Close();
                }
                catch
                { }
            }
        }
    }
}
