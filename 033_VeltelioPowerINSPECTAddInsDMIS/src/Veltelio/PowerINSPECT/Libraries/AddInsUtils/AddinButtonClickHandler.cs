using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.Libraries.AddInsUtils
{
    /// <summary>
    /// A command of the add-in. The host runs it by calling the method of this name on the
    /// add-in's command dispatch object.
    /// </summary>
    [ComVisible(false)]
    public delegate void AddinButtonClickHandler();
}
