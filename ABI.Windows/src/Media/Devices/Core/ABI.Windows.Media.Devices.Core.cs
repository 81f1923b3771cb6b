/*
 * Exposes managed implementations of the Windows.Media.Devices.Core camera interfaces to native
 * WinRT callers. Each nested interface pairs a projected interface with static stdcall entry
 * points that native code reaches with a raw object pointer. Every entry point finds the managed
 * object behind that pointer with ComWrappersSupport.FindObject, calls the matching projected
 * property or method, and writes any result into memory the caller owns. Exceptions never cross
 * the boundary: each entry point records error info and returns the exception's HRESULT, and
 * returns 0 otherwise. Getters clear their output slot first, and the array methods fill a results
 * buffer the caller supplies.
 */
namespace ABI.Windows.Media.Devices.Core
{
    /// <summary>
    /// Marked DynamicInterfaceCastableImplementation, so the runtime can use this interface's
    /// default members for objects that are cast to it dynamically; the Guid attribute below
    /// carries the WinRT interface ID this ABI interface stands for.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("0CDAA447-0798-4B4D-839F-C5EC414DB27A")]
    internal interface ICameraIntrinsics2 : global::Windows.Media.Devices.Core.ICameraIntrinsics2
    {
        /// <summary>
        /// Static, so one value is shared by every object seen through this interface rather than
        /// stored per instance; as a nint field it is zero until something assigns it.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// UnmanagedCallersOnly with the stdcall convention makes this a plain native function
        /// pointer target: it cannot be called from managed code, and it must not let an exception
        /// escape, which is why the whole call sits in a try that turns failures into an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_DistortPoints_2(nint thisPtr, int __inputsSize, nint inputs, int __resultsSize, nint results)
        {
            // The results buffer comes in as a (size, pointer) pair owned by the caller and is
            // turned into a managed Point array before the call, so the implementation writes into
            // a managed array rather than native memory; for example a caller with three input
            // points passes __resultsSize 3 and gets three distorted points back.
            var __result = WinRT.MarshalBlittable<global::Windows.Foundation.Point>.FromAbiArray((__resultsSize, results));
            try
            {
                // Inputs are converted the same way from (__inputsSize, inputs); the two sizes are
                // passed independently and nothing here checks that they match, so any rule
                // relating input and result lengths is left to the implementation.
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.ICameraIntrinsics2>(thisPtr).DistortPoints(WinRT.MarshalBlittable<global::Windows.Foundation.Point>.FromAbiArray((__inputsSize, inputs)), __result);
				// Writing back into the native results pointer is what makes the filled values
				// visible to the caller; because this runs only after DistortPoints returns, a
				// throwing implementation leaves the caller's buffer without any of the new
				// values.
				WinRT.MarshalBlittable<global::Windows.Foundation.Point>.CopyManagedArray((global::System.Array)__result, results);
            }
            catch (global::System.Exception __exception__)
            {
                // SetErrorInfo records the exception so the native caller can fetch richer error
                // details beyond the bare HRESULT; it must run before returning, while the
                // exception is still at hand.
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception is mapped to an HRESULT and returned as the function's result,
                // which is the only failure signal a native caller sees.
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, the success HRESULT, returned only when both the call and the
            // copy-back finished.
            return 0;
        }
        /// <summary>
        /// Same shape as the distort entry point but calls UndistortPoints, so the two differ only
        /// in which projected method fills the results array.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_UndistortPoints_4(nint thisPtr, int __inputsSize, nint inputs, int __resultsSize, nint results)
        {
            // As in the distort path, the results array is built from the caller's buffer before
            // the try, and the input array is built inside the call expression.
            var __result = WinRT.MarshalBlittable<global::Windows.Foundation.Point>.FromAbiArray((__resultsSize, results));
            try
            {
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.ICameraIntrinsics2>(thisPtr).UndistortPoints(WinRT.MarshalBlittable<global::Windows.Foundation.Point>.FromAbiArray((__inputsSize, inputs)), __result);
				// Copy-back again follows the call, so on failure the caller's undistorted-points
				// buffer receives nothing from this call.
				WinRT.MarshalBlittable<global::Windows.Foundation.Point>.CopyManagedArray((global::System.Array)__result, results);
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
    /// Besides the projected mapper interface this also implements IDisposable, so code holding the
    /// object through this interface can release it with a using block or an explicit Dispose call.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("F95D89FB-8AF0-4CB0-926D-696866E5046A")]
    internal interface IDepthCorrelatedCoordinateMapper : global::Windows.Media.Devices.Core.IDepthCorrelatedCoordinateMapper, global::System.IDisposable
    {
        /// <summary>
        /// Per-interface static slot like the others in this file, shared by all objects seen
        /// through the mapper interface.
        /// </summary>
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Explicit default implementation: the object is first viewed as an IWinRTObject and then
        /// as IDisposable, so disposal is forwarded to whatever IDisposable implementation the
        /// underlying object presents rather than done here.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
			((global::System.IDisposable)(WinRT.IWinRTObject)this).Dispose();
        }
        /// <summary>
        /// Takes 2D source points plus a target coordinate system and fills a caller buffer of
        /// Vector3 values, so each result slot is three floats rather than the two of a Point; for
        /// example two source points with __resultsSize 2 yield two 3D positions.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_UnprojectPoints_1(nint thisPtr, int __sourcePointsSize, nint sourcePoints, nint targetCoordinateSystem, int __resultsSize, nint results)
        {
            // The results array here uses Vector3 as its element type, unlike the Point arrays
            // elsewhere in this file, because the output is three-dimensional.
            var __result = WinRT.MarshalBlittable<global::System.Numerics.Vector3>.FromAbiArray((__resultsSize, results));
            try
            {
                // The coordinate system arrives as a raw interface pointer and is wrapped into its
                // projected type with SpatialCoordinateSystem.FromAbi before the call, while the
                // source points are converted from their own (size, pointer) pair.
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IDepthCorrelatedCoordinateMapper>(thisPtr).UnprojectPoints(WinRT.MarshalBlittable<global::Windows.Foundation.Point>.FromAbiArray((__sourcePointsSize, sourcePoints)), ABI.Windows.Perception.Spatial.SpatialCoordinateSystem.FromAbi(targetCoordinateSystem), __result);
				// Copies the filled Vector3 array into the caller's results memory; this is
				// skipped whenever UnprojectPoints throws.
				global::WinRT.MarshalBlittable<global::System.Numerics.Vector3>.CopyManagedArray(__result, results);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// Maps source points into another camera's image: it needs both a target coordinate system
        /// and the target camera's intrinsics, each passed as a raw interface pointer, and fills a
        /// Point results buffer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_MapPoints_3(nint thisPtr, int __sourcePointsSize, nint sourcePoints, nint targetCoordinateSystem, nint targetCameraIntrinsics, int __resultsSize, nint results)
        {
            // The Point results array is prepared before the try from __resultsSize and results,
            // exactly as in the other array entry points.
            var __result = WinRT.MarshalBlittable<global::Windows.Foundation.Point>.FromAbiArray((__resultsSize, results));
            try
            {
                // Two separate pointers are wrapped here, the coordinate system through the
                // Perception ABI helper and the intrinsics through CameraIntrinsics.FromAbi, so
                // both must refer to valid objects of those types for the call to proceed.
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IDepthCorrelatedCoordinateMapper>(thisPtr).MapPoints(WinRT.MarshalBlittable<global::Windows.Foundation.Point>.FromAbiArray((__sourcePointsSize, sourcePoints)), ABI.Windows.Perception.Spatial.SpatialCoordinateSystem.FromAbi(targetCoordinateSystem), CameraIntrinsics.FromAbi(targetCameraIntrinsics), __result);
				// Copy-back into the caller buffer happens only after MapPoints succeeds, so a
				// failed mapping leaves the buffer without results from this call.
				global::WinRT.MarshalBlittable<global::Windows.Foundation.Point>.CopyManagedArray(__result, results);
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
    /// Read-only capability interface with a single boolean getter exposed to native callers.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("A8FFAE60-4E9E-4377-A789-E24C4AE7E544")]
    internal interface IFrameControlCapabilities : global::Windows.Media.Devices.Core.IFrameControlCapabilities
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// WinRT booleans cross the boundary as one byte, so the getter writes through a byte
        /// pointer rather than a bool pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_PhotoConfirmationSupported_4(nint thisPtr, byte* value)
        {
            // The output slot is zeroed before the try so that if the lookup or property throws,
            // the caller still finds a defined false (0) rather than leftover memory.
            bool __value = default;
            *value = default;
            try
            {
                // The managed bool is converted to exactly 1 or 0 before storing, so native
                // callers never see another byte value for true.
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameControlCapabilities>(thisPtr).PhotoConfirmationSupported;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("C16459D9-BAEF-4052-9177-48AFF2AF7522")]
    internal interface IFrameController : global::Windows.Media.Devices.Core.IFrameController
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// PhotoConfirmationEnabled is a nullable bool, so the value arrives as an interface
        /// pointer to a boxed reference rather than as a raw byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_PhotoConfirmationEnabled_5(nint thisPtr, nint value)
        {
            try
            {
                // MarshalInterface for Nullable<bool> unwraps that pointer into the managed
                // nullable before the setter runs; any failure in unwrapping or setting is
                // reported through the catch as an HRESULT.
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameController>(thisPtr).PhotoConfirmationEnabled = global::WinRT.MarshalInterface<global::System.Nullable<global::System.Boolean>>.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("BDBE9CE3-3985-4E72-97C2-0590D61307A1")]
    internal interface IFrameExposureCapabilities : global::Windows.Media.Devices.Core.IFrameExposureCapabilities
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Boolean getter following the byte convention: the slot is cleared first, then set to 1
        /// or 0 from the projected Supported value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Supported_0(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureCapabilities>(thisPtr).Supported;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("B988A823-8065-41EE-B04F-722265954500")]
    internal interface IFrameExposureCompensationCapabilities : global::Windows.Media.Devices.Core.IFrameExposureCompensationCapabilities
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Float getters pass the value through unchanged; the slot is set to 0.0 before the call
        /// so a failure leaves a defined value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Max_2(nint thisPtr, float* value)
        {
            float __value = default;
            *value = default;
            try
            {
                // Min, Max and Step are read independently, with no check here that Min does not
                // exceed Max or that Step is positive; such relations are whatever the
                // implementation reports.
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureCompensationCapabilities>(thisPtr).Max;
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
        /// Same float pattern as the Max getter, reading the lower bound instead.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Min_1(nint thisPtr, float* value)
        {
            float __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureCompensationCapabilities>(thisPtr).Min;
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
        /// Step is returned as read; for example with Min -2, Max 2 and Step 0.5 a caller could
        /// enumerate nine values, but no such arithmetic happens in this code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Step_3(nint thisPtr, float* value)
        {
            float __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureCompensationCapabilities>(thisPtr).Step;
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
        /// Boolean capability getter for the compensation interface, converting the managed bool to
        /// a 1 or 0 byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Supported_0(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureCompensationCapabilities>(thisPtr).Supported;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("E95896C9-F7F9-48CA-8591-A26531CB1578")]
    internal interface IFrameExposureCompensationControl : global::Windows.Media.Devices.Core.IFrameExposureCompensationControl
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// The compensation value is a nullable float, so it arrives as an interface pointer and is
        /// unwrapped to a Nullable&lt;float&gt; before assignment.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Value_1(nint thisPtr, nint value)
        {
            try
            {
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureCompensationControl>(thisPtr).Value = global::WinRT.MarshalInterface<global::System.Nullable<global::System.Single>>.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("B1605A61-FFAF-4752-B621-F5B6F117F432")]
    internal interface IFrameExposureControl : global::Windows.Media.Devices.Core.IFrameExposureControl
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Boolean setters receive a plain byte; any nonzero byte counts as true, so 1, 2 or 255
        /// all set Auto to true and only 0 sets false.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Auto_1(nint thisPtr, byte value)
        {
            try
            {
                // The byte-to-bool conversion happens in the assignment itself, and a throwing
                // setter is caught and turned into an HRESULT like every other entry point here.
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureControl>(thisPtr).Auto = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Getter counterpart to the Auto setter: clears the byte slot, then stores 1 or 0 from the
        /// managed property.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Auto_0(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureControl>(thisPtr).Auto;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The exposure value is a nullable TimeSpan, so like the other nullable setters it comes
        /// through an interface pointer and is unwrapped before assignment.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Value_3(nint thisPtr, nint value)
        {
            try
            {
                // The unwrapped Nullable<TimeSpan> is assigned directly; no range check on the
                // duration is done here.
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameExposureControl>(thisPtr).Value = global::WinRT.MarshalInterface<global::System.Nullable<global::System.TimeSpan>>.FromAbi(value);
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
    /// Capability interface with three boolean getters, each writing a 1 or 0 byte into the
    /// caller's slot.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("BB9341A2-5EBE-4F62-8223-0E2B05BFBBD0")]
    internal interface IFrameFlashCapabilities : global::Windows.Media.Devices.Core.IFrameFlashCapabilities
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// The slot is zeroed first so a failed call reads as false, then filled from
        /// PowerSupported.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_PowerSupported_2(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashCapabilities>(thisPtr).PowerSupported;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Same byte convention for RedEyeReductionSupported; only 1 or 0 is ever written.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_RedEyeReductionSupported_1(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashCapabilities>(thisPtr).RedEyeReductionSupported;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// General Supported flag, read and converted exactly like the other two flags on this
        /// interface.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Supported_0(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashCapabilities>(thisPtr).Supported;
                *value = (byte)(__value ? 1 : 0);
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
    /// Read-write flash settings: booleans cross as bytes, the mode as its underlying 32-bit
    /// integer, and the power level as a float.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("75D5F6C7-BD45-4FAB-9375-45AC04B332C2")]
    internal interface IFrameFlashControl : global::Windows.Media.Devices.Core.IFrameFlashControl
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// Any nonzero byte enables automatic flash; 0 disables it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Auto_3(nint thisPtr, byte value)
        {
            try
            {
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).Auto = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Clears the byte output and then writes 1 or 0 from the managed Auto property.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Auto_2(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).Auto;
                *value = (byte)(__value ? 1 : 0);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The mode enum is passed by value and assigned as is; no check here rejects integer
        /// values outside the named FrameFlashMode members, so that is left to the implementation.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Mode_1(nint thisPtr, global::Windows.Media.Devices.Core.FrameFlashMode value)
        {
            try
            {
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).Mode = value;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// The enum is written through an int pointer, which relies on FrameFlashMode having a
        /// 32-bit underlying type; both the initial clear and the final store use that width.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Mode_0(nint thisPtr, global::Windows.Media.Devices.Core.FrameFlashMode* value)
        {
            global::Windows.Media.Devices.Core.FrameFlashMode __value = default;
            *(int*)value = default;
            try
            {
                // The managed enum value is cast to int for the store, so the caller receives its
                // numeric value, and 0 if the call fails.
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).Mode;
                *(int*)value = (int)__value;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// The power level is taken as a raw float with no clamping here, so a value such as 150 or
        /// -5 reaches the setter unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_PowerPercent_7(nint thisPtr, float value)
        {
            try
            {
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).PowerPercent = value;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Float getter for the power level: the slot is set to 0.0 first, then to the managed
        /// value.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_PowerPercent_6(nint thisPtr, float* value)
        {
            float __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).PowerPercent;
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
        /// Red-eye reduction follows the byte rule: any nonzero byte sets true.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_RedEyeReduction_5(nint thisPtr, byte value)
        {
            try
            {
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).RedEyeReduction = value != 0;
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Returns the red-eye setting as a 1 or 0 byte after clearing the slot.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_RedEyeReduction_4(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFlashControl>(thisPtr).RedEyeReduction;
                *value = (byte)(__value ? 1 : 0);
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
    /// Focus capabilities use unsigned 32-bit integers for their range, unlike the float range of
    /// exposure compensation.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("7B25CD58-01C0-4065-9C40-C1A721425C1A")]
    internal interface IFrameFocusCapabilities : global::Windows.Media.Devices.Core.IFrameFocusCapabilities
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// The uint slot is cleared to 0 first, so a failed read gives the caller 0 rather than
        /// stale memory.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Max_2(nint thisPtr, uint* value)
        {
            uint __value = default;
            *value = default;
            try
            {
                // Max is copied unchanged; being uint, no negative value can be reported.
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFocusCapabilities>(thisPtr).Max;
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
        /// Lower focus bound, read with the same clear-then-store order as Max.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Min_1(nint thisPtr, uint* value)
        {
            uint __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFocusCapabilities>(thisPtr).Min;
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
        /// Step is passed through as read; nothing here guards against a Step of 0 or checks it
        /// against the range.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Step_3(nint thisPtr, uint* value)
        {
            uint __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFocusCapabilities>(thisPtr).Step;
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
        /// Boolean capability flag for focus, stored as 1 or 0 in the caller's byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_get_Supported_0(nint thisPtr, byte* value)
        {
            bool __value = default;
            *value = default;
            try
            {
                __value = WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFocusCapabilities>(thisPtr).Supported;
                *value = (byte)(__value ? 1 : 0);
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
    /// Write-only from the native side here: the interface exposes just a setter for the focus
    /// value.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("272DF1D0-D912-4214-A67B-E38A8D48D8C6")]
    internal interface IFrameFocusControl : global::Windows.Media.Devices.Core.IFrameFocusControl
    {
        public static nint AbiToProjectionVftablePtr;
        /// <summary>
        /// The focus value is a nullable uint, so it arrives as an interface pointer instead of a
        /// plain integer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_put_Value_1(nint thisPtr, nint value)
        {
            try
            {
                // The pointer is unwrapped to a Nullable<uint> and assigned; a failure anywhere in
                // that line is caught and returned as an HRESULT, and 0 is returned on success.
                WinRT.ComWrappersSupport.FindObject<global::Windows.Media.Devices.Core.IFrameFocusControl>(thisPtr).Value = global::WinRT.MarshalInterface<global::System.Nullable<global::System.UInt32>>.FromAbi(value);
            }
            catch (global::System.Exception __exception__)
            {
                WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
