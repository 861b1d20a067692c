/*
 * Runs the application and turns any exception that escapes it into an error message box. If
 * building the localized text itself throws, a fallback message joins both exception messages so
 * neither is lost.
 */
namespace Launcher
{
    using System;

    using System.Windows.Forms;

    using Bootstrap;

    using GalroNix.WePDFToImage.Startup.Properties;

    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                DoMain(args);
            }
            catch (Exception e)
            {
                string messageText;
                string captionText;

                // This inner try keeps a failure in GetText from ending the process without any
                // message.
                try
                {
                    GetText(e, out messageText, out captionText);
                }
                catch (Exception ex)
                {
                    // Shows the original message and the GetText failure's message, joined by a
                    // separator.
                    messageText = string.Format(StartupResources.GLOB0070_CriticalErrorMessageFormat, e.Message + StartupResources.GLOB0071_Sep + ex.Message);

                    captionText = StartupResources.GLOB0072_CriticalError;
                }

                MessageBox.Show(messageText,
                                    captionText,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeping the run in its own method means even constructing MainApplication is covered by
        /// Main's catch.
        /// </summary>
        private static void DoMain(string[] args)
        {
            new MainApplication().Run(args);
        }

        private static void GetText(Exception ex,
            out string messageText,
            out string captionText)
        {
            messageText = string.Format(
                StartupResources.CriticalErrorMessage,
                ex.Message);

            captionText = StartupResources.CriticalError;
        }
    }
}
