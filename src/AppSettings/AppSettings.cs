/*
 * Carries the product name and edition, which are shared statically and read for the window title,
 * message captions and log header, plus a per-instance icon.
 */
namespace AppSettings
{
    using System.Configuration;
    using System.Drawing;

    internal class AppSettings : ApplicationSettingsBase
    {
        public static string ProductName { get; set; }

        public static string ProductEdition { get; set; }

        public Icon ApplicationIcon { get; private set; }

        public void SetApplicationIcon(Icon icon)
        {
            ApplicationIcon = icon;
        }
    }
}
