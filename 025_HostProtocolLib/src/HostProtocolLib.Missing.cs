namespace HostProtocolLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interfaces: CoClass lets callers write new HostedProtocol() and new HostProtocol(),
    /// which create the matching ...Class. Each carries the IID of its coclass's default interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("E52756DB-7339-482E-A996-A145F4ED0973")]
    [CoClassAttribute(typeof(HostedProtocolClass))]
    public interface HostedProtocol : IHostedProtocol, _IHostedProtocolEvents_Event {
    }
    
    [ComImportAttribute()]
    [GuidAttribute("573363C6-ABE2-11D4-97C4-0010B50AA7D5")]
    [CoClassAttribute(typeof(HostProtocolClass))]
    public interface HostProtocol : CMMProtocolLib.ICMMProtocol, _ICMMProtocolEvents_Event {
    }
    
    /// <summary>
    /// Event interface of the _IHostedProtocolEvents source interface; the runtime routes its add
    /// and remove calls to _IHostedProtocolEvents_EventProvider.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_IHostedProtocolEvents), typeof(_IHostedProtocolEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    [TypeLibTypeAttribute(16)]
    public interface _IHostedProtocolEvents_Event {
    }
    
    /// <summary>
    /// This library's event interface for CMMProtocolLib._ICMMProtocolEvents, the source interface
    /// of HostProtocolClass, like this library's _ICMMProtocolEvents_* delegates. No event
    /// provider for it is declared here and no managed code subscribes through it.
    /// </summary>
    [ComVisibleAttribute(false)]
    [TypeLibTypeAttribute(16)]
    public interface _ICMMProtocolEvents_Event {
    }
}
