/*
 * Reads the critical-error title and message from the StartupResources resource set, using keys
 * taken from StringTable. Each read looks the text up again, so a changed UI culture is picked up.
 * ResourceManager.GetString returns null for a key the set lacks.
 */
namespace GalroNix.WePDFToImage.Startup.Properties
{
    using System.Resources;

    using Localization;

    internal class StartupResources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(StartupResources));

        internal static string CriticalError
        {
            get { return ResourceManager.GetString(StringTable.LocalizedText6()); }
        }

        internal static string CriticalErrorMessage
        {
            get { return ResourceManager.GetString(StringTable.LocalizedText7()); }
        }

        // The three texts below read no resource: they stand in when the resources fail.
        internal static string GLOB0070_CriticalErrorMessageFormat
        {
            // Formatted with one argument, the exception messages joined by GLOB0071_Sep, as the
            // startup test does.
            get { return StringTable.LocalizedText10(); }
        }

        internal static string GLOB0071_Sep
        {
            get { return StringTable.LocalizedText11(); }
        }

        internal static string GLOB0072_CriticalError
        {
            get { return StringTable.LocalizedText12(); }
        }
    }
}
