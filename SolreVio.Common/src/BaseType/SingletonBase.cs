using System;

namespace SolreVio.Common.BaseType
{
    public abstract class SingletonBase<T> where T : class
    {
        /// <summary>
        /// Creation goes through Activator with nonPublic set to true, so a parameterless
        /// constructor is required; T may keep it private. Lazy makes first creation
        /// thread-safe. XMLHelper only has a constructor with parameters, so Instance
        /// would throw on first use.
        /// </summary>
        private static readonly Lazy<T> lazy = new(() => (T)Activator.CreateInstance(typeof(T), true));
        public static T Instance => lazy.Value;

        protected SingletonBase()
        {
        }
    }
}
