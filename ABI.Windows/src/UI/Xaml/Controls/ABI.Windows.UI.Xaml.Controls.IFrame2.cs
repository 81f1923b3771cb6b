/*
 * Lets native callers reach the IFrame2 Navigate overload on a managed object, which adds a
 * transition override to the page type and parameter. The entry point resolves the target from the
 * interface pointer and converts each argument from its ABI form. It returns the boolean outcome
 * as a byte and maps any exception to an HRESULT rather than letting it cross into native code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;

#pragma warning disable CS0169
#pragma warning disable CA1416

namespace ABI.Windows.UI.Xaml.Controls
{
    using global::System;

        [DynamicInterfaceCastableImplementation]
        [Guid("3F367F87-9F5A-4B04-B818-B554C069597A")]
        internal interface IFrame2 : global::Windows.UI.Xaml.Controls.IFrame2
        {
            public static nint AbiToProjectionVftablePtr;
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_Navigate_2(IntPtr thisPtr, ABI.System.Type sourcePageType, IntPtr parameter, IntPtr infoOverride, byte* result)
            {
                bool __result = default;
                *result = default;
                try
                {
                    // The three arguments are converted in order before the call. A successful
                    // navigation writes 1 into *result. If anything throws, the 0 written earlier
                    // stays.
                    __result = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame2>(thisPtr).Navigate(ABI.System.Type.FromAbi(sourcePageType), MarshalInspectable<object>.FromAbi(parameter), ABI.Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo.FromAbi(infoOverride));
                    *result = (byte)(__result ? 1 : 0);
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
        }
}
