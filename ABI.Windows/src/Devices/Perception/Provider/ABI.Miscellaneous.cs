/*
 * Lets native Windows Runtime callers reach managed implementations of the perception-provider and
 * MIDI interfaces declared here, and gives the marshaling layer small per-type helpers. The static
 * methods marked UnmanagedCallersOnly are entry points that native code calls with an interface
 * pointer. The interface entry points look up the managed object registered for that pointer and
 * read or write one property or make one call on it; the delegate entry point instead invokes the
 * managed delegate. Strings, booleans, enums and interface pointers are converted between native
 * and managed forms on the way, and any exception becomes an HRESULT plus error info instead of
 * escaping. The public structs hand object references to the shared inspectable marshaler, mapping
 * a null reference to a zero pointer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Foundation.Collections;
using WinRT;
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 8019 // Unnecessary using directive
#pragma warning disable 8628
#pragma warning disable 8669

namespace ABI.Windows.Devices.Perception.Provider
{
    /// <summary>
    /// Native-facing side of the frame provider info interface: its entry points apply native
    /// property writes, and the Hidden read, to the managed object behind the incoming interface
    /// pointer. The Guid attribute ties this type to the native interface identity, and
    /// DynamicInterfaceCastableImplementation lets the runtime use its default members when an
    /// object is cast to this interface dynamically.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("CCA959E8-797E-4E83-9B87-036A74142FC4")]
    internal interface IPerceptionFrameProviderInfo : global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderInfo
    {
        /// <summary>
        /// Static pointer-sized slot named for the vtable that exposes this interface's entry
        /// points to native code; nothing in this type assigns it.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native setter for DeviceKind: turns the incoming native string handle into a managed
        /// string and assigns it to the object found for thisPtr, returning 0 on success or the
        /// exception's HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_DeviceKind_5(System.IntPtr thisPtr, global::System.IntPtr value)
        {
            // The try/catch is required because a method marked UnmanagedCallersOnly must not let
            // a managed exception unwind into its native caller; every failure has to come back as
            // a return code.
            try
            {
                // FindObject resolves thisPtr to the managed implementation registered for it, so
                // the property write lands on the object native code actually holds;
                // MarshalString.FromAbi converts the native string before the setter runs.
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderInfo>(thisPtr).DeviceKind = global::WinRT.MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as the thread's error info so the native caller can read
                // details beyond the bare HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Maps the exception to an HRESULT, which becomes the method's return value; a
                // failure result tells the caller the property was not set.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the success result the native caller checks for.
            return 0;
        }

        /// <summary>
        /// Native setter for DisplayName; works like the DeviceKind setter: the native string is
        /// converted, then assigned to the object found for thisPtr, and an exception becomes an
        /// HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_DisplayName_3(System.IntPtr thisPtr, global::System.IntPtr value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderInfo>(thisPtr).DisplayName = global::WinRT.MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for FrameKind, with the same string conversion and error handling as the
        /// other string setters in this interface.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_FrameKind_7(System.IntPtr thisPtr, global::System.IntPtr value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderInfo>(thisPtr).FrameKind = global::WinRT.MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for Hidden; the boolean arrives as a single byte, not a managed bool.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_Hidden_9(System.IntPtr thisPtr, byte value)
        {
            try
            {
                // Any nonzero byte counts as true, so 1 and 255 both set Hidden to true and only 0
                // sets it to false.
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderInfo>(thisPtr).Hidden = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Hidden: reads the property from the object found for thisPtr and
        /// writes it through the caller's byte pointer as 1 for true or 0 for false.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Hidden_8(System.IntPtr thisPtr, byte* value)
        {
            // The out byte is cleared before the lookup, so if FindObject or the getter throws,
            // the caller's slot still holds 0 rather than leftover memory.
            bool __value = default;
            *value = default;
            try
            {
                // The managed bool is narrowed to exactly 1 or 0 before it is stored, so a true
                // value always reaches native code as 1.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderInfo>(thisPtr).Hidden;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native setter for Id; converts the native string handle and assigns it to the object
        /// found for thisPtr, with the same HRESULT handling as the other setters here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_Id_1(System.IntPtr thisPtr, global::System.IntPtr value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderInfo>(thisPtr).Id = global::WinRT.MarshalString.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }


    /// <summary>
    /// Marshaling helpers for the frame provider info runtime class; every method forwards to the
    /// generic inspectable marshaler, so this type adds only its null handling in GetAbi.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionFrameProviderInfo
    {
        /// <summary>
        /// Returns the native pointer held by the object reference, or 0 when the reference is
        /// null, so a null managed value reaches native code as a null pointer.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Releases whatever the inspectable marshaler set up for this reference while passing it
        /// to native code.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        /// <summary>
        /// Releases a native pointer produced during marshaling, through the inspectable marshaler.
        /// </summary>
        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        /// <summary>
        /// Releases a boxed array of native pointers through the inspectable marshaler.
        /// </summary>
        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }


    /// <summary>
    /// Native-facing side of the frame provider manager service statics interface, exposing one
    /// call that native code can make on the managed implementation.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("AE8386E6-CAD9-4359-8F96-8EAE51810526")]
    internal interface IPerceptionFrameProviderManagerServiceStatics : global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderManagerServiceStatics
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native entry point for UpdateAvailabilityForProvider: converts the provider interface
        /// pointer to its managed projection and the availability byte to a bool, then calls the
        /// method on the object found for thisPtr.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_UpdateAvailabilityForProvider_8(System.IntPtr thisPtr, global::System.IntPtr provider, byte available)
        {
            try
            {
                // available != 0 treats any nonzero byte as true; MarshalInterface.FromAbi turns
                // the raw provider pointer into the managed IPerceptionFrameProvider before the
                // call is made.
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderManagerServiceStatics>(thisPtr).UpdateAvailabilityForProvider(global::WinRT.MarshalInterface<global::Windows.Devices.Perception.Provider.IPerceptionFrameProvider>.FromAbi(provider), available != 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }


    /// <summary>
    /// Native-facing side of the frame provider manager interface; the only member added here is
    /// disposal.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("A959CE07-EAD3-33DF-8EC1-B924ABE019C4")]
    internal interface IPerceptionFrameProviderManager : global::Windows.Devices.Perception.Provider.IPerceptionFrameProviderManager, global::System.IDisposable
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Casts through IWinRTObject before calling Dispose, so the call is routed to the object
        /// this interface was dynamically cast onto.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            ((global::System.IDisposable)(global::WinRT.IWinRTObject)this).Dispose();
        }
    }


    /// <summary>
    /// Native-facing side of the property change request interface, letting native code read and
    /// set the request's Status on the managed object.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("3C5AEB51-350B-4DF8-9414-59E09815510B")]
    internal interface IPerceptionPropertyChangeRequest : global::Windows.Devices.Perception.Provider.IPerceptionPropertyChangeRequest
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native setter for Status: the enum arrives already typed, so it is assigned unchanged to
        /// the object found for thisPtr.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_put_Status_3(System.IntPtr thisPtr, global::Windows.Devices.Perception.PerceptionFrameSourcePropertyChangeStatus value)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionPropertyChangeRequest>(thisPtr).Status = value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Status; the out slot is cleared first so a failed lookup leaves the
        /// caller a zero value rather than uninitialized memory.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Status_2(System.IntPtr thisPtr, global::Windows.Devices.Perception.PerceptionFrameSourcePropertyChangeStatus* value)
        {
            global::Windows.Devices.Perception.PerceptionFrameSourcePropertyChangeStatus __value = default;
            *value = default;
            try
            {
                // The status is written through an int pointer as its underlying 32-bit value, so
                // an enum member with value 2 is stored as the integer 2.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Perception.Provider.IPerceptionPropertyChangeRequest>(thisPtr).Status;
                *(int*)value = (int)__value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }


    /// <summary>
    /// Marshaling helpers for the property change request runtime class; like the other helper
    /// structs, GetAbi maps null to 0 and the dispose methods forward to the inspectable marshaler.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionPropertyChangeRequest
    {
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Marshaling helpers for the control group runtime class, with the same null handling and
    /// forwarding as the other helper structs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionControlGroup
    {
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Marshaling helpers for the face authentication group runtime class; the face authentication
    /// handler below converts its sender through this type.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionFaceAuthenticationGroup
    {
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Marshaling helpers for the correlation runtime class, forwarding to the inspectable
    /// marshaler.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionCorrelation
    {
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Marshaling helpers for the correlation group runtime class, forwarding to the inspectable
    /// marshaler.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionCorrelationGroup
    {
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Marshaling helpers for the frame runtime class, forwarding to the inspectable marshaler.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionFrame
    {
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Marshaling helpers for the video frame allocator runtime class, forwarding to the
    /// inspectable marshaler.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PerceptionVideoFrameAllocator
    {
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : MarshalInterfaceHelper<object>.GetAbi(value);

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(nint abi)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }

    /// <summary>
    /// Native-facing side of the video frame allocator interface; the only member added here is
    /// disposal.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("4C38A7DA-FDD8-4ED4-A039-2A6F9B235038")]
    internal interface IPerceptionVideoFrameAllocator : global::Windows.Devices.Perception.Provider.IPerceptionVideoFrameAllocator, global::System.IDisposable
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Routes Dispose through the IWinRTObject view of the instance, as the frame provider
        /// manager interface does.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            ((global::System.IDisposable)(global::WinRT.IWinRTObject)this).Dispose();
        }
    }

    /// <summary>
    /// Native-facing side of the face authentication start delegate, giving native code an Invoke
    /// entry point that runs the managed delegate and returns its bool result.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("74816D2A-2090-4670-8C48-EF39E7FF7C26")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static class PerceptionStartFaceAuthenticationHandler
    {
        /// <summary>
        /// Vtable layout for the delegate's native form; nothing in this class assigns it.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Pointer to the delegate vtable that native code would call through; nothing in this
        /// class assigns it.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native Invoke for the delegate: runs the managed handler behind thisPtr with the
        /// converted sender and writes its bool result through the byte pointer as 1 or 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(System.IntPtr thisPtr, global::System.IntPtr sender, byte* result)
        {
            bool __result = default;
            *result = default;
            try
            {
                // MarshalDelegateInvoke finds the managed delegate registered for thisPtr and
                // passes it to the lambda, which performs the actual call and returns the
                // handler's result.
                bool ____result = global::WinRT.ComWrappersSupport.MarshalDelegateInvoke<global::Windows.Devices.Perception.Provider.PerceptionStartFaceAuthenticationHandler, bool>(thisPtr, ((invoke) =>
                {
                    // The sender arrives as a raw native pointer and is converted to its projected
                    // face authentication group object before the handler sees it.
                    var ___sender = PerceptionFaceAuthenticationGroup.FromAbi(sender);

                    return invoke(___sender);
                }));
                // The result is stored only after the handler returns, so if it throws, the
                // caller's byte keeps the 0 written before the try.
                __result = ____result;
                *result = (byte)(__result ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
namespace ABI.Windows.Devices.Midi
{

    /// <summary>
    /// Native-facing side of the channel pressure message interface; its entry points read Channel
    /// and Pressure from the managed object, and it also carries the base MIDI message members.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("BE1FA860-62B4-4D52-A37E-92E54D35B909")]
    internal interface IMidiChannelPressureMessage : global::Windows.Devices.Midi.IMidiChannelPressureMessage, global::Windows.Devices.Midi.IMidiMessage
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native getter for Channel: the byte is read from the object found for thisPtr and copied
        /// straight to the caller's slot, which is cleared first so a failure leaves 0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Channel_0(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                // A byte needs no conversion, so the property value is stored through the pointer
                // unchanged.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiChannelPressureMessage>(thisPtr).Channel;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Pressure, with the same clear-then-copy handling as the Channel
        /// getter.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Pressure_1(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiChannelPressureMessage>(thisPtr).Pressure;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Explicit implementation of RawData that forwards to the IMidiMessage view of the same
        /// object.
        /// </summary>
        global::Windows.Storage.Streams.IBuffer global::Windows.Devices.Midi.IMidiMessage.RawData => ((global::Windows.Devices.Midi.IMidiMessage)this).RawData;

        /// <summary>
        /// Explicit implementation of Timestamp, forwarded the same way as RawData.
        /// </summary>
        global::System.TimeSpan global::Windows.Devices.Midi.IMidiMessage.Timestamp => ((global::Windows.Devices.Midi.IMidiMessage)this).Timestamp;

        /// <summary>
        /// Explicit implementation of Type, forwarded the same way as RawData.
        /// </summary>
        global::Windows.Devices.Midi.MidiMessageType global::Windows.Devices.Midi.IMidiMessage.Type => ((global::Windows.Devices.Midi.IMidiMessage)this).Type;
    }


    /// <summary>
    /// Native-facing side of the control change message interface, exposing Channel, Controller and
    /// ControlValue to native callers along with the base MIDI message members.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("B7E15F83-780D-405F-B781-3E1598C97F40")]
    internal interface IMidiControlChangeMessage : global::Windows.Devices.Midi.IMidiControlChangeMessage, global::Windows.Devices.Midi.IMidiMessage
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native getter for Channel; the out byte is cleared first, then the property value is
        /// copied unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Channel_0(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiControlChangeMessage>(thisPtr).Channel;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for ControlValue, with the same clear-then-copy handling as Channel.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_ControlValue_2(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiControlChangeMessage>(thisPtr).ControlValue;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Controller, with the same clear-then-copy handling as Channel.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Controller_1(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiControlChangeMessage>(thisPtr).Controller;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Forwards RawData to the IMidiMessage view of the object, like the other MIDI message
        /// interfaces here.
        /// </summary>
        global::Windows.Storage.Streams.IBuffer global::Windows.Devices.Midi.IMidiMessage.RawData => ((global::Windows.Devices.Midi.IMidiMessage)this).RawData;

        global::System.TimeSpan global::Windows.Devices.Midi.IMidiMessage.Timestamp => ((global::Windows.Devices.Midi.IMidiMessage)this).Timestamp;

        global::Windows.Devices.Midi.MidiMessageType global::Windows.Devices.Midi.IMidiMessage.Type => ((global::Windows.Devices.Midi.IMidiMessage)this).Type;
    }


    /// <summary>
    /// Native-facing side of the MIDI input port interface; the only member added here is disposal.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("D5C1D9DB-971A-4EAF-A23D-EA19FE607FF9")]
    internal interface IMidiInPort : global::Windows.Devices.Midi.IMidiInPort, global::System.IDisposable
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Routes Dispose through the IWinRTObject view of the instance, matching the other
        /// disposable interfaces in this document.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            ((global::System.IDisposable)(global::WinRT.IWinRTObject)this).Dispose();
        }
    }


    /// <summary>
    /// Native-facing side of the base MIDI message interface; the message interfaces above derive
    /// from it.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("79767945-1094-4283-9BE0-289FC0EE8334")]
    internal interface IMidiMessage : global::Windows.Devices.Midi.IMidiMessage
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native getter for Type; the out slot is cleared first, then the enum is stored through
        /// an int pointer as its underlying 32-bit value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Type_2(System.IntPtr thisPtr, global::Windows.Devices.Midi.MidiMessageType* value)
        {
            global::Windows.Devices.Midi.MidiMessageType __value = default;
            *value = default;
            try
            {
                // Reads Type from the object found for thisPtr before it is narrowed to its
                // integer form.
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiMessage>(thisPtr).Type;
                *(int*)value = (int)__value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }

    /// <summary>
    /// Native-facing side of the note-off message interface, exposing Channel, Note and Velocity as
    /// single bytes along with the base MIDI message members.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("16FD8AF4-198E-4D8F-A654-D305A293548F")]
    internal interface IMidiNoteOffMessage : global::Windows.Devices.Midi.IMidiNoteOffMessage, global::Windows.Devices.Midi.IMidiMessage
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native getter for Channel on a note-off message, using the same clear-then-copy handling
        /// as the other byte getters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Channel_0(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiNoteOffMessage>(thisPtr).Channel;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Note; the byte is copied unchanged, and the slot keeps 0 if the lookup
        /// throws.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Note_1(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiNoteOffMessage>(thisPtr).Note;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Velocity, with the same handling as Note.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Velocity_2(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiNoteOffMessage>(thisPtr).Velocity;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Forwards RawData to the IMidiMessage view of the object.
        /// </summary>
        global::Windows.Storage.Streams.IBuffer global::Windows.Devices.Midi.IMidiMessage.RawData => ((global::Windows.Devices.Midi.IMidiMessage)this).RawData;

        global::System.TimeSpan global::Windows.Devices.Midi.IMidiMessage.Timestamp => ((global::Windows.Devices.Midi.IMidiMessage)this).Timestamp;

        global::Windows.Devices.Midi.MidiMessageType global::Windows.Devices.Midi.IMidiMessage.Type => ((global::Windows.Devices.Midi.IMidiMessage)this).Type;
    }


    /// <summary>
    /// Native-facing side of the note-on message interface, matching the note-off interface member
    /// for member.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("E0224AF5-6181-46DD-AFA2-410004C057AA")]
    internal interface IMidiNoteOnMessage : global::Windows.Devices.Midi.IMidiNoteOnMessage, global::Windows.Devices.Midi.IMidiMessage
    {
        public static nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Native getter for Channel on a note-on message, using the same clear-then-copy handling
        /// as the other byte getters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Channel_0(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiNoteOnMessage>(thisPtr).Channel;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Note on a note-on message; the value is copied unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Note_1(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiNoteOnMessage>(thisPtr).Note;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Native getter for Velocity on a note-on message; the value is copied unchanged.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Velocity_2(System.IntPtr thisPtr, byte* value)
        {
            byte __value = default;
            *value = default;
            try
            {
                __value = global::WinRT.ComWrappersSupport.FindObject<global::Windows.Devices.Midi.IMidiNoteOnMessage>(thisPtr).Velocity;
                *value = __value;
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Forwards RawData to the IMidiMessage view of the object, as the note-off interface does.
        /// </summary>
        global::Windows.Storage.Streams.IBuffer global::Windows.Devices.Midi.IMidiMessage.RawData => ((global::Windows.Devices.Midi.IMidiMessage)this).RawData;

        global::System.TimeSpan global::Windows.Devices.Midi.IMidiMessage.Timestamp => ((global::Windows.Devices.Midi.IMidiMessage)this).Timestamp;

        global::Windows.Devices.Midi.MidiMessageType global::Windows.Devices.Midi.IMidiMessage.Type => ((global::Windows.Devices.Midi.IMidiMessage)this).Type;
    }
}
