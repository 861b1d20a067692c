namespace GalroNix.WePDFToImage.Startup.Properties
{
    using System.Drawing;
    using System.IO;
    using System.Resources;

    using Localization;

    internal class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(Resources));

        /// <summary>
        /// The application icon, kept in Resources.resx as the bytes of an .ico file.
        /// </summary>
        internal static Icon app
        {
            get { return new Icon(new MemoryStream((byte[])ResourceManager.GetObject(StringTable.LocalizedText9()))); }
        }
    }
}
