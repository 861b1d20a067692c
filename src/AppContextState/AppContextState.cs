/*
 * Holds the app-wide settings and the factories that make the main forms and message boxes.
 * Startup code must assign MainWindowFactory and MainViewFactory before CreateMainWindow or
 * FormFactory.CreateMainAppForm invoke them.
 */
namespace AppContextState
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    internal class AppContextState : AppSettings.AppSettings
    {
        public static Func<Form> MainViewFactory { get; set; }

        public static Func<Form> MainWindowFactory { get; set; }

        public Func<string, MessageBoxManager.MessageBoxManager> MessageBoxManagerFactory { get; set; }

        public static Form CreateMainWindow()
        {
            // If MainWindowFactory was never assigned, this throws a NullReferenceException.
            return MainWindowFactory();
        }

        /// <summary>
        /// Resources and texts follow the culture the thread formats with.
        /// </summary>
        public static void SetThreadCulture()
        {
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
        }
    }
}
