/*
 * These tests feed DMIS-IN text through DMSScanner, DMSParser and DMSDOMFactory and inspect the
 * features, measure blocks and tolerances the factory builds, together with the error messages
 * collected on the way. One helper wires a single error list into all three parts, so every
 * message ends up in one place. The cases cover a complete program, a short FEAT statement, dotted
 * logical values in IF, and DO loop counting, including a zero step that must be reported rather
 * than loop forever.
 */
using System.Linq;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;
using Veltelio.PowerINSPECT.AddIns.DMIS.ErrorHandling;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser.Factory;
using Xunit;

namespace DMISAddIn.Tests
{
    /// <summary>
    /// DMIS-IN text read by the add-in's parser into the document it will rebuild in the host.
    /// </summary>
    public class DMSParserTests
    {
        /// <summary>
        /// The scanner, factory and parser all report into one ErrorHandlerReportList, attached
        /// before run, so messages from any stage end up in a_errors; the return value is run's
        /// success flag.
        /// </summary>
        private static bool Parse(string a_program, out DMSDOMFactory a_factory, out ErrorHandlerReportList a_errors)
        {
            DMSScanner scanner = new DMSScanner(DMSScannerStringInput.STRING_INPUT, a_program);
            a_factory = new DMSDOMFactory();
            DMSParser parser = new DMSParser(scanner, a_factory);
            a_errors = new ErrorHandlerReportList();
            scanner.attach_error_handler(a_errors);
            a_factory.attach_error_handler(a_errors);
            parser.attach_error_handler(a_errors);
            return parser.run();
        }

        [Fact]
        public void Program_builds_feature_with_its_measure_block_and_tolerance()
        {
            string program =
                "DMISMN/'TEST',04.0\r\n" +
                "UNITS/MM,ANGDEC\r\n" +
                "F(PT1)=FEAT/POINT,CART,10,20,30,0,0,1\r\n" +
                "T(TPX)=TOL/CORTOL,XAXIS,-0.1,0.1\r\n" +
                "MEAS/POINT,F(PT1),1\r\n" +
                "PTMEAS/CART,10,20,30,0,0,1\r\n" +
                "ENDMES\r\n" +
                "OUTPUT/FA(PT1),TA(TPX)\r\n" +
                "ENDFIL\r\n";

            Assert.True(Parse(program, out DMSDOMFactory factory, out ErrorHandlerReportList errors));
            Assert.Empty(errors.messages);

            // The feature is the document's only top-level child and is also registered under its
            // label in features.
            DMISPointTheo point = Assert.IsType<DMISPointTheo>(Assert.Single(factory.document.children));
            Assert.Same(point, factory.document.features["PT1"]);
            Assert.Equal(new[] { 10.0, 20.0, 30.0 }, new[] { point.point.point.a, point.point.point.b, point.point.point.c });

            // The MEAS block ends up under its feature, and the PTMEAS touch is its only child.
            DMISMeasure measure = Assert.Single(point.children.OfType<DMISMeasure>());
            DMISPointMeasure touch = Assert.IsType<DMISPointMeasure>(Assert.Single(measure.children));
            Assert.Equal(new[] { 10.0, 20.0, 30.0 }, new[] { touch.point.point.a, touch.point.point.b, touch.point.point.c });

            DMISTolPosBilateral tolerance = Assert.Single(point.children.OfType<DMISTolPosBilateral>());
            // XAXIS maps to the first coordinate index, and the limits keep their lower/upper
            // order.
            Assert.Equal(dmisCoordinateIndex.COORD_FIRST, tolerance.axis.coordinate_index);
            Assert.Equal(-0.1, tolerance.lo_tol.val);
            Assert.Equal(0.1, tolerance.up_tol.val);
        }

        [Fact]
        public void Syntax_error_reaches_the_error_handler_with_its_position()
        {
            string program =
                "DMISMN/'TEST',04.0\r\n" +
                "UNITS/MM,ANGDEC\r\n" +
                "F(PT1)=FEAT/POINT,CART,10,20\r\n" +
                "ENDFIL\r\n";

            // FEAT/POINT gets three values where six are expected, so the run fails.
            Assert.False(Parse(program, out DMSDOMFactory factory, out ErrorHandlerReportList errors));

            string message = Assert.Single(errors.messages);
            Assert.StartsWith("(Line: 3;", message);
            Assert.Contains("EXPECTED", message);
            // No feature is registered from the failing statement.
            Assert.Empty(factory.document.features);
        }

        [Fact]
        public void Dotted_truth_values_and_operators_choose_the_IF_branch()
        {
            // Mixed-case .FALSE. and .true. joined by .OR. evaluate to true, so only PT1 in the IF
            // branch is defined.
            string program =
                "DMISMN/'TEST',04.0\r\n" +
                "IF/(.FALSE. .OR. .true.)\r\n" +
                "F(PT1)=FEAT/POINT,CART,1,2,3,0,0,1\r\n" +
                "ELSE\r\n" +
                "F(PT2)=FEAT/POINT,CART,4,5,6,0,0,1\r\n" +
                "ENDIF\r\n" +
                "ENDFIL\r\n";

            Assert.True(Parse(program, out DMSDOMFactory factory, out ErrorHandlerReportList errors));
            Assert.Empty(errors.messages);
            Assert.Equal(new[] { "PT1" }, factory.document.features.Keys);
        }

        [Fact]
        public async System.Threading.Tasks.Task DO_loop_runs_its_body_once_for_each_index_value_up_to_the_limit()
        {
            // Steps that pass the limit, a start past the limit, a negative step from a variable,
            // and a GCURVE definition inside the body; each point records R after its loops.
            string program =
                "DMISMN/'TEST',04.0\r\n" +
                "DECL/INTGR,I\r\n" +
                "DECL/REAL,R,S\r\n" +
                "DO/I,1,4,2\r\n" +
                "R=ASSIGN/R+1\r\n" +
                "ENDDO\r\n" +
                "DO/I,3,1\r\n" +
                "R=ASSIGN/R+10\r\n" +
                "ENDDO\r\n" +
                "F(PT1)=FEAT/POINT,CART,R,0,0,0,0,1\r\n" +
                "S=ASSIGN/-1\r\n" +
                "DO/I,3,1,S\r\n" +
                "R=ASSIGN/R+1\r\n" +
                "ENDDO\r\n" +
                "F(PT2)=FEAT/POINT,CART,R,0,0,0,0,1\r\n" +
                "DO/I,1,2\r\n" +
                "R=ASSIGN/R+1\r\n" +
                "IF/(I .EQ. 1)\r\n" +
                "F(C1)=FEAT/GCURVE,CART,0,0,0,0,0,1\r\n" +
                "ENDIF\r\n" +
                "ENDDO\r\n" +
                "F(PT3)=FEAT/POINT,CART,R,0,0,0,0,1\r\n" +
                "ENDFIL\r\n";

            Assert.True(Parse(program, out DMSDOMFactory factory, out ErrorHandlerReportList errors));
            Assert.Empty(errors.messages);
            Assert.Equal(new[] { 2.0, 5.0, 7.0 }, new[] { "PT1", "PT2", "PT3" }.Select(name => ((DMISPointTheo)factory.document.features[name]).point.point.a));

            // A zero step would never reach the limit.
            string zero_step =
                "DMISMN/'TEST',04.0\r\n" +
                "DECL/INTGR,I,K\r\n" +
                "DO/I,1,3,K\r\n" +
                "ENDDO\r\n" +
                "ENDFIL\r\n";
            // Set to null so the variable is definitely assigned once the lambda assigns it.
            ErrorHandlerReportList zero_step_errors = null;
            // K is declared but never assigned, so the step is zero; the task and the 30-second
            // limit keep a loop that never ends from hanging the test.
            System.Threading.Tasks.Task<bool> parse = System.Threading.Tasks.Task.Run(() => Parse(zero_step, out DMSDOMFactory zero_step_factory, out zero_step_errors));
            Assert.Same(parse, await System.Threading.Tasks.Task.WhenAny(parse, System.Threading.Tasks.Task.Delay(30000)));
            Assert.False(await parse);
            // The run fails with one message about the index increment value.
            Assert.Contains("Index increment value", Assert.Single(zero_step_errors.messages));
        }
    }
}
