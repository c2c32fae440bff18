/*
 * Reads an element's Name attribute once, at construction, and exposes it read-only. An element
 * without Name throws there, and derived classes can overwrite the protected field.
 */
namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
     [System.Runtime.InteropServices.ComVisible(false)]
     public class ParserElementWithName
     {
          public ParserElementWithName(System.Xml.XmlNode xndItem)
          {
               m_sItemName = xndItem.Attributes[Names.scName].InnerText;
          }

          public string ItemName 
          {
               get 
               {
                    return m_sItemName;
               }
          }

          protected string m_sItemName;
     };     
}
