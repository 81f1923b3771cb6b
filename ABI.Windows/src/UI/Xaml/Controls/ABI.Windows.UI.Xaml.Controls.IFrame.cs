/*
 * Lets native callers drive a managed Frame object through stdcall entry points. Each entry point
 * looks up the managed target from the incoming interface pointer, calls the matching member of
 * the projected Windows.UI.Xaml.Controls.IFrame, and reports the outcome as an HRESULT. Every
 * method returns 0 on success. Any exception is recorded with SetErrorInfo and converted to a
 * failure code instead of escaping into native code. Out pointers are cleared before the call, so
 * a failed call leaves zero or false behind. Booleans cross the boundary as bytes holding 1 or 0.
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

        /// <summary>
        /// DynamicInterfaceCastableImplementation lets this interface supply member implementations
        /// when a dynamically castable object is cast to the projected IFrame. The Guid gives the
        /// interface identity the native side asks for.
        /// </summary>
        [DynamicInterfaceCastableImplementation]
        [Guid("68EA500B-3FE9-4735-B6A0-E7601933B089")]
        internal interface IFrame : global::Windows.UI.Xaml.Controls.IFrame
        {
            /// <summary>
            /// Static pointer-sized slot named for the vtable that maps native calls onto the
            /// projection. It holds zero until something assigns it.
            /// </summary>
            public static nint AbiToProjectionVftablePtr;
                /// <summary>
                /// Native code reaches this only through a function pointer. The try/catch is
                /// required because an exception leaving an UnmanagedCallersOnly method would end
                /// the process rather than reach the caller.
                /// </summary>
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_GoBack_16(IntPtr thisPtr)
            {
                try
                {
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).GoBack();
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    // The mapped HRESULT, together with the error info set just before, is the
                    // only failure signal the native caller receives.
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                // 0 is S_OK, the success code the caller checks for.
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_GoForward_17(IntPtr thisPtr)
            {
                try
                {
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).GoForward();
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_Navigate_18(IntPtr thisPtr, ABI.System.Type sourcePageType, IntPtr parameter, byte* result)
            {
                // Clearing *result before the call means a throwing Navigate leaves the caller
                // reading false beside the failure HRESULT.
                bool __result = default;
                *result = default;
                try
                {
                    // The page type and parameter are converted from their ABI forms before the
                    // call. A true return is written as byte 1 and false as 0.
                    __result = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).Navigate(ABI.System.Type.FromAbi(sourcePageType), MarshalInspectable<object>.FromAbi(parameter));
                    *result = (byte)(__result ? 1 : 0);
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_SetNavigationState_20(IntPtr thisPtr, IntPtr navigationState)
            {
                try
                {
                    // The navigation state arrives as a native string handle and is converted by
                    // MarshalString before it is passed on.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).SetNavigationState(MarshalString.FromAbi(navigationState));
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_BackStackDepth_7(IntPtr thisPtr, int* value)
            {
                // If the getter throws, *value keeps the 0 written here. Otherwise the depth is
                // copied unchanged, so a depth of 3 arrives as 3.
                int __value = default;
                *value = default;
                try
                {
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).BackStackDepth;
                    *value = __value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_CacheSize_1(IntPtr thisPtr, int value)
            {
                try
                {
                    // The int passes straight through with no range check in this layer. Any
                    // rejection comes back as an exception and therefore as a failure HRESULT.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).CacheSize = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_CacheSize_0(IntPtr thisPtr, int* value)
            {
                int __value = default;
                *value = default;
                try
                {
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).CacheSize;
                    *value = __value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_CanGoBack_2(IntPtr thisPtr, byte* value)
            {
                bool __value = default;
                *value = default;
                try
                {
                    // CanGoBack is narrowed to a byte, so true reaches the caller as 1 and false
                    // as 0.
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).CanGoBack;
                    *value = (byte)(__value ? 1 : 0);
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_CanGoForward_3(IntPtr thisPtr, byte* value)
            {
                bool __value = default;
                *value = default;
                try
                {
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).CanGoForward;
                    *value = (byte)(__value ? 1 : 0);
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_SourcePageType_6(IntPtr thisPtr, ABI.System.Type value)
            {
                try
                {
                    // The incoming ABI type is converted to a System.Type before it is assigned.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame>(thisPtr).SourcePageType = ABI.System.Type.FromAbi(value);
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
