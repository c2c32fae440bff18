/*
 * Four COM-visible action codes pairing export or import with in or out, valued 0 through 3 in
 * order.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using PowerINSPECT;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.GUI
{
    [ComVisible(true)]
    public enum ACTION
    {
        EXPORT_IN = 0,
        EXPORT_OUT,

        IMPORT_IN,
        IMPORT_OUT
    }
}
