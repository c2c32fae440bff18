using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HostStandIn;
using Microsoft.Win32;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.GUI;
using Xunit;

namespace DMISAddIn.Tests
{
    /// <summary>
    /// The add-in's jobs as the host stand-in (stubs/Host) runs them: it loads and connects the
    /// add-in, opens the sample documents and records what the add-in builds.
    /// </summary>
    public class HostTests
    {
        /// <summary>
        /// Resolved again on each read through HostDialogs.Sample, which throws
        /// FileNotFoundException when bracket.xml is neither copied beside the tests nor found
        /// under stubs/Host/samples in a parent folder.
        /// </summary>
        static string Bracket { get { return HostDialogs.Sample("bracket.xml"); } }

        // A finalized connector clears the add-in's static connector instance, whichever one it
        // is; a host keeps its add-in loaded, so every host started here lives to the end of the run.
        static readonly List<HostApplication> s_hosts = new List<HostApplication>();

        /// <summary>
        /// Every test gets its host here so that it joins s_hosts; with no documents given, the
        /// host starts empty, as the import tests rely on.
        /// </summary>
        static HostApplication Start(params string[] a_documents)
        {
            HostApplication host = Program.Start(a_documents);
            s_hosts.Add(host);
            return host;
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each call yields a new name such
        /// as host-test-&lt;32 digits&gt;.dms in the temp folder.
        /// </summary>
        static string TempFile(string a_extension)
        {
            return Path.Combine(Path.GetTempPath(), "host-test-" + Guid.NewGuid().ToString("N") + a_extension);
        }

        [Fact]
        public void Connecting_registers_the_command_and_its_button_opens_the_options_dialog()
        {
            HostApplication host = Start(Bracket);

            HostCommand command = Assert.Single(host.Commands);
            Assert.Equal("DMIS Export/Import", command.Caption);
            Assert.Equal("DoExportImport", command.MethodName);
            string button = null;
            // The button is read and clicked from the window's Shown handler, which runs inside
            // Application.Run on Drive's STA thread; closing the window afterwards ends
            // Application.Run and so the job.
            var seen = HostDialogs.Drive(() =>
            {
                HostWindow window = new HostWindow(host);
                window.Shown += (s, e) =>
                {
                    button = window.CommandButtons.Single().Text;
                    window.CommandButtons.Single().PerformClick();
                    window.Close();
                };
                Application.Run(window);
            }, form => { if (!(form is HostWindow)) form.Close(); });
            Assert.Equal("DMIS Export/Import", button);
            Assert.Contains(seen, form => form is UIOptions);
        }

        [Fact]
        public void Options_dialog_reads_and_writes_its_settings_under_the_host_registry_path()
        {
            HostApplication host = Start(Bracket);
            // A fresh key per run keeps settings from other runs and tests out of this one; the
            // whole tree is deleted at the end of the test.
            host.RegistryPath = @"Software\HostStandInTests\" + Guid.NewGuid().ToString("N");
            string key = host.RegistryPath + @"\DMIS\UIOptions";
            // The values are seeded before the dialog opens so the test can check that the dialog
            // shows them.
            using (RegistryKey options = Registry.CurrentUser.CreateSubKey(key))
            {
                options.SetValue("ShowInEditor", true);
                options.SetValue("EditorPath", "gedit");
                options.SetValue("ToolNameString", "{0}-{1}-{2}");
            }
            bool shown_show = false;
            string shown_editor = null, shown_format = null;

            // The handler tells windows apart by type name. In UIOptions, btnOptions opens
            // AdditionalOptions as a nested window, which the second case handles before OK is
            // clicked on UIOptions.
            HostDialogs.Drive(() => host.Run(host.Commands[0]), form =>
            {
                switch (form.GetType().Name)
                {
                    case "UIOptions":
                        shown_show = HostDialogs.Find<CheckBox>(form, "btnShowResult").Checked;
                        shown_editor = HostDialogs.Find<TextBox>(form, "txtExternalEditorPath").Text;
                        HostDialogs.Find<CheckBox>(form, "btnShowResult").Checked = false;
                        HostDialogs.Find<TextBox>(form, "txtExternalEditorPath").Text = "kate";
                        HostDialogs.Find<Button>(form, "btnOptions").PerformClick();
                        HostDialogs.Find<Button>(form, "btnOK").PerformClick();
                        break;
                    case "AdditionalOptions":
                        shown_format = HostDialogs.Find<TextBox>(form, "txtFormatToolName").Text;
                        // Ticking the box is what should make the dialog store EnableToolName as
                        // true.
                        HostDialogs.Find<CheckBox>(form, "chkFormatToolName").Checked = true;
                        HostDialogs.Find<TextBox>(form, "txtFormatToolName").Text = "{0}_{1}_{2}";
                        HostDialogs.Find<Button>(form, "btnOK").PerformClick();
                        break;
                    default:
                        form.Close(); // the file dialog after OK: no file chosen
                        break;
                }
            });

            Assert.True(shown_show);
            Assert.Equal("gedit", shown_editor);
            Assert.Equal("{0}-{1}-{2}", shown_format);
            // SetValue with a bool stores the string "True", so the flags are read back through
            // Convert.ToBoolean, which also parses "False".
            using (RegistryKey options = Registry.CurrentUser.OpenSubKey(key))
            {
                Assert.False(Convert.ToBoolean(options.GetValue("ShowInEditor")));
                Assert.Equal("kate", options.GetValue("EditorPath"));
                Assert.True(Convert.ToBoolean(options.GetValue("EnableToolName")));
                Assert.Equal("{0}_{1}_{2}", options.GetValue("ToolNameString"));
            }
            Registry.CurrentUser.DeleteSubKeyTree(host.RegistryPath);
        }

        [Fact]
        public void Options_dialog_import_prompt_lists_DMIS_programs_after_an_editor_was_picked()
        {
            HostApplication host = Start(Bracket);
            host.RegistryPath = @"Software\HostStandInTests\" + Guid.NewGuid().ToString("N");
            Form options = null;
            List<string> filters = new List<string>();

            HostDialogs.Drive(() => host.Run(host.Commands[0]), form =>
            {
                if (form is UIOptions)
                {
                    options = form;
                    // Clicking btnSelectExternalEditor opens the first prompt, an .exe filter,
                    // which the else branch cancels; OK with Import and DMIS IN selected opens the
                    // second prompt.
                    HostDialogs.Find<CheckBox>(form, "btnShowResult").Checked = true;
                    HostDialogs.Find<Button>(form, "btnSelectExternalEditor").PerformClick();
                    HostDialogs.Find<RadioButton>(form, "rbtnImport").Checked = true;
                    HostDialogs.Find<RadioButton>(form, "rbtnIN").Checked = true;
                    HostDialogs.Find<Button>(form, "btnOK").PerformClick();
                }
                else
                {
                    // The form Drive hands over cannot be the FileDialog, which is not a Form, so
                    // the filter is read from UIOptions's private m_open_file_dialog field by
                    // reflection.
                    FileDialog dialog = (FileDialog)typeof(UIOptions).GetField("m_open_file_dialog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(options);
                    filters.Add(dialog.Filter);
                    // Setting DialogResult on a modal form closes it, so each prompt ends as
                    // cancelled.
                    form.DialogResult = DialogResult.Cancel;
                }
            });

            // Exactly two prompts are expected, in this order: the editor first, then the DMIS
            // program to import.
            Assert.Equal(2, filters.Count);
            Assert.Contains("*.exe", filters[0]);
            Assert.Contains("*.dms", filters[1]);
            Registry.CurrentUser.DeleteSubKeyTree(host.RegistryPath);
        }

        [Fact]
        public void Export_DMIS_IN_of_the_sample_writes_features_tolerances_and_measurements()
        {
            HostApplication host = Start(Bracket);
            string file = TempFile(".dms");

            Assert.True(Program.Export(host.ActiveDocument, ref file, dmisProgramType.DMIS_IN));

            // Trim removes U+FEFF from both ends of each line, so a byte-order mark can't spoil
            // the check of the first line.
            string[] dms = File.ReadAllLines(file).Select(l => l.Trim('\uFEFF')).ToArray();
            File.Delete(file);
            Assert.Equal("DMISMN/'Bracket',04.0", dms.First());
            Assert.Equal("ENDFIL", dms.Last());
            Assert.Contains("UNITS/MM,ANGDEC", dms);
            Assert.Contains("T(PLN1-ID8)=TOL/FLAT, 0.05", dms);
            Assert.Contains("MEAS/PLANE,F(PLN1-ID2),3", dms);
            Assert.Contains("T(CIR1-ID17)=TOL/DIAM, -0.05, 0.05", dms);
            Assert.Contains("SNSET/APPRCH, 2", dms);
            Assert.Contains("RECALL/SA(T1_50x2)", dms);
            Assert.Contains("T(DIST1-ID43)=TOL/DISTB,NOMINL, 30, -0.1, 0.1,PT2PT", dms);
            Assert.Contains("OUTPUT/FA(CIR1-ID10),FA(CIR2-ID20),TA(DIST1-ID43)", dms);
            Assert.Contains("OUTPUT/FA(CIR1-ID10),FA(PNT1-ID30),TA(DIST2-ID47)", dms);
            Assert.Contains("MEAS/CPARLN,F(SLT1-ID60),5", dms);
            // The sample's CON1 feature must produce no tolerance line.
            Assert.DoesNotContain(dms, l => l.StartsWith("T(CON1-"));
            Assert.Contains("T(PERP1-ID90)=TOL/PERP, 0.02,MMC,MAX,0.05,FA(PLN1-ID2)", dms);
            // The counts are pinned for this sample, so any change in which features are written
            // changes them.
            Assert.Equal(16, dms.Count(l => l.StartsWith("PTMEAS/")));
            Assert.Equal(6, dms.Count(l => l == "ENDMES"));
        }

        [Fact]
        public void Export_with_tool_name_formatting_names_the_sensor_from_the_format()
        {
            HostApplication host = Start(Bracket);
            string file = TempFile(".dms");
            // The last two arguments turn tool-name formatting on with "{0}_A{1}B{2}"; the
            // expected sensor SA(T1_50x2_A0B0) shows {0} becoming the tool name T1_50x2 and {1}
            // and {2} both 0 for this sample.
            Options options = new Options(ACTION.EXPORT_IN, file, dmisFlavourType.STANDARD, true, "{0}_A{1}B{2}");

            // DMISConverter is called directly with the host document's proxy, so these Options
            // reach the exporter.
            Assert.True(new Veltelio.PowerINSPECT.AddIns.DMIS.COMInterface.DMISConverter().ExportDMIS((PowerINSPECT.IPIDocument)host.ActiveDocument.Proxy, ref file, false, options, dmisProgramType.DMIS_IN));

            string dms = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("SNSLCT/SA(T1_50x2_A0B0)", dms);
            Assert.DoesNotContain("SA(T1_50x2)", dms);
        }

        [Fact]
        public void Export_DMIS_OUT_of_the_sample_writes_actuals_and_results()
        {
            HostApplication host = Start(Bracket);
            string file = TempFile(".dms");

            Assert.True(Program.Export(host.ActiveDocument, ref file, dmisProgramType.DMIS_OUT));

            string[] dms = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Contains("F(PLN1-ID2)=FEAT/PLANE, CART,0,0,10, 0,0,1", dms);
            Assert.Contains("F(CIR1-ID10)=FEAT/CIRCLE,INNER, CART,-15,0,10, 0,0,1, 8", dms);
            Assert.Contains("FA(PLN1-ID2)[0] = FEAT/PLANE,PTDATA, CART,-20,-20,11.002, 2, 0,0,1", dms);
            Assert.Contains("FA(PNT1-ID30)[0] = FEAT/POINT,PTDATA, CART,0,-25,11.03, 2, 0,0,1", dms);
            Assert.Contains("FA(SLT1-ID60)[0] = FEAT/CPARLN,PTDATA, CART,0,16.49,8, 3, 0,-1,0", dms);
            Assert.Contains("GOTO/ 0,0,50", dms);
            // The OUT program carries actuals and results, and the test requires it to contain no
            // MEAS/ lines.
            Assert.DoesNotContain(dms, l => l.StartsWith("MEAS/"));
        }

        [Fact]
        public void Import_DMIS_IN_builds_the_items_their_values_and_probe_paths()
        {
            // The host starts without documents, so the single document asserted below can only
            // come from the import.
            HostApplication host = Start();
            string error;

            Assert.True(Program.Import(HostDialogs.Sample("bracket.dms"), out error), error);

            HostDocument document = Assert.Single(host.Documents);
            HostItem group = Assert.Single(document.SequenceItems.Items);
            Assert.Equal("Group(PWI_GROUP_INSPECTION)", group.CreatedAs);
            HostItem plane = group.SequenceItems.Items[0], circle = group.SequenceItems.Items[1];
            Assert.Equal("GeometricItem(pwiPlane_Probed)", plane.CreatedAs);
            // The name is checked through FindSequenceItemByUniqueID on the proxy, which tests the
            // lookup by unique ID as well as the name.
            Assert.Equal("PLN1", ((PowerINSPECT.IPIDocument)document.Proxy).FindSequenceItemByUniqueID(plane.UniqueID).Name);
            string[] plane_values = plane.Object.Describe().ToArray();
            Assert.Contains("ParameterPoint.SetCoordinates(0, 0, 10)", plane_values);
            Assert.Contains("PropertyNormalVector.SetNominals(0, 0, 1)", plane_values);
            Assert.Contains("PropertyPlanarity.MaxValue = 0.05", plane_values);
            Assert.Equal("GeometricItem(PWI_GI_FEAT_ProbedCIRCLE)", circle.CreatedAs);
            Assert.Equal("CIR1", circle.Name);
            string[] circle_values = circle.Object.Describe().ToArray();
            Assert.Contains("PropertyRadius.Nominal = 8", circle_values);
            Assert.Contains("PropertyRadius.LowerTol = -0.05", circle_values);
            Assert.Contains("PropertyCentre.SetNominals(-15, 0, 10)", circle_values);
            string[] path = Assert.Single(plane.ProbePaths).Describe().ToArray();
            Assert.Contains("units = mm", path);
            Assert.Contains("Items[0].InsertPositionalItem(-20, -20, 30, ppit_SAFE_MOVE_TO, ppct_ABSOLUTE, -1)", path);
            Assert.Contains("Items[3].InsertCompositeMeasureMove(0, 20, 10, 0, 0, -1, -1)", path);
            string[] circle_path = Assert.Single(circle.ProbePaths).Describe().ToArray();
            Assert.Contains("ProbingParameters.AddFloatParameter(SNSET/APPRCH, , mm, 0.01, 20, 2, 0, True, Distance, , False)", circle_path);
            Assert.Equal(4, circle_path.Count(l => l.Contains("InsertCompositeMeasureMove")));
            HostItem line = group.SequenceItems.Items.Single(i => i.Name == "LIN1");
            Assert.Equal("GeometricItem(PWI_GIT_PROBED_LINE)", line.CreatedAs);
            Assert.Contains("PropertyDirection.SetNominals(1, 0, 0)", line.Object.Describe());
            Assert.Contains("PropertyOffset.Value = 0", circle_values);
            HostItem arc = group.SequenceItems.Items.Single(i => i.Name == "ARC1");
            Assert.Equal("GeometricItem(PWI_GI_FEAT_ProbedCIRCLE)", arc.CreatedAs);
            string[] distance = group.SequenceItems.Items.Single(i => i.CreatedAs == "GeometricItem(PWI_GI_MEAS_DDPT)").Object.Describe().ToArray();
            // The distance item's reference point must name the arc by its unique ID.
            Assert.Contains("ReferencePoint.Feature = #" + arc.UniqueID + ".FeaturePoint", distance);
            Assert.Contains("PropertyDistance.Nominal = -10", distance);
            Assert.Contains("Refresh()", group.SequenceItems.Items.Single(i => i.Name == "PLN2").Object.Describe());
        }

        [Fact]
        public void Import_of_a_missing_file_or_a_syntax_error_builds_nothing()
        {
            HostApplication host = Start();
            string bad = TempFile(".dms");
            // The third line gives the plane only two coordinates, so the parse error must report
            // Line: 3.
            File.WriteAllText(bad, "DMISMN/'BAD',04.0\r\nUNITS/MM,ANGDEC\r\nF(PLN1)=FEAT/PLANE,CART,0,0\r\nENDFIL\r\n");
            string error;

            string missing = TempFile(".dms");
            Assert.False(Program.Import(missing, out error));
            Assert.Contains(missing, error);
            Assert.False(Program.Import(bad, out error));
            File.Delete(bad);

            Assert.Contains("Line: 3", error);
            // Neither failed import may leave a document in the host.
            Assert.Empty(host.Documents);
        }

        [Fact]
        public void With_two_documents_the_picker_lists_both_and_the_chosen_one_is_exported()
        {
            string second = TempFile(".xml");
            // The second document is a copy of the sample with only its Name attribute changed.
            File.WriteAllText(second, File.ReadAllText(Bracket).Replace("Name=\"Bracket\"", "Name=\"Second\""));
            HostApplication host = Start(Bracket, second);
            string file = TempFile(".dms");
            string[] listed = null;
            bool done_shown = false;

            // With two documents open, the export first shows FormDocumentSelect, where the
            // handler picks the first entry; wndProgress is left alone, and any other window, the
            // add-in's "Done" message, is closed and recorded.
            HostDialogs.Drive(() => new Starter().ProcessUserChoice(new Options(ACTION.EXPORT_IN, file, dmisFlavourType.STANDARD, false, ""), false, ""), form =>
            {
                if (form is FormDocumentSelect)
                {
                    ListView list = HostDialogs.Find<ListView>(form, "listViewDocuments");
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    list.Items[0].Selected = true;
                    HostDialogs.Find<Button>(form, "buttonOK").PerformClick();
                }
                else if (!(form is wndProgress))
                {
                    done_shown |= form.GetType().Name == "MessageBoxForm";
                    form.Close(); // the add-in's "Done"
                }
            });

            // The entries are file names without their extension, not document names: "bracket"
            // and the temp name, never "Second".
            Assert.Equal(new[] { "bracket", Path.GetFileNameWithoutExtension(second) }, listed);
            Assert.True(done_shown);
            // The exported program starts with 'Bracket', which shows that the first entry of the
            // list chose the first document.
            Assert.Equal("DMISMN/'Bracket',04.0", File.ReadLines(file).First().Trim('\uFEFF'));
            File.Delete(file);
            File.Delete(second);
        }
    }
}
