/*
 * Lets native callers set BorderThickness, CornerRadius and Padding on a managed Grid through the
 * IGrid2 projection. Each entry point resolves the managed target from the interface pointer and
 * assigns the incoming value. It returns 0 on success or the HRESULT of any exception, which is
 * recorded with SetErrorInfo first so it never crosses into native code.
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
        [Guid("F76EFA41-380E-45DB-BE87-9E1326BA4B57")]
        internal interface IGrid2 : global::Windows.UI.Xaml.Controls.IGrid2
        {
            public static nint AbiToProjectionVftablePtr;
                /// <summary>
                /// The Thickness struct arrives by value in its projected form, so it is assigned
                /// without any conversion step.
                /// </summary>
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_BorderThickness_3(IntPtr thisPtr, global::Windows.UI.Xaml.Thickness value)
            {
                try
                {
                    // Any validation happens in the setter. A rejected value surfaces here only as
                    // an exception, which becomes the returned HRESULT.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid2>(thisPtr).BorderThickness = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_CornerRadius_5(IntPtr thisPtr, global::Windows.UI.Xaml.CornerRadius value)
            {
                try
                {
                    // CornerRadius is also passed by value and assigned as received.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid2>(thisPtr).CornerRadius = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_Padding_7(IntPtr thisPtr, global::Windows.UI.Xaml.Thickness value)
            {
                try
                {
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid2>(thisPtr).Padding = value;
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
