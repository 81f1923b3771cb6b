using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Foundation.Metadata;
using WinRT;
using WinRT.Interop;

namespace Windows.Globalization.DateTimeFormatting
{
    [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
    [WindowsRuntimeType("Windows.Foundation.UniversalApiContract")]
    [ProjectedRuntimeClass("_default")]
    [ObjectReferenceWrapper("_inner")]
    [ContractVersion(typeof(global::Windows.Foundation.UniversalApiContract), 65536)]
    public sealed partial class DateTimeFormatter: ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>Initializes a new instance of the <see cref="DateTimeFormatter" />class.</summary>
        /// <param name="formatTemplate">The format template.</param>
        /// <param name="languages">The languages.</param>
        /// <param name="geographicRegion">The geographic region.</param>
        /// <param name="calendar">The calendar.</param>
        /// <param name="clock">The clock.</param>
        public DateTimeFormatter(string formatTemplate, IEnumerable<string> languages, string geographicRegion, string calendar, string clock) : this(new Func<IObjectReference>(
            () =>
            {
                // The factory returns a native pointer that this lambda owns, so it must be
                // released whatever happens next.
                IntPtr result = DateTimeFormatter._IDateTimeFormatterFactory.Instance.CreateDateTimeFormatterContext(formatTemplate, languages, geographicRegion, calendar, clock);
                try
                {
                    // Taking an object reference adds its own hold on the interface before the raw
                    // pointer is released below.
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    // Runs even if wrapping throws, so the factory's reference is never leaked;
                    // the wrapper keeps only the reference taken above.
                    WinRT.MarshalInspectable<object>.DisposeAbi(result);
                }
            }).Invoke())
        {
            // Registration needs ThisPtr, which exists only after the chained constructor has
            // stored the object reference.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Runs after registration so the wrapper and the native object are tied before any
            // caller can use the instance.
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Initializes a new instance of the <see cref="DateTimeFormatter" />class.</summary>
        /// <param name="yearFormat">The year format.</param>
        /// <param name="monthFormat">The month format.</param>
        /// <param name="dayFormat">The day format.</param>
        /// <param name="dayOfWeekFormat">The day of week format.</param>
        public DateTimeFormatter(YearFormat yearFormat, MonthFormat monthFormat, DayFormat dayFormat, DayOfWeekFormat dayOfWeekFormat) : this(new Func<IObjectReference>(
            () =>
            {
                // Same ownership rule as the context constructor: the returned pointer is released
                // in the finally block below.
                IntPtr result = DateTimeFormatter._IDateTimeFormatterFactory.Instance.CreateDateTimeFormatterDate(yearFormat, monthFormat, dayFormat, dayOfWeekFormat);
                try
                {
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    WinRT.MarshalInspectable<object>.DisposeAbi(result);
                }
            }).Invoke())
        {
            // Registration and init follow the same order in every constructor; keep them in step
            // if one changes.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Initializes a new instance of the <see cref="DateTimeFormatter" />class.</summary>
        /// <param name="hourFormat">The hour format.</param>
        /// <param name="minuteFormat">The minute format.</param>
        /// <param name="secondFormat">The second format.</param>
        public DateTimeFormatter(HourFormat hourFormat, MinuteFormat minuteFormat, SecondFormat secondFormat) : this(new Func<IObjectReference>(
            () =>
            {
                // The time-only factory gets no languages, region, calendar or clock, so those
                // come from the native default.
                IntPtr result = DateTimeFormatter._IDateTimeFormatterFactory.Instance.CreateDateTimeFormatterTime(hourFormat, minuteFormat, secondFormat);
                try
                {
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    WinRT.MarshalInspectable<object>.DisposeAbi(result);
                }
            }).Invoke())
        {
            // Same order as the other constructors: register first, then init the inner reference.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Initializes a new instance of the <see cref="DateTimeFormatter" />class.</summary>
        /// <param name="yearFormat">The year format.</param>
        /// <param name="monthFormat">The month format.</param>
        /// <param name="dayFormat">The day format.</param>
        /// <param name="dayOfWeekFormat">The day of week format.</param>
        /// <param name="hourFormat">The hour format.</param>
        /// <param name="minuteFormat">The minute format.</param>
        /// <param name="secondFormat">The second format.</param>
        /// <param name="languages">The languages.</param>
        public DateTimeFormatter(YearFormat yearFormat, MonthFormat monthFormat, DayFormat dayFormat, DayOfWeekFormat dayOfWeekFormat, HourFormat hourFormat, MinuteFormat minuteFormat, SecondFormat secondFormat, IEnumerable<string> languages) : this(new Func<IObjectReference>(
            () =>
            {
                // Languages are passed as an enumerable and marshalled by the factory call; the
                // pointer it returns is released below.
                IntPtr result = DateTimeFormatter._IDateTimeFormatterFactory.Instance.CreateDateTimeFormatterDateTimeLanguages(yearFormat, monthFormat, dayFormat, dayOfWeekFormat, hourFormat, minuteFormat, secondFormat, languages);
                try
                {
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    WinRT.MarshalInspectable<object>.DisposeAbi(result);
                }
            }).Invoke())
        {
            // Same register-then-init order as the other constructors.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Initializes a new instance of the <see cref="DateTimeFormatter" />class.</summary>
        /// <param name="yearFormat">The year format.</param>
        /// <param name="monthFormat">The month format.</param>
        /// <param name="dayFormat">The day format.</param>
        /// <param name="dayOfWeekFormat">The day of week format.</param>
        /// <param name="hourFormat">The hour format.</param>
        /// <param name="minuteFormat">The minute format.</param>
        /// <param name="secondFormat">The second format.</param>
        /// <param name="languages">The languages.</param>
        /// <param name="geographicRegion">The geographic region.</param>
        /// <param name="calendar">The calendar.</param>
        /// <param name="clock">The clock.</param>
        public DateTimeFormatter(YearFormat yearFormat, MonthFormat monthFormat, DayFormat dayFormat, DayOfWeekFormat dayOfWeekFormat, HourFormat hourFormat, MinuteFormat minuteFormat, SecondFormat secondFormat, IEnumerable<string> languages, string geographicRegion, string calendar, string clock) : this(new Func<IObjectReference>(
            () =>
            {
                // The fullest overload; each string and the language list are forwarded unchanged
                // to the native factory.
                IntPtr result = DateTimeFormatter._IDateTimeFormatterFactory.Instance.CreateDateTimeFormatterDateTimeContext(yearFormat, monthFormat, dayFormat, dayOfWeekFormat, hourFormat, minuteFormat, secondFormat, languages, geographicRegion, calendar, clock);
                try
                {
                    return ComWrappersSupport.GetObjectReferenceForInterface(result);
                }
                finally
                {
                    WinRT.MarshalInspectable<object>.DisposeAbi(result);
                }
            }).Invoke())
        {
            // Same register-then-init order as the other constructors.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Answers native interface queries for this wrapper by forwarding them to the wrapped
        /// runtime object.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // The out value must be zero on every path that does not return Handled.
            ppv = IntPtr.Zero;
            // Overridable interfaces and IInspectable are left to the default runtime handling, so
            // they are not forwarded here.
            if (IsOverridableInterface(iid) || typeof(WinRT.IInspectable).GUID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // A negative result means the native object lacks the interface, and the query falls
            // through as not handled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out WinRT.ObjectReference<WinRT.Interop.IUnknownVftbl> objRef) >= 0)
            {
                using (objRef)
                {
                    // GetRef adds a reference for the caller before the temporary reference is
                    // disposed, so the pointer stays valid.
                    ppv = objRef.GetRef();
                    return CustomQueryInterfaceResult.Handled;
                }
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
