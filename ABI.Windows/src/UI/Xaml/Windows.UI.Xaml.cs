/*
 * Lets native WinRT callers reach managed implementations of several XAML interfaces, and gives
 * static marshaling helpers for XAML runtime classes. Each nested interface holds stdcall entry
 * points that take the native this pointer and use ComWrappersSupport.FindObject to find the
 * managed object behind it. Each entry point then converts every ABI argument to its projected
 * form, calls the matching member, and writes any result through an out pointer. No exception
 * leaves an entry point: each one is caught, recorded with SetErrorInfo and turned into an
 * HRESULT, while success returns 0. The structs after the interfaces hold no state and only pass
 * an object reference or raw pointer on to the WinRT marshaling helpers.
 */
using System;

namespace ABI.Windows.UI.Xaml
{
    /// <summary>
    /// The first attribute marks this interface as the one the runtime uses when an object is cast
    /// dynamically to the projected IVector3Transition. The Guid attribute gives the interface ID
    /// that native code asks for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D2E209DC-C4A2-5101-9A68-FA0150505589")]
    unsafe internal interface IVector3Transition : global::Windows.UI.Xaml.IVector3Transition
    {
        /// <summary>
        /// Pointer-sized static slot, one per interface type rather than one per object. It is
        /// public, so code outside the interface can read or set it, and none of the entry points
        /// in this interface read it.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native setter for Components. The enum value crosses the boundary unchanged and is
        /// assigned straight to the managed object found for thisPtr.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Components_3(IntPtr thisPtr, global::Windows.UI.Xaml.Vector3TransitionComponents value)
        {
            try
            {
                // FindObject turns the native pointer into the managed object it wraps. If that
                // lookup or the property setter throws, control goes to the catch below and the
                // call returns a failing HRESULT instead of 0.
                WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVector3Transition>(thisPtr).Components = value;
            }
            catch (global::System.Exception __exception__)
            {
                // The error details are recorded before the HRESULT is computed, so a native
                // caller can get the details of this same exception after the failing return.
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception is mapped to a failing HRESULT and returned rather than rethrown,
                // because an UnmanagedCallersOnly method must not let an exception cross into
                // native code.
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, the success HRESULT that native callers check for.
            return 0;
        }

        /// <summary>
        /// Native getter for Components. The value goes back through the out pointer because the
        /// return slot is taken by the HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_Components_2(IntPtr thisPtr, global::Windows.UI.Xaml.Vector3TransitionComponents* value)
        {
            // The caller's slot is set to the default enum value before any managed code runs. If
            // the lookup or getter then throws, the caller reads that default rather than whatever
            // the slot held before.
            global::Windows.UI.Xaml.Vector3TransitionComponents __value = default;
            *value = default;
            try
            {
                // The result goes into a local first and is copied to the caller's memory only
                // after the getter has returned without throwing.
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVector3Transition>(thisPtr).Components;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for Duration, whose value arrives in its ABI TimeSpan layout.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Duration_1(IntPtr thisPtr, global::ABI.System.TimeSpan value)
        {
            try
            {
                // ABI TimeSpan.FromAbi turns the ABI struct into a System.TimeSpan before the
                // assignment. A failure in either the conversion or the setter is reported through
                // the catch below.
                WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVector3Transition>(thisPtr).Duration = global::ABI.System.TimeSpan.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    /// <summary>
    /// Dynamic-cast implementation of the projected IVisualStateManagerOverrides interface. It lets
    /// native code call into a managed GoToStateCore.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("4A66910E-7979-43C8-8FF4-EC6122750006")]
    unsafe internal interface IVisualStateManagerOverrides : global::Windows.UI.Xaml.IVisualStateManagerOverrides
    {
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native entry for GoToStateCore. The five object and string arguments arrive as raw
        /// pointers and the transition flag as a byte, and the bool result goes back through a byte
        /// pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GoToStateCore_0(IntPtr thisPtr, IntPtr control, IntPtr templateRoot, IntPtr stateName, IntPtr group, IntPtr state, byte useTransitions, byte* result)
        {
            // The local and the caller's result byte both start at their defaults, so a native
            // caller sees 0, meaning false, whenever the call fails with an HRESULT.
            bool __response = default;
            *result = default;
            try
            {
                // Each pointer is converted to its projected type before the call: the control,
                // template root, group and state through their ABI FromAbi helpers, and the state
                // name through MarshalString.FromAbi. Any nonzero useTransitions byte becomes
                // true, so 2 maps to true just as 1 does. The managed bool is then written back as
                // exactly 1 or 0.
                __response = WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVisualStateManagerOverrides>(thisPtr).GoToStateCore(global::ABI.Windows.UI.Xaml.Controls.Control.FromAbi(control), FrameworkElement.FromAbi(templateRoot), WinRT.MarshalString.FromAbi(stateName), VisualStateGroup.FromAbi(group), VisualState.FromAbi(state), useTransitions != 0);
                *result = __response ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    /// <summary>
    /// Dynamic-cast implementation of the projected IVisualStateManagerStatics interface. It holds
    /// the native entry for GoToState.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("01D0E9E0-D713-414E-A74E-E63EC7AC8C3D")]
    unsafe internal interface IVisualStateManagerStatics : global::Windows.UI.Xaml.IVisualStateManagerStatics
    {
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native entry for GoToState. It takes the control and state name as pointers and the
        /// transition flag as a byte, and reports the managed bool result through the byte pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GoToState_4(IntPtr thisPtr, IntPtr control, IntPtr stateName, byte useTransitions, byte* result)
        {
            // As in GoToStateCore, the result is zeroed before the call, so a failed lookup or a
            // throwing GoToState leaves false in the caller's byte.
            bool __response = default;
            *result = default;
            try
            {
                // Only the control and the state name need conversion here. useTransitions follows
                // the same rule, where 0 is the only byte that means false.
                __response = WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVisualStateManagerStatics>(thisPtr).GoToState(global::ABI.Windows.UI.Xaml.Controls.Control.FromAbi(control), WinRT.MarshalString.FromAbi(stateName), useTransitions != 0);
                *result = __response ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    /// <summary>
    /// Dynamic-cast implementation of the projected IVisualTransition interface. It has only
    /// setters, and each one converts one ABI argument and assigns it to the managed object.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("55C5905E-2BC7-400D-AAA4-1A2981491EE0")]
    unsafe internal interface IVisualTransition : global::Windows.UI.Xaml.IVisualTransition
    {
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native setter for From, whose string arrives as a string handle pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_From_7(IntPtr thisPtr, IntPtr value)
        {
            try
            {
                // MarshalString.FromAbi turns the handle into a managed string before the
                // assignment. If the conversion or the setter throws, the catch returns a failing
                // HRESULT instead of 0.
                WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVisualTransition>(thisPtr).From = WinRT.MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for GeneratedDuration, whose value arrives by value in the ABI Duration
        /// layout.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_GeneratedDuration_1(IntPtr thisPtr, global::ABI.Windows.UI.Xaml.Duration value)
        {
            try
            {
                // Duration.FromAbi converts the ABI struct to the projected Duration, so the
                // managed setter receives its own type rather than the wire layout.
                WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVisualTransition>(thisPtr).GeneratedDuration = global::ABI.Windows.UI.Xaml.Duration.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for To. It converts the string handle the same way as the From setter.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_To_5(IntPtr thisPtr, IntPtr value)
        {
            try
            {
                // The handle becomes a managed string and is then assigned, and any exception is
                // turned into an HRESULT by the catch.
                WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IVisualTransition>(thisPtr).To = WinRT.MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    /// <summary>
    /// Dynamic-cast implementation of the projected IWindow interface. It has parameterless
    /// Activate and Close calls and a Visible getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("3276167D-C9F6-462D-9DE2-AE4C1FD8C2E5")]
    unsafe internal interface IWindow : global::Windows.UI.Xaml.IWindow
    {
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native entry for Activate. It takes no argument beyond thisPtr and returns only an
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Activate_14(IntPtr thisPtr)
        {
            try
            {
                // The window object is looked up on every call rather than held in a field, so
                // each native call reaches whatever managed object thisPtr maps to at that moment.
                WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IWindow>(thisPtr).Activate();
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native entry for Close. It uses the same lookup, call and error path as Activate.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Close_15(IntPtr thisPtr)
        {
            try
            {
                WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IWindow>(thisPtr).Close();
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Visible. The bool is returned through a byte pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_Visible_1(IntPtr thisPtr, byte* value)
        {
            // Both the local and the caller's byte start at default, so a failed lookup or getter
            // leaves 0 there, which native code reads as false.
            bool __value = default;
            *value = default;
            try
            {
                // On success the bool is narrowed to 1 or 0 before it is stored in the caller's
                // byte.
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IWindow>(thisPtr).Visible;
                *value = __value ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    /// <summary>
    /// Dynamic-cast implementation of the projected IXamlRoot interface. It gives native callers
    /// two read-only properties.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("34B50756-1696-5B6D-8E9B-C71464CCAD5A")]
    unsafe internal interface IXamlRoot : global::Windows.UI.Xaml.IXamlRoot
    {
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native getter for IsHostVisible. It uses the same 0 or 1 byte encoding and the same
        /// zero-first rule as the Visible getter on IWindow.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_IsHostVisible_3(IntPtr thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IXamlRoot>(thisPtr).IsHostVisible;
                *value = __value ? (byte)1 : (byte)0;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for RasterizationScale. A double needs no conversion, so it is copied
        /// unchanged into the caller's memory.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_get_RasterizationScale_2(IntPtr thisPtr, double* value)
        {
            // The caller's double is set to 0.0 before the call, and that is what the caller reads
            // if the lookup or getter throws.
            double __value = default;
            *value = default;
            try
            {
                // A managed scale of 1.5, for example, reaches native code as exactly 1.5.
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.UI.Xaml.IXamlRoot>(thisPtr).RasterizationScale;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    /// <summary>
    /// Static marshaling helper for the MediaFailedRoutedEventArgs runtime class. It has no fields,
    /// and the attribute hides it from editor completion lists. Every struct from here to the end
    /// has these same four members with the same bodies.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct MediaFailedRoutedEventArgs
    {
        /// <summary>
        /// A null reference returns IntPtr.Zero without calling the helper, so a missing object
        /// crosses the boundary as a null pointer. Otherwise the raw pointer comes from
        /// MarshalInterfaceHelper&lt;object&gt;.GetAbi.
        /// </summary>
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Passes the object reference to MarshalInspectable&lt;object&gt;.DisposeMarshaler to
        /// release its marshaling state, with no null check of its own.
        /// </summary>
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Passes a raw ABI pointer to MarshalInspectable&lt;object&gt;.DisposeAbi. In these
        /// structs only GetAbi tests for null before delegating.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Passes an array of ABI values, given as an untyped object, to
        /// MarshalInspectable&lt;object&gt;.DisposeAbiArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same stateless helper for PointHelper: GetAbi maps null to IntPtr.Zero, and the three
    /// dispose methods forward to MarshalInspectable&lt;object&gt;.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct PointHelper
    {
        /// <summary>
        /// The pointer is obtained through MarshalInterfaceHelper, while the dispose methods below
        /// use MarshalInspectable, the same split as in every helper struct here.
        /// </summary>
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for PropertyMetadata with the shared four-method shape and no instance
    /// state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct PropertyMetadata
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for PropertyPath. Its GetAbi turns null into a zero pointer, and its
    /// dispose calls pass their argument straight through.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct PropertyPath
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for RectHelper, with the same four static members as the struct above.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct RectHelper
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for ResourceDictionary. It treats the object as a plain object for both
    /// getting the pointer and disposing it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct ResourceDictionary
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for RoutedEvent with the shared null-to-zero GetAbi and the three
    /// forwarding dispose methods.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct RoutedEvent
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for RoutedEventArgs. It holds no fields, so its members are used only as
    /// static calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct RoutedEventArgs
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for ScalarTransition, built the same way as every other helper struct in
    /// this namespace.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct ScalarTransition
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for Setter. As elsewhere, a null reference passed to GetAbi yields
    /// IntPtr.Zero.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct Setter
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for SetterBase with the shared four-method shape.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct SetterBase
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for SetterBaseCollection. The collection object is marshaled like any
    /// other object, with no element-level handling here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct SetterBaseCollection
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for SizeChangedEventArgs, with the same static pointer and dispose
    /// members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct SizeChangedEventArgs
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for SizeHelper. GetAbi and the dispose methods match the other structs
    /// line for line.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct SizeHelper
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for StateTrigger with the shared null check in GetAbi only.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct StateTrigger
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for StateTriggerBase, the same stateless forwarding shape.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct StateTriggerBase
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for Style. Its DisposeAbiArray takes the array as an untyped object, as in
    /// the other structs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct Style
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for TargetPropertyPath with the shared four static members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct TargetPropertyPath
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for ThicknessHelper, built the same way as PointHelper, RectHelper and
    /// SizeHelper.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct ThicknessHelper
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for TriggerAction with the shared null-to-zero GetAbi.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct TriggerAction
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for TriggerActionCollection. Like the other collection helpers, it
    /// marshals the collection as a single object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct TriggerActionCollection
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for TriggerBase with the shared four-method shape.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct TriggerBase
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for TriggerCollection, the same stateless forwarding struct.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct TriggerCollection
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for UIElement. Its members match every other helper in this namespace.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct UIElement
    {
        /// <summary>
        /// A null UIElement reference becomes IntPtr.Zero here; any other reference is passed to
        /// MarshalInterfaceHelper&lt;object&gt;.GetAbi.
        /// </summary>
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Marshaling helper for UIElementWeakCollection, the last struct of the same four-member
    /// shape.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    unsafe public struct UIElementWeakCollection
    {
        public static IntPtr GetAbi(WinRT.IObjectReference value) => value is null ? IntPtr.Zero : WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static void DisposeMarshaler(WinRT.IObjectReference value) => WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
