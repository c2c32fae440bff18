// Stand-in for the host program (not rebuilt): its part of the COM class registry, for the host classes the add-in creates with new.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;

namespace HostStandIn
{
    /// <summary>
    /// new XClass() of a [ComImport] class asks the runtime's class factory table; an entry there
    /// makes the call return a wrapper around the managed replacement, whose members do the work.
    /// </summary>
    public static class ClassRegistry
    {
        static readonly object s_lock = new object();
        static bool s_registered;

        /// <summary>Registers the host classes the add-in creates: ProbePathClass and PDBDefinitionClass.</summary>
        public static void RegisterHostClasses()
        {
            lock (s_lock)
            {
                if (s_registered)
                    return;
                Register(typeof(PROBEPATHLIB.ProbePathClass), () => new ProbePath());
                Register(typeof(CMMPARAMETERLib.PDBDefinitionClass), () => new PDBDefinition());
                s_registered = true;
            }
        }

        public static void Register(Type a_com_class, Func<object> a_create)
        {
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.Static | BindingFlags.NonPublic);
            if (field == null)
                throw new PlatformNotSupportedException("This runtime has no class factory table to register host classes in.");
            Hashtable table = (Hashtable)field.GetValue(null);
            lock (table.SyncRoot)
                table[a_com_class] = (ObjectCreationDelegate)(a_outer => Marshal.GetIUnknownForObject(a_create()));
        }
    }
}
