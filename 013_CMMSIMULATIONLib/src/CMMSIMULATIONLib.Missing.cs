namespace CMMSIMULATIONLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Coclass interface of CMMSimulatorClass: its default interface and its event interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("4D5CC109-AC77-4043-9E8C-92E23F8AE136")]
    [CoClassAttribute(typeof(CMMSimulatorClass))]
    public interface CMMSimulator : ICMMSimulator, _ICMMSimulatorEvents_Event {
    }
    
    /// <summary>
    /// Coclass interface of ProbeStructureBuilderClass, whose default interface comes from the
    /// probe database library.
    /// </summary>
    [ComImport()]
    [GuidAttribute("10825331-CD33-4F90-8CF9-32D97B55E1DA")]
    [CoClassAttribute(typeof(ProbeStructureBuilderClass))]
    public interface ProbeStructureBuilder : PROBEDATABASELib.IProbeStructureBuilder {
    }
    
    /// <summary>
    /// Event interface of _ICMMSimulatorEvents. No managed code subscribes through it.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_ICMMSimulatorEvents), typeof(_ICMMSimulatorEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    [TypeLibTypeAttribute(16)]
    public interface _ICMMSimulatorEvents_Event {
    }
    
    /// <summary>
    /// Event interface of the protocol source interface, served by this library's own provider.
    /// No managed code subscribes through it.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(CMMProtocolLib._ICMMProtocolEvents), typeof(_ICMMProtocolEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    [TypeLibTypeAttribute(16)]
    public interface _ICMMProtocolEvents_Event {
    }
}
