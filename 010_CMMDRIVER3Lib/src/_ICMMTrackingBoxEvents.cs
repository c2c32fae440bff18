/*
 * Declares the dispatch event interface a tracking-box COM source calls when its tracking type
 * changes, and the delegate a managed handler uses to receive that notification.
 */
namespace CMMDRIVER3Lib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2C745B19-A119-11D5-82B6-0010B50A8A38")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _ICMMTrackingBoxEvents
    {
        /// <summary>
        /// The source finds this method through IDispatch by dispatch id 1, not by its name.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TrackingTypeChanged([In] TRACKING_TYPE TrackingType);
    }

    [ComVisible(false)]
    public delegate void _ICMMTrackingBoxEvents_TrackingTypeChangedEventHandler([In] TRACKING_TYPE TrackingType);
}
