/*
 * Declares a creatable COM-imported probe tool class in which every member is extern and executes
 * in the native object selected by the Guid attribute. It combines the tool's own members (active
 * sensor, deletion, tip clean-up and default tip angles) with the shared IProbeDatabaseItem
 * identity properties. It also carries the parent/child connector methods that the sensor and tip
 * collection classes declare too. Events from _IProbeToolEvents are exposed to managed subscribers
 * through _IProbeToolEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ATLPARENTCHILDLib;
using CMMPARAMETERLib;
using pwiCOMGeometry;

namespace PROBEDATABASELib
{
    /// <summary>
    /// The ComSourceInterfaces string names the outgoing event interface, and its trailing nul
    /// characters end the list.
    /// </summary>
    [ComImport, ComSourceInterfaces("PROBEDATABASELib._IProbeToolEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8D3B0D2A-5988-11D4-97A8-0010B50AA7D5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbeToolClass : IProbeTool, ProbeTool, 
							 _IProbeToolEvents_Event, 
							 IProbeDatabaseItem, 
							 _ICalProbeDatabaseItem, 
							 _IConnectorChild, 
							 _IConnectorParent
    {
        /// <summary>
        /// Both explicit FillIdentityCard implementations and the public one take the same MSXML
        /// node as an interface pointer, one slot per declaring interface.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IProbeDatabaseItem.FillIdentityCard(
            [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void _ICalProbeDatabaseItem.FillIdentityCard(
            [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FillIdentityCard(
            [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// ActiveSensor is a COM property; only its getter is a property here, and the put is the
        /// set_ActiveSensor method below, which shares its DispId.
        /// </summary>
        [DispId(1610874881)]
        public virtual extern IProbeSensor ActiveSensor
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The value is marshalled as a VARIANT (UnmanagedType.Struct), which is why it is typed
        /// object while the getter returns IProbeSensor.
        /// </summary>
        [DispId(1610874881)]
        [SpecialName]
        public virtual extern void set_ActiveSensor([In][MarshalAs(UnmanagedType.Struct)] object retVal);
        [DispId(1610874886)]
        public virtual extern void Delete();
        [DispId(1610874887)]
        public virtual extern void RemoveUnusedAutomaticTips();
        /// <summary>
        /// SetDefaultTipAngles and GetDefaultTipAngles move the same pair of doubles in opposite
        /// directions; the getter returns both through out parameters.
        /// </summary>
        [DispId(1610874893)]
        public virtual extern void SetDefaultTipAngles([In] double a_A, 
                                                       [In] double a_B);
        [DispId(1610874894)]
        public virtual extern void GetDefaultTipAngles(out double a_A, out double a_B);
        /// <summary>
        /// These identity properties are explicit IProbeDatabaseItem implementations, so code must
        /// cast to that interface to read them.
        /// </summary>
        extern string IProbeDatabaseItem.ID
        {
            get;
        }
        extern string IProbeDatabaseItem.UserName
        {
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IProbeDatabaseItem.FullName
        {
            get;
        }
        extern string IProbeDatabaseItem.IdentityCard
        {
            get;
        }
        /// <summary>
        /// _ID is restricted and hidden, so late-bound clients and browsers do not see it, and it
        /// carries a Guid instead of the string ID.
        /// </summary>
        extern Guid IProbeDatabaseItem._ID
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            [param: In]
            set;
        }
        extern int IProbeDatabaseItem.ThreadID
        {
            get;
        }
        extern PDBOBJECTTYPE IProbeDatabaseItem.InterfaceType
        {
            get;
        }
        extern Carriage IProbeDatabaseItem.Carriage
        {
            get;
        }
        /// <summary>
        /// Parent linkage uses out parameters and interface pointers, in the same form as on the
        /// sensor and collection classes.
        /// </summary>
        public virtual extern void _get_Parent(
            [MarshalAs(UnmanagedType.Interface)]
            out ParentAgg retVal);
        public virtual extern void _put_Parent(
            [MarshalAs(UnmanagedType.Interface)][In]
            ParentAgg Parent);
        public virtual extern void _GetParentConnector(
            [MarshalAs(UnmanagedType.Interface)]
            out ParentConnector pVal);
    }
}
