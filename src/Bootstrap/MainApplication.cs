/*
 * Configures and launches the application shell. The constructor initializes the base shell, fills
 * the product and storage settings from StringTable, turns off auto-save and starts diagnostics.
 * CreateMainForm then sets the icon, initializes app services and the thread culture, and installs
 * factories for message boxes, the main view and the main window. It assigns all of these before
 * calling CreateMainWindow.
 */
namespace Bootstrap
{
    using System.Windows.Forms;

    using Localization;

    using GalroNix.AppFramework;
    using GalroNix.Framework;
    using GalroNix.WePDFToImage.Startup.Properties;

    public class MainApplication : ApplicationShellBase.ApplicationShellBase
    {
        public MainApplication()
        {
            // The base shell is initialized first, before any settings are assigned.
            base.Initialize(false);

            AppSettings.AppSettings.ProductName = StringTable.LocalizedText0();
            AppSettings.AppSettings.ProductEdition = StringTable.LocalizedText1();
            AppSettings.AppSettings.RegisterStorage(StringTable.LocalizedText2(), StringTable.LocalizedText3(), false);
            AppSettings.AppSettings.SetSectionName(StringTable.LocalizedText4());

            // Auto-save is switched off here, once, at construction.
            AppContextCommonGeneric<AppContextState.AppContextState>.Default.AutoSaveEnabled = false;

            Diagnostics.Diagnostics.Current.Start();
        }

        /// <summary>
        /// Matches the signature assigned to MessageBoxManagerFactory. It passes the reason through
        /// to DialogService with null as the second argument.
        /// </summary>
        private static MessageBoxManager.MessageBoxManager OnCreateMessageBoxManager(
            string reason)
        {
            return DefaultObject<DialogService.DialogService>.Default.AppMessageBoxManager(reason, null);
        }

        protected override Form CreateMainForm()
        {
            AppContextCommonGeneric<AppContextState.AppContextState>.Default.SetApplicationIcon(Resources.app);

            DefaultObject<FormFactory.FormFactory>.Default.InitializeAppServices();

            AppContextState.AppContextState.SetThreadCulture();

            AppContextCommonGeneric<AppContextState.AppContextState>.Default.MessageBoxManagerFactory = OnCreateMessageBoxManager;
            // Each call builds a new MainView paired with a new MainViewModel.
            AppContextState.AppContextState.MainViewFactory = () =>
            {
                var wnd = new MainView.MainView();
                wnd.ViewModel = new MainViewModel.MainViewModel();
                return wnd;
            };
            AppContextState.AppContextState.MainWindowFactory = () =>
            {
                // The created form is also kept in the static mainForm field.
                mainForm = DefaultObject<FormFactory.FormFactory>.Default.CreateMainAppForm();
                return mainForm;
            };

            return AppContextState.AppContextState.CreateMainWindow();
        }

        /// <summary>
        /// Null until MainWindowFactory first runs. After that it holds the most recently created
        /// main form.
        /// </summary>
        private static Form mainForm = null;
    }
}
