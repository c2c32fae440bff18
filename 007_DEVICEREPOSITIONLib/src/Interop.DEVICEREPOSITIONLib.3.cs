/*
 * Declares COM interop types: a dual dispatch interface for a three-dimensional vector, a
 * creatable positioner coclass, and enums whose explicit values mirror the native type library. No
 * member has a managed body, and the runtime forwards every call to the COM object. The Guid,
 * DispId and MarshalAs attributes therefore form the contract and must stay in step with the
 * registered library.
 */
namespace DEVICEREPOSITIONLib {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Because this is a ComImport interface, the order in which members are declared sets the
    /// vtable slots. Reordering, inserting or removing a member breaks early-bound calls even when
    /// every DispId stays correct.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("1609CF87-4A50-11D2-8410-C0FD0D000000")]
    [DefaultMember("value")]
    public interface IUnitVector3D {
        
        /// <summary>
        /// A, B and C are read-only here and can only be changed through SetApparentAngles.
        /// </summary>
        [DispId(1610743808)]
        double A {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }
        
        [DispId(1610743809)]
        double B {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }
        
        [DispId(1610743810)]
        double C {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }
        
        [DispId(1610743811)]
        double I {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743811)]
            get;
        }
        
        [DispId(1610743812)]
        double J {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            get;
        }
        
        [DispId(1610743813)]
        double K {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            get;
        }
        
        /// <summary>
        /// The getter and setter share one DispId, as a dispatch property does. Elevation's DispId
        /// follows two numbers later, so neither value should be renumbered by hand.
        /// </summary>
        [DispId(1610743814)]
        double Azimuth {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In()]
            set;
        }
        
        [DispId(1610743816)]
        double Elevation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Sets I, J and K in one call; those three properties have no setters of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        void SetCoordinates([In()] double I, [In()] double J, [In()] double K);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        void SetAzimuthElevation([In()] double Azimuth, [In()] double Elevation);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        void SetApparentAngles([In()] double A, [In()] double B, [In()] double C);
        
        /// <summary>
        /// The transform is passed as a COM interface pointer from the geometry interop assembly,
        /// so any object passed in must implement that COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void TransformTo([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void TransformFrom([In()] [MarshalAs(UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform);
        
        [DispId(1610743823)]
        double Magnitude {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743823)]
            get;
        }

        /// <summary>
        /// This property is write-only and is marshaled as a VARIANT. Through DefaultMember,
        /// late-bound callers that assign to the object's default member reach this setter.
        /// </summary>
        [DispId(0)]
        object value {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Returns the three coordinates through out parameters, so the caller's variables are
        /// overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        void GetCoordinates(out double pI, out double pJ, out double pK);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        void Reverse();
        
        /// <summary>
        /// This is the VARIANT counterpart of GetCoordinates. Each argument goes in and comes back
        /// by reference as an object, so callers must unbox whatever type the COM side returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        void GetCoordinatesV([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object pX, [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object pY, [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object pZ);
    }
    
    /// <summary>
    /// FCanCreate with ComImport lets managed code use new on this class to create the registered
    /// COM object with this Guid. ClassInterface None means calls go only through the implemented
    /// interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("90F9B8B8-6C3D-44D2-9D77-322B786A7115")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class MultiMachinePositionerClass : IMultiMachinePositioner, MultiMachinePositioner {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void Finish();
        
        /// <summary>
        /// Takes two driver interfaces and an access interface, each marshaled as a COM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void Start([In()] [MarshalAs(UnmanagedType.Interface)] CMMDRIVER3Lib.IRepositionCMMDriver machine1, [In()] [MarshalAs(UnmanagedType.Interface)] CMMDRIVER3Lib.IRepositionCMMDriver machine2, [In()] [MarshalAs(UnmanagedType.Interface)] IRePositionAccess access);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void Compute();
    }
    
    /// <summary>
    /// The explicit values match native constants and are passed across the interop boundary as
    /// integers, so they must not be renumbered.
    /// </summary>
    public enum PLAY_SOUND_TYPE {
        
        PLAY_SOUND_SYNCHRONOUS = 0,
        
        PLAY_SOUND_SYNCHRONOUS_WITH_PREVIOUS = 1,
        
        PLAY_SOUND_ASYNCHRONOUS = 2,
    }
    
    public enum ProbePathType {
        
        /// <summary>
        /// A value of -1 falls outside the non-negative range used by the other members.
        /// </summary>
        ppt_Undefined = -1,
        
        ppt_CommonCmmQuillCoordinates = 0,
        
        ppt_TableProbeCoordinates = 1,
        
        ppt_CADCoordinates = 2,
        
        ppt_TableQuillCoordinates = 3,
        
        ppt_SpecificCmmQuillCoordinates = 4,
        
        ppt_CommonCmmProbeCoordinates = 5,
        
        ppt_SpecificCmmProbeCoordinates = 6,
    }

    /// <summary>
    /// Only one member is declared, so any other integer that arrives from the COM side has no
    /// named value here.
    /// </summary>
    public enum REPOSITION_ELEMENT_MODIFICATION_TYPE {
        
        repositionelementchanged_GENERAL = 0,
    }
    
    public enum REPOSITION_ELEMENT_TYPES {
        
        repositionelementype_BASE = 0,
        
        repositionelementype_POINT = 1,
        
        repositionelementype_SPHERE = 2,
        
        repositionelementype_CIRCLE = 3,
    }
    
    public enum REPOSITION_MATRIX_MODIFICATION_TYPE {
        
        repositionmatrixchanged_GENERAL = 0,
    }
    
    public enum REPOSITION_VIRTUAL_COMMAND {
        
        virtualcommand_OK = 0,
        
        virtualcommand_CANCEL = 1,
    }
}
