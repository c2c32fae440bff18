/*
 * Declares a creatable COM-imported sensor class. None of its methods or properties has a managed
 * body: each extern member is carried out by the native COM object selected by the Guid attribute.
 * The class implements several interfaces that declare the same members, such as identity, naming,
 * FillIdentityCard and tip handling. Each repeated member therefore appears once as an explicit
 * implementation per interface. Some of them appear again as a public virtual method with a DispId
 * for late-bound callers. Parent/child linkage runs through the _get_Parent, _put_Parent and
 * _GetParentConnector methods at the end.
 */
using System;
using System.Runtime.InteropServices;

using ATLPARENTCHILDLib;
using CMMPARAMETERLib;
using CMMProtocolLib;
using pwiCOMGeometry;

namespace PROBEDATABASELib
{
    /// <summary>
    /// FCanCreate marks the class as creatable, so constructing ProbeSensorSphereClass asks COM to
    /// create the object with this class identifier. ClassInterfaceType.None means callers reach
    /// members only through the listed interfaces or the public virtual members.
    /// </summary>
    [ComImport, Guid("8D3B0D2F-5988-11D4-97A8-0010B50AA7D5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbeSensorSphereClass : IProbeSensorSphere, ProbeSensorSphere, IProbeDatabaseItem, _ICalProbeDatabaseItem, IProbeSensor, _IConnectorChild, _IConnectorParent
    {
        /// <summary>
        /// IProbeDatabaseItem, IProbeSensor and _ICalProbeDatabaseItem each declare
        /// FillIdentityCard with this signature, and explicit implementation keeps the three
        /// interface slots apart. All four versions take an MSXML DOM node marshalled as a COM
        /// interface pointer.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IProbeDatabaseItem.FillIdentityCard(
            [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void IProbeSensor.FillIdentityCard(
            [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        extern void _ICalProbeDatabaseItem.FillIdentityCard(
            [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);
        /// <summary>
        /// FRestricted keeps the method away from macro-language clients, while the DispId is the
        /// number IDispatch callers use to reach it.
        /// </summary>
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void FillIdentityCard(
            [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode pNode);

        /// <summary>
        /// GetProbeTip takes two doubles and a flag and returns a probeTip as an interface pointer;
        /// the same operation is also declared as IProbeSensor.GetProbeTip further down.
        /// </summary>
        [DispId(1610874887)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern probeTip GetProbeTip ([In] double A, [In] double B, [In] bool bCreate);
        [DispId(1610874889)]
        public virtual extern void RemoveUnusedAutomaticTips ();
        [DispId(1610874895)]
        public virtual extern void DeleteAllTips ([In] bool a_only_uncalibrated);
        [DispId(1610874903)]
        public virtual extern void FakeCalibrate ();
        /// <summary>
        /// IProbeDatabaseItem and IProbeSensor declare identical ID, UserName, FullName,
        /// IdentityCard, _ID, ThreadID, InterfaceType and Carriage properties. Because they are
        /// explicit implementations, they are reachable only after casting to the matching
        /// interface.
        /// </summary>
        extern string IProbeDatabaseItem.ID
        {
            get;
        }
        extern string IProbeDatabaseItem.UserName
        {
            get;
            // String setters pass their value to the native object as a COM BSTR.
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
        extern Guid IProbeDatabaseItem._ID
        {
            // _ID is flagged restricted and hidden, so type-library browsers and late-bound
            // clients do not list it; it exchanges a Guid rather than the string ID.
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
        extern string IProbeSensor.ID
        {
            get;
        }
        extern string IProbeSensor.UserName
        {
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IProbeSensor.FullName
        {
            get;
        }
        extern string IProbeSensor.IdentityCard
        {
            get;
        }
        extern Guid IProbeSensor._ID
        {
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            get;
            [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
            [param: In]
            set;
        }
        extern int IProbeSensor.ThreadID
        {
            get;
        }
        extern PDBOBJECTTYPE IProbeSensor.InterfaceType
        {
            get;
        }
        extern Carriage IProbeSensor.Carriage
        {
            get;
        }
        extern Calibration IProbeSensor.Calibration
        {
            get;
        }
        extern ProbeTool IProbeSensor.ProbeTool
        {
            get;
        }
        extern IPoint3D IProbeSensor.Location
        {
            get;
        }
        extern IUnitVector3D IProbeSensor.StemVector
        {
            get;
        }
        extern CMMFloatParameter IProbeSensor.Length
        {
            get;
        }
        extern double IProbeSensor.CalibratedLength
        {
            get;
        }
        extern _PROBESENSORTYPE IProbeSensor.ProbeType
        {
            get;
        }
        extern ProbeTipCollection IProbeSensor.ProbeTipCollection
        {
            get;
        }
        [return: MarshalAs(UnmanagedType.Interface)]
        extern probeTip IProbeSensor.GetProbeTip (
            [In] double A, 
            [In] double B, 
            [In] bool bCreate);
        extern int IProbeSensor.Index
        {
            get;
        }
        extern void IProbeSensor.RemoveUnusedAutomaticTips ();

        /// <summary>
        /// Read-only indexer keyed by a _SENSORPROPERTY value. The result comes back as a VARIANT
        /// (UnmanagedType.Struct) and arrives as an object that the caller must cast.
        /// </summary>
        extern object IProbeSensor.this[[In] _SENSORPROPERTY Property]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// connection is read-write, and its setter hands the ProbeToolConnection to the native
        /// object as an interface pointer.
        /// </summary>
        extern ProbeToolConnection IProbeSensor.connection
        {
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern CMMFloatParameter IProbeSensor.Diameter
        {
            get;
        }
        extern double IProbeSensor.CalibratedDiameter
        {
            get;
        }
        extern void IProbeSensor.DeleteAllTips(
            [In] bool a_only_uncalibrated);
        extern string IProbeSensor.AliasName
        {
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern IPoint3D IProbeSensor.TheoLocation
        {
            get;
        }
        extern double IProbeSensor.MaxAllowedQuality
        {
            get;
            [param: In]
            set;
        }
        extern bool IProbeSensor.OverrideMaxAllowedQuality
        {
            get;
            [param: In]
            set;
        }
        extern void IProbeSensor.FakeCalibrate();
        /// <summary>
        /// These _IConnectorChild/_IConnectorParent methods deliver results through out parameters
        /// instead of return values, passing ParentAgg and ParentConnector as interface pointers.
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
