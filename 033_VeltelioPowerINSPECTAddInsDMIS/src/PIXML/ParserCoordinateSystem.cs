/*
 * Turns a coordinate-system attribute into a pwiCOMGeometry point or vector coordinate type by
 * casting its integer text, so "2" gives the enum value 2. A missing attribute gives the enum's
 * default value, and non-numeric text makes Convert.ToInt32 throw.
 */
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.PIXML
{
     using PowerINSPECT;

     [System.Runtime.InteropServices.ComVisible(false)]
     public static class ParserCoordinateSystem
     {
          public static pwiCOMGeometry.geomPoint3DCoordinateType ParsePoint(System.Xml.XmlAttribute xnaCoordinateSystem)
          {
               if(null == xnaCoordinateSystem)
                    return default(pwiCOMGeometry.geomPoint3DCoordinateType);
               return (pwiCOMGeometry.geomPoint3DCoordinateType)Convert.ToInt32(xnaCoordinateSystem.InnerText);
          }

          public static pwiCOMGeometry.geomVector3DCoordinateType ParseVector(System.Xml.XmlAttribute xnaCoordinateSystem)
          {
               if(null == xnaCoordinateSystem)
                    return default(pwiCOMGeometry.geomVector3DCoordinateType);
               return (pwiCOMGeometry.geomVector3DCoordinateType)Convert.ToInt32(xnaCoordinateSystem.InnerText);
          }
     }
}
