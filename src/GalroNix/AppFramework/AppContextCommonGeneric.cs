namespace GalroNix.AppFramework
{
    using GalroNix.Framework;

    /// <summary>
    /// The application context reached through DefaultObject's shared instance.
    /// </summary>
    public class AppContextCommonGeneric<T> : DefaultObject<T>
        where T : new()
    {
    }
}
