/*
 * Gives a feature its material side, either from an explicit value when built for import, or from
 * a ParameterMaterialSide child of the XML parameters when built from an export context.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.PIXML;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using System.Xml;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    public abstract class DMISFeatureSideMeasurable : DMISFeature
    {
        #region Constructors

        protected DMISFeatureSideMeasurable(string a_name, string a_id, dmisMaterialSide a_material_side)
            : base(a_name, a_id)
        {
            material_side = new DMISMaterialSide(a_material_side);
        }

        protected DMISFeatureSideMeasurable(XMLCreationContext a_context, string a_name, string a_id)
            : base(a_context, a_name, a_id)
        {
            XmlNode par_material_side_node = a_context.parameters.SelectSingleNode("ParameterMaterialSide");
            // If the parameters contain no ParameterMaterialSide node, the side stays UNDEFINED
            // rather than failing.
            dmisMaterialSide side = dmisMaterialSide.UNDEFINED;
            if (par_material_side_node != null)
            {
                ParserMaterialSide par_material_side = new ParserMaterialSide(par_material_side_node);
                side = par_material_side.side;
            }

            material_side = new DMISMaterialSide(side);
        }
        #endregion

        /// <summary>
        /// Derived features read this side when filling in PowerINSPECT items, as
        /// DMISEllipseProbed.vivify does.
        /// </summary>
        protected DMISMaterialSide material_side { get { return m_material_side; } set { m_material_side = value; } }

        private DMISMaterialSide m_material_side;
    } // DMISFeatureSideMeasurable
}
