/*
 * Holds the settings of a tolerance before its features are known, then creates one tolerance node
 * per feature. A caller constructs a holder with a name and a tolerance, then calls set_document
 * so that the datum labels resolve against the document's features. Only after that should it call
 * create for each feature. The concentricity holder resolves one datum label and the parallel
 * holder resolves two. create passes the stored document and the resolved references into a new
 * DMISGDTConcentricity or DMISGDTParallel. If create runs before set_document, those nodes receive
 * a null document and null datums.
 */
using System;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    public sealed class DMISGDTConcentricityHolder : DMISGDTHolder
    {
        /// <summary>
        /// Stays a label until set_document looks it up and stores the result in
        /// m_primary_feature_reference.
        /// </summary>
        private string m_primary_feature_reference_label;
        private DMISFeature m_primary_feature_reference;

        public DMISGDTConcentricityHolder(string name, double tolerance, string primary_feature_reference_label) :
            base(name, tolerance)
        {
            m_primary_feature_reference_label = primary_feature_reference_label;
        }

        public override DMISGDTNode create(DMISFeature feature)
        {
            // Every node created here shares this holder's name, id, tolerance and datum, and only
            // the feature differs. The id is whatever the base constructor set, because no code
            // here assigns it.
            return new DMISGDTConcentricity(m_document, m_name, m_id, m_output_to_report, m_tolerance, feature, m_primary_feature_reference);
        }

        public override bool set_document(DMISDocument document)
        {
            // The base stores the document first, so the lookup below can read
            // m_document.features.
            base.set_document(document);

            // The label is checked before it is indexed, so an unknown label returns false instead
            // of reading a missing entry. In that case m_primary_feature_reference keeps its
            // earlier value, which is null on the first call.
            if (m_document.features.ContainsKey(m_primary_feature_reference_label))
            {
                m_primary_feature_reference = m_document.features[m_primary_feature_reference_label];
                return true;
            }
            else
            {
                return false;
            }
        }

        public string primary_datum_label
        {
            get { return m_primary_feature_reference_label; }
        }
    }

    /// <summary>
    /// Shared state for holders. m_id starts empty and m_output_to_report starts true, and no
    /// member here changes either one, so every node that a subclass creates is flagged for report
    /// output.
    /// </summary>
    public abstract class DMISGDTHolder
    {
        protected DMISDocument m_document;
        protected string m_name;
        protected string m_id;
        protected double m_tolerance;
        protected bool m_output_to_report;

        public abstract DMISGDTNode create(DMISFeature feature);

        public DMISGDTHolder(string name,
            double tolerance)
        {
            m_name = name;
            m_id = "";
            m_tolerance = tolerance;
            m_output_to_report = true;
        }

        /// <summary>
        /// Subclasses call this first and then resolve their own labels. The base version only
        /// stores the document and reports success.
        /// </summary>
        public virtual bool set_document(DMISDocument document)
        {
            m_document = document;

            return true;
        }

        public double tolerance
        {
            get { return m_tolerance; }
        }
    }

    /// <summary>
    /// Keeps, in addition to the two datum labels, the material conditions for the feature and both
    /// datums, the tolerance zone type and a plane direction. All of them are exposed through
    /// read-only properties.
    /// </summary>
    public sealed class DMISGDTParallelHolder : DMISGDTHolder
    {
        private string m_primary_feature_reference_label;
        private DMISFeature m_primary_feature_reference;
        private string m_secondary_feature_reference_label;
        private DMISFeature m_secondary_feature_reference;
        private DMISMaterialCondition m_feature_material_condition;
        private DMISMaterialCondition m_primary_material_condition;
        private DMISMaterialCondition m_secondary_material_condition;
        private DMISToleranceZone m_tolerance_zone_type;
        private Vector3D m_parallel_plane_direction;

        public DMISGDTParallelHolder(string name,
            double tolerance,
            DMISMaterialCondition feature_material_condition,
            string primary_feature_reference_label,
            DMISMaterialCondition primary_material_condition,
            string secondary_feature_reference_label,
            DMISMaterialCondition secondary_material_condition,
            DMISToleranceZone tolerance_zone_type,
            Vector3D parallel_plane_direction) :
            base(name, tolerance)
        {
            m_primary_feature_reference_label = primary_feature_reference_label;
            m_secondary_feature_reference_label = secondary_feature_reference_label;
            m_feature_material_condition = feature_material_condition;
            m_primary_material_condition = primary_material_condition;
            m_secondary_material_condition = secondary_material_condition;
            m_tolerance_zone_type = tolerance_zone_type;
            m_parallel_plane_direction = parallel_plane_direction;
        }

        /// <summary>
        /// The arguments follow DMISGDTParallel's parameter order, which puts the tolerance zone
        /// before the three material conditions. The holder's own constructor takes them in a
        /// different order.
        /// </summary>
        public override DMISGDTNode create(DMISFeature feature)
        {
            return new DMISGDTParallel(m_document,
                m_name,
                m_id,
                m_output_to_report,
                m_tolerance,
                feature,
                m_primary_feature_reference,
                m_secondary_feature_reference,
                m_tolerance_zone_type,
                m_feature_material_condition,
                m_primary_material_condition,
                m_secondary_material_condition);
        }

        /// <summary>
        /// Returns true only when both labels resolve. For example, if the primary label is found
        /// but the secondary label is empty, the primary reference is stored and the method returns
        /// false.
        /// </summary>
        public override bool set_document(DMISDocument document)
        {
            base.set_document(document);

            if (m_document.features.ContainsKey(m_primary_feature_reference_label))
            {
                m_primary_feature_reference = m_document.features[m_primary_feature_reference_label];
            }
            else
            {
                return false;
            }

            // IsNullOrEmpty is tested first, so the lookup is never attempted with a null or empty
            // secondary label.
            if (!String.IsNullOrEmpty(m_secondary_feature_reference_label) && m_document.features.ContainsKey(m_secondary_feature_reference_label))
            {
                m_secondary_feature_reference = m_document.features[m_secondary_feature_reference_label];
                return true;
            }

            return false;
        }

        public DMISFeature primary_feature_reference
        {
            get { return m_primary_feature_reference; }
        }

        public string primary_feature_reference_label
        {
            get { return m_primary_feature_reference_label; }
        }

        public DMISFeature secondary_feature_reference
        {
            get { return m_secondary_feature_reference; }
        }

        public string secondary_feature_reference_label
        {
            get { return m_secondary_feature_reference_label; }
        }

        public DMISMaterialCondition feature_material_condition
        {
            get { return m_feature_material_condition; }
        }

        public DMISMaterialCondition primary_material_condition
        {
            get { return m_primary_material_condition; }
        }

        public DMISMaterialCondition secondary_material_condition
        {
            get { return m_secondary_material_condition; }
        }
        public DMISToleranceZone tolerance_zone_type
        {
            get { return m_tolerance_zone_type; }
        }

        public Vector3D parallel_plane_direction
        {
            get { return m_parallel_plane_direction; }
        }
    }
}
