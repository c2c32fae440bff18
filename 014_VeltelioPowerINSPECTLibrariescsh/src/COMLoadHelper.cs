using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;

namespace Veltelio.PowerINSPECT.Libraries.csharptools
{
    /// <summary>
    /// Veltelio COM Object Load Helper
    /// This class aims to help load co-located assemblies COM objects
    /// It should be included in any C# .dll that is inteded for rapid prototyping
    /// Will direct DLL loader to access specific 'assemblyIdentity' declared within 
    /// loader.dll.config only if PC development path is in use (P:/)
    /// In addition, dll will only try to load when prompted (given a Prog ID)
    /// </summary>
    /// <remarks>
    /// Example usage
    ///
    /// Set pl_engine_net.dll as a reference
    ///
    /// Set Build-Path to Ouput:  ../../programs/.NETFramework1.1/production
    ///                                                  /pl_loaderCSharp.dll.config
    ///
    /// Set COM Load Helper as below, 'pl_engine_net.PLEngine' is the ProgID which when creaded
    /// calls to the COMLoader
    /// It is only called when a CreateObject is requested
    ///
    /// dim bound as object
    /// COMLoadHelper loader = new COMLoadHelper();
    /// bound = loader.CreateObject("pl_engine_net.PLEngine");
    /// </remarks>
    [ProgId("Veltelio.COMLoadHelper")]
    [ComVisible (true)]
    public class COMLoadHelper
    {
        // Recognised environments in terms of disks
        const char m_development_drive_c = 'P';

        /// <summary>
        /// Set only when a config on the P drive exists; the resolve handler reads this path.
        /// </summary>
        string m_library_config_path;                        // Derived from loaded dll


        public COMLoadHelper()
        {
        }
        /// <summary>
        /// Method to be called even before CreateObject has provided the object handle
        /// </summary>
        public void BindToAppDomain(string a_dll_path, AppDomain a_domain)
        {
            // The config file sits beside the library with ".config" appended to its full file
            // name, e.g. "x.dll" becomes "x.dll.config".
            string config_path = a_dll_path + ".config";

            // Extensibility point for other environment in which to load library configs
            // (not defaulting to local running dll directory)
            if ('P' == Path.GetPathRoot(config_path)[0] && File.Exists(config_path))
            {
                // Only the last bound config is kept, so every handler registered earlier also
                // reads this path.
                m_library_config_path = config_path;

                // Bind the new assembly to resolution of this library
                a_domain.AssemblyResolve += new ResolveEventHandler(domain_AssemblyResolve);
            }
        }

        /// <summary>
        /// Method to find the dll location based on the prog id of the object that has been requested
        /// </summary>
        public object CreateObject(string a_prog_id)
        {
            // First create a GUID ("ClassID") and Type out of the eg ("PilmManager.LocaleManager")
            Type prog_id = Type.GetTypeFromProgID(a_prog_id, true);

            // Once manufactured, the Type knows where the assembly is, resolve it to search the config
            BindToAppDomain(prog_id.Assembly.CodeBase.Replace("file:///", ""), AppDomain.CurrentDomain);

            // Retrieve the object handle and send back to the caller
            object loaded_dll = Activator.CreateInstance(prog_id);

            return loaded_dll;

        }

        /// <summary>
        /// Method to convert the config file's XML node to a standard dll loader
        /// </summary>
        Assembly domain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            XmlDocument config_data = new XmlDocument();
            // With no resolver, external entities and DTDs referenced from the config are not
            // fetched.
            config_data.XmlResolver = null;

            // Assembly data will be parsed from the library directory
            string requested_dll_name = args.Name.Substring(0, args.Name.IndexOf(","));

            // The config is reread on every resolve request, so edits to it take effect without
            // reloading the domain.
            config_data.Load(m_library_config_path);

            // Finds the dependentAssembly whose assemblyIdentity name matches the requested simple
            // name; local-name() matches elements whatever their XML namespace.
            XmlNode namespace_items = config_data.SelectSingleNode("//*[local-name()='dependentAssembly'][*[local-name()='assemblyIdentity'][@name=\"" + requested_dll_name + "\"]]");
            // Returning null lets the runtime carry on with its other resolvers or fail the load
            // as normal.
            if (namespace_items == null)
                return null;
            XmlNode code_base = namespace_items.SelectSingleNode("*[local-name()='codeBase']");
            string requested_dll_path = code_base.Attributes["href"].Value;

            // Keeps the full display name (version, culture, key token) from the request and only
            // overrides where the loader looks for the file.
            AssemblyName asm_name = new AssemblyName(args.Name);
            asm_name.CodeBase = requested_dll_path;

            Assembly asm = System.Reflection.Assembly.Load(asm_name);

            return asm;
        }
    }
}
