// Stand-in for the host program (not rebuilt): starts the host, loads the add-in, and either shows the window or runs one batch job.
using System;
using System.Windows.Forms;
using IPIDocument = PowerINSPECT.IPIDocument;
using Veltelio.PowerINSPECT.AddIns.DMIS;
using Veltelio.PowerINSPECT.AddIns.DMIS.COMInterface;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.GUI;

namespace HostStandIn
{
    /// <summary>
    /// The exit codes are fixed here: 0 when the job succeeds, 1 when an export or import fails,
    /// and 2 when the arguments are not understood or the host throws.
    /// </summary>
    public static class Program
    {
        const string Usage =
            "Host.exe [DOC.xml ...]                 open the documents and show the host window\n" +
            "Host.exe --export-in DOC.xml OUT.dms   write the DMIS-IN program of DOC.xml\n" +
            "Host.exe --export-out DOC.xml OUT.dms  write the DMIS-OUT program of DOC.xml\n" +
            "Host.exe --import IN.dms               import a DMIS-IN program and print the items built";

        [STAThread]
        public static int Main(string[] a_args)
        {
            try
            {
                if (a_args.Length > 0 && a_args[0].StartsWith("--"))
                    return Batch(a_args);
                HostApplication application = Start(a_args);
                Application.EnableVisualStyles();
                Application.Run(new HostWindow(application));
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
        }

        /// <summary>Starts the host: opens the documents and loads and connects the add-in.</summary>
        public static HostApplication Start(params string[] a_documents)
        {
            HostApplication application = new HostApplication();
            foreach (string document in a_documents)
                application.Open(document);
            application.Connect(new PIConnector());
            return application;
        }

        static int Batch(string[] a_args)
        {
            if (a_args.Length == 3 && (a_args[0] == "--export-in" || a_args[0] == "--export-out"))
            {
                HostApplication application = Start(a_args[1]);
                string file = a_args[2];
                bool done = Export(application.ActiveDocument, ref file, a_args[0] == "--export-in" ? dmisProgramType.DMIS_IN : dmisProgramType.DMIS_OUT);
                Console.WriteLine(done ? "Written: " + file : "Export failed.");
                return done ? 0 : 1;
            }
            if (a_args.Length == 2 && a_args[0] == "--import")
            {
                HostApplication application = Start();
                string error;
                if (!Import(a_args[1], out error))
                {
                    Console.WriteLine("LastError: " + error);
                    return 1;
                }
                foreach (string line in application.ActiveDocument.Describe())
                    Console.WriteLine(line);
                return 0;
            }
            Console.Error.WriteLine(Usage);
            return 2;
        }

        /// <summary>Exports a document as a script does, through DMISConverter without the GUI.</summary>
        public static bool Export(HostDocument a_document, ref string a_file, dmisProgramType a_type)
        {
            return new DMISConverter().ExportDMIS((IPIDocument)a_document.Proxy, ref a_file, false, new Options(), a_type);
        }

        /// <summary>Imports a DMIS-IN program as a script does, through DMISConverter without the GUI.</summary>
        public static bool Import(string a_file, out string a_last_error)
        {
            DMISConverter converter = new DMISConverter();
            bool done = converter.ImportDMISIN(a_file, false);
            a_last_error = converter.LastError;
            return done;
        }
    }
}
