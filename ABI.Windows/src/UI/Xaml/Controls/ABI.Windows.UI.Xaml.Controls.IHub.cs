/*
 * Lets native callers read and write DefaultSectionIndex and Orientation on a managed Hub, and set
 * its Header, through the IHub projection. Each entry point resolves the target from the interface
 * pointer and converts ABI values where needed. Header arrives as an inspectable pointer, and
 * Orientation is returned as a 32-bit integer. Getters clear their out slot before the call, so a
 * failure leaves zero behind. Every exception is recorded with SetErrorInfo and returned as an
 * HRESULT, and success returns 0.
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
        [Guid("AE692E82-7314-4F51-AB11-2AF1ED4A19F8")]
        internal interface IHub : global::Windows.UI.Xaml.Controls.IHub
        {
            public static nint AbiToProjectionVftablePtr;
                /// <summary>
                /// The index passes through with no range check here. An out-of-range value is
                /// caught only if the setter throws, and then it returns as a failure HRESULT.
                /// </summary>
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_DefaultSectionIndex_7(IntPtr thisPtr, int value)
            {
                try
                {
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHub>(thisPtr).DefaultSectionIndex = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_DefaultSectionIndex_6(IntPtr thisPtr, int* value)
            {
                // If the getter throws, *value keeps this 0, which cannot be told apart from a
                // real index of 0 without checking the HRESULT.
                int __value = default;
                *value = default;
                try
                {
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHub>(thisPtr).DefaultSectionIndex;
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
                private static int Do_Abi_put_Header_1(IntPtr thisPtr, IntPtr value)
            {
                try
                {
                    // Header can be any object, so the inspectable pointer is converted by
                    // MarshalInspectable to a managed object before the assignment.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHub>(thisPtr).Header = MarshalInspectable<object>.FromAbi(value);
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_Orientation_5(IntPtr thisPtr, global::Windows.UI.Xaml.Controls.Orientation value)
            {
                try
                {
                    // Orientation arrives as the projected enum and is assigned unchanged.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHub>(thisPtr).Orientation = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_Orientation_4(IntPtr thisPtr, global::Windows.UI.Xaml.Controls.Orientation* value)
            {
                // The out slot is treated as an int, both when cleared here and when filled after
                // the call.
                global::Windows.UI.Xaml.Controls.Orientation __value = default;
                * (int*)value = default;
                try
                {
                    // The enum is cast to int before the write, so a member whose integer value is
                    // 1 reaches the caller as 1. On an exception the earlier 0 remains.
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHub>(thisPtr).Orientation;
                    *(int*)value = (int)__value;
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
