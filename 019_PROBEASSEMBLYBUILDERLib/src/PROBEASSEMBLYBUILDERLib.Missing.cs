namespace PROBEASSEMBLYBUILDERLib
{
  /// <summary>
  /// Coclass interfaces: CoClass lets callers write new ProbeAssemblyBuilderCtrl() or
  /// new ProbeAssemblyBuilderCtrl2(), which creates the matching ...Class. Both coclasses have
  /// IProbeAssemblyBuilderCtrl as default interface, so both carry its IID.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("2568E297-2039-42CD-8FCC-283DE3327A3E")]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ProbeAssemblyBuilderCtrlClass))]
  public interface ProbeAssemblyBuilderCtrl : IProbeAssemblyBuilderCtrl, _IProbeAssemblyBuilderCtrlEvents_Event
  {
  }

  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("2568E297-2039-42CD-8FCC-283DE3327A3E")]
  [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ProbeAssemblyBuilderCtrl2Class))]
  public interface ProbeAssemblyBuilderCtrl2 : IProbeAssemblyBuilderCtrl, _IProbeAssemblyBuilderCtrlEvents_Event
  {
  }

  /// <summary>
  /// Event interface of _IProbeAssemblyBuilderCtrlEvents; the runtime routes its add and remove
  /// calls to _IProbeAssemblyBuilderCtrlEvents_EventProvider.
  /// </summary>
  [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IProbeAssemblyBuilderCtrlEvents), typeof(_IProbeAssemblyBuilderCtrlEvents_EventProvider))]
  [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)16)]
  public interface _IProbeAssemblyBuilderCtrlEvents_Event
  {
  }
}
