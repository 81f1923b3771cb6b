/*
 * Lets native callers read and write HidesIfEmpty on a managed GroupStyle through the IGroupStyle
 * projection. Each entry point resolves the target from the interface pointer, converts the flag
 * between byte and bool, and returns 0 or the HRESULT of any exception.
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
        [Guid("71CA300B-B89E-4184-B0DF-A9E95447DE8D")]
        internal interface IGroupStyle : global::Windows.UI.Xaml.Controls.IGroupStyle
        {
            public static nint AbiToProjectionVftablePtr;
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_put_HidesIfEmpty_11(IntPtr thisPtr, byte value)
            {
                try
                {
                    // Any nonzero byte means true, so 1 and 255 both set the flag and only 0
                    // clears it.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGroupStyle>(thisPtr).HidesIfEmpty = value != 0;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_HidesIfEmpty_10(IntPtr thisPtr, byte* value)
            {
                bool __value = default;
                *value = default;
                try
                {
                    // The flag goes back as byte 1 for true and 0 for false. If the getter throws,
                    // the 0 written earlier stays in place.
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IGroupStyle>(thisPtr).HidesIfEmpty;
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
