/*
 * Lets native callers read and write ColumnSpacing and RowSpacing on a managed Grid through the
 * IGrid3 projection. Each entry point resolves the target from the interface pointer and moves a
 * double in or out unchanged. Getters clear the out slot to 0.0 before the call, so a failure
 * leaves zero behind. Any exception is recorded with SetErrorInfo and returned as an HRESULT,
 * while success returns 0.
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
        [Guid("12DFC5FC-2342-4DD2-9E7D-2090A171D1EF")]
        internal interface IGrid3 : global::Windows.UI.Xaml.Controls.IGrid3
        {
            public static nint AbiToProjectionVftablePtr;
                /// <summary>
                /// The double is assigned exactly as received. Values such as negative or NaN
                /// spacing reach the setter untouched, and any rejection returns as a failure
                /// HRESULT.
                /// </summary>
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_ColumnSpacing_3(IntPtr thisPtr, double value)
            {
                try
                {
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid3>(thisPtr).ColumnSpacing = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_ColumnSpacing_2(IntPtr thisPtr, double* value)
            {
                // *value is set to 0.0 before the call, so the caller never reads an unwritten
                // slot even when the getter throws.
                double __value = default;
                *value = default;
                try
                {
                    // The double is copied without conversion, so a spacing of 12.5 arrives as
                    // 12.5.
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid3>(thisPtr).ColumnSpacing;
                    *value = __value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                /// <summary>
                /// RowSpacing follows the same path as ColumnSpacing: the value passes through
                /// unchanged and exceptions map to an HRESULT.
                /// </summary>
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_RowSpacing_1(IntPtr thisPtr, double value)
            {
                try
                {
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid3>(thisPtr).RowSpacing = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_RowSpacing_0(IntPtr thisPtr, double* value)
            {
                double __value = default;
                *value = default;
                try
                {
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid3>(thisPtr).RowSpacing;
                    *value = __value;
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
