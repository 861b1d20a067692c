namespace GalroNix.Framework
{
    using System;

    /// <summary>
    /// One shared T for the whole program, made on first use.
    /// </summary>
    public class DefaultObject<T>
        where T : new()
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        public static T Default
        {
            get { return instance.Value; }
        }
    }
}
