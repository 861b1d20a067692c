/*
 * Enables visual styles and builds the main form from the registered view factory.
 */
namespace FormFactory
{
    using System.Windows.Forms;

    using GalroNix.AppFramework;

    public class FormFactory
    {
        public void InitializeAppServices()
        {
            Application.EnableVisualStyles();
        }

        public Form CreateMainAppForm()
        {
            Form form = AppContextState.AppContextState.MainViewFactory();
            // Default makes one shared AppContextState on first read. Its icon stays null unless
            // SetApplicationIcon has run on that instance.
            form.Icon = AppContextCommonGeneric<AppContextState.AppContextState>.Default.ApplicationIcon;
            return form;
        }
    }
}
