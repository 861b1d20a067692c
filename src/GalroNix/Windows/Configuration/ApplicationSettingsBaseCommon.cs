namespace GalroNix.Windows.Configuration
{
    using System;
    using System.IO;

    public class ApplicationSettingsBaseCommon
    {
        public static string StorageFolder { get; private set; }

        public static string SectionName { get; private set; }

        public bool AutoSaveEnabled { get; set; }

        /// <summary>
        /// The storage folder is folder1\folder2 under the user's application-data folder, or under
        /// the machine-wide one when machineWide is set.
        /// </summary>
        public static void RegisterStorage(string folder1, string folder2, bool machineWide)
        {
            string root = Environment.GetFolderPath(machineWide
                ? Environment.SpecialFolder.CommonApplicationData
                : Environment.SpecialFolder.ApplicationData);
            StorageFolder = Path.Combine(root, folder1, folder2);
        }

        public static void SetSectionName(string sectionName)
        {
            SectionName = sectionName;
        }
    }
}
