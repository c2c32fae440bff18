/*
 * Declares COM interop types for the report browser library. They are the standard IPersist
 * interface, an HTML moniker interface built on IMoniker, and the hidden event interfaces of the
 * DHTML bridge and the web screen. The coclass interfaces let managed code use new to create
 * rbCADViewTemplatesClass, rbDHTMLBridgeClass, rbHTMLMonikerClass, rbReportVariablesClass,
 * rbTemplatesManagerClass and WebScreenClass.
 */
namespace ReportBrowser
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0000010C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersist
    {
        /// <summary>
        /// Returns the object's CLSID through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetClassID(out Guid pClassID);
    }

    /// <summary>
    /// rbHTMLMoniker below carries the same IID, so creating rbHTMLMonikerClass through it queries
    /// the object for this interface.
    /// </summary>
    [ComImport, Guid("EA1D6FBF-9223-4203-95AF-D76925CB13E8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHTMLMoniker : IMoniker
    {
    }

    /// <summary>
    /// A dispinterface with no members declared, so no managed method receives its calls.
    /// </summary>
    [ComImport, Guid("710ED55E-EA42-46FC-A436-1CF6ECAE5375"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IrbDHTMLBridgeEvents
    {
    }

    [ComEventInterface(typeof(_IrbDHTMLBridgeEvents), typeof(_IrbDHTMLBridgeEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IrbDHTMLBridgeEvents_Event
    {
    }

    [ComEventInterface(typeof(_IWebScreenEvents), typeof(_IWebScreenEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IWebScreenEvents_Event
    {
    }

    [ComImport, Guid("69149357-AB16-4706-8F77-C4D9D9866E29"), CoClass(typeof(rbCADViewTemplatesClass))]
    public interface rbCADViewTemplates : ICADViewTemplates
    {
    }

    /// <summary>
    /// Also inherits the bridge's event interface, so handlers attach directly on the coclass
    /// interface.
    /// </summary>
    [ComImport, Guid("7784BE3C-7243-42DE-9D8A-500C753DDCB3"), CoClass(typeof(rbDHTMLBridgeClass))]
    public interface rbDHTMLBridge : IrbDHTMLBridge, _IrbDHTMLBridgeEvents_Event
    {
    }

    [ComImport, Guid("EA1D6FBF-9223-4203-95AF-D76925CB13E8"), CoClass(typeof(rbHTMLMonikerClass))]
    public interface rbHTMLMoniker : IHTMLMoniker
    {
    }

    [ComImport, Guid("45D52EC7-A0D5-4D69-BD30-FB02C0B98BB5"), CoClass(typeof(rbReportVariablesClass))]
    public interface rbReportVariables : IrbReportVariables
    {
    }

    [ComImport, Guid("58A7E181-BE08-4999-9CE2-E607B8201A0F"), CoClass(typeof(rbTemplatesManagerClass))]
    public interface rbTemplatesManager : IrbTemplatesManager
    {
    }

    /// <summary>
    /// Like rbDHTMLBridge, this interface carries its event interface, so web screen handlers
    /// attach through it.
    /// </summary>
    [ComImport, Guid("D34863B0-ED84-4284-B3A6-B7334BF7CF81"), CoClass(typeof(WebScreenClass))]
    public interface WebScreen : IWebScreen, _IWebScreenEvents_Event
    {
    }
}
