/*
 * Test window that places the web control, pointed at a fixed URI, on an 800 by 600 form, and
 * disposes the form and rethrows if construction fails.
 */
using System.Windows.Forms;

namespace talveVel.NETTestWindow.NETTestWindow
{
    public class MyForm : Form
    {
        private CPIT3dFindItControlCLR webView;

        public MyForm()
        {
            try
            {
                Text = "WebView2 in C++/CLI";
                Width = 800;
                Height = 600;

                // WebView2-Steuerelement erstellen
                webView = new CPIT3dFindItControlCLR("https://www.3dfindit.com/?webview=WEBVIEW2");

                Controls.Add(webView);
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }
    }
}
