using System;

namespace SolreVio.UpgradesService.Common
{
    public abstract class SingletonBase<T> where T : class
    {
        /// <summary>
        /// Activator with nonPublic true lets T keep a private constructor; Lazy makes first
        /// creation thread-safe.
        /// </summary>
        private static readonly Lazy<T> lazy =
            new Lazy<T>(() => (T)Activator.CreateInstance(typeof(T), true));

        public static T Instance { get { return lazy.Value; } }

        protected SingletonBase() { }
    }

}
