/*
 * Declares the SolberiaWPTProtocol coclass interface, which new turns into
 * SolberiaWPTProtocolClass, and its empty event interface.
 */
using System.Runtime.InteropServices;

namespace BriteDex
{
    [ComImport]
    [Guid("839A6F9E-4D8F-41A7-B51A-C14BA1096CDF")]
    [CoClass(typeof(SolberiaWPTProtocolClass))]
    public interface SolberiaWPTProtocol : ISolberiaWPT, _ISolberiaWPTEvents_Event
    {
    }

    /// <summary>
    /// TypeLibType(16) is TypeLibTypeFlags.FHidden.
    /// </summary>
    [ComEventInterface(typeof(_ISolberiaWPTEvents), typeof(_ISolberiaWPTEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface _ISolberiaWPTEvents_Event
    {
    }
}
