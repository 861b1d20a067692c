namespace Diagnostics
{
    using System.Diagnostics;
    using System.IO;

    using GalroNix.Windows.Configuration;

    public class Diagnostics
    {
        public static Diagnostics Current { get; set; }

        /// <summary>
        /// Opens the trace log, named by the settings section, in the registered storage folder.
        /// </summary>
        public void Start()
        {
            Directory.CreateDirectory(ApplicationSettingsBaseCommon.StorageFolder);
            string path = Path.Combine(ApplicationSettingsBaseCommon.StorageFolder, ApplicationSettingsBaseCommon.SectionName + ".log");
            Trace.Listeners.Add(new TextWriterTraceListener(path));
            Trace.AutoFlush = true;
            Trace.WriteLine(AppSettings.AppSettings.ProductName + " " + AppSettings.AppSettings.ProductEdition);
        }
    }
}
