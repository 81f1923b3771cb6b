/*
 * Wraps Windows Runtime perception and MIDI objects in managed classes, each holding a reference
 * to a native object. Each constructor shown asks a static factory instance for a new native
 * object and turns the raw pointer into an object reference. It passes that reference to another
 * constructor of the same class, then registers this instance against the pointer. Every class
 * answers native interface queries with the same GetInterface routine: IInspectable and
 * overridable IDs go back to default handling, and other IDs are forwarded to the wrapped native
 * object. The native reference behind NativeObject, _inner and ThisPtr is the shared state, so it
 * must exist before registration.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // Unused private fields
#pragma warning disable 0414 // Unused private fields
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System;

namespace Windows.Devices.Perception.Provider
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class PerceptionVideoFrameAllocator : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        #region Constructors
        /// <summary>
        /// Nothing here checks the arguments, so a maxOutstandingFrameCountForWrite of 0 or a
        /// resolution of 0 by 0 reaches Create unchanged. The lambda is invoked at once (note the
        /// trailing parentheses), so its IObjectReference becomes the argument of the chained
        /// constructor, which runs before this body. The finally block disposes the raw pointer
        /// returned by Create whether wrapping succeeds or throws, so the factory's reference is
        /// not kept past this call. If Create itself throws, no pointer exists and the try is never
        /// entered.
        /// </summary>
        public PerceptionVideoFrameAllocator(
            uint maxOutstandingFrameCountForWrite,
            global::Windows.Graphics.Imaging.BitmapPixelFormat format,
            global::Windows.Foundation.Size resolution,
            global::Windows.Graphics.Imaging.BitmapAlphaMode alpha) : this(new global::System.Func<global::WinRT.IObjectReference>(() => { IntPtr ptr = _IPerceptionVideoFrameAllocatorFactory.Instance.Create(maxOutstandingFrameCountForWrite, format, resolution, alpha); try { return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr); } finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr); } } )())
        {
            // Runs after the chained constructor has stored the native reference that ThisPtr
            // reads. Registering this instance under that pointer lets the interop layer map the
            // same native object back to this managed wrapper instead of creating a second wrapper
            // when the object crosses the boundary again.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Final construction step: it finishes wrapper setup for the _inner reference stored
            // by the chained constructor, after the instance has been registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        #endregion


        #region ICustomQueryInterface
        /// <summary>
        /// The .NET runtime calls this when native code calls QueryInterface on the COM-callable
        /// wrapper for this object. Returning Handled makes ppv the answer. Returning NotHandled
        /// makes the runtime fall back to its default lookup. The effect is that native callers
        /// asking for an interface the wrapped native object supports receive that object's
        /// pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // The out parameter is cleared first, so both NotHandled paths leave a null pointer
            // and only the Handled path hands out a reference.
            ppv = global::System.IntPtr.Zero;
            // IInspectable and any ID accepted by IsOverridableInterface are declined so default
            // handling answers them. Forwarding IInspectable would return the wrapped native
            // object's pointer in place of this wrapper's.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                // ppv is still zero here, and default handling supplies the pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs queries the wrapped native object for iid and returns an HRESULT. Any value of
            // zero or more counts as success, so S_OK (0) and S_FALSE (1) both enter this branch.
            // A failure such as E_NOINTERFACE (0x80004002, negative as an int) skips it.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                // objRef is disposed when the block exits, including through the return inside it,
                // which releases the temporary reference TryAs produced.
                using (objRef)
                {
                    // GetRef hands out a separate reference owned by the caller, so ppv stays
                    // valid after objRef is disposed, and the native caller is responsible for
                    // releasing it.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Reached when the native object rejects iid. ppv stays zero, and the runtime tries
            // its default lookup, which can still succeed for interfaces the managed class
            // implements itself.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
}
namespace Windows.Devices.Midi
{
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiActiveSensingMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// Same routing as the allocator above. A query for the IMidiMessage ID, which this class
        /// implements, is forwarded to the native message unless IsOverridableInterface accepts it
        /// first.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            // Zeroed up front because every exit below except Handled returns without writing ppv.
            ppv = global::System.IntPtr.Zero;
            // The two declined cases are checked before any native call, so IInspectable never
            // reaches TryAs.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Example: for an ID the native object supports, TryAs returns 0, GetRef fills ppv and
            // the result is Handled. For an unsupported ID it returns a negative HRESULT and
            // control drops to the final NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Failure path: the runtime sees NotHandled with a zero pointer.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiChannelPressureMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// Forwards interface queries for this channel-pressure wrapper to its native object.
        /// Identity and overridable interfaces are excluded and answered by default handling.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Declining here keeps ppv at zero, so the runtime's own answer is the only pointer
            // returned for these IDs.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The cast to IWinRTObject reaches NativeObject, the reference this wrapper holds to
            // the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The pointer written here carries its own reference, independent of objRef's,
                    // which the using block releases next.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiContinueMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// This wrapper has no constructor shown, so the native object behind it comes from a
        /// constructor that takes an object reference directly. Queries are routed the same way as
        /// in the other classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Overridable and IInspectable IDs are left to default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Only a non-negative HRESULT from the native object leads to a returned pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // ppv is still zero whenever this line runs.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiControlChangeMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        #region Constructors
        /// <summary>
        /// MIDI places the channel in the 4-bit low half of the status byte (0 to 15) and uses
        /// 7-bit data bytes (0 to 127). This constructor does not check channel, controller or
        /// controlValue, so a value such as 200 reaches CreateMidiControlChangeMessage unchanged.
        /// As with the allocator, the immediately invoked lambda supplies the reference to the
        /// chained constructor, and its finally block disposes the raw factory pointer whether or
        /// not wrapping succeeds.
        /// </summary>
        public MidiControlChangeMessage(byte channel, byte controller, byte controlValue) : this(new global::System.Func<global::WinRT.IObjectReference>(() => { IntPtr ptr = _IMidiControlChangeMessageFactory.Instance.CreateMidiControlChangeMessage(channel, controller, controlValue); try { return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr); } finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr); } } )())
        {
            // ThisPtr is valid here because the chained constructor ran first with the factory's
            // reference. The registration ties the native pointer to this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes wrapper setup once registration is done.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        #endregion


        #region ICustomQueryInterface
        /// <summary>
        /// Same query routing as the other message classes, applied to the control-change object
        /// created above.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Declined IDs return before the native object is consulted.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A successful TryAs yields a temporary reference to the requested interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller owns the reference placed in ppv; objRef's own reference is
                    // dropped by the using block.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiInPort : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// The port wrapper also implements IDisposable, but this routine does not depend on that.
        /// It forwards queries to the native port as long as NativeObject is reachable through the
        /// cast below.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // IInspectable and overridable IDs go to default handling.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Non-negative HRESULTs, including S_FALSE, are treated as success.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Unsupported IDs end here with a zero pointer.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiMessageReceivedEventArgs : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// The event-args wrapper does not implement IMidiMessage, but its routing is identical.
        /// Any ID outside the declined set is tried on the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Checked before TryAs so these IDs never produce a native pointer.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // The HRESULT decides the branch: zero or positive hands out a pointer, negative falls
            // through.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef returns an added reference, so disposing objRef afterwards does not
                    // invalidate ppv.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiNoteOffMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        #region Constructors
        /// <summary>
        /// Forwards channel, note and velocity bytes unchanged to CreateMidiNoteOffMessage. The
        /// bytes are not range checked, so a note of 128 is passed as given. The immediately
        /// invoked lambda wraps the returned pointer for the chained constructor, and its finally
        /// block disposes that raw pointer on both the success and the exception path.
        /// </summary>
        public MidiNoteOffMessage(byte channel, byte note, byte velocity) : this(new global::System.Func<global::WinRT.IObjectReference>(() => { IntPtr ptr = _IMidiNoteOffMessageFactory.Instance.CreateMidiNoteOffMessage(channel, note, velocity); try { return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr); } finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr); } } )())
        {
            // Registration follows construction of the reference, linking the native pointer to
            // this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Last step, after registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        #endregion


        #region ICustomQueryInterface
        /// <summary>
        /// Routes native queries for this note-off wrapper exactly as in the other message classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Example: a query the native object accepts returns 0 here and ends in Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiNoteOnMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        #region Constructors
        /// <summary>
        /// Same pattern as the note-off constructor, but the bytes go to CreateMidiNoteOnMessage.
        /// No bytes are validated here. A velocity of 0 is passed on as given, and any meaning it
        /// has is decided by the native side.
        /// </summary>
        public MidiNoteOnMessage(byte channel, byte note, byte velocity) : this(new global::System.Func<global::WinRT.IObjectReference>(() => { IntPtr ptr = _IMidiNoteOnMessageFactory.Instance.CreateMidiNoteOnMessage(channel, note, velocity); try { return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr); } finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr); } } )())
        {
            // The native reference already exists, so ThisPtr can be registered for this instance.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes setup of _inner after registration.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        #endregion


        #region ICustomQueryInterface
        /// <summary>
        /// Query routing for the note-on wrapper; only IDs the native object accepts produce a
        /// pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT, such as E_NOINTERFACE, skips this branch.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiOutPort : 
        global::Windows.Devices.Midi.IMidiOutPort,
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// The output port implements IMidiOutPort as well as IDisposable. Its interface queries
        /// follow the same forwarding rules as the message classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            // Declined IDs leave ppv zero and defer to the runtime.
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Forwarded IDs are answered by the native port object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The reference written to ppv belongs to the native caller; objRef's
                    // reference is released when the using block ends.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiPitchBendChangeMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// The pitch-bend wrapper routes queries the same way: IInspectable and overridable IDs are
        /// declined, and others are forwarded.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs reports success with any non-negative HRESULT.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Rejected IDs reach here with ppv still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiPolyphonicKeyPressureMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {

        #region Constructors
        /// <summary>
        /// Channel, note and pressure bytes are passed unchanged to
        /// CreateMidiPolyphonicKeyPressureMessage, with no range checks. The lambda's finally block
        /// disposes the factory's raw pointer once it has been wrapped, or if wrapping throws.
        /// </summary>
        public MidiPolyphonicKeyPressureMessage(byte channel, byte note, byte pressure) : this(new global::System.Func<global::WinRT.IObjectReference>(() => { IntPtr ptr = _IMidiPolyphonicKeyPressureMessageFactory.Instance.CreateMidiPolyphonicKeyPressureMessage(channel, note, pressure); try { return global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr); } finally { global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr); } } )())
        {
            // Registration requires the reference set by the chained constructor.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs last, completing wrapper setup.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        #endregion


        #region ICustomQueryInterface
        /// <summary>
        /// Query routing for the key-pressure wrapper, identical to the other classes.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Forwards the request to the native object behind NativeObject.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiProgramChangeMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// Program-change queries use the same routing; a success hands out the native object's
        /// pointer for iid.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A zero or positive HRESULT leads to Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiSongPositionPointerMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// Song-position queries are routed the same way; only native success produces a pointer.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A negative HRESULT falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
    [global::WinRT.WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [global::WinRT.ProjectedRuntimeClass("_default")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    public sealed partial class MidiSongSelectMessage : 
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::Windows.Devices.Midi.IMidiMessage,
        global::WinRT.IWinRTObject,
        global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        #region ICustomQueryInterface
        /// <summary>
        /// Song-select queries follow the same routing: declined IDs go to default handling and
        /// others go to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out IntPtr ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || typeof(global::WinRT.IInspectable).GUID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Example: for an ID the native object lacks, TryAs returns a negative HRESULT, the
            // branch is skipped and the method returns NotHandled with ppv zero.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs<WinRT.Interop.IUnknownVftbl>(iid, out var objRef) >= 0)
            {
                using (objRef)
                {
                    // The caller receives its own reference, which stays valid after objRef is
                    // disposed.
                    ppv = objRef.GetRef();
                    return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
                }
            }
            // Final fallback, with ppv left at zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        #endregion
    }
}
