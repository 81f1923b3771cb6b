/*
 * Declares internal attribute types under the namespaces and names that the C# compiler uses to
 * record nullable annotations, so this assembly carries its own definitions of them.
 * NullableAttribute holds per-position flags and NullableContextAttribute holds one default flag
 * for a whole scope.
 */
#pragma warning disable

#pragma warning disable
namespace Microsoft.CodeAnalysis
{
    using System;

    /// <summary>
    /// RoslynEmbedded -- 动态生成在项目类库内，具有 internal 可见性
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class EmbeddedAttribute : Attribute
    {
        public EmbeddedAttribute()
        {
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field |
                    AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue |
                    AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableAttribute : Attribute
    {
        public readonly byte[] NullableFlags;

        public NullableAttribute(byte flag)
        {
            // A single flag is wrapped in a one-element array, so readers of NullableFlags handle
            // both constructors the same way.
            NullableFlags = new byte[1] {flag};
        }

        public NullableAttribute(byte[] flags)
        {
            // The array reference is stored as given, so a null argument leaves NullableFlags
            // null.
            NullableFlags = flags;
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method |
                    AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed class NullableContextAttribute : Attribute
    {
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }
}

#pragma warning restore
