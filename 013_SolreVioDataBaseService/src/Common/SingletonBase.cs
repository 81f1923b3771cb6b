using System;

namespace SolreVio.DataBaseService.Common
{
    public abstract class SingletonBase<T> where T : class
    {
        /// <summary>
        /// Creation goes through Activator with nonPublic set to true, so a parameterless
        /// constructor is required. XMLHelper only has a constructor with parameters, so Instance
        /// would throw on first use.
        /// </summary>
        private static readonly Lazy<T> lazy = new(() => (T)Activator.CreateInstance(typeof(T), true));
        public static T Instance => lazy.Value;

        protected SingletonBase()
        {
        }
    }
}
