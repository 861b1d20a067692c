/*
 * Declares a settings class that adds only a parameterless constructor to
 * ApplicationSettingsBaseCommon.
 */
namespace System.Configuration
{
    using GalroNix.Windows.Configuration;

    internal class ApplicationSettingsBase : ApplicationSettingsBaseCommon
    {
        public ApplicationSettingsBase()
            : base()
        {
        }
    }
}
