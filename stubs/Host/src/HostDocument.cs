// Stand-in for the host program (not rebuilt): a document, its sequence of items and the XML output the add-in reads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using PowerINSPECT;

namespace HostStandIn
{
    /// <summary>
    /// An open document. One opened from a host program XML file writes that XML in XMLOutput;
    /// items the add-in adds through SequenceItems are recorded with what is set on them.
    /// </summary>
    public sealed class HostDocument
    {
        readonly HostObject m_document;
        readonly XmlDocument m_program;
        int m_last_unique_id;

        public HostDocument(HostApplication a_application, string a_name, XmlDocument a_program)
        {
            Name = a_name;
            m_program = a_program;
            m_document = new HostObject(a_name);
            SequenceItems = new HostItems(this, m_document.NewChild("SequenceItems"));
            m_document
                .On("get_Name", a => Name)
                .On("get_Application", a => a_application.Proxy)
                .On("get_SequenceItems", a => SequenceItems.Proxy)
                .On("get_ActiveMeasure", a => null)
                .On("FindSequenceItemByUniqueID", a => { HostItem item = Find((int)a[0]); return item == null ? null : item.Proxy; })
                .On("XMLOutput", a => { XMLOutput(a[0]); return null; });
        }

        public string Name { get; private set; }

        public object Proxy { get { return m_document.Proxy; } }

        /// <summary>The document's own values the add-in set (Units, ShowAnglesWithMinutes ...).</summary>
        public HostObject Object { get { return m_document; } }

        public HostItems SequenceItems { get; private set; }

        internal int NewUniqueID() { return ++m_last_unique_id; }

        /// <summary>Every item of the document, groups before their items.</summary>
        public IEnumerable<HostItem> AllItems { get { return SequenceItems.All; } }

        public HostItem Find(int a_unique_id)
        {
            return AllItems.FirstOrDefault(i => i.UniqueID == a_unique_id);
        }

        /// <summary>
        /// Writes the document's program under the element handed in (an MSXML2 element, passed in
        /// a DispatchWrapper). A document not opened from a file has an empty sequence.
        /// </summary>
        void XMLOutput(object a_element)
        {
            DispatchWrapper wrapper = a_element as DispatchWrapper;
            XmlNode element = ((MSXML2.DOMNode)(wrapper != null ? wrapper.WrappedObject : a_element)).node;
            XmlDocument program = m_program;
            if (program == null)
            {
                program = new XmlDocument();
                program.LoadXml("<Document Name=\"" + Name + "\" Units=\"mm\" AnglesWithMinutes=\"False\" NumberOfDigits=\"4\" NumberOfDigitsNeutral=\"4\" NumberOfDigitsAngle=\"4\"><SequenceItems/></Document>");
            }
            element.AppendChild(element.OwnerDocument.ImportNode(program.DocumentElement, true));
        }

        /// <summary>
        /// The document's items as the host lists them: those of the file it was opened from, then
        /// those the add-in added, one line per item and one per value set.
        /// </summary>
        public IEnumerable<string> Describe()
        {
            if (m_program != null)
                foreach (XmlElement item in m_program.DocumentElement.SelectNodes("SequenceItems//*[@ItemType]"))
                    yield return new string(' ', 4 * (item.SelectNodes("ancestor::*[@ItemType]").Count)) + item.GetAttribute("UniqueID") + " " +
                        (PWI_EntityItemType)XmlConvert.ToInt32(item.GetAttribute("ItemType")) + " " + item.GetAttribute("Name");
            foreach (string line in m_document.Describe())
                yield return line;
            foreach (string line in SequenceItems.Describe(""))
                yield return line;
        }
    }

    /// <summary>A sequence of items (the document's or a group's): AddGroup, AddGeometricItem, AddAlignment, AddItem.</summary>
    public sealed class HostItems
    {
        readonly HostDocument m_document;
        readonly HostObject m_items;
        readonly List<HostItem> m_list = new List<HostItem>();

        internal HostItems(HostDocument a_document, HostObject a_items)
        {
            m_document = a_document;
            m_items = a_items
                .On("AddGroup", a => Add("Group", a, GroupItemType((PWI_GroupType)a[0]), true))
                .On("AddGeometricItem", a => Add("GeometricItem", a, null, false, FeatureTypes((PWI_GeometricItemType)a[0])))
                .On("AddAlignment", a => Add("Alignment", a, PWI_EntityItemType.PWI_ENT_Alignment, false))
                .On("AddItem", a => Add("Item", a, (PWI_EntityItemType)a[0], false));
        }

        public object Proxy { get { return m_items.Proxy; } }

        public IList<HostItem> Items { get { return m_list; } }

        public IEnumerable<HostItem> All
        {
            get { return m_list.SelectMany(i => new[] { i }.Concat(i.SequenceItems == null ? Enumerable.Empty<HostItem>() : i.SequenceItems.All)); }
        }

        object Add(string a_kind, object[] a_args, PWI_EntityItemType? a_item_type, bool a_group, PWI_FeatureType[] a_features = null)
        {
            HostItem item = new HostItem(m_document, a_kind + HostObject.Text(a_args), m_document.NewUniqueID(), a_item_type, a_group, a_features);
            m_list.Add(item);
            return item.Proxy;
        }

        /// <summary>The features (points, lines, planes) a geometric item of the given kind offers to link to.</summary>
        static PWI_FeatureType[] FeatureTypes(PWI_GeometricItemType a_type)
        {
            switch (a_type)
            {
                case PWI_GeometricItemType.pwiPlane_Probed:
                case PWI_GeometricItemType.pwiPlane_Bisector:
                case PWI_GeometricItemType.PWGIT_Plane_ParallelByDistance_Probed:
                case PWI_GeometricItemType.pwiPlane_ParallelThroughRefPoint:
                case PWI_GeometricItemType.pwiPlane_PointVector:
                    return new[] { PWI_FeatureType.ePlane };
                case PWI_GeometricItemType.PWI_GIT_PROBED_LINE:
                case PWI_GeometricItemType.PWI_GIT_CONSTR_LINE_THROUGH_POINTS:
                case PWI_GeometricItemType.pwiLine_ProjectedOnPlane:
                case PWI_GeometricItemType.pwiLine_2PlaneIntersection:
                case PWI_GeometricItemType.PWI_GEOMETRY_ITEM_CYLINDER_FEATURE:
                    return new[] { PWI_FeatureType.eLine };
                case PWI_GeometricItemType.pwiGIT_Point_Middle:
                case PWI_GeometricItemType.pwiGIT_Point_Inter2Lines3D:
                case PWI_GeometricItemType.PWGIT_Point_ProjectedOntoLine:
                case PWI_GeometricItemType.PWGIT_Point_ProjectedOntoPlane:
                case PWI_GeometricItemType.PWGIT_Point_InterPlaneLine:
                case PWI_GeometricItemType.PWI_GI_FEAT_ProbedCIRCLE:
                case PWI_GeometricItemType.geomFeatProbedEllipse:
                case PWI_GeometricItemType.PWI_FEAT_SPHERE:
                    return new[] { PWI_FeatureType.ePoint };
                case PWI_GeometricItemType.pwiGIT_Feat_Slot:
                case PWI_GeometricItemType.PWI_FEAT_RECTANGLE:
                case PWI_GeometricItemType.PWI_GEOMETRY_ITEM_CONE_FEATURE:
                    return new[] { PWI_FeatureType.ePoint, PWI_FeatureType.eLine };
                case PWI_GeometricItemType.PWI_GeometricItemTypeFeat_Torus:
                    return new[] { PWI_FeatureType.ePoint, PWI_FeatureType.eLine, PWI_FeatureType.ePlane };
                default: // measurements
                    return new PWI_FeatureType[0];
            }
        }

        /// <summary>The item type a group of the given kind reports.</summary>
        static PWI_EntityItemType GroupItemType(PWI_GroupType a_group_type)
        {
            switch (a_group_type)
            {
                case PWI_GroupType.PWI_GROUP_INSPECTION: return PWI_EntityItemType.PWI_ENTITY_ITEM_FEATURE;
                case PWI_GroupType.PWI_GROUP_GENERALSURFACE: return PWI_EntityItemType.PWI_ENT_GeneralSurface;
                case PWI_GroupType.PWI_GROUP_SECTIONGROUP: return PWI_EntityItemType.PWI_ENT_SectionGroup;
                default:
                    return (PWI_EntityItemType)Enum.Parse(typeof(PWI_EntityItemType), a_group_type.ToString().Replace("PWI_GROUP_", "PWI_ENTITY_ITEM_").Replace("_PIERCE", "_PIERCE_CONSTRUCTION"));
            }
        }

        internal IEnumerable<string> Describe(string a_indent)
        {
            foreach (HostItem item in m_list)
                foreach (string line in item.Describe(a_indent))
                    yield return line;
        }
    }

    /// <summary>An item the add-in added: its unique id, what it was created as, the values set and the probe paths attached.</summary>
    public sealed class HostItem
    {
        readonly HostObject m_item;
        readonly List<ProbePath> m_probe_paths = new List<ProbePath>();

        internal HostItem(HostDocument a_document, string a_created_as, int a_unique_id, PWI_EntityItemType? a_item_type, bool a_group, PWI_FeatureType[] a_features = null)
        {
            CreatedAs = a_created_as;
            UniqueID = a_unique_id;
            m_item = new HostObject("#" + a_unique_id)
                .On("get_UniqueID", a => UniqueID)
                .On("get_Document", a => a_document.Proxy)
                .On("CopyAndAttachProbePath", a => { m_probe_paths.Add(ProbePath.Of(a[0])); return a[0]; });
            if (a_item_type.HasValue)
                m_item.On("get_ItemType", a => a_item_type.Value);
            if (a_features != null)
            {
                // Each feature is reached as Feature<kind> (FeaturePlane ...) and through Features; its parent is the item.
                List<object> features = a_features.Select(t => m_item.NewChild("Feature" + t.ToString().Substring(1))
                    .On("get_FeatureType", a => t).On("get_Parent", a => m_item.Proxy).Proxy).ToList();
                foreach (object feature in features)
                    m_item.On("get_" + HostObject.Of(feature).Name, a => feature);
                object list = m_item.NewChild("Features").On("GetEnumerator", a => features.GetEnumerator()).Proxy;
                m_item.On("get_Features", a => list);
            }
            if (a_group)
            {
                SequenceItems = new HostItems(a_document, m_item.NewChild("SequenceItems"));
                m_item.On("get_SequenceItems", a => SequenceItems.Proxy);
            }
        }

        public int UniqueID { get; private set; }

        /// <summary>How the add-in created it, e.g. "GeometricItem(pwiPlane_Probed)".</summary>
        public string CreatedAs { get; private set; }

        public string Name { get { return m_item["Name"] as string; } }

        public object Proxy { get { return m_item.Proxy; } }

        /// <summary>What the add-in set on the item and the objects it reached through it.</summary>
        public HostObject Object { get { return m_item; } }

        public IList<ProbePath> ProbePaths { get { return m_probe_paths; } }

        /// <summary>Only for groups: the group's own sequence.</summary>
        public HostItems SequenceItems { get; private set; }

        internal IEnumerable<string> Describe(string a_indent)
        {
            yield return a_indent + "#" + UniqueID + " " + CreatedAs + (Name == null ? "" : " " + Name);
            foreach (string line in m_item.Describe())
                yield return a_indent + "    " + line;
            foreach (ProbePath path in m_probe_paths)
                foreach (string line in path.Describe())
                    yield return a_indent + "    ProbePath." + line;
            if (SequenceItems != null)
                foreach (string line in SequenceItems.Describe(a_indent + "    "))
                    yield return line;
        }
    }
}
