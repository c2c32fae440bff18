/*
 * Acts as the COM sink that receives OnChange from the knob control and forwards the new value to
 * one .NET delegate. The provider sets the delegate and the Advise cookie after creating the
 * helper.
 */
namespace KNOBCTRLLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IKnobEvents_SinkHelper : _IKnobEvents
    {
        public _IKnobEvents_OnChangeEventHandler m_OnChangeDelegate;
        public int m_dwCookie;

        public void OnChange(double a)
        {
            // Null until the provider assigns it, so calls that arrive earlier are ignored.
            if (this.m_OnChangeDelegate != null)
            {
                this.m_OnChangeDelegate(a);
            }
        }

        internal _IKnobEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChangeDelegate = null;
        }
    }
}
