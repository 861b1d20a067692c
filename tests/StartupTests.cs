/*
 * Drives MainApplication through a subclass that exposes its protected CreateMainForm, and checks
 * the main view's type, title, icon and log file. Also reaches Launcher.Program's private GetText
 * by reflection to check the critical-error texts and their resource-free fallback.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    using Bootstrap;

    using GalroNix.WePDFToImage.Startup.Properties;

    using Xunit;

    public class StartupTests
    {
        /// <summary>
        /// Subclassing only reaches the protected CreateMainForm, without starting a message loop
        /// through Run.
        /// </summary>
        private class TestApplication : MainApplication
        {
            public Form Window()
            {
                return CreateMainForm();
            }
        }

        [Fact]
        public void StartOpensTheTitledMainViewAndWritesTheLog()
        {
            // A fresh temp folder per run means Assert.Single on log files sees only this run's
            // log.
            string configHome = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // On Unix, .NET resolves ApplicationData from XDG_CONFIG_HOME, so the storage folder
            // and log land under configHome. The variable stays set for the rest of the test
            // process.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);

            using (Form window = new TestApplication().Window())
            {
                MainView.MainView view = Assert.IsType<MainView.MainView>(window);
                Assert.Equal(AppSettings.AppSettings.ProductName, view.ViewModel.Title);
                Assert.Equal(view.ViewModel.Title, view.Text);
                // The placeholder icon is 16x16 and blank.
                Assert.Equal(16, view.Icon.Width);
                Assert.Equal(0, view.Icon.ToBitmap().GetPixel(8, 8).A);
            }

            // AllDirectories is needed because the log sits in the nested storage folders under
            // configHome.
            string log = Assert.Single(Directory.GetFiles(configHome, "*.log", SearchOption.AllDirectories));
            // Trace.AutoFlush lets the header line reach disk while the listener is still open.
            Assert.NotEqual(0, new FileInfo(log).Length);
        }

        [Fact]
        public void CriticalErrorTextsHoldTheExceptionMessages()
        {
            MethodInfo getText = typeof(MainApplication).Assembly.GetType("Launcher.Program")
                .GetMethod("GetText", BindingFlags.NonPublic | BindingFlags.Static);
            // GetText fills slots 1 and 2 as by-reference parameters. Invoke copies them back into
            // this array, so it is kept in a variable.
            object[] args = { new InvalidOperationException("first"), null, null };
            getText.Invoke(null, args);
            Assert.Contains("first", (string)args[1]);
            Assert.NotEmpty((string)args[2]);

            // Program's fallback when the resources themselves fail.
            string fallback = string.Format(StartupResources.GLOB0070_CriticalErrorMessageFormat, "first" + StartupResources.GLOB0071_Sep + "second");
            Assert.Contains("first", fallback);
            Assert.Contains("second", fallback);
            Assert.NotEmpty(StartupResources.GLOB0072_CriticalError);
        }
    }
}
