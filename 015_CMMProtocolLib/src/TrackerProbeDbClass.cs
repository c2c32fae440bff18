/*
 * Binds to a second COM coclass that exposes the same ISimpleProbeDatabase members and event
 * interface as SimpleProbeDatabaseClass, under its own GUID and coclass interface TrackerProbeDb.
 * Because the class is ComImport, that GUID alone decides which COM object is created. Every
 * member is extern, so calls are forwarded to that object by DispId with the same DispIds and
 * marshalling as the other class. Code written against ISimpleProbeDatabase can therefore use
 * either class unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
    [Guid("AE09937F-2AD5-4C11-BCEC-677B06320AD5")]
    [ComSourceInterfaces("CMMProtocolLib._ISimpleProbeDatabaseEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class TrackerProbeDbClass : ISimpleProbeDatabase, TrackerProbeDb, _ISimpleProbeDatabaseEvents_Event
    {
        [DispId(1610743808)]
        public virtual extern string ActiveSensorName { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610743809)]
        public virtual extern _PROBESENSORTYPE ActiveSensorType { get; }

        [DispId(1610743810)]
        public virtual extern void EditDatabase();

        [DispId(1610743811)]
        public virtual extern void CalibrateActiveSensor();

        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Property([In]_SENSORPROPERTY Property);

        [DispId(1610743813)]
        public virtual extern void Compensate([MarshalAs(UnmanagedType.Struct), In, Out]ref object pointOrVector);

        [DispId(1610743814)]
        public virtual extern void Uncompensate([MarshalAs(UnmanagedType.Struct), In, Out]ref object pointOrVector);

        /// <summary>
        /// The stream is optional here but required for Load, and both carry it as a VARIANT.
        /// </summary>
        [DispId(1610743815)]
        public virtual extern void Save([Optional, In, MarshalAs(UnmanagedType.Struct)] object stream);

        [DispId(1610743816)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Struct)] object stream);

        [DispId(1610743817)]
        public virtual extern CMMProtocol_dummy protocol { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610743818)]
        public virtual extern _ACTIVATE_SENSOR_RETVAL ActivateSensor([MarshalAs(UnmanagedType.BStr), In]string bstrVCard, [In]int hParentWindow);

        /// <summary>
        /// The vCard string is passed by reference as a BSTR, so the sensor's description may come
        /// back changed alongside the bool result.
        /// </summary>
        [DispId(1610743819)]
        public virtual extern bool ReconcileSensor([In, Out, MarshalAs(UnmanagedType.BStr)]ref string pbstrVCard, [In]int hParentWindow);

        [DispId(1610743820)]
        public virtual extern bool EditSensor([In, Out, MarshalAs(UnmanagedType.BStr)]ref string pbstrVCard, [In]int hParentWindow);

        [System.Runtime.CompilerServices.SpecialName]
        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_SensorProperty([MarshalAs(UnmanagedType.BStr), In]string bstrVCard, [In]_SENSORPROPERTY Property);

        /// <summary>
        /// The transform crosses as a COM interface pointer in both directions, and a separate bool
        /// property, MultiColumnOffsetTransformIsValid, sits beside it.
        /// </summary>
        [DispId(1610743822)]
        public virtual extern pwiCOMGeometry.ITransform2 MultiColumnOffsetTransform { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(1610743824)]
        public virtual extern bool MultiColumnOffsetTransformIsValid { get; [param: In] set; }

        [DispId(1610743826)]
        public virtual extern string Filename { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

}
