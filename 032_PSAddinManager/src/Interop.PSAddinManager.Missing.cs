/*
 * Declares the three coclass-named interfaces of the add-in manager type library, so new
 * ActiveObject(), new AddInManager() and new ObjectPool() create their XClass objects. Only
 * AddInManager also inherits an event interface, which ComEventInterface ties to
 * _IAddInManagerEvents and its provider.
 */
namespace PSAddinManager
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("010A4F93-B6F6-11D4-97C9-0010B50AA7D5"), CoClass(typeof(PSAddinManager.ActiveObjectClass))]
    public interface ActiveObject : PSAddinManager.IActiveObject
    {
    }

    [ComImport, Guid("010A4F95-B6F6-11D4-97C9-0010B50AA7D5"), CoClass(typeof(PSAddinManager.AddInManagerClass))]
    public interface AddInManager : PSAddinManager.IAddInManager, PSAddinManager._IAddInManagerEvents_Event
    {
    }

    [ComImport, Guid("010A4F91-B6F6-11D4-97C9-0010B50AA7D5"), CoClass(typeof(PSAddinManager.ObjectPoolClass))]
    public interface ObjectPool : PSAddinManager.IObjectPool
    {
    }

    [ComEventInterface(typeof(PSAddinManager._IAddInManagerEvents), typeof(PSAddinManager._IAddInManagerEvents_EventProvider)), ComVisible(false), TypeLibType(16)]
    public interface _IAddInManagerEvents_Event
    {
    }
}
