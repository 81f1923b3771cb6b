/*
 * Lets native callers use the IFrame5 members on a managed object: type-based navigation with
 * options, and a boolean flag that can be read and written. Each entry point resolves the target
 * from the interface pointer, converts arguments from ABI form, and calls the projected member.
 * Booleans leave as bytes 1 or 0 and arrive as any byte, where nonzero means true. Every exception
 * is recorded and returned as an HRESULT, and out slots are cleared first so a failure reads as
 * false.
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
        [Guid("453FB92E-82B5-5F93-92AB-15341806C9DA")]
        internal interface IFrame5 : global::Windows.UI.Xaml.Controls.IFrame5
        {
            public static nint AbiToProjectionVftablePtr;
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_NavigateToType_2(IntPtr thisPtr, ABI.System.Type sourcePageType, IntPtr parameter, IntPtr navigationOptions, byte* result)
            {
                bool __result = default;
                *result = default;
                try
                {
                    // Page type, parameter and FrameNavigationOptions are each converted from
                    // their ABI forms before NavigateToType runs. Its boolean result becomes byte
                    // 1 or 0.
                    __result = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame5>(thisPtr).NavigateToType(ABI.System.Type.FromAbi(sourcePageType), MarshalInspectable<object>.FromAbi(parameter), ABI.Windows.UI.Xaml.Navigation.FrameNavigationOptions.FromAbi(navigationOptions));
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
                private static int Do_Abi_put_IsNavigationStackEnabled_1(IntPtr thisPtr, byte value)
            {
                try
                {
                    // Any nonzero byte sets the flag to true, so a caller passing 1 or 2 enables
                    // it and only 0 disables it.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame5>(thisPtr).IsNavigationStackEnabled = value != 0;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_IsNavigationStackEnabled_0(IntPtr thisPtr, byte* value)
            {
                // *value starts as 0, so a throwing getter leaves the caller reading false beside
                // the failure HRESULT.
                bool __value = default;
                *value = default;
                try
                {
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame5>(thisPtr).IsNavigationStackEnabled;
                    *value = (byte)(__value ? 1 : 0);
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
