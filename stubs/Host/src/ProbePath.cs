// Stand-in for the host program (not rebuilt): the host's probe path class, which the add-in creates with new PROBEPATHLIB.ProbePathClass().
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using PROBEPATHLIB;

namespace HostStandIn
{
    /// <summary>
    /// Records what is put into the path: the items inserted (in order, with their arguments and
    /// what is then set on them), the probing parameters added, the path type, touch point type
    /// and units.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ProbePath : IProbePath
    {
        readonly HostObject m_path = new HostObject("ProbePath");
        readonly HostObject m_items;
        readonly HostObject m_parameters;
        int m_item_count;

        public ProbePath()
        {
            m_items = new HostObject("Items").On("get_Count", a => m_item_count);
            m_parameters = m_path.NewChild("ProbingParameters").On("get_Count", a => m_path.Record.Count(e => e.Key.StartsWith("ProbingParameters.")));
        }

        /// <summary>The managed path behind a ProbePathClass the add-in hands to the host, or null.</summary>
        public static ProbePath Of(object a_probe_path)
        {
            if (a_probe_path == null || !Marshal.IsComObject(a_probe_path))
                return a_probe_path as ProbePath;
            IntPtr unknown = Marshal.GetIUnknownForObject(a_probe_path);
            try { return Marshal.GetObjectForIUnknown(unknown) as ProbePath; }
            finally { Marshal.Release(unknown); }
        }

        public IEnumerable<string> Describe()
        {
            return m_path.Describe();
        }

        object Insert(string a_member, params object[] a_args)
        {
            // The item is always named by call order (Items[0], Items[1] …) and counted as
            // appended. A given atPos is only recorded among the arguments and does not move the
            // item, whereas the host inserts at that position.
            HostObject item = m_path.NewChild("Items[" + m_item_count++ + "]");
            item.Log(a_member, a_args);
            return item.Proxy;
        }

        T Get<T>(string a_name) { return m_path[a_name] is T ? (T)m_path[a_name] : default(T); }

        void Set(string a_name, object a_value)
        {
            m_path[a_name] = a_value;
            m_path.Log(a_name, a_value);
        }

        public ProbePathItems Items { get { return m_items.As<ProbePathItems>(); } }

        public IProbePathItem Insert(ProbeItemType type, int atPos = -1) { return (IProbePathItem)Insert("Insert", type, atPos); }

        public IProbePathPositionalItem InsertPositionalItem(double X, double Y, double Z, ProbePositionalItemType type, ProbePositionalCoordType CoordType, int atPos = -1)
        {
            return (IProbePathPositionalItem)Insert("InsertPositionalItem", X, Y, Z, type, CoordType, atPos);
        }

        public ProbePathItemActiveMove InsertCompositeMeasureMove(double targetX, double targetY, double targetZ, double approachI, double approachJ, double approachK, int atPos = -1)
        {
            return (ProbePathItemActiveMove)Insert("InsertCompositeMeasureMove", targetX, targetY, targetZ, approachI, approachJ, approachK, atPos);
        }

        public ProbePathItemCNCParameter InsertParameter(string Name, object parameterVCARD, int atPos = -1) { return (ProbePathItemCNCParameter)Insert("InsertParameter", Name, parameterVCARD, atPos); }
        public ProbePathItemCNCParameter InsertProbeSensorDefinition(string tipName, string tipVCard, int atPos = -1) { return (ProbePathItemCNCParameter)Insert("InsertProbeSensorDefinition", tipName, tipVCard, atPos); }
        public ProbePathItemMarker InsertMarkerItem(int a_point_id, pplMarkerType a_point_type, string a_info = "", int atPos = -1) { return (ProbePathItemMarker)Insert("InsertMarkerItem", a_point_id, a_point_type, a_info, atPos); }
        public ProbePathItemCommand InsertCommandItem(pplCommandType command_type, int pos = -1) { return (ProbePathItemCommand)Insert("InsertCommandItem", command_type, pos); }
        public ProbePathItemCNCParameter InsertFloatParameter(string Name, double value, string units, int atPos = -1) { return (ProbePathItemCNCParameter)Insert("InsertFloatParameter", Name, value, units, atPos); }
        public ProbePathItemCNCParameter InsertBooleanParameter(string Name, bool value, int atPos = -1) { return (ProbePathItemCNCParameter)Insert("InsertBooleanParameter", Name, value, atPos); }
        public ProbePathItemCNCParameter InsertProbeAutoOrientation(double I, double J, double K, int atPos = -1) { return (ProbePathItemCNCParameter)Insert("InsertProbeAutoOrientation", I, J, K, atPos); }
        public ProbePathScanItem InsertScanCommand(ScanInstructionType scan_command_type, int pos = -1) { return (ProbePathScanItem)Insert("InsertScanCommand", scan_command_type, pos); }
        public ProbePathMachineConfiguration InsertMachineConfiguration(MachineConfigurationCreatorType creator_type, int pos = -1) { return (ProbePathMachineConfiguration)Insert("InsertMachineConfiguration", creator_type, pos); }

        public ProbePathDynamicPosition InsertDynamicPositionalItem(double surfPoint_X, double surfPoint_Y, double surfPoint_Z, double outerMaterialDirection_I, double outerMaterialDirection_J, double outerMaterialDirection_K, double distance, ProbePositionalItemType type, int atPos = -1)
        {
            return (ProbePathDynamicPosition)Insert("InsertDynamicPositionalItem", surfPoint_X, surfPoint_Y, surfPoint_Z, outerMaterialDirection_I, outerMaterialDirection_J, outerMaterialDirection_K, distance, type, atPos);
        }

        public ProbePathType PathType { get { return Get<ProbePathType>("PathType"); } set { Set("PathType", value); } }
        public PointType TouchPointType { get { return Get<PointType>("TouchPointType"); } set { Set("TouchPointType", value); } }
        public string units { get { return Get<string>("units"); } set { Set("units", value); } }
        public CMMPARAMETERLib.CMMParameters ProbingParameters { get { return m_parameters.As<CMMPARAMETERLib.CMMParameters>(); } }

        // Members the add-in does not call.
        public void Remove(int atPos) { throw new NotImplementedException(); }
        /// <summary>
        /// These members and the ones below only throw NotImplementedException in this stub, so any
        /// call to them fails, whereas the host's own probe path carries the operation out.
        /// </summary>
        public void TransformTo(pwiCOMGeometry.ITransform transform) { throw new NotImplementedException(); }
        public void TransformFrom(pwiCOMGeometry.ITransform transform) { throw new NotImplementedException(); }
        public void LockEdit(int cookie) { throw new NotImplementedException(); }
        public void UnlockEdit(int cookie) { throw new NotImplementedException(); }
        public void FillArrayWithMeasuredCMMPoints(ref object retval) { throw new NotImplementedException(); }
        public void Clear() { throw new NotImplementedException(); }
        public void GetActiveSensor(int cursor, out string strSensorName, out string strSensorIDCard) { throw new NotImplementedException(); }
        public void InvalidateMeasures() { throw new NotImplementedException(); }
        public void CopyTo(PROBEPATHLIB.ProbePath pdest, bool copyMeasures = true) { throw new NotImplementedException(); }
        public PROBEPATHLIB.ProbePath GetCopy(bool copyMeasures = true) { throw new NotImplementedException(); }
        public void InsertProbePath(PROBEPATHLIB.ProbePath pSrc, int atPos = -1) { throw new NotImplementedException(); }
        public void XMLOutput(object pNode) { throw new NotImplementedException(); }
        public void Scale(double factor) { throw new NotImplementedException(); }
        public void LockUnit(int cookie) { throw new NotImplementedException(); }
        public void UnlockUnit(int cookie) { throw new NotImplementedException(); }
    }
}
