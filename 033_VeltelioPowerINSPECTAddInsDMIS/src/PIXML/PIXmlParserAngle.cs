/*
 * Parses measured-angle items from PowerINSPECT XML into results. ParserAngle does the reading:
 * ParseMeasuredItem takes the item's name and first property value. For an accepted angle type it
 * then runs the base's CreatePIResult, FillLinks and ResultUpdated, and reads the nominal angle
 * and the m_angleTo180 flag. Each R subclass only chooses which result class GetResult builds from
 * those fields, so ParseMeasuredItem has to run first. The protected overrides read tolerance data
 * back from the PowerINSPECT item and report a missing item through LogNullPointerIssue.
 */
namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
	using System;
	using System.Xml;
	using DMIS.ErrorHandling;
	using PowerINSPECT;
	using Veltelio.PowerINSPECT.Libraries.AddInsUtils;


	[System.Runtime.InteropServices.ComVisible(false)]
	public class RMesuredAnglePalette : ParserAngle
	{
		#region Public

		public RMesuredAnglePalette(ErrorHandler a_eh, XmlNode xnDMISItemNode, IDMISXMLParser a_on_results_context) : base(a_eh, xnDMISItemNode, a_on_results_context)
		{
		}

		public override IPIResult GetResult(IDMISPolicy a_idmis_policy)
		{
			// Unlike the other four, the palette result takes no link fields, only the measured
			// value, name and nominal.
			return new MResultPIMeasuredAngle(a_idmis_policy, m_measured_angle, m_name, m_angle, ParserName);
		}

		#endregion
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class RMesuredAngle2Lines : ParserAngle
	{
		#region Public

		public RMesuredAngle2Lines(ErrorHandler a_eh, XmlNode xnDMISItemNode, IDMISXMLParser a_on_results_context) : base(a_eh, xnDMISItemNode, a_on_results_context)
		{
		}

		public override IPIResult GetResult(IDMISPolicy a_idmis_policy)
		{
			return new MResultMeasuredAngle2Lines(a_idmis_policy, m_measured_angle, m_name, m_angle, m_angle_link1, m_angle_link2, ParserName);
		}

		#endregion
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class RMesuredAngle2Planes : ParserAngle
	{
		#region Public

		public RMesuredAngle2Planes(ErrorHandler a_eh, XmlNode xnDMISItemNode, IDMISXMLParser a_on_results_context) : base(a_eh, xnDMISItemNode, a_on_results_context)
		{
		}

		public override IPIResult GetResult(IDMISPolicy a_idmis_policy)
		{
			return new MResultMeasuredAngle2Planes(a_idmis_policy, m_measured_angle, m_name, m_angle, m_angle_link1, m_angle_link2, ParserName);
		}

		#endregion
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class RMesured3DAngle2Vectors : ParserAngle
	{
		#region Public

		public RMesured3DAngle2Vectors(ErrorHandler a_eh, XmlNode xnDMISItemNode, IDMISXMLParser a_on_results_context) : base(a_eh, xnDMISItemNode, a_on_results_context)
		{
		}

		public override IPIResult GetResult(IDMISPolicy a_idmis_policy)
		{
			return new MResultMeasured3DAngle2Vectors(a_idmis_policy, m_measured_angle, m_name, m_angle, m_angle_link1, m_angle_link2, ParserName);
		}

		#endregion
	}

	[System.Runtime.InteropServices.ComVisible(false)]
	public class RMesured3DAnglePlaneLine : ParserAngle
	{
		#region Public

		public RMesured3DAnglePlaneLine(ErrorHandler a_eh, XmlNode xnDMISItemNode, IDMISXMLParser a_on_results_context) : base(a_eh, xnDMISItemNode, a_on_results_context)
		{
		}

		public override IPIResult GetResult(IDMISPolicy a_idmis_policy)
		{
			return new MResultMeasured3DAnglePlaneLine(a_idmis_policy, m_measured_angle, m_name, m_angle, m_angle_link1, m_angle_link2, ParserName);
		}

		#endregion
	}
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ParserAngle : PIParserMeasuredResults
	{
		#region Public

		public ParserAngle(ErrorHandler a_eh, XmlNode xnDMISItemNode, IDMISXMLParser a_on_results_context) : base(a_eh, xnDMISItemNode, a_on_results_context)
		{
		}

		public override bool ParseMeasuredItem()
		{
			// The Name attribute is read unguarded, so an item without one throws here. The
			// ItemType attribute is dereferenced at the type check.
			XmlAttribute xaItemType = m_xnDMISItem.Attributes[Names.scItemType];
			m_name = m_xnDMISItem.Attributes[Names.scName].InnerText;
			XmlNodeList xnlProperties = m_xnDMISItem.SelectNodes(Names.scProperties);
			string sAngle = xnlProperties[0].ChildNodes[0].InnerText;
			m_measured_angle = Convert.ToDouble(sAngle);
			if (ParserMeasuredLine.IsAngleItemType(xaItemType.InnerText))
			{
				// The nominal lookups below read m_measured_item after these three base calls,
				// which run in this order.
				CreatePIResult();
				FillLinks();
				ResultUpdated();
				// Reset before the type branches, so an accepted type that matches none of the
				// four keeps a nominal of 0.
				m_angle = 0.0f;

				if (xaItemType.InnerText == MeasuredAngletype.MEASURED3D_ANGLE2VECTORS)
				{
					XmlNode xndAngle = m_measured_item.SelectSingleNode(Names.scNominal);
					// The nominal angle comes from the lower-case nominalangle attribute of the
					// Nominal child.
					m_angle = Convert.ToDouble(xndAngle.Attributes[Names.scNominalAngle].InnerText);
					XmlNodeList angle_equation_parameters = xndAngle.SelectNodes(Names.scAssortedParameters);
					foreach (XmlNode parameter_element in angle_equation_parameters)
					{
						String parameterName = GetAttributeValueXML(parameter_element, Names.scName);
						// Only a parameter named exactly m_angleTo180 sets the flag; if none is
						// present, m_to180 keeps whatever value it already had.
						if (parameterName == "m_angleTo180")
						{
							String stringAngleTo180 = GetAttributeValueXML(parameter_element, Names.scValue);
							// Only the exact texts 1 and true give true; True, yes and 0 all give
							// false.
							m_to180 = (stringAngleTo180 == "1" || stringAngleTo180 == "true");
						}
					}




				}
				else
				if (xaItemType.InnerText == MeasuredAngletype.MEASURED_ANGLE2LINES)
				{
					// This branch reads the nominal and flag the same way as the vector branch, so
					// the four branches must be changed together.
					XmlNode xndAngle = m_measured_item.SelectSingleNode(Names.scNominal);
					m_angle = Convert.ToDouble(xndAngle.Attributes[Names.scNominalAngle].InnerText);
					XmlNodeList angle_equation_parameters = xndAngle.SelectNodes(Names.scAssortedParameters);
					foreach (XmlNode parameter_element in angle_equation_parameters)
					{
						String parameterName = GetAttributeValueXML(parameter_element, Names.scName);
						if (parameterName == "m_angleTo180")
						{
							String stringAngleTo180 = GetAttributeValueXML(parameter_element, Names.scValue);
							m_to180 = (stringAngleTo180 == "1" || stringAngleTo180 == "true");
						}
					}
				}
				else
					if (xaItemType.InnerText == MeasuredAngletype.MEASURED_ANGLE2PLANES)
				{
					XmlNode xndAngle = m_measured_item.SelectSingleNode(Names.scNominal);
					m_angle = Convert.ToDouble(xndAngle.Attributes[Names.scNominalAngle].InnerText);
					XmlNodeList angle_equation_parameters = xndAngle.SelectNodes(Names.scAssortedParameters);
					foreach (XmlNode parameter_element in angle_equation_parameters)
					{
						String parameterName = GetAttributeValueXML(parameter_element, Names.scName);
						if (parameterName == "m_angleTo180")
						{
							String stringAngleTo180 = GetAttributeValueXML(parameter_element, Names.scValue);
							m_to180 = (stringAngleTo180 == "1" || stringAngleTo180 == "true");
						}
					}
				}
				else
					if (xaItemType.InnerText == MeasuredAngletype.MEASURED3D_ANGLE_PLANELINE)
				{
					XmlNode xndAngle = m_measured_item.SelectSingleNode(Names.scNominal);
					m_angle = Convert.ToDouble(xndAngle.Attributes[Names.scNominalAngle].InnerText);
					XmlNodeList angle_equation_parameters = xndAngle.SelectNodes(Names.scAssortedParameters);
					foreach (XmlNode parameter_element in angle_equation_parameters)
					{
						String parameterName = GetAttributeValueXML(parameter_element, Names.scName);
						if (parameterName == "m_angleTo180")
						{
							String stringAngleTo180 = GetAttributeValueXML(parameter_element, Names.scValue);
							m_to180 = (stringAngleTo180 == "1" || stringAngleTo180 == "true");
						}
					}
				}
				return true;
			}
			else
				LogUnsupportedConstructionType(xaItemType, LS.Lc("Measured Angle '"), m_name);
			
			// An unsupported type is logged with the item name and yields false, and no result is
			// created.
			return false;
		}

		public override void FillProperties()
		{
			// InnerText joins the text of every descendant, so this matches the value read at
			// parse time only when Properties holds one value; two children holding 1 and 5 would
			// give 15.
			string sAngleProperty = m_xnDMISItem.SelectSingleNode(Names.scProperties).InnerText;
			m_measured_angle = Convert.ToDouble(sAngleProperty);
		}


		public override void Activate()
		{
			if (m_pimeasured_item != null)
				m_pimeasured_item.Activate();
		}

		#endregion

		#region Protected

		protected override PIX_DimentionalData RetrieveMeasuredPointToPointVector(string a_dimensional_data_attrib_name)
		{
			// Starts from m_value with zero tolerance. Only the angle data name replaces Value;
			// both tolerance names replace only Tolerance, with AngularTolerance, so Value stays
			// m_value for them.
			PIX_DimentionalData ret = new PIX_DimentionalData(m_value, 0.0, 0);
			if (m_pimeasured_item != null)
			{
				if (a_dimensional_data_attrib_name == PIX_DimentionalData.sAnglePDataName)
					ret.Value = (double)m_measured_angle;
				else
				if (a_dimensional_data_attrib_name == PIX_DimentionalData.sAnglePToleranceName)
					ret.Tolerance = (double)m_pimeasured_item.AngularTolerance;
				else
				if (a_dimensional_data_attrib_name == PIX_DimentionalData.sAngleNPToleranceName)
					ret.Tolerance = (double)m_pimeasured_item.AngularTolerance;
				else
					m_eh.Handle(LS.Lc("Unexpected Vector Attribute") + " - " + a_dimensional_data_attrib_name,
						Hlp.Concatenate(new String[] { LS.Lc("the problem deals with entity"), (m_name != null) ? ("'" + m_name + "'") : LS.Lc("measured entity") }));
			}
			else
				LogNullPointerIssue();
			// An unexpected name or a missing item still returns the default built at the start,
			// after the problem is reported.
			return ret;
		}

		override protected double? RetrieveBonusTolerance()
		{
			object oBonusTolerance;
			double? ret = null;
			if (m_pimeasured_item != null)
			{
				// BonusTolerance arrives as an object. A null stays null, and the cast unboxes, so
				// a non-null value has to hold a double.
				oBonusTolerance = m_pimeasured_item.BonusTolerance;
				if (null != oBonusTolerance)
				{
					ret = (double)oBonusTolerance;
					// Zero means no bonus: 0.0 becomes null, while 0.02 is returned as 0.02.
					ret = (ret == 0) ? null : ret;
				}
			}
			else
				LogNullPointerIssue();
			return ret;
		}

		#endregion
	}	
}
