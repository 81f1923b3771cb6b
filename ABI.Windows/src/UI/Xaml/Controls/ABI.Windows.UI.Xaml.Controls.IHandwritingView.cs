/*
 * Lets native callers drive a managed HandwritingView through the IHandwritingView projection. It
 * covers opening and closing attempts, the candidates flag, the open state and placement
 * alignment. Each entry point resolves the target from the interface pointer, calls the projected
 * member, and writes any result through a caller-supplied pointer that has been cleared first.
 * Booleans leave as bytes 1 or 0 and arrive as any byte, where nonzero is true. Enums are written
 * as 32-bit integers. Exceptions are recorded with SetErrorInfo and returned as HRESULTs, never
 * thrown across the native boundary.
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
        [Guid("C44204A7-31E0-44BC-A38B-4BEE64ECD99F")]
        internal interface IHandwritingView : global::Windows.UI.Xaml.Controls.IHandwritingView
        {
            public static nint AbiToProjectionVftablePtr;
                /// <summary>
                /// TryClose reports its outcome in two ways. The boolean in *result says whether
                /// the close happened, while the returned HRESULT only says whether the call itself
                /// failed.
                /// </summary>
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_TryClose_11(IntPtr thisPtr, byte* result)
            {
                // Clearing *result first means a throwing TryClose reads as false together with a
                // failure HRESULT.
                bool __result = default;
                *result = default;
                try
                {
                    __result = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHandwritingView>(thisPtr).TryClose();
                    *result = (byte)(__result ? 1 : 0);
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                /// <summary>
                /// TryOpen follows the same pattern: byte 1 or 0 in *result for its outcome and 0
                /// as the return on success.
                /// </summary>
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_TryOpen_12(IntPtr thisPtr, byte* result)
            {
                bool __result = default;
                *result = default;
                try
                {
                    __result = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHandwritingView>(thisPtr).TryOpen();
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
                private static int Do_Abi_put_AreCandidatesEnabled_6(IntPtr thisPtr, byte value)
            {
                try
                {
                    // Any nonzero byte enables candidates, so 1 and 2 both count as true and only
                    // 0 turns them off.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHandwritingView>(thisPtr).AreCandidatesEnabled = value != 0;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_AreCandidatesEnabled_5(IntPtr thisPtr, byte* value)
            {
                bool __value = default;
                *value = default;
                try
                {
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHandwritingView>(thisPtr).AreCandidatesEnabled;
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
                private static unsafe int Do_Abi_get_IsOpen_4(IntPtr thisPtr, byte* value)
            {
                bool __value = default;
                *value = default;
                try
                {
                    // IsOpen is narrowed to a byte. An open view reports 1 and a closed one
                    // reports 0, as does a failed call.
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHandwritingView>(thisPtr).IsOpen;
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
                private static int Do_Abi_put_PlacementAlignment_3(IntPtr thisPtr, global::Windows.UI.Xaml.Controls.HandwritingPanelPlacementAlignment value)
            {
                try
                {
                    // The alignment enum arrives in its projected form and is assigned without
                    // conversion.
                    ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHandwritingView>(thisPtr).PlacementAlignment = value;
                }
                catch (global::System.Exception __exception__)
                {
                    ExceptionHelpers.SetErrorInfo(__exception__);
                    return ExceptionHelpers.GetHRForException(__exception__);
                }
                return 0;
            }
                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static unsafe int Do_Abi_get_PlacementAlignment_2(IntPtr thisPtr, global::Windows.UI.Xaml.Controls.HandwritingPanelPlacementAlignment* value)
            {
                // The out slot is cleared and later written through an int pointer, so the caller
                // always receives a 32-bit integer.
                global::Windows.UI.Xaml.Controls.HandwritingPanelPlacementAlignment __value = default;
                * (int*)value = default;
                try
                {
                    // The alignment is cast to int before the write, so a member whose integer
                    // value is 2 reaches the caller as 2. If the getter throws, the 0 written
                    // earlier stays.
                    __value = ComWrappersSupport.FindObject<global::Windows.UI.Xaml.Controls.IHandwritingView>(thisPtr).PlacementAlignment;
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
