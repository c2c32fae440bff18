using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.Libraries.AddInsUtils
{
    /// <summary>
    /// An add-in whose commands are buttons on the host's add-in bar. The add-in itself is the
    /// command dispatch: the host runs a command by calling the method of that name on it.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PIConnectorStdAddinBar : PIConnectorBase
    {
        public override bool OnConnect(PSAddinManager.AddInManager pAddInManager, bool bFirstTime, int cookie)
        {
            if (!base.OnConnect(pAddInManager, bFirstTime, cookie))
                return false;
            // No bitmap strip ships with the add-in; image indexes are handed on as they are.
            manager.SetAddInInfo(0, this, null, this.cookie);
            CreateCommandBarButtons();
            return true;
        }

        /// <summary>
        /// Adds the add-in's buttons with AddCommandBarButton.
        /// </summary>
        protected virtual void CreateCommandBarButtons()
        {
        }

        /// <summary>
        /// Registers a_handler's method as a command. The host has no tool tip of its own for a
        /// command, so a_tooltip is not passed on.
        /// </summary>
        protected void AddCommandBarButton(string a_caption, AddinButtonClickHandler a_handler, string a_tooltip, int a_image_index)
        {
            manager.AddCommand(a_caption, a_handler.Method.Name, a_image_index, this.cookie);
        }
    }
}
