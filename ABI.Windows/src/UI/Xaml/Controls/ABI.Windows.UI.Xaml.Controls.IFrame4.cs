/*
 * Lets native callers reach the IFrame4 SetNavigationState overload on a managed object. The entry
 * point converts the native string and the byte flag, calls the projected member, and reports
 * success as 0 or any exception as a failure HRESULT.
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
        [Guid("9B17C21A-BD2B-4A00-99EB-946BE9618084")]
        internal interface IFrame4 : global::Windows.UI.Xaml.Controls.IFrame4
        {
            public static nint AbiToProjectionVftablePtr;
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_SetNavigationState_0(IntPtr thisPtr, IntPtr navigationState, byte suppressNavigate)
            {
                try
                {
                    // suppressNavigate arrives as a byte and any nonzero value counts as true, so
                    // both 1 and 255 become true and only 0 becomes false.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IFrame4>(thisPtr).SetNavigationState(MarshalString.FromAbi(navigationState), suppressNavigate != 0);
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
