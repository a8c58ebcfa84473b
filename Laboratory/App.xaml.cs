/*
 * Startup creates a WebContext before the window, so the context is registered before the MainPage
 * is constructed.
 */
using System.Windows;

namespace Laboratory
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Registers itself as WebContext.Current.
            new WebContext();
            new Window { Content = new MainPage() }.Show();
        }
    }
}
