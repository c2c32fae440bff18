/*
 * Bridges a COM control library into .NET and routes its OnAssemblyChanged event to managed
 * delegates. Adding a handler through the event provider finds the container's connection point on
 * first use, advises a new sink helper on it and records the cookie it returns. When the COM
 * source raises the event, it calls that sink, which invokes its stored delegate. Removing a
 * handler unadvises the matching sink, and removing the last one releases the connection point, so
 * a later add starts again from Init. The class types expose the catalogue property and the dialog
 * method as extern calls passed to the COM object.
 */
namespace PROBEASSEMBLYBUILDERLib
{
  /// <summary>
  /// The provider hands instances of this class to the connection point as COM event sinks; each
  /// instance carries one delegate and the cookie for its own advise.
  /// </summary>
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _IProbeAssemblyBuilderCtrlEvents_SinkHelper : _IProbeAssemblyBuilderCtrlEvents
  {
    /// <summary>
    /// The provider assigns this only after Advise returns, so a callback arriving in that gap
    /// finds it null and OnAssemblyChanged does nothing.
    /// </summary>
    public _IProbeAssemblyBuilderCtrlEvents_OnAssemblyChangedEventHandler m_OnAssemblyChangedDelegate;

    /// <summary>
    /// Cookie returned by Advise; remove and the finalizer pass it to Unadvise to detach exactly
    /// this sink and no other.
    /// </summary>
    public int m_dwCookie;

    #region _IProbeAssemblyBuilderCtrlEvents Member

    /// <summary>
    /// The COM source calls this when it raises the event; it forwards the call to the one stored
    /// delegate, if any.
    /// </summary>
    public void OnAssemblyChanged()
    {
      if (m_OnAssemblyChangedDelegate != null)
      {
        m_OnAssemblyChangedDelegate();
      }
    }

    #endregion

    /// <summary>
    /// Internal, so only code in this assembly creates sinks; both fields start empty and
    /// add_OnAssemblyChanged fills them.
    /// </summary>
    internal _IProbeAssemblyBuilderCtrlEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnAssemblyChangedDelegate = null;
    }
  }

  /// <summary>
  /// Backs the event's add and remove by keeping one sink helper per added delegate on a single
  /// shared connection point; every path locks on the provider itself.
  /// </summary>
  internal sealed class _IProbeAssemblyBuilderCtrlEvents_EventProvider : _IProbeAssemblyBuilderCtrlEvents_Event, System.IDisposable
  {
    /// <summary>
    /// Held weakly so the provider does not keep the COM container alive; Init reads its Target
    /// when the first handler is added.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;

    /// <summary>
    /// Sink helpers currently advised, in the order they were added; null before the first add and
    /// again after the last remove.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;

    /// <summary>
    /// Null means not connected; add uses this to decide whether Init must run first.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Asks the container for the connection point and starts an empty sink list; it is called only
    /// from add, while the lock is held.
    /// </summary>
    private void Init()
    {
      var tmpConnectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);

      // Interface identifier passed by reference to FindConnectionPoint to choose which connection
      // point comes back.
      var tmpIID = new System.Guid(new byte[] { 0xD7, 0xEF, 0x08, 0x49, 0x02, 0x5D, 0x38, 0x49, 0xB0, 0x56, 0x55, 0xD1, 0xD6, 0x5E, 0x6A, 0x13 });

      var tmpConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target));

      tmpConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);

      m_ConnectionPoint = tmpConnectionPoint;

      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    #region _IProbeAssemblyBuilderCtrlEvents_Event Member

    /// <summary>
    /// Each call creates and advises its own sink, so adding the same delegate twice gives two
    /// advises and two calls per event.
    /// </summary>
    public void add_OnAssemblyChanged(_IProbeAssemblyBuilderCtrlEvents_OnAssemblyChangedEventHandler pDelegate)
    {
      var lockTaken = default(bool);

      try
      {
        // The ref overload sets lockTaken only once the lock is actually held, so the finally
        // block exits only a lock this call took.
        System.Threading.Monitor.Enter(this, ref lockTaken);

        if (m_ConnectionPoint == null)
        {
          Init();
        }

        var tmpSinkHelper = new _IProbeAssemblyBuilderCtrlEvents_SinkHelper();

        var tmpCookie = 0;

        // If Advise throws, the helper has not yet been put in the list, so there is nothing to
        // undo.
        m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);

        tmpSinkHelper.m_dwCookie = tmpCookie;

        tmpSinkHelper.m_OnAssemblyChangedDelegate = pDelegate;

        m_aEventSinkHelpers.Add(tmpSinkHelper);
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }

    /// <summary>
    /// Scans for the first sink whose delegate equals pDelegate, detaches only that one and stops;
    /// a delegate that is not found, or a provider with no sinks, leaves everything as it was.
    /// </summary>
    public void remove_OnAssemblyChanged(_IProbeAssemblyBuilderCtrlEvents_OnAssemblyChangedEventHandler pDelegate)
    {
      var lockTaken = default(bool);

      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);

        if (m_aEventSinkHelpers != null)
        {
          var tmpCount = m_aEventSinkHelpers.Count;

          var tmpIndex = 0;

          if (tmpIndex < tmpCount)
          {
            do
            {
              var tmpSinkHelper = ((_IProbeAssemblyBuilderCtrlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));

              if ((tmpSinkHelper.m_OnAssemblyChangedDelegate != null) && tmpSinkHelper.m_OnAssemblyChangedDelegate.Equals(pDelegate))
              {
                // tmpCount still holds the count from before this removal, so the check below is
                // true only when this was the last sink.
                m_aEventSinkHelpers.RemoveAt(tmpIndex);

                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);

                if (tmpCount == 1)
                {
                  // With no sinks left, the connection point is released and both fields are
                  // reset, returning the provider to its state before the first add.
                  System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

                  m_ConnectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);

                  m_aEventSinkHelpers = default(System.Collections.ArrayList);
                }

                break;
              }

              tmpIndex += 1;
            }
            while (tmpIndex < tmpCount);
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }

    #endregion

    /// <summary>
    /// Only stores the container; no COM call happens until the first handler is added.
    /// </summary>
    public _IProbeAssemblyBuilderCtrlEvents_EventProvider(object pContainer)
    {
      m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer)), false);
    }

    /// <summary>
    /// Unadvises each remaining sink by its cookie and releases the connection point; it does
    /// nothing when no handler is attached.
    /// </summary>
    ~_IProbeAssemblyBuilderCtrlEvents_EventProvider()
    {
      var lockTaken = default(bool);

      try
      {
        System.Threading.Monitor.Enter(this, ref lockTaken);

        if (m_ConnectionPoint != null)
        {
          var tmpCount = m_aEventSinkHelpers.Count;

          for (var tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
          {
            var tmpSinkHelper = ((_IProbeAssemblyBuilderCtrlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));

            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
          }

          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);

          m_ConnectionPoint = null;

          m_aEventSinkHelpers = null;
        }
      }
      finally
      {
        if (lockTaken)
        {
          System.Threading.Monitor.Exit(this);
        }
      }
    }

    #region IDisposable Member

    /// <summary>
    /// A C# finalizer cannot be called directly, so reflection runs its body now; SuppressFinalize
    /// then stops the garbage collector from running the same cleanup a second time.
    /// </summary>
    public void Dispose()
    {
      typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);

      System.GC.SuppressFinalize(this);
    }

    #endregion
  }

  /// <summary>
  /// Dual interface whose ProbePartCatalogue getter and setter share one DISPID, so COM clients see
  /// them as a single property.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [global::System.Runtime.InteropServices.GuidAttribute("2568E297-2039-42CD-8FCC-283DE3327A3E")]
  public interface IProbeAssemblyBuilderCtrl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
    MSXML2.IXMLDOMDocument get_ProbePartCatalogue();

    /// <summary>
    /// The setter takes any object marshaled as a VARIANT, while the getter returns an
    /// IXMLDOMDocument interface.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.CompilerServices.SpecialName]
    [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
    void set_ProbePartCatalogue([System.Runtime.InteropServices.In()]
    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    object retVal);
  }

  /// <summary>
  /// Interface based on IUnknown with the single CreateCustomPartDialog method; of the classes
  /// here, only ProbeAssemblyBuilderCtrl2Class implements it.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("77216EC5-8212-4CE8-83CC-7E3A47F9A973")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
  [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  public interface ITestProbeAssemblyBuilderCtrl
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispIdAttribute(0x60010000)]
    void CreateCustomPartDialog();
  }

  /// <summary>
  /// The source-interface string lists event interfaces separated by null characters and ends with
  /// a double null.
  /// </summary>
  [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("PROBEASSEMBLYBUILDERLib._IProbeAssemblyBuilderCtrlEvents\0\0")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("7523B597-1F92-46CF-8CA9-570494245FB5")]
  public class ProbeAssemblyBuilderCtrl2Class : IProbeAssemblyBuilderCtrl, ProbeAssemblyBuilderCtrl2, _IProbeAssemblyBuilderCtrlEvents_Event, ITestProbeAssemblyBuilderCtrl
  {
    // Métodos 

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void CreateCustomPartDialog();
    
    /// <summary>
    /// extern InternalCall members have no managed body; the runtime passes each call to the
    /// underlying COM object.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    [global::System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern MSXML2.IXMLDOMDocument get_ProbePartCatalogue();
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    [global::System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
    public virtual extern void set_ProbePartCatalogue([global::System.Runtime.InteropServices.InAttribute()]
    [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    object retVal);
  }

  /// <summary>
  /// Offers the same catalogue property and events as the class above, but not the test interface.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("4908EFD6-5D02-4938-B056-55D1D65E6A13")]
  [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("PROBEASSEMBLYBUILDERLib._IProbeAssemblyBuilderCtrlEvents\0\0")]
  [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  public class ProbeAssemblyBuilderCtrlClass : IProbeAssemblyBuilderCtrl, ProbeAssemblyBuilderCtrl, _IProbeAssemblyBuilderCtrlEvents_Event
  {
    // Métodos 

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    [global::System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern MSXML2.IXMLDOMDocument get_ProbePartCatalogue();
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialNameAttribute]
    [global::System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
    public virtual extern void set_ProbePartCatalogue([global::System.Runtime.InteropServices.InAttribute()]
    [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    object retVal);
  }

  /// <summary>
  /// Dispatch-only interface that the COM control calls on each advised sink.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImportAttribute()]
  [global::System.Runtime.InteropServices.GuidAttribute("4908EFD7-5D02-4938-B056-55D1D65E6A13")]
  [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface _IProbeAssemblyBuilderCtrlEvents
  {
    /// <summary>
    /// DISPID 1 is the number by which the COM source calls this method through IDispatch.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.PreserveSig]
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    void OnAssemblyChanged();
  }

  /// <summary>
  /// Handler type stored in each sink helper; ComVisible false keeps it hidden from COM.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
  public delegate void _IProbeAssemblyBuilderCtrlEvents_OnAssemblyChangedEventHandler();

  /// <summary>
  /// The values run from 0 to 4; as_HEAD_AND_INTERNAL_MISMATCH is 3, numerically the sum of the
  /// head mismatch (1) and the internal mismatch (2).
  /// </summary>
  public enum as_ASSEMBLYSTATUS
  {
    as_OK = 0,
    as_PROBE_HEAD_MISMATCH = 1,
    as_INTERNAL_MISMATCH = 2,
    as_HEAD_AND_INTERNAL_MISMATCH = 3,
    as_EMPTY_SUB_ASSEMBLY = 4
  }

  /// <summary>
  /// Explicit values keep each member's number fixed even if the members are reordered.
  /// </summary>
  public enum pabAssemblyBuilderAdapters
  {
    pabPROBE_TOOL_BUILDER = 0,
    pabSUB_ASSEMBLY_BUILDER = 1
  }
}
