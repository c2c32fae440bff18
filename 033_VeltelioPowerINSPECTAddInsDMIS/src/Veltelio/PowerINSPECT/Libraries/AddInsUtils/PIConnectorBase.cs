using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.Libraries.AddInsUtils
{
    /// <summary>
    /// The add-in as the host's add-in manager sees it. On connection it keeps the manager, the
    /// cookie that names this add-in to the manager, and the host application, which is the
    /// manager object itself.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class PIConnectorBase : PSAddinManager.IPowerSolutionAddIn
    {
        private PSAddinManager.AddInManager m_manager = null;
        private int m_cookie = 0;
        private global::PowerINSPECT.IApplication m_power_inspect = null;

        /// <summary>
        /// The host application; null until the host has connected the add-in.
        /// </summary>
        public global::PowerINSPECT.IApplication power_inspect
        {
            get { return m_power_inspect; }
        }

        protected PSAddinManager.AddInManager manager
        {
            get { return m_manager; }
        }

        protected int cookie
        {
            get { return m_cookie; }
        }

        public virtual bool OnConnect(PSAddinManager.AddInManager pAddInManager, bool bFirstTime, int cookie)
        {
            m_manager = pAddInManager;
            m_cookie = cookie;
            m_power_inspect = pAddInManager as global::PowerINSPECT.IApplication;
            return true;
        }

        public virtual void OnDisconnect(bool bLastTime)
        {
            this.Dispose(true);
        }

        public virtual void OnResetUserInterface()
        {
        }

        /// <summary>
        /// Lets go of the host objects.
        /// </summary>
        protected virtual void Dispose(bool a_disposing)
        {
            m_manager = null;
            m_power_inspect = null;
        }
    }
}
