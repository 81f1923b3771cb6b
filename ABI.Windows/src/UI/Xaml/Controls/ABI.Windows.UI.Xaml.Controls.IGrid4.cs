/*
 * Lets native callers read and write BackgroundSizing on a managed Grid through the IGrid4
 * projection. The setter takes the enum directly. The getter writes it back through the out
 * pointer as a plain integer. Both resolve the target from the interface pointer and return 0 on
 * success or the HRESULT of any exception.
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
        [Guid("ED02D274-81F1-5AC2-A0C3-BBDAF5A3FFEE")]
        internal interface IGrid4 : global::Windows.UI.Xaml.Controls.IGrid4
        {
            public static nint AbiToProjectionVftablePtr;
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_BackgroundSizing_1(IntPtr thisPtr, global::Windows.UI.Xaml.Controls.BackgroundSizing value)
            {
                try
                {
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid4>(thisPtr).BackgroundSizing = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_BackgroundSizing_0(IntPtr thisPtr, global::Windows.UI.Xaml.Controls.BackgroundSizing* value)
            {
                // The out slot is written through an int pointer, both when cleared here and after
                // the call, so the caller always receives a 32-bit integer.
                global::Windows.UI.Xaml.Controls.BackgroundSizing __value = default;
                * (int*)value = default;
                try
                {
                    // The enum is cast to int before the write, so a member whose integer value is
                    // 1 reaches the caller as 1. On an exception the 0 written earlier remains.
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGrid4>(thisPtr).BackgroundSizing;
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
