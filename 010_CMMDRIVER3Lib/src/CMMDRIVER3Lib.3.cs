/*
 * Holds managed declarations for a COM type library: value types and enums whose numbers cross the
 * COM boundary as integers, two event interfaces reached only through IDispatch, a dual vector
 * interface, and one delegate type per event method. None of the interface members has a managed
 * body. The InternalCall/Runtime attributes mean the runtime forwards each call to the native
 * object. Events are matched by dispatch id, so the ids and parameter types declared here must
 * agree with the native library. The delegates copy the event signatures so each event has a
 * handler type.
 */
namespace CMMDRIVER3Lib
{
   using System.Reflection;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   using System;

   /// <summary>
   /// Sequential layout with 4-byte packing puts the two 32-bit halves back to back in eight bytes,
   /// the same shape as the Win32 FILETIME. Both fields are plain uints, so the struct can be
   /// marshalled by value to native code without conversion.
   /// </summary>
   [StructLayout(LayoutKind.Sequential, Pack = 4)]
   public struct _FILETIME
   {
      /// <summary>
      /// Low half of the 64-bit value; the full value is ((ulong)dwHighDateTime &lt;&lt; 32) |
      /// dwLowDateTime, so a high part of 1 and a low part of 5 give 4294967301.
      /// </summary>
      public uint dwLowDateTime;
      public uint dwHighDateTime;
   }

   /// <summary>
   /// The native side sends these integer values, so the members must keep their explicit numbers.
   /// Success is 2, not 0, so a default-initialized value reads as asr_DENIED rather than asr_OK.
   /// </summary>
   public enum _ACTIVATE_SENSOR_RETVAL
   {
      asr_DENIED = 0,
      asr_NOT_FOUND = 1,
      asr_OK = 2,
   }

   public enum PLAY_SOUND_TYPE
   {
      PLAY_SOUND_SYNCHRONOUS = 0,
      PLAY_SOUND_SYNCHRONOUS_WITH_PREVIOUS = 1,
      PLAY_SOUND_ASYNCHRONOUS = 2,
   }

   /// <summary>
   /// This is the argument type of both VirtualCommand and VirtualCommandCalibration. The values 0
   /// through 7 travel as plain integers, so changing any number would change which command a
   /// handler sees.
   /// </summary>
   public enum VirtualCommand
   {
      VIRTUAL_OK = 0,
      VIRTUAL_CANCEL = 1,
      VIRTUAL_CANCEL_ALL = 2,
      CANCEL_POINT = 3,
      RUN_PROGRAM = 4,
      STEP_PROGRAM = 5,
      PAUSE_PROGRAM = 6,
      STOP_PROGRAM = 7,
   }

   public enum TRACKING_TYPE
   {
      CMM_TRACKING_TYPE = 0,
      OFFSET_CMM_TRACKING_TYPE = 1,
      CAD_TRACKING_TYPE = 2,
      TARGET_CMM_TRACKING_TYPE = 3,
      TARGET_CAD_TRACKING_TYPE = 4,
      ALTERNATE_CMM_TRACKING_TYPE = 5,
      ERRORCOMP_CMM_TRACKING_TYPE = 6,
      ERRORPRECOMP_CMM_TRACKING_TYPE = 7,
      ERRORPOSTCOMP_CMM_TRACKING_TYPE = 8,
      GRID_TRACKING_TYPE = 9,
      COMMON_CMM_TRACKING_TYPE = 10,
   }

   /// <summary>
   /// The numbering has gaps (1, 2, 11, 20, 21) and uses -1 for undefined. Values must not be
   /// treated as a contiguous range or used as array indexes. default(_CMMTYPE) is 0, which names
   /// no member at all.
   /// </summary>
   public enum _CMMTYPE
   {
      CMM_UNDEFINED = -1,
      CONVENTIONAL_CARTESIAN_MANUAL_CMM = 1,
      CONVENTIONAL_CARTESIAN_CNC_CMM = 2,
      ARTICULATED_ARM = 11,
      THEODOLITE = 20,
      CNC_THEODOLITE = 21,
   }

   /// <summary>
   /// ppt_Undefined is -1 and the defined kinds run from 0 to 6, so a zero-initialized field means
   /// ppt_CommonCmmQuillCoordinates, not undefined.
   /// </summary>
   public enum ProbePathType
   {
      ppt_Undefined = -1,
      ppt_CommonCmmQuillCoordinates = 0,
      ppt_TableProbeCoordinates = 1,
      ppt_CADCoordinates = 2,
      ppt_TableQuillCoordinates = 3,
      ppt_SpecificCmmQuillCoordinates = 4,
      ppt_CommonCmmProbeCoordinates = 5,
      ppt_SpecificCmmProbeCoordinates = 6,
   }

   public enum UNCOMPENSATE_TYPE
   {
      DEVICE_REPOSITION = 1,
   }

   /// <summary>
   /// This is the type of OnProtocolError's first argument, and its zero value is WARNING.
   /// </summary>
   public enum SEVERITY
   {
      WARNING = 0,
      SEVERE = 1,
      FATAL = 2,
      CLEARED = 3,
      BAD_POINT = 4,
   }

   /// <summary>
   /// Delivered by OnCNCStatusChanged. 0 is BUSY, so a zero-initialized status reads as busy rather
   /// than uninitialized.
   /// </summary>
   public enum _CNCSTATUS
   {
      BUSY = 0,
      UNINITIALIZED = 1,
      WAITING_FOR_COMMAND = 2,
      EMERGENCY_STOP_ON = 3,
      ERROR_STATUS = 4,
   }

   /// <summary>
   /// Event interface bound purely through IDispatch. The source calls Invoke with a DispId, so
   /// each handler is found by its number, not by its position or name. Keeping every DispId and
   /// parameter type in step with the native library is what makes each event reach the intended
   /// method.
   /// </summary>
   [ComImport]
   [Guid("573363C7-ABE2-11D4-97C4-0010B50AA7D5")]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   [TypeLibType(TypeLibTypeFlags.FDispatchable)]
   public interface _ICMMProtocolEvents
   {
      [DispId(1)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnConnectionChanged(bool bConnected);
      [DispId(2)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void ContactPoint(double X, double Y, double Z, double I, double J, double K);
      [DispId(3)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void IntermediatePoint(double X, double Y, double Z);
      [DispId(4)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnCNCStatusChanged(_CNCSTATUS status);
      [DispId(5)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnCompletion(CNCCOMPLETION err);
      [DispId(6)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnCMMParameterChanged([MarshalAs(UnmanagedType.Interface), In] CMMPARAMETERLib.ICMMParameter pParameter);
      [DispId(7)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnCMMHomed(bool bHomed);
      [DispId(8)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnCalibrationModeChanged(bool bCalibrationMode);
      [DispId(9)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void ContactPointCalibration(double X, double Y, double Z, double I, double J, double K);
      [DispId(10)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void VirtualCommand(CMMDRIVER3Lib.VirtualCommand Command);
      [DispId(11)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void EnableModeless([In] bool Enable);
      [DispId(12)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void TransactionChanged([In] bool InTransaction);
      [DispId(13)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void RemoteMouseChanged([In] bool RemoteMouse);
      /// <summary>
      /// Accepted is passed by reference, so the handler's assignment is copied back to the native
      /// caller as its answer. RequestStartTransaction, RequestStopTransaction and CanEnableChanged
      /// below use the same pattern.
      /// </summary>
      [DispId(14)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void RequestDisconnect([In, Out] ref bool Accepted);
      [DispId(15)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void CNCControllingLockChanged([In] bool Locked);
      /// <summary>
      /// Both tip arguments arrive as IDispatch pointers typed as object. A handler reaches their
      /// members only by casting to a known interface or by late binding.
      /// </summary>
      [DispId(16)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void ProbeTipChanged([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
      [DispId(17)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void ProbeDatabaseChanged();
      [DispId(18)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void VirtualCommandCalibration(VirtualCommand Command);
      [DispId(19)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void PreTouchIJKModeChanged(bool Enabled);
      [DispId(20)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnReadyForCommand();
      [DispId(21)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnRefMarks([MarshalAs(UnmanagedType.IDispatch)] object pRefMarks);
      /// <summary>
      /// Title and Description are marshalled as BSTRs, and Code as a 32-bit integer, alongside the
      /// SEVERITY level.
      /// </summary>
      [DispId(22)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void OnProtocolError(CMMDRIVER3Lib.SEVERITY SEVERITY, [MarshalAs(UnmanagedType.BStr)] string Title, [MarshalAs(UnmanagedType.BStr)] string Description, int Code);
      [DispId(23)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RequestStartTransaction([In, Out] ref bool Accepted);
      [DispId(24)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RequestStopTransaction([In, Out] ref bool Accepted);
      [DispId(25)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void MeasuredDataScaleChanged([In] double scale_factor);
      [DispId(26)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
      void ProbeDatabaseInstalled([MarshalAs(UnmanagedType.IDispatch)] object probe_db);
      /// <summary>
      /// The scale arrives as two separate doubles, unlike the single factor of
      /// MeasuredDataScaleChanged. Combining them is left to the handler.
      /// </summary>
      [DispId(27)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void MeasuredDataScaleFactorsChanged([In] double scale_factor_num, [In] double scale_factor_den);
      /// <summary>
      /// Here can_enable is passed by reference. The same-named event on _ICMMDriverEvents (DispId
      /// 5) takes it by value, so only this one lets a handler send a value back.
      /// </summary>
      [DispId(28)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void CanEnableChanged(ref bool can_enable);
   }

   /// <summary>
   /// Dual interface: early-bound calls go through vtable slots in declaration order, and
   /// late-bound calls go through the DispIds. Members must therefore be neither reordered nor
   /// renumbered. DefaultMember("Value") together with DispId 0 makes Value the default property
   /// for late-bound callers.
   /// </summary>
   [ComImport]
   [Guid("D3F1E20B-E3B1-11D3-A051-0060B057490A")]
   [DefaultMember("Value")]
   [InterfaceType(ComInterfaceType.InterfaceIsDual)]
   [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
   public interface IVector3D
   {
      /// <summary>
      /// A, B and C are get-only here. The only member shown that takes all three as input is
      /// SetApparentAngles.
      /// </summary>
      [DispId(0x60020000)]
      double A { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; }

      [DispId(0x60020001)]
      double B { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)] get; }

      [DispId(0x60020002)]
      double C { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)] get; }

      /// <summary>
      /// I, J and K are each readable and writable singly. SetCoordinates sets all three in one
      /// call, and GetCoordinates reads them into out parameters.
      /// </summary>
      [DispId(0x60020003)]
      double I { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)] [param: In] set; }

      [DispId(0x60020004)]
      double J { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)] [param: In] set; }

      [DispId(0x60020005)]
      double K { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)] [param: In] set; }

      /// <summary>
      /// Azimuth, Elevation and Magnitude are read-write like I, J and K. SetSphericalCoordinates
      /// takes all three of them in one call.
      /// </summary>
      [DispId(0x60020006)]
      double Azimuth { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

      [DispId(0x60020008)]
      double Elevation { [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

      [DispId(0x6002000a)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetCoordinates([In] double I, [In] double J, [In] double K);
      [DispId(0x6002000b)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetAzimuthElevation([In] double Azimuth, [In] double Elevation);
      [DispId(0x6002000c)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetApparentAngles([In] double A, [In] double B, [In] double C);
      /// <summary>
      /// Both transform methods take an ITransform marshalled as a COM interface pointer and return
      /// nothing.
      /// </summary>
      [DispId(0x6002000d)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void TransformTo([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
      [DispId(0x6002000e)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void TransformFrom([MarshalAs(UnmanagedType.Interface), In] ITransform transform);
      [DispId(0x6002000f)]
      double Magnitude { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)] [param: In] set; }

      /// <summary>
      /// Value has only a setter and takes a VARIANT (UnmanagedType.Struct). It accepts any
      /// COM-compatible value but cannot be read back through this property.
      /// </summary>
      [DispId(0)]
      object Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

      [DispId(0x60020015)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetSphericalCoordinates([In] double Azimuth, [In] double Elevation, [In] double Magnitude);
      [DispId(0x60020016)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SetPolarCoordinates([In] double Angle, [In] double Radius, [In] double Height);
      [DispId(0x60020017)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Unify();
      [DispId(0x60020018)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void Scale([In] double factor);
      /// <summary>
      /// Returns the three components through typed out doubles. GetCoordinatesV below takes three
      /// VARIANTs by reference instead.
      /// </summary>
      [DispId(0x60020019)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void GetCoordinates(out double pI, out double pJ, out double pK);
      /// <summary>
      /// Each argument is marshalled as a VARIANT in both directions. The caller passes a boxed
      /// value in and reads whatever the native side writes back into the same variable.
      /// </summary>
      [DispId(0x6002001a)]
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void GetCoordinatesV([In, Out, MarshalAs(UnmanagedType.Struct)] ref object pX, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pY, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pZ);
   }

   /// <summary>
   /// ComVisible(false) keeps these delegates out of COM exposure. Each one has the same parameter
   /// list and marshalling attributes as the same-named method on the event interface, so a handler
   /// receives exactly the arguments that event carries.
   /// </summary>
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_ContactPointEventHandler(double X, double Y, double Z, double I, double J, double K);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_EnableModelessEventHandler([In] bool Enable);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_IntermediatePointEventHandler(double X, double Y, double Z);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_RemoteMouseChangedEventHandler([In] bool RemoteMouse);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnProtocolErrorEventHandler(CMMDRIVER3Lib.SEVERITY SEVERITY, [MarshalAs(UnmanagedType.BStr)] string Title, [MarshalAs(UnmanagedType.BStr)] string Description, int Code);
   /// <summary>
   /// A handler of this type answers by assigning Accepted. Because the parameter is ref, the value
   /// left there is what the event source sees after the call returns.
   /// </summary>
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_RequestStartTransactionEventHandler([In, Out] ref bool Accepted);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_RequestStopTransactionEventHandler([In, Out] ref bool Accepted);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_MeasuredDataScaleChangedEventHandler([In] double scale_factor);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_ProbeDatabaseInstalledEventHandler([MarshalAs(UnmanagedType.IDispatch)] object probe_db);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_MeasuredDataScaleFactorsChangedEventHandler([In] double scale_factor_num, [In] double scale_factor_den);

   /// <summary>
   /// Second IDispatch-only event interface, with DispIds 1 to 5. EnableModeless and
   /// CanEnableChanged share names with _ICMMProtocolEvents members but use different DispIds (3
   /// and 5 here, 11 and 28 there). A sink that maps by number cannot serve both interfaces with
   /// one table.
   /// </summary>
   [ComImport]
   [Guid("B8511C56-5188-11D4-8226-0010B50A8A38")]
   [TypeLibType(TypeLibTypeFlags.FDispatchable)]
   [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
   public interface _ICMMDriverEvents
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
      void ProtocolChanged();
      /// <summary>
      /// As with RequestDisconnect, the by-reference Accepted carries the handler's decision back
      /// to the caller.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), PreserveSig]
      void ProtocolChangeRequested([In, Out] ref bool Accepted);
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3), PreserveSig]
      void EnableModeless([In] bool Enable);
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4), PreserveSig]
      void DriverEnabled([In] bool Enable);
      /// <summary>
      /// can_enable is passed by value here, so a handler can only read it.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), PreserveSig]
      void CanEnableChanged([In] bool can_enable);
   }

   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_CNCControllingLockChangedEventHandler([In] bool Locked);
   /// <summary>
   /// The ref parameter mirrors _ICMMProtocolEvents.CanEnableChanged. By contrast,
   /// _ICMMDriverEvents_CanEnableChangedEventHandler at the end takes a plain bool.
   /// </summary>
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_CanEnableChangedEventHandler(ref bool can_enable);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnReadyForCommandEventHandler();
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnCNCStatusChangedEventHandler(_CNCSTATUS status);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnCompletionEventHandler(CNCCOMPLETION err);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnCMMParameterChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CMMPARAMETERLib.ICMMParameter pParameter);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnConnectionChangedEventHandler(bool bConnected);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnCMMHomedEventHandler(bool bHomed);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnCalibrationModeChangedEventHandler(bool bCalibrationMode);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_ContactPointCalibrationEventHandler(double X, double Y, double Z, double I, double J, double K);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_VirtualCommandEventHandler(CMMDRIVER3Lib.VirtualCommand Command);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_TransactionChangedEventHandler([In] bool InTransaction);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_ProbeTipChangedEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pOld, [MarshalAs(UnmanagedType.IDispatch)] object pNew);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_ProbeDatabaseChangedEventHandler();
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_VirtualCommandCalibrationEventHandler(CMMDRIVER3Lib.VirtualCommand Command);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_PreTouchIJKModeChangedEventHandler(bool Enabled);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_OnRefMarksEventHandler([MarshalAs(UnmanagedType.IDispatch)] object pRefMarks);
   [ComVisible(false)]
   public delegate void _ICMMProtocolEvents_RequestDisconnectEventHandler([In, Out] ref bool Accepted);
   /// <summary>
   /// The delegates from here on mirror _ICMMDriverEvents in the same way the earlier ones mirror
   /// _ICMMProtocolEvents.
   /// </summary>
   [ComVisible(false)]
   public delegate void _ICMMDriverEvents_ProtocolChangedEventHandler();
   [ComVisible(false)]
   public delegate void _ICMMDriverEvents_ProtocolChangeRequestedEventHandler([In, Out] ref bool Accepted);
   [ComVisible(false)]
   public delegate void _ICMMDriverEvents_DriverEnabledEventHandler([In] bool Enable);
   [ComVisible(false)]
   public delegate void _ICMMDriverEvents_EnableModelessEventHandler([In] bool Enable);
   /// <summary>
   /// Matches the by-value signature of _ICMMDriverEvents.CanEnableChanged, so any value the
   /// handler assigns to can_enable stays local to the handler.
   /// </summary>
   [ComVisible(false)]
   public delegate void _ICMMDriverEvents_CanEnableChangedEventHandler([In] bool can_enable);
}
