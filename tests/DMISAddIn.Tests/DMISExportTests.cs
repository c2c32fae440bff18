/*
 * These tests load the host's program XML into a DMISDocument with export options, convert it to
 * DMIS-IN or DMIS-OUT, and check both the returned conversion result and the DMIS text. Each test
 * formats one of two XML templates: a geometric group holding a probed point, or a section group
 * or general surface. It then asserts on exact CRLF-terminated statements in the output. The tests
 * cover DMIS-IN against DMIS-OUT content, the 78-character line limit with "$" continuation,
 * culture-independent number formatting, and items that cannot be converted, which are left as
 * "$$" comments.
 */
using System.Linq;
using System.Xml;
using PowerINSPECT;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.GUI;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser.Factory;
using Xunit;

namespace DMISAddIn.Tests
{
    /// <summary>
    /// The host's program XML (as its XMLOutput writes it) turned into DMIS text by the add-in.
    /// </summary>
    public class DMISExportTests
    {
        // A geometric group holding one probed point: nominal 10,20,30 with +-0.1 on each axis,
        // normal 0,0,1, measured once at 10.02,20,31. {0} is the group's item type, {1} the point's.
        private const string HostProgram =
            "<Document Name='PART' Units='mm' AnglesWithMinutes='false' NumberOfDigitsNeutral='3' NumberOfDigits='3' NumberOfDigitsAngle='2'>" +
            " <SequenceItems>" +
            "  <GeometricGroup Name='Group 1' UniqueID='1' ItemType='{0}'>" +
            "   <SequenceItems>" +
            "    <SequenceItem Name='PT1' UniqueID='2' ItemType='{1}'>" +
            "     <Features><Feature Name='PT1' UniqueID='4' FeatureType='0'/></Features>" +
            "     <Properties>" +
            "      <Property Name='Position' UniqueID='3' PropertyType='0' OutputToReport='true'>" +
            "       <PropertyPoint3D CoordinateTypeId='0'>" +
            "        <Coordinate/>" +
            "        <Coordinate Nominal='10' ToleranceLower='-0.1' ToleranceUpper='0.1' OutputToReport='true'/>" +
            "        <Coordinate Nominal='20' ToleranceLower='-0.1' ToleranceUpper='0.1' OutputToReport='true'/>" +
            "        <Coordinate Nominal='30' ToleranceLower='-0.1' ToleranceUpper='0.1' OutputToReport='true'/>" +
            "       </PropertyPoint3D>" +
            "      </Property>" +
            "     </Properties>" +
            "     <Parameters>" +
            "      <Parameter CompensationMethod='FeatureAxis'><Vector I='0' J='0' K='1'/></Parameter>" +
            "     </Parameters>" +
            "     <Results><MeasureResult><ProbedPointsResult>" +
            "      <Result ProbeDiameter='2'><ProbeCenter X='10.02' Y='20' Z='31'/><TouchVector I='0' J='0' K='1'/></Result>" +
            "     </ProbedPointsResult></MeasureResult></Results>" +
            "    </SequenceItem>" +
            "   </SequenceItems>" +
            "  </GeometricGroup>" +
            " </SequenceItems>" +
            "</Document>";

        // A section group (or, as an InspectionGroup, a general surface) whose cut plane passes
        // through 1.5,0,0 with normal 0,0,1. {0} is the element, {1} its item type, {2} its
        // tolerance attributes and {3} the scan move of its probe path.
        private const string SectionProgram =
            "<Document Name='PART' Units='mm' AnglesWithMinutes='false' NumberOfDigitsNeutral='3' NumberOfDigits='3' NumberOfDigitsAngle='2'>" +
            " <SequenceItems>" +
            "  <{0} Name='SEC1' UniqueID='5' ItemType='{1}' {2}>" +
            "   <LocalCoordinateSystem Supported='false'/>" +
            "   <CutPlane><Type>Occurrence</Type><Point X='1.5' Y='0' Z='0'/><Vector I='0' J='0' K='1'/></CutPlane>" +
            "   <ProbePath><SensorDefinition Name='T1' diameter='2' angleA='0' angleB='0'/>{3}</ProbePath>" +
            "   <Results><MeasureResult/></Results>" +
            "  </{0}>" +
            " </SequenceItems>" +
            "</Document>";

        /// <summary>
        /// Tolerance attributes a section group or general surface needs to be converted, as the
        /// skipped-item test shows by leaving them out.
        /// </summary>
        private const string SectionTolerance = "ToleranceUpper='0.5' ToleranceLower='-0.5'";

        /// <summary>
        /// Puts the group and point item types into HostProgram and renames the point; a_name
        /// defaults to the name already in the template.
        /// </summary>
        private static string Export(PWI_EntityItemType a_point_item_type, dmisProgramType a_type, out dmisConversionResultIN a_result, string a_name = "PT1")
        {
            // The Replace rewrites both the SequenceItem and the Feature names, since both are
            // 'PT1' in the template.
            return Export(string.Format(HostProgram, (int)PWI_EntityItemType.PWI_ENT_GeomGroup, (int)a_point_item_type).Replace("'PT1'", "'" + a_name + "'"), a_type, out a_result);
        }

        /// <summary>
        /// Parses a_program, converts it to a_type and returns the DMIS text; the conversion result
        /// comes back through a_result.
        /// </summary>
        private static string Export(string a_program, dmisProgramType a_type, out dmisConversionResultIN a_result)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(a_program);
            // The options are fixed across all tests, so only the XML and a_type vary between
            // cases.
            DMISDocument document = new DMISDocument(xml, new Options(ACTION.EXPORT_IN, "out.dms", dmisFlavourType.STANDARD, false, "{0}A{1}B{2}"));
            // The status comes from to_dmis, and the text is then read with to_dms_str for the
            // same program type.
            a_result = document.to_dmis(new XMLCreationContext(document), a_type);
            return document.to_dms_str(a_type);
        }

        [Fact]
        public void Dmis_in_holds_nominals_tolerances_and_the_measure_block_but_no_actuals()
        {
            string text = Export(PWI_EntityItemType.PWI_ENT_ConsPointProbed, dmisProgramType.DMIS_IN, out dmisConversionResultIN result);

            Assert.Equal(dmisConversionResultIN.OK, result);
            // Every line ends in CRLF, and the header carries the document's Name and its Units.
            Assert.StartsWith("DMISMN/'PART',04.0\r\nUNITS/MM,ANGDEC\r\n", text);
            // The feature label joins the item name to its UniqueID, so PT1 with UniqueID 2
            // becomes PT1-2; the nominal and the normal follow the label.
            Assert.Contains("\r\nF(PT1-2)=FEAT/POINT, CART,10,20,30, 0,0,1\r\n", text);
            // The bilateral tolerance is written as lower then upper, -0.1 then 0.1, taken from
            // the coordinate attributes.
            Assert.Contains("=TOL/CORTOL,XAXIS, -0.1, 0.1\r\n", text);
            // DMIS-IN asks for one touch with a measure block and no measured data.
            Assert.Contains("\r\nMEAS/POINT,F(PT1-2),1\r\nENDMES\r\n", text);
            Assert.DoesNotContain("PTDATA", text);
            Assert.EndsWith("ENDFIL\r\n", text);
        }

        [Fact]
        public void Dmis_out_holds_the_measured_points_instead_of_the_measure_block()
        {
            string text = Export(PWI_EntityItemType.PWI_ENT_ConsPointProbed, dmisProgramType.DMIS_OUT, out dmisConversionResultIN result);

            Assert.Equal(dmisConversionResultIN.OK, result);
            Assert.Contains("\r\nF(PT1-2)=FEAT/POINT, CART,10,20,30, 0,0,1\r\n", text);
            // The actual comes from the Result: probe centre 10.02,20,31, ProbeDiameter 2 and
            // TouchVector 0,0,1, stored at index 0 of the FA label.
            Assert.Contains("\r\nFA(PT1-2)[0] = FEAT/POINT,PTDATA, CART,10.02,20,31, 2, 0,0,1\r\n", text);
            Assert.DoesNotContain("MEAS/", text);
        }

        [Fact]
        public async System.Threading.Tasks.Task Long_statements_are_continued_with_a_dollar_and_read_back_whole()
        {
            // The name is long enough that the FEAT statement carrying it cannot fit on one line.
            string name = "BORE_ON_THE_LEFT_SIDE_OF_THE_UPPER_FLANGE_NO1";
            string text = Export(PWI_EntityItemType.PWI_ENT_ConsPointProbed, dmisProgramType.DMIS_IN, out dmisConversionResultIN result, name);

            string[] lines = text.Split(new[] { "\r\n" }, System.StringSplitOptions.None);
            // No output line, continued or not, may exceed 78 characters.
            Assert.All(lines, line => Assert.True(line.Length <= 78, line));
            Assert.Contains(lines, line => line.StartsWith("F(" + name) && line.EndsWith("$"));

            DMSDOMFactory factory = new DMSDOMFactory();
            // Parsing the exported text back shows the continued statement is rejoined: the full
            // name plus "-2" is found as a feature.
            Assert.True(new DMSParser(new DMSScanner(DMSScannerStringInput.STRING_INPUT, text), factory).run());
            Assert.True(factory.document.features.ContainsKey(name + "-2"));

            // A comment whose tail has no space within a line's reach is cut by force, piece after piece.
            string long_name = new string('X', 100);
            // An unsupported item with a 100-character name yields a comment with no spaces to
            // break at; running the export on a task lets a split that never finishes fail the
            // test instead of hanging it.
            System.Threading.Tasks.Task<string> export = System.Threading.Tasks.Task.Run(() => Export(PWI_EntityItemType.PWI_RapidPlaneFeatureItem, dmisProgramType.DMIS_IN, out result, long_name));
            // The export must finish within 30 seconds.
            Assert.Same(export, await System.Threading.Tasks.Task.WhenAny(export, System.Threading.Tasks.Task.Delay(30000)));
            string[] comment = (await export).Split(new[] { "\r\n" }, System.StringSplitOptions.None).Where(line => line.StartsWith("$$")).ToArray();
            Assert.All(comment, line => Assert.True(line.Length <= 78, line));
            // Removing each "$$" prefix and joining the pieces must rebuild the whole name.
            Assert.Contains(long_name, string.Concat(comment.Select(line => line.Substring(2))));
        }

        [Fact]
        public void Section_group_is_declared_by_its_cut_plane_and_measured_as_its_scan_goes()
        {
            // Scanned on a curve, on a system whose decimal separator is a comma.
            string curve = "<ScanMove type='ScanOnCurve'><ScanPoints X='10' Y='0' Z='0' I='1' J='0' K='0'/><ScanPoints X='0' Y='10' Z='0' I='0' J='1' K='0'/></ScanMove>";
            // The current culture is switched to de-DE, which uses a comma decimal separator, and
            // restored in finally so later tests run under the original culture.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            string text;
            dmisConversionResultIN result;
            try
            {
                // Section group with item type 2, the tolerance, and the curve scan.
                text = Export(string.Format(SectionProgram, "SectionGroup", 2, SectionTolerance, curve), dmisProgramType.DMIS_IN, out result);
            }
            finally
            {
                System.Globalization.CultureInfo.CurrentCulture = culture;
            }

            Assert.Equal(dmisConversionResultIN.OK, result);
            // The cut plane point is written as 1.5, not 1,5, so numbers are formatted without the
            // current culture; the scan points follow PTDATA.
            Assert.Contains("\r\nF(SEC1-5)=FEAT/GCURVE, CART,1.5,0,0, 0,0,1,PTDATA, 10,0,0, 1,0,0,", text);
            // A section scanned on a curve takes a line profile tolerance, PROFL.
            Assert.Contains("=TOL/PROFL, -0.5, 0.5\r\n", text);
            Assert.Contains("\r\nMEAS/GCURVE,F(SEC1-5),3\r\n", text);

            // Scanned on a line, it has no curve points and is declared and measured as a surface.
            string line = "<ScanMove type='ScanOnLine' I='0' J='0' K='1' StartX='0' StartY='0' StartZ='0' EndX='10' EndY='0' EndZ='0'/>";
            // This export runs after the culture is restored, with the same group but a line scan.
            text = Export(string.Format(SectionProgram, "SectionGroup", 2, SectionTolerance, line), dmisProgramType.DMIS_IN, out result);

            Assert.Equal(dmisConversionResultIN.OK, result);
            Assert.Contains("\r\nF(SEC1-5)=FEAT/GSURF\r\n", text);
            // The path comes from the scan's Start and End points and its I,J,K vector.
            Assert.Contains("=PATH/LINE,BND, CART,0,0,0, 10,0,0, 0,0,1\r\n", text);
            // Declared as a surface, the section takes a surface profile tolerance, PROFS.
            Assert.Contains("=TOL/PROFS, -0.5, 0.5\r\n", text);
            Assert.Contains("\r\nMEAS/GSURF,F(SEC1-5),3\r\n", text);
        }

        [Fact]
        public void Unsupported_item_is_left_as_a_comment_and_reported_as_skipped()
        {
            // A rapid plane feature item cannot be converted, so the run reports
            // SOME_ELEMENTS_SKIPPED rather than OK.
            string text = Export(PWI_EntityItemType.PWI_RapidPlaneFeatureItem, dmisProgramType.DMIS_IN, out dmisConversionResultIN result);

            Assert.Equal(dmisConversionResultIN.SOME_ELEMENTS_SKIPPED, result);
            // The skipped item is named in a comment with its UniqueID, no FEAT is written, and
            // the file is still closed with ENDFIL.
            Assert.Contains("$$ Cannot convert to DMIS the item PT1, UniqueID - 2", text);
            Assert.DoesNotContain("FEAT/", text);
            Assert.EndsWith("ENDFIL\r\n", text);

            // A section group or general surface without its tolerance attributes is skipped the same way.
            foreach (string group in new[] { "SectionGroup 2", "InspectionGroup 4" })
            {
                // Each entry is split into the element name and its item type, and both the
                // tolerance attributes and the scan move are left empty.
                text = Export(string.Format(SectionProgram, group.Split(' ')[0], group.Split(' ')[1], "", ""), dmisProgramType.DMIS_IN, out result);

                Assert.Equal(dmisConversionResultIN.SOME_ELEMENTS_SKIPPED, result);
                Assert.Contains("$$ Cannot convert to DMIS the item SEC1, UniqueID - 5", text);
                Assert.DoesNotContain("FEAT/", text);
                Assert.EndsWith("ENDFIL\r\n", text);
            }
        }
    }
}
