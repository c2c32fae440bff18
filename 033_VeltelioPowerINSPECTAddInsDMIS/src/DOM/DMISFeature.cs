using System;
using System.Linq;
using System.Runtime.InteropServices;
using PowerINSPECT;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using PROBEPATHLIB;
using pwiCOMGeometry;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public abstract class DMISFeature : DMISNodeLabeled, IPIRecreatable, IToleranceCompatible, ISupportAlignment
    {
        protected int m_pi_unique_id = -1;
        protected DMISAlignment m_alignment;
        private DMISComment m_opening_comment;
        private DMISComment m_custom_comment;

        #region Constructors
        protected DMISFeature(string a_name, string a_id)
            : base("F", "FA", a_name, a_id)
        {
            // The opening comment text is the name and id, indented four spaces.
            m_opening_comment = new DMISComment(new String[] { "    " + a_name + ", " + a_id });
        }

        protected DMISFeature(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, "F", "FA", a_name, a_id)
        {
            m_opening_comment = new DMISComment(new String[] { "    " + a_name + ", " + a_id });

            ParserLocalCoordinateSystem lcs_pars = new ParserLocalCoordinateSystem(a_context.xml_node);
            if (lcs_pars.supported)
            {
                // A recall is emitted only when the alignment differs from the last one used,
                // which avoids repeated recalls for successive features in the same alignment.
                if (a_context.alignments_id.TryGetValue(lcs_pars.alignment_id, out m_alignment))
                    if (!m_alignment.Equals(a_context.alignment_last))
                    {
                        a_context.document.add_child(new DMISRecall(m_alignment));
                        a_context.alignment_last = m_alignment;
                    }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The unique id stays -1 until vivify succeeds.
        /// </summary>
        public bool vivified { get { return pi_unique_id >= 0; } }
        public int pi_unique_id { get { return m_pi_unique_id; } }
        public DMISAlignment alignment { get { return m_alignment; } }
        protected DMISComment custom_comment { get { return m_custom_comment; } set { m_custom_comment = value; } }
        protected override bool closing_tag_exists { get { return false; } }
        protected override string tag_opening { get { return "FEAT"; } }
        public abstract DMISString feature_dmis_name { get; }
        public abstract int points_minimum { get; }
        #endregion

        #region Common operations

        public override string to_dms_str(dmisProgramType dmsType)
        {
            // Each feature starts on a new line, followed by its comments and then
            // "label=FEAT/...".
            string result = "\r\n" + m_opening_comment.to_dms_str(dmsType);
            if (m_custom_comment != null)
                result += m_custom_comment.to_dms_str(dmsType);

            result += String.Format("{0}={1}", label(), base.to_dms_str(dmsType));
            return result;
        }

        /// <summary>
        /// Attaches the tolerance to this feature.
        /// </summary>
        /// <param name="a_tolerance">The tolerance.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool attach_tolerance(DMISTolerance a_tolerance)
        {
            // The base rejects every tolerance; derived features opt in by overriding
            // compatible_with_tolerance.
            if (!compatible_with_tolerance(a_tolerance))
                return false;

            add_child(a_tolerance);
            return true;
        }

        /// <summary>
        /// Determines whether the given tolerance is compatible with this feature.
        /// </summary>
        /// <param name="a_tolerance">The tolerance.</param>
        /// <returns>True if the tolerance is compatible with this feature otherwise false.</returns>
        public virtual bool compatible_with_tolerance(DMISTolerance a_tolerance)
        {
            return false;
        }

        /// <summary>
        /// Vivifies the specified document.
        /// </summary>
        /// <param name="a_doc">The PowerINSPECT document.</param>
        /// <param name="a_sequence_group">The sequence group.</param>
        /// <param name="a_sequence_items">The sequence items.</param>
        /// <returns>True if feature is created in PowerINSPECT sequence, false otherwise.</returns>
        public virtual bool vivify(IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            return false;
        }

        #endregion

        protected void vivify_alignment(IPIDocument a_doc, ISequenceItem a_seq_item_with_alignment)
        {
            // The feature takes the last used document alignment only if it has been vivified and
            // can still be found in the sequence.
            if (document.alignment_used_last != null)
            {
                m_alignment = document.alignment_used_last;
                if (alignment.vivified)
                {
                    IAlignmentItem align_item = a_doc.FindSequenceItemByUniqueID(alignment.pi_unique_id) as IAlignmentItem;
                    if (align_item != null)
                    {
                        // Index 1 is used because the alignment's first feature is the machine
                        // system.
                        Feature align_feat = align_item.Features[1]; // Feature 0 is machine -> 1 is from alignment item
                        if (a_seq_item_with_alignment is IGeometricItem)
                            (a_seq_item_with_alignment as IGeometricItem).LocalCoordinateSystem = align_feat;
                        else if (a_seq_item_with_alignment is ISurfaceGroup)
                            (a_seq_item_with_alignment as ISurfaceGroup).LocalCoordinateSystem = align_feat;
                    }
                }
            }
        }

        /// <summary>
        /// Submits the sequence item.
        /// </summary>
        /// <typeparam name="FeatureInterface">The derived interface of IGeometricItem.</typeparam>
        /// <param name="a_ge_item_type">Type of the geometric sequence item.</param>
        /// <param name="a_doc">The document.</param>
        /// <param name="a_sequence_group">The sequence group.</param>
        /// <param name="a_sequence_items">The sequence items.</param>
        /// <returns>The geometric item which can be casted to the proper interface or null if failed.</returns>
        protected FeatureInterface vivify_seq_item_common<FeatureInterface>(PWI_GeometricItemType a_ge_item_type, IPIDocument a_doc, ISequenceGroup a_sequence_group, ISequenceItems a_sequence_items)
        {
            IGeometricItem ge_item = a_sequence_items.AddGeometricItem(a_ge_item_type);
            if (ge_item == null)
                return default(FeatureInterface);

            // Name and alignment are set before the caller fills in parameters.
            ge_item.Name = label_name;

            vivify_alignment(a_doc, ge_item);

            return (FeatureInterface)ge_item;
        }


        protected IProbePath create_probepath(ISequenceItem sequence_item)
        {
            PWIMATHBOXLib.PWI_Units doc_units = sequence_item.Document.Units;
            // Document DMIS units override the application units for the probe path.
            if (document.units != null)
                doc_units = TypeMapper.dmis2pi_distance_units(document.units.distance_units);

            return ProbepathCreator.create_probepath(children, doc_units);
        }

        protected virtual void vivify_probepath(ISequenceItem sequence_item)
        {
            IProbePath probe_path = create_probepath(sequence_item);
            if (probe_path != null)
            {
                // The touch point type must be set before the path is copied onto the item.
                probe_path.TouchPointType = PointType.pt_SURFACE_POINT;
                sequence_item.CopyAndAttachProbePath(probe_path);
                regenerate_scan_path(sequence_item);
            }
        }

        /// <summary>
        /// Performs measurements and regenerates path for scans.
        /// </summary>
        /// <remarks>Due to a bug the path is not regenerated once the strategy is changed through the COM
        /// interface. This must be performed to force the path regeneration.</remarks>
        protected void regenerate_scan_path(ISequenceItem sequence_item)
        {
            bool has_scan = false;
            foreach (var child in children)
            {
                // The last measure child decides whether there is a scan.
                if (child is DMISMeasure)
                    has_scan = (child as DMISMeasure).has_scan;
            }

            if (has_scan && sequence_item != null)
            {
                // The documentation is wrong about the path regeneration. To force the regeneration,
                // we need to modify some parameter. If the strategy type is being modified, the documentation
                // is correct and the path regeneration occurs automatically.
                sequence_item.CNCProbePathParameters().SetStrategyMethod(PWI_StrategyType.default_Continuous, PWI_MethodTemplate.methCont_Auto);
                // The strategy type remains unchanged, but we update the path anyway
                sequence_item.RefreshCNCProbePath();
            }
        }

        /// <summary>
        /// Links a_seq_link to the first feature of the given type on the vivified item. Returns
        /// false if the item is not vivified, cannot be found, or has no such feature.
        /// </summary>
        protected bool try_restore_ref_feature(IPIDocument a_doc, IReducible a_feature, PWI_FeatureType a_feature_type, ISequenceSimpleLink a_seq_link)
        {
            if (a_feature.vivified)
            {
                IGeometricItem geom_item = a_doc.FindSequenceItemByUniqueID(a_feature.pi_unique_id) as IGeometricItem;
                if (geom_item != null)
                {
                    foreach (Feature feat in geom_item.Features)
                    {
                        if (feat.FeatureType == a_feature_type)
                        {
                            a_seq_link.Feature = feat;
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    } // DMISFeature
}
