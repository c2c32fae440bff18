using System;
using System.Xml;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    /// <summary>
    /// 3D object representation of DMIS fitting algorithm attribute
    /// </summary>
    [ComVisible(false)]
    public class DMISFittingAlgorithm : DMISNode
    {
        /// <summary>
        /// Describes if particular feature is supported
        /// </summary>
        private bool m_supported;
        /// <summary>
        /// Invariability of supported flag
        /// </summary>
        public bool supported
        {
            get { return m_supported; }
        }
        /// <summary>
        /// Type of measured shape
        /// </summary>
        private dmisMeasurableFeatureType m_shape;
        /// <summary>
        /// Fitting type
        /// </summary>
        private dmisFittingType m_algorithm;
        /// <summary>
        /// Eliminate flag
        /// </summary>
        private string m_eliminate_keyword;
        /// <summary>
        /// Eliminate OnOff condition
        /// </summary>
        private dmisOnOffState m_eliminate_state;
        /// <summary>
        /// Filter flag
        /// </summary>
        private string m_filter_keyword;
        /// <summary>
        /// Filter OnOff condition
        /// </summary>
        private dmisOnOffState m_filter_state;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_context">creation context of the feature being exported</param>
        /// <param name="a_shape">type of measured shape</param>
        public DMISFittingAlgorithm(
            XMLCreationContext a_context,
            dmisMeasurableFeatureType a_shape)
        {
            // The flag starts as true and is never cleared anywhere in this class.
            m_supported = true;
            this.shape = a_shape;

            // In PowerINSPECT fitting algorithm 
            // of graphical curve can't be changed
            if (a_shape != dmisMeasurableFeatureType.GCURVE)
            {
                // Graphical curves skip the XML lookup because their fitting comes from external
                // data, hence EXTERN.
                get_fitting(a_context);
            }
            else
            {
                // Only external data supported
                m_algorithm = dmisFittingType.EXTERN;
            }

            // Eliminate and filter are always written as OFF; nothing in this class turns them on.
            m_eliminate_keyword = "ELIMINATE";
            m_eliminate_state = dmisOnOffState.OFF;
            m_filter_keyword = "FILTER";
            m_filter_state = dmisOnOffState.OFF;
        }
        protected override string tag_opening
        {
            get { return "GEOALG"; }
        }
        /// <summary>
        /// Gets or sets shape type for wich fitting will be produced
        /// </summary>
        public dmisMeasurableFeatureType shape
        {
            get { return m_shape; }
            set{m_shape = value; }
        }
        /// <summary>
        /// Retreives a stored fitting type. 
        /// </summary>
        /// <param name="a_context">context whose xml node of feature contains
        /// a particular fitting type</param>
        public void get_fitting(XMLCreationContext a_context)
        {
            // The feature node is reparsed into its own document, so the "//" XPath below searches
            // only this feature and not the whole host document.
            string sXML = a_context.xml_node.OuterXml;
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(sXML);

                // A missing attribute makes SelectSingleNode return null, and a non-numeric value
                // makes the conversion fail; both errors fall into the catch below.
                global::PowerINSPECT.PWI_FittingAlgorithm enFitting =
               (global::PowerINSPECT.PWI_FittingAlgorithm)Convert.ToInt32(
                    doc.SelectSingleNode(
                   "//ParameterFittingAlgorithm/@FittingAlgorithmType").Value);

                switch (enFitting)
                {
                    case global::PowerINSPECT.PWI_FittingAlgorithm.pwiFA_LeastSquare:
                        m_algorithm = dmisFittingType.LSTSQR;
                        break;
                    case global::PowerINSPECT.PWI_FittingAlgorithm.pwiFA_MaxInscribing:
                        m_algorithm = dmisFittingType.MAXINS;
                        break;
                    case global::PowerINSPECT.PWI_FittingAlgorithm.pwiFA_MinimumCircumscribing:
                        m_algorithm = dmisFittingType.MINCIR;
                        break;
                    case global::PowerINSPECT.PWI_FittingAlgorithm.pwiFA_MinimumZone:
                        m_algorithm = dmisFittingType.MINMAX;
                        break;
                    // Any host algorithm not listed here, for example a newer enum value, is
                    // written as DEFAULT.
                    default:
                        m_algorithm = dmisFittingType.DEFAULT;
                        break;
                }
            }
            catch (Exception )
            {
                // If the algorithm cannot be read, planes fall back to DEFAULT and every other
                // shape falls back to LSTSQR.
                if (shape == dmisMeasurableFeatureType.PLANE)
                {
                    m_algorithm = dmisFittingType.DEFAULT;
                }
                else
                {
                    m_algorithm = dmisFittingType.LSTSQR;
                }
            }           
        }

        protected override List<IDMISExportable> attributes
        {
            get
            {
                List<IDMISExportable> atrs = new List<IDMISExportable>();
                atrs.Add(new DMISStringSimple(shape.ToString()));
                atrs.Add(new DMISStringSimple(
                    m_algorithm.ToString()));

                // DME required only for gcurve
                if (shape == dmisMeasurableFeatureType.GCURVE)
                {
                    atrs.Add(new DMISStringSimple("DME"));
                    // Saves reference data (i.e. as opposed to measured data)
                    // in a temporary location in memory.
                    // Used in comparing data
                    atrs.Add(new DMISStringSimple("'COMPARE'"));
                }
                // Points take no eliminate or filter settings, so their statement ends after the
                // algorithm.
                if (shape != dmisMeasurableFeatureType.POINT)
                {
                    atrs.Add(new DMISStringSimple(m_eliminate_keyword));
                    atrs.Add(new DMISStringSimple(m_eliminate_state.ToString()));
                    atrs.Add(new DMISStringSimple(m_filter_keyword));
                    atrs.Add(new DMISStringSimple(m_filter_state.ToString()));
                }
                return atrs;
            }
        }

        /// <summary>
        /// This method is empty; reading the XML is done in the constructor through get_fitting.
        /// </summary>
        public void create_from_xml(XMLCreationContext a_context)
        {

        }
        
        public override string to_dms_str(dmisProgramType dsmType)
        {
            return base.to_dms_str(dsmType);
        }
        
        
    }
}
