// Stand-in for the host program (not rebuilt): the host's probe definition class, which the add-in creates with new CMMPARAMETERLib.PDBDefinitionClass().
using System;
using System.Runtime.InteropServices;
using System.Xml;
using CMMPARAMETERLib;

namespace HostStandIn
{
    /// <summary>
    /// A probe definition read from the XML it is initialised with: the first SensorDefinition
    /// element in it (the element itself or one below it). Its Name attribute is the probe's name,
    /// its other attributes are the probe's properties (diameter, angleA, angleB ...).
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PDBDefinition : IPDBDefinition
    {
        public const string ElementName = "SensorDefinition";

        XmlElement m_definition;

        public void Initialize(string idCard)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(idCard);
            m_definition = xml.DocumentElement.SelectSingleNode("descendant-or-self::" + ElementName) as XmlElement;
            if (m_definition == null)
                throw new ArgumentException("The XML holds no " + ElementName + ".", "idCard");
        }

        XmlAttribute Find(string a_name)
        {
            if (m_definition == null)
                throw new InvalidOperationException("The probe definition is not initialised.");
            XmlAttribute attribute = m_definition.Attributes[a_name];
            if (attribute == null)
                throw new ArgumentException("The probe definition has no property " + a_name + ".", "str");
            return attribute;
        }

        public string GetPropertyString(string str)
        {
            return Find(str).Value;
        }

        public double GetPropertyDouble(string str)
        {
            return XmlConvert.ToDouble(Find(str).Value);
        }

        public string GetSmartName(bool a_include_diameter)
        {
            string name = Find("Name").Value;
            return a_include_diameter ? name + " " + Find("diameter").Value : name;
        }

        // Members the add-in does not call.
        public object Attribute(string str) { throw new NotImplementedException(); }
        public object Property(string str) { throw new NotImplementedException(); }
        public void PutProperty(string str, object @var) { throw new NotImplementedException(); }
        public void GetDirection(out double a_I, out double a_J, out double a_K) { throw new NotImplementedException(); }
        public void GetAngles(out double a_A, out double a_B) { throw new NotImplementedException(); }
        public void SetAngles(double a_A, double a_B) { throw new NotImplementedException(); }
        public void RemoveAttribute(string Name, bool is_recursive) { throw new NotImplementedException(); }
        public CMMPARAMETERLib.PDBDefinition InsertConnectionDefinition() { throw new NotImplementedException(); }
    }
}
