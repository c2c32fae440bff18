/*
 * Reads a DMIS program text with a backtracking recursive-descent grammar and reports each
 * statement it recognises to an IDMSAbstractFactory held in output. run starts progress reporting
 * and calls parse_input_file, which takes the leading comments, the DMISMN or DMISMD header, and
 * then body lines through parse_seq and parse_line until ENDFIL. Every parser pushes a scanner
 * state first. It ends with pop_state(true) to keep what it consumed, or pop_state(false) to
 * rewind so the next alternative sees the same text. DECL, ASSIGN, DO and IF share five variable
 * maps, and expressions are evaluated while parsing, so a variable must be declared before any
 * line that uses it.
 */
using System;
using System.Collections.Generic;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.Parser.Factory;
using Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    /// <summary>
    /// The attribute hides the class from COM. The five variable maps are created once in the
    /// constructor and nothing in this class clears them, so declarations and values from one run
    /// remain if run is called again on the same instance.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMSParser : DMSProcessorBase, IProgressMeasurable
    {
        #region Variables
        // vars:
        private Dictionary<String, Double> m_variables_real;
        /// <summary>
        /// Each declared variable sits in one of these maps, chosen by its DECL type.
        /// declare_variable refuses a name already present in any of them, so a name never appears
        /// in two maps. Real and integer values feed arithmetic through parse_var and boolean
        /// values feed conditions. The vector and string maps are written only by declare_variable
        /// and read only by get_variable_type.
        /// </summary>
        private Dictionary<String, Int32> m_variables_int;
        private Dictionary<String, Boolean> m_variables_bool;
        private Dictionary<String, Vector3D> m_variables_vec;
        private Dictionary<String, String> m_variables_string;

        #endregion // Variables

        /// <summary>
        /// init_common runs first because every DECL, ASSIGN and expression touches the maps. The
        /// factory becomes output, which receives every recognised statement; the property setter
        /// stores it in base.output.
        /// </summary>
        public DMSParser(tptScanner a_scanner, IDMSAbstractFactory a_factory) : base(a_scanner) 
        { 
            init_common();
            output = a_factory;
        }

        /// <summary>
        /// Every map uses invariant-culture case-insensitive keys. A value stored by ASSIGN under
        /// 'idx' is therefore found by ContainsKey and the indexer when an expression spells it
        /// 'IDX'.
        /// </summary>
        private void init_common()
        {
            m_variables_real = new Dictionary<string, double>(StringComparer.InvariantCultureIgnoreCase);
            m_variables_int = new Dictionary<string, int>(StringComparer.InvariantCultureIgnoreCase);
            m_variables_bool = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase);
            m_variables_vec = new Dictionary<string, Vector3D>(StringComparer.InvariantCultureIgnoreCase);
            m_variables_string = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Succeeds only when the whole program parses: leading comment and blank lines, the
        /// header, then the body ending in ENDFIL. The skipping loop stops at the first line before
        /// the header that is neither a comment nor blank, and the header test then runs on that
        /// line.
        /// </summary>
        private bool parse_input_file()  // program_file := {comment | empty_line } program_mode .inspection_sequence “ENDFIL” <EOL>
        {
            while (!scanner.is_end)
            {
                if (!parse_comment() && !parse_empty_line())
                {
                    break;
                }
            }

            if (!parse_first_stm())
            {
                return expected("Program/Module header");
            }

            if (!parse_body())
            {
                return false;
            }

            return true;
        }

        private bool parse_first_stm() // program_mode := ( ("DMISMN" | "DMISMD") slash file_name_sequence comma version_number )
        {
            scanner.push_state();

            string l_str;
            if (
                (!scanner.match_major("DMISMN") && !scanner.match_major("DMISMD")) 
                || 
                (
                    !expect(scanner.match_char('/'), '/') || !expect(parse_tok_str_const(out l_str), "File name string") || !expect(sep(), ',') 
                    || 
                    !expect(parse_version(), "Version number") || !expect(scanner.match_eol(), "<EOL>")
                )
               )
            {
                return scanner.pop_state(false);
            }

            // Progress is reported only after the whole header has been accepted.
            update_progress_smart();

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Requires exactly two digits, a dot and one digit, read in the IGNORE_NONE mode. '05.2'
        /// passes, while '5.2' fails at the second digit. Anything after the last digit is left to
        /// the caller, where match_eol rejects '05.20'. pop_read_mode runs on both paths, so the
        /// pushed mode never outlives the call.
        /// </summary>
        private bool parse_version()
        {
            scanner.push_state();

            scanner.push_read_mode(tptScannerModeRead.IGNORE_NONE);
            
            char ch;
            if (scanner.get_char(out ch) && scanner.is_digit(ch) 
                && scanner.get_char(out ch) && scanner.is_digit(ch) 
                && scanner.match_char('.') 
                && scanner.get_char(out ch) && scanner.is_digit(ch))
            {
                scanner.pop_read_mode();
                return scanner.pop_state(true);
            }

            scanner.pop_read_mode();
            return scanner.pop_state(false);
        }

        /// <summary>
        /// The return value of parse_seq is not used, because it is false when the body has no
        /// lines at all. The check is on is_processed_ok instead. An empty body can therefore go
        /// straight to ENDFIL, and parsing still stops when is_processed_ok is false after the
        /// lines.
        /// </summary>
        private bool parse_body() // inspection_sequence := {dmis_block | empty_line } "ENDFIL" <EOL>
        {
            scanner.push_state();

            parse_seq();
            if (!is_processed_ok)
            {
                return scanner.pop_state(false);
            }

            // After the last accepted line the next text must be ENDFIL and the end of the line.
            // output.endfil is called last, and a false result from it through action also fails
            // the program.
            if (!expect(scanner.match_name("ENDFIL"), "ENDFIL") || !expect(scanner.match_eol(),"<EOL>")
                || !action(output.endfil()))
            {
                return scanner.pop_state(false);
            }

            update_progress_smart();

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Parses lines until one is not accepted, or until is_processed_ok is false after an
        /// accepted line. The result is the last is_processed_ok seen, or false when no line was
        /// accepted. parse_body, the DO loop and both IF branches ignore this result and check what
        /// follows instead.
        /// </summary>
        private bool parse_seq()
        {
            bool l_res = false;

            while (parse_line())
            {
                l_res = is_processed_ok;

                if (!l_res)
                {
                    break;
                }
            }

            return l_res;
        }

        /// <summary>
        /// Tries each statement parser in the listed order and takes the first that accepts. Each
        /// alternative rewinds on failure, so the next one sees the line from its start. A line
        /// that none accepts returns false and ends the enclosing parse_seq. That line is left for
        /// the caller, which looks there for its closing word, such as ENDFIL or ENDDO.
        /// </summary>
        private bool parse_line() // dmis_block := (vise_def | alignment_def | tol_def | feature_def | datum_def | scan_def
                                  //                 | inspection_cmd | motion_cmd | trans_def | reporting_cmd
                                  //                 | decl_statement | compare_cmd | const_def | goto_point_cmd | misc_cmd)
        {
            scanner.push_state();

            // The order matters. Blank and comment lines come first. The parsers that begin with a
            // label (tolerance, feature, scan, DATSET, TRANS, VFORM, MACRO) each scan the same
            // label again and drop out on the wrong label type. parse_common comes last because it
            // accepts any known leading word and discards the rest of the line.
            if (!parse_empty_line()
                && !parse_comment()
                && !parse_assign_def()
                && !parse_algdef_def()
                && !parse_tol_def()
                && !parse_feat_def()
                && !parse_scan_def()
                && !parse_datset_def()
                && !parse_datdef() 
                && !parse_calib_seq()
                && !parse_do_seq()
                && !parse_if_seq()
                && !parse_macro_seq()
                && !parse_meas_seq()
                && !parse_motion_seq()
                && !parse_rmeas_seq()
                && !parse_select_seq()
                && !parse_xtern_seq()
                && !parse_trans_def()
                && !parse_vform_def()
                && !parse_recall()
                && !parse_save()
                && !parse_output()
                && !parse_decl()
                && !parse_compare()
                && !parse_const()
                && !parse_goto()
                && !parse_snset()
                && !parse_finpos()
                && !parse_fedrat()
                && !parse_unit()
                && !parse_common()
               )
            {
                return scanner.pop_state(false);
            }

            // Progress is reported after each accepted line, including lines parsed again inside a
            // DO body, so the reported position can move backwards when a loop rewinds.
            update_progress_smart();

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads the rest of the line, strips spaces and tabs, and accepts only when nothing
        /// remains. A line with any other character is rewound, since pop_state(false) undoes the
        /// get_line read, so the same line can be tried as a statement.
        /// </summary>
        private bool parse_empty_line()
        {
            scanner.push_state();

            string l_str = scanner.get_line();
            l_str = l_str.Trim("\t ".ToCharArray());

            return scanner.pop_state(l_str.Length == 0);
        }

        /// <summary>
        /// Accepts UNITS/MM,ANGDEC and similar lines, with an optional third item TEMPF or TEMPC.
        /// The distance and angle callbacks on output fire as each word matches, before the rest of
        /// the line is checked, and rewinding the scanner later does not undo them. The temperature
        /// word is only checked; output is told nothing about it.
        /// </summary>
        private bool parse_unit() // UNITS/(MM|INCH),(DECIMAL|ANGDMS) <EOL>
        {
            scanner.push_state();

            // UNITS/(MM|INCH),(DECIMAL|ANGDMS)
            if (!scanner.match_major("UNITS") 
                 || 
                !expect(scanner.match_char('/'), '/') || !expect(parse_mm_units() || parse_inches_units(), "Distance units set parameters") || !expect(sep(), ',') 
                    || !expect(parse_angdec_units() || parse_angdms_units(), "Angle units set parameters")
                )
            {
                return scanner.pop_state(false);
            }

            // A comma after the angle unit means a temperature unit must follow, then the end of
            // the line. With no comma the line must end there. Both kinds of failure reach the
            // pop_state(false) at the end.
            if (sep())
            {
                if (parse_temperature_units() && expect(scanner.match_eol(), "<EOL>"))
                {
                    return scanner.pop_state(true);
                }
            }
            else if (expect(scanner.match_eol(), "<EOL>"))
            {
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }

        private bool parse_mm_units()
        {
            scanner.push_state();
            // The output call sits inside the test, so if mm_units returns false the word counts
            // as unmatched and parse_unit tries INCH next. The other three unit readers work the
            // same way.
            if (scanner.match_major("MM") && output.mm_units())
            {
                return scanner.pop_state(true);
            }
            return scanner.pop_state(false);
        }

        private bool parse_inches_units()
        {
            scanner.push_state();
            if (scanner.match_major("INCH") && output.inch_units())
            {
                return scanner.pop_state(true);
            }
            return scanner.pop_state(false);
        }

        private bool parse_angdec_units()
        {
            scanner.push_state();
            if (scanner.match_major("ANGDEC") && output.dec_units())
            {
                return scanner.pop_state(true);
            }
            return scanner.pop_state(false);
        }

        private bool parse_angdms_units()
        {
            scanner.push_state();
            if (scanner.match_major("ANGDMS") && output.dms_units())
            {
                return scanner.pop_state(true);
            }
            return scanner.pop_state(false);
        }

        /// <summary>
        /// Reads any name and then checks it, so the error depends on the case. No name at all
        /// reports 'TEMPF or TEMPC', while another name, such as TEMPK, reports that only those two
        /// are allowed.
        /// </summary>
        private bool parse_temperature_units()
        {
            scanner.push_state();

            String l_temp_units;
            if (!scanner.scan_name(out l_temp_units))
            {
                expected("TEMPF or TEMPC");
                return scanner.pop_state(false);
            }

            if (scanner.names_equal(l_temp_units,"TEMPF") || scanner.names_equal(l_temp_units,"TEMPC"))
            {
                return scanner.pop_state(true);
            }

            expected("Should only be TEMPF or TEMPC");
            return scanner.pop_state(false);
        }

        /// <summary>
        /// Accepts a line whose first name is known to lookup_def or lookup_stm. The rest of the
        /// line is discarded with get_line, and output is told nothing. pop_state(true) comes
        /// before get_line so that the skipped text stays consumed.
        /// </summary>
        private bool parse_common()
        {
            scanner.push_state();

            String l_name;
            if (scanner.scan_name(out l_name))
            {
                if (scanner.lookup_def(l_name) || scanner.lookup_stm(l_name))
                {
                    scanner.pop_state(true);
                    scanner.get_line();
                    return true;
                }
            }

            return scanner.pop_state(false);
        }

        /// <summary>
        /// Handles &lt;name&gt; = ASSIGN/&lt;expression&gt;. The name and '=' are tested bare, so a
        /// line not shaped like an assignment falls through quietly; once they match, ASSIGN and
        /// '/' are required. The variable must already be declared, and its type chooses which
        /// expression parser evaluates the right side.
        /// </summary>
        private bool parse_assign_def() // assign_def := real_assign_exp | boolean_exp
        {
            scanner.push_state();

            String scl_name;
            // real_assign_exp:
            if (!scanner.scan_var_name(out scl_name) || !scanner.match_char('=') || !expect(scanner.match_name("ASSIGN"), "ASSIGN") || !expect(scanner.match_char('/'), '/'))
            {
                return scanner.pop_state(false);
            }

            dmisVariableType l_type;
            if (!get_variable_type(scl_name, out l_type))
            {
                return scanner.pop_state(error(String.Format("Variable {0} has not been declared", scl_name)));
            }

            // REAL values come from the arithmetic parser and BOOL values from the boolean one.
            // INTEGER and STRING assignments are skipped to the end of the line and leave the
            // stored value unchanged. An integer therefore keeps 0 from DECL, or the value a DO
            // loop last gave it.
            switch (l_type)
            {
                case dmisVariableType.REAL:
                    Double real_value;
                    if (!parse_expr(out real_value))
                    {
                        expected("Real expression");
                        return scanner.pop_state(false);
                    }
                    // The key already exists from DECL, and the indexer overwrites it. Because of
                    // the case-insensitive comparer, a different casing in the ASSIGN line still
                    // reaches the same entry. Example: A = ASSIGN/2*3+1 stores 7.
                    m_variables_real[scl_name] = real_value;
                    break;
                case dmisVariableType.BOOL:
                    Boolean bool_value;
                    if (!parse_expr(out bool_value))
                    {
                        expected("Boolean expression");
                        return scanner.pop_state(false);
                    }
                    m_variables_bool[scl_name] = bool_value;
                    break;
                case dmisVariableType.INTEGER:
                case dmisVariableType.STRING:
                    scanner.get_line();
                    return scanner.pop_state(true);
            }

            // The expression must fill the rest of the line: 'A = ASSIGN/2 3' stops after 2 and
            // fails here.
            if (!expect(scanner.match_eol(),"<EOL>"))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Accepts ALGDEF followed by a VA label and skips the rest of the line without telling
        /// output. Any other label type after ALGDEF makes the line fall through to later
        /// alternatives.
        /// </summary>
        private bool parse_algdef_def()
        {
            scanner.push_state();

            dmisLabelType l_label_type;
            String l_algdef_name;
            if (    !scanner.match_major("ALGDEF")
                 || !parse_label(out l_label_type, out l_algdef_name)
                 || l_label_type != dmisLabelType.VA
               )
            {
                return scanner.pop_state(false);
            }

            scanner.get_line();

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Handles T(&lt;label&gt;)=TOL/&lt;kind&gt;,... . Only a T label lets the line in. After
        /// it, '=', TOL and '/' are required. The first tolerance kind whose keyword matches then
        /// parses its values and calls output, and the end of the line must follow.
        /// </summary>
        private bool parse_tol_def() /* tol_def := cortol_def | diam_def | flat_def | strght_def | angl_def
                                      * | anglb_def | cylcty_def | distb_def | cirlty_def 
                                      * | profs_def | profl_def | concen_def | parlel_def
                                      */
        {
            scanner.push_state();

            dmisLabelType l_label_type;
            String l_tol_def_name;
            if (!parse_label(out l_label_type, out l_tol_def_name) || l_label_type != dmisLabelType.T)
            {
                return scanner.pop_state(false);
            }

            if (
                !expect(scanner.match_char('='), '=') || !expect(scanner.match_name("TOL"), "TOL") || !expect(scanner.match_char('/'), '/')
                || 
                (!parse_tol_cortol(l_tol_def_name)
                  && !parse_tol_diam(l_tol_def_name)
                  && !parse_tol_flat(l_tol_def_name)
                  && !parse_tol_strght(l_tol_def_name)
                  && !parse_tol_angl(l_tol_def_name)
                  && !parse_tol_anglb(l_tol_def_name)
                  && !parse_tol_cylcty(l_tol_def_name)
                  && !parse_tol_distb(l_tol_def_name)
                  && !parse_tol_cirlty(l_tol_def_name)
                  && !parse_tol_profs(l_tol_def_name)
                  && !parse_tol_profl(l_tol_def_name)
                  && !parse_gdt_concen(l_tol_def_name)
                  && !parse_gdt_parlel(l_tol_def_name)
                )
                ||
                !expect(scanner.match_eol(), "<EOL>")
               )
            {
                // Any failure after the label, including a missing line end after a valid
                // tolerance, adds this general message to whatever the inner parser reported.
                expected("Tolerance definition");
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Example: CORTOL,XAXIS,-0.01,0.01 gives tol_cortol(label, XAXIS, -0.01, 0.01). Each value
        /// is a single literal or a declared variable, not an expression, because parse_real_val
        /// reads no operators.
        /// </summary>
        private bool parse_tol_cortol(string a_label) // cortol_def := ( “CORTOL” comma tolcortype_value comma f_low_value comma f_upp_value )
        {
            scanner.push_state();

            double l_lower_val, l_upper_val;
            dmisTolCorType l_tolcor_type;
            if (!scanner.match_minor("CORTOL")
                || !expect(sep(), ',') 
                || !expect(parse_tolcortype_val(out l_tolcor_type), "position identifier")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out l_lower_val), "<real> - lower tolerance")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out l_upper_val), "<real> - upper tolerance")
                || !action(output.tol_cortol(a_label, l_tolcor_type, l_lower_val, l_upper_val))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Maps the six axis words to dmisTolCorType. The initial XAXIS is only the out value when
        /// nothing matches, and the scanner is then rewound.
        /// </summary>
        private bool parse_tolcortype_val(out dmisTolCorType a_tolcor_type)
        {
            a_tolcor_type = dmisTolCorType.XAXIS;

            scanner.push_state();

            String l_val;
            if (!scanner.scan_param_name(out l_val))
            {
                return scanner.pop_state(false);
            }

            if (scanner.names_equal(l_val, "XAXIS"))
            {
                a_tolcor_type = dmisTolCorType.XAXIS;
            }
            else if (scanner.names_equal(l_val, "YAXIS"))
            {
                a_tolcor_type = dmisTolCorType.YAXIS;
            }
            else if (scanner.names_equal(l_val, "ZAXIS"))
            {
                a_tolcor_type = dmisTolCorType.ZAXIS;
            }
            else if (scanner.names_equal(l_val, "RADIAL"))
            {
                a_tolcor_type = dmisTolCorType.RADIAL;
            }
            else if (scanner.names_equal(l_val, "RADIUS"))
            {
                a_tolcor_type = dmisTolCorType.RADIUS;
            }
            else if (scanner.names_equal(l_val, "ANGLE"))
            {
                a_tolcor_type = dmisTolCorType.ANGLE;
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// The nested test picks the optional priority. With no comma after the upper value,
        /// tol_diam is called without a priority. With a comma followed by MAJOR or MINOR, only the
        /// call with that priority is made. With a comma and neither word, the MAJOR or MINOR
        /// message is reported and the call without a priority is still made. Example:
        /// DIAM,-0.05,0.05,MINOR gives tol_diam(label, -0.05, 0.05, MINOR).
        /// </summary>
        private bool parse_tol_diam(string a_label) // diam_def := “DIAM” comma real_val comma real_val [comma priority]
        {
            scanner.push_state();

            double lower_val, upper_val;
            if (!scanner.match_minor("DIAM")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out lower_val), "<real> - lower tolerance")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out upper_val), "<real> - upper tolerance")
                || (
                      (
                        !sep() 
                        || !expect(
                                    (scanner.match_param_name("MAJOR") && action(output.tol_diam(a_label, lower_val, upper_val, dmisPriority.MAJOR)))
                                    || 
                                    (scanner.match_param_name("MINOR") && action(output.tol_diam(a_label, lower_val, upper_val, dmisPriority.MINOR)))
                                    ,
                                    String.Format("{0} or {1}", "MAJOR", "MINOR")
                                  )
                      )
                      && 
                      !action(output.tol_diam(a_label, lower_val, upper_val))
                   )
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// FLAT takes one zone that must not be negative. parse_positive_real_val accepts 0 and
        /// rejects a variable holding a negative value. FLAT,0.02 passes, while a variable holding
        /// -0.02 fails.
        /// </summary>
        private bool parse_tol_flat(string a_label) // flat_def := “FLAT” comma tol_zone
        {
            scanner.push_state();

            double val;
            if (!scanner.match_minor("FLAT") 
                || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out val), "<positive real value> - tolerance zone")
                || !action(output.tol_flat(a_label, val))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Same layout and zero-or-more rule as FLAT.
        /// </summary>
        private bool parse_tol_strght(string a_label) // strght_def := “STRGHT” comma tol_zone
        {
            scanner.push_state();

            double val;
            if (!scanner.match_minor("STRGHT") 
                || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out val), "<positive real value> - tolerance zone")
                || !action(output.tol_strght(a_label, val))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Both limits are read as plain degrees and wrapped with Angle.create_deg. ANGL,-0.5,0.5
        /// hands output angles of -0.5 and 0.5 degrees.
        /// </summary>
        private bool parse_tol_angl(string a_label) // angl_def := “ANGL” comma f_low_value comma f_upp_value
        {
            scanner.push_state();

            double lower_deg, upper_deg;
            if (!scanner.match_minor("ANGL")
                || !expect(sep(), ',')
                || !expect(parse_real_val(out lower_deg), "<real> - lower tolerance")
                || !expect(sep(), ',')
                || !expect(parse_real_val(out upper_deg), "<real> - upper tolerance")
                || !action(output.tol_angl(a_label, Angle.create_deg(lower_deg), Angle.create_deg(upper_deg)))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// The nominal angle goes through parse_angle, which accepts only 0 or more, while the two
        /// limits may be negative. Example: ANGLB,90,-0.5,0.5 gives a nominal of 90 degrees with
        /// limits of -0.5 and 0.5 degrees.
        /// </summary>
        private bool parse_tol_anglb(string a_label) // anglb_def := “ANGLB” comma angle comma f_low_value comma f_upp_value
        {
            scanner.push_state();

            double lower_deg, upper_deg;
            Angle l_angle;
            if (!scanner.match_minor("ANGLB")
                || !expect(sep(), ',') 
                || !expect(parse_angle(out l_angle), "<angle> - nominal angle between the features")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out lower_deg), "<real> - lower tolerance")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out upper_deg), "<real> - upper tolerance")
                || !action(output.tol_anglb(a_label, l_angle, Angle.create_deg(lower_deg), Angle.create_deg(upper_deg)))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// CYLCTY, and CIRLTY below, share FLAT's shape: one zone of 0 or more passed to its own
        /// output call.
        /// </summary>
        private bool parse_tol_cylcty(string a_label) // cylcty_def := “CYLCTY” comma tol_zone
        {
            scanner.push_state();

            double tol_zone;
            if (!scanner.match_minor("CYLCTY") 
                || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out tol_zone), "<positive real value> - cylindricity tolerance zone")
                || !action(output.tol_cylcty(a_label, tol_zone))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_tol_cirlty(string a_label) // cirlty_def := ”CIRLTY” comma tol_zone
        {
            scanner.push_state();

            double tol_zone;
            if (!scanner.match_minor("CIRLTY") 
                || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out tol_zone), "<positive real value> - circularity tolerance zone")
                || !action(output.tol_cirlty(a_label, tol_zone))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// The words NOMINL and PT2PT are fixed markers; only the nominal distance and the two
        /// limits reach output. Example: DISTB,NOMINL,25,-0.1,0.1,PT2PT gives tol_distb(label, 25,
        /// -0.1, 0.1).
        /// </summary>
        private bool parse_tol_distb(string a_label) // distb_def := ”DISTB” comma ”NOMINL” comma positive_real_value comma 
                                  //                real_value comma real_value comma "PT2PT"
        {
            scanner.push_state();

            double len, lower_val, upper_val;
            if (!scanner.match_minor("DISTB") 
                || !expect(sep(), ',') 
                || !expect(scanner.match_param_name("NOMINL"), "NOMINL")
                || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out len), "<positive real> - nominal distance between point-reducible features")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out lower_val), "<real> - lower tolerance")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out upper_val), "<real> - upper tolerance")
                || !expect(sep(), ',') 
                || !expect(scanner.match_param_name("PT2PT"), "PT2PT")
                || !action(output.tol_distb(a_label, len, lower_val, upper_val))
                )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Two limits, each a single literal or variable; either may be negative.
        /// </summary>
        private bool parse_tol_profs(string a_label) // profs_def := ”PROFS” comma real_value comma real_value
        {
            scanner.push_state();

            double lower_val, upper_val;
            if (!scanner.match_minor("PROFS") 
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out lower_val), "<real> - lower tolerance")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out upper_val), "<real> - upper tolerance")
                || !action(output.tol_profs(a_label, lower_val, upper_val))
                )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Same value layout as PROFS: the keyword, then a lower and an upper limit.
        /// </summary>
        private bool parse_tol_profl(string a_label) // profl_def := ”PROFL” comma real_value comma real_value
        {
            scanner.push_state();

            double lower_val, upper_val;
            if (!scanner.match_minor("PROFL") 
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out lower_val), "<real> - lower tolerance")
                || !expect(sep(), ',') 
                || !expect(parse_real_val(out upper_val), "<real> - upper tolerance")
                || !action(output.tol_profs(a_label, lower_val, upper_val))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Hands CONCEN to a parser that GDTParserCombinator.concentricity builds for this label,
        /// applied to the scanner. The result holds either a value, which goes to add_gdt_item, or
        /// a failure with an error.
        /// </summary>
        private bool parse_gdt_concen(String label)
        {
            scanner.push_state();

            var p = GDTParserCombinator.concentricity(label);
            var r = p(scanner);

            if (r.failed)
            {
                // An error marked guard is not reported, so only the other failures reach report.
                // In both cases the scanner is rewound, so the next tolerance kind can try.
                if (!r.error.guard)
                {
                    report(r.error.error());
                }

                return scanner.pop_state(false);
            }

            // The return value of add_gdt_item is not checked, so the tolerance is accepted
            // whatever it returns.
            output.add_gdt_item(label, r.value);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Same flow as parse_gdt_concen, using the parser from GDTParserCombinator.parallel.
        /// </summary>
        private bool parse_gdt_parlel(String label)
        {
            scanner.push_state();

            var p = GDTParserCombinator.parallel(label);
            var r = p(scanner);
            if (r.failed)
            {
                if (!r.error.guard)
                {
                    report(r.error.error());
                }

                return scanner.pop_state(false);
            }

            output.add_gdt_item(label, r.value);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Handles F(&lt;label&gt;) or FA(&lt;label&gt;) = FEAT/&lt;shape&gt;,... . The label type
        /// is mapped to a dmisDefinitionType that each shape parser passes on, so the same shape
        /// text can describe either label kind. The first shape whose keyword matches parses the
        /// rest, and the end of the line must follow. Most shapes ignore the result of their output
        /// call; CONE, SPHERE, GSURF and GCURVE check it through action.
        /// </summary>
        private bool parse_feat_def()
        {
            scanner.push_state();

            dmisLabelType l_feat_label_type;
            String l_feat_def_name;
            if ( !parse_label(out l_feat_label_type, out l_feat_def_name) || !(l_feat_label_type == dmisLabelType.F || l_feat_label_type == dmisLabelType.FA) )
            {
                return scanner.pop_state(false);
            }

            // TypeMapper derives the definition type from the label type; GSURF and GCURVE go on
            // only when the result is NOMINAL.
            dmisDefinitionType l_feat_def_type = TypeMapper.label_type2def_type(l_feat_label_type);

            // feat_def := ('Fl' | 'FAl') '=' 'FEAT' '/' ( feat_def_arc |  feat_def_circle |  feat_def_cone 
            //                                     |  feat_def_cparln |  feat_def_cylndr |  feat_def_edgept |  feat_def_ellips 
            //                                     |  feat_def_line |  feat_def_plane |  feat_def_point |  feat_def_rctngl 
            //                                     |  feat_def_sphere |  feat_def_torus | feat_def_gsurf | feat_def_gcurve )
            if (
                !expect(scanner.match_char('='), '=') || !expect(scanner.match_name("FEAT"), "FEAT") || !expect(scanner.match_char('/'), '/') 
                || 
                (!expect(parse_feat_def_arc(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_circle(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_cone(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_cparln(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_cylndr(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_edgept(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_ellips(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_line(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_plane(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_point(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_rctngl(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_sphere(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_torus(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_gsurf(l_feat_def_type, l_feat_def_name)
                  || parse_feat_def_gcurve(l_feat_def_type, l_feat_def_name)
                , "Feature definition")
                  || !expect(scanner.match_eol(), "<EOL>")
                )
            )
            {
                // Reached for any failure after the label, and added to the inner parser's own
                // message.
                expected("Feature definition");
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Handles P(&lt;label&gt;)=PATH/&lt;form&gt;,... . The forms HELICAL, ARC, LINE and CURVE
        /// are tried in that order. Each ends in one call on output, and the end of the line must
        /// follow.
        /// </summary>
        private bool parse_scan_def()
        {
            scanner.push_state();

            dmisLabelType l_scan_label_type;
            String l_scan_path_def_name;
            if (!parse_label(out l_scan_label_type, out l_scan_path_def_name) || l_scan_label_type != dmisLabelType.P)
            {
                return scanner.pop_state(false);
            }
                        
            // scan_def := ( 'Pl' 'PATH' '/' ( 'HELICAL' '/' , <coord_sys>ial , <vector>, pos_real_value, pos_real_value, real_value, <vector>, pos_real_value) | ('ARC' '/' ('CART' <base_point>, <vector>,) | ('POL','REVERSE' <base_point>, <vector>,) pos_real_value, pos_real_value, real_value, <vector>) | ('LINE', 'BND', <coord_sys>ial, <vector>, <vector>) | ('CURVE', <vector>, <vector>, <vector>, <vector> [..., <vector>, <vector>, <vector>, <vector>]) ) <EOL>
            if (
                !expect(scanner.match_char('='), '=') || !expect(scanner.match_name("PATH"), "PATH") || !expect(scanner.match_char('/'), '/') 
                || 
                (!expect(parse_scan_def_helix(l_scan_path_def_name)
                  || parse_scan_def_circle(l_scan_path_def_name)
                  || parse_scan_def_line(l_scan_path_def_name)
                  || parse_scan_def_curve(l_scan_path_def_name)
                , "Scan definition")
                  || !expect(scanner.match_eol(), "<EOL>")
                )
            )
            {
                expected("Scan definition");
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// After HELICAL, reads a coordinate system with a centre, an axis vector, a radius, a
        /// second value of 0 or more, an angle, a tangent vector and a step. scan_on_helix receives
        /// them in the order label, centre, axis, angle, tangent, step and radius.
        /// </summary>
        private bool parse_scan_def_helix(string a_label)
        {
            scanner.push_state();

            dmisCoordinateSystem l_coord_type;
            Coord3D l_center, l_hel_vec, l_tan_vec;
            double l_rad, l_fwd, l_ang, l_step;
            if (!scanner.match_name("HELICAL") 
                || !expect(sep(), ',') || !expect(parse_coord_pt3(out l_coord_type, out l_center), "<coordinate system>, <base_point>")
                || !expect(sep(), ',') || !expect(parse_vec3(out l_hel_vec), "<vector> - surface normal at the measurement point")
                || !expect(sep(), ',') || !parse_positive_real_val(out l_rad)
                || !expect(sep(), ',') || !parse_positive_real_val(out l_fwd) 
                || !expect(sep(), ',') || !parse_real_val(out l_ang)
                || !expect(sep(), ',') || !expect(parse_vec3(out l_tan_vec), "<vector> - surface normal at the measurement point") 
                || !expect(sep(), ',') || !parse_positive_real_val(out l_step) 
                || !action(
                            output.scan_on_helix(a_label, new Point3D(l_center), new Vector3D(l_hel_vec)
                                                , l_ang, new Vector3D(l_tan_vec), l_step, l_rad)
                          )
            )
            {
                return scanner.pop_state(false);
            }                    

            return scanner.pop_state(true);
        }


        /// <summary>
        /// After ARC, reads a coordinate system with a centre, a normal, a radius, a second value
        /// of 0 or more, an angle and a tangent vector. scan_on_circle receives label, centre,
        /// normal, angle, tangent and radius.
        /// </summary>
        private bool parse_scan_def_circle(string a_label) // ( 'ARC' '/' ('CART' <base_point>, <vector>) <normal>
                                //|('POL','REVERSE' <base_point>, <vector>)  pos_real_value, pos_real_value, real_value, <vector>
        {
            scanner.push_state();

            dmisCoordinateSystem l_coord_type;
            Coord3D l_center, l_normal, l_tan_vec;
            double l_deltaw, l_rad, l_ang;
            if ( !scanner.match_name("ARC") 
                 || !expect(sep(), ',')
                 || !expect(parse_coord_pt3(out l_coord_type, out l_center), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_normal), "<vector> - surface normal at the measurement point") 
                 || !expect(sep(), ',') 
                 || !parse_positive_real_val(out l_rad) 
                 || !expect(sep(), ',') 
                 || !parse_positive_real_val(out l_deltaw) 
                 || !expect(sep(), ',') 
                 || !parse_real_val(out l_ang) 
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_tan_vec), "<vector> - surface normal at the measurement point") 
                 || !action(output.scan_on_circle(a_label, new Point3D(l_center), new Vector3D(l_normal)
                                                , l_ang, new Vector3D(l_tan_vec), l_rad))
                )
            {
                return scanner.pop_state(false);
            }                    

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Requires LINE and BND, then a start point with its coordinate system, an end point and a
        /// direction. Both points become Point3D and the last triple becomes a Vector3D for
        /// scan_on_line.
        /// </summary>
        private bool parse_scan_def_line(string a_label) // ('LINE', 'BND', <coord_sys>ial, <vector>, <vector>) <EOL>
        {
            scanner.push_state();

            dmisCoordinateSystem l_coord_type;
            Coord3D l_p1, l_p2, l_tan_vec;
            if ( !scanner.match_name("LINE") 
                 || !expect(sep(), ',')
                 || !scanner.match_name("BND")
                 || !expect(sep(), ',')
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p1), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_p2), "<vector> - surface normal at the measurement point") 
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_tan_vec), "<vector> - surface normal at the measurement point") 
                 || !action(output.scan_on_line(a_label, new Point3D(l_p1), new Point3D(l_p2), new Vector3D(l_tan_vec)))
                )
            {
                return scanner.pop_state(false);
            }                    

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads at least two point-and-direction pairs, each value being a triple of expressions,
        /// then one more pair for every further comma. Example: CURVE,0,0,0,1,0,0,10,0,0,1,0,0
        /// yields 2 points and 2 directions, and appending ,20,0,0,1,0,0 yields 3 of each. A comma
        /// not followed by a complete pair fails the whole path.
        /// </summary>
        private bool parse_scan_def_curve(string a_label)// ('CURVE', <vector>, <vector>, <vector>, <vector> [..., <vector>, <vector>, <vector>, <vector>]) <EOL>
        {
            Coord3D l_tan_vec2 = new Coord3D(0, 0, 0);
            Coord3D l_tan_vec = new Coord3D(0, 0, 0);
            Coord3D l_p = new Coord3D(0, 0, 0);
            Coord3D l_p2 = new Coord3D(0, 0, 0);
            List<Point3D> l_points = new List<Point3D>();
            List<Vector3D> l_vectors = new List<Vector3D>();

            scanner.push_state();

            if ( !scanner.match_name("CURVE") 
                 || !expect(sep(), ',')
                 || !expect(parse_vec3(out l_p), "<vector> - surface normal at the measurement point") 
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_tan_vec), "<vector> - surface normal at the measurement point") 
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_p2), "<vector> - surface normal at the measurement point") 
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_tan_vec2), "<vector> - surface normal at the measurement point") 
               )
            {
                return scanner.pop_state(false);
            }

            l_points.Add(new Point3D(l_p));
            l_points.Add(new Point3D(l_p2));
            l_vectors.Add(new Vector3D(l_tan_vec));
            l_vectors.Add(new Vector3D(l_tan_vec2));

            if (sep())
            {
                bool l_loop = true;

                while (l_loop)
                {
                    if (!expect(parse_vec3(out l_p), "<vector> - surface normal at the measurement point") 
                        || !expect(sep(), ',') 
                        || !expect(parse_vec3(out l_tan_vec), "<vector> - surface normal at the measurement point")
                       )
                    {
                        return scanner.pop_state(false);
                    }

                    // Each pair adds one point and one direction, so the two lists always have the
                    // same length. The loop ends at the first pair with no comma after it.
                    l_points.Add(new Point3D(l_p));
                    l_vectors.Add(new Vector3D(l_tan_vec));

                    if (!sep())
                    {
                        l_loop = false;
                    }
                }
            }

            // The lists reach output only after the whole path has been read, so a failure part
            // way through leaves output untouched.
            if (!action(output.scan_on_curve(a_label, l_points, l_vectors)))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }


        /// <summary>
        /// ARC is followed by one of two parameter sets. The first starts with INNER or OUTER and
        /// the second with 4POINTS, so at most one can match and their order does not matter.
        /// </summary>
        private bool parse_feat_def_arc(dmisDefinitionType a_def_type, string a_label) // ('ARC' '/' ( arc_params1 | arc_params2 ))
        {
            scanner.push_state();

            if ( !scanner.match_minor("ARC") 
                 || !expect(sep(), ',') 
                 || !(parse_feat_def_arc1(a_def_type, a_label) || parse_feat_def_arc2(a_def_type, a_label))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        // arc_params1 := <material measuring_side>, <coordinate system>, <base_point>, <vector>
        //                , <real>, <angle>, <angle>{, <vector>}?
        private bool parse_feat_def_arc1(dmisDefinitionType a_def_type, string a_label)
        {
            // Reads the material side, a coordinate system with a centre, the plane normal, the
            // radius, the start angle, the included angle and an optional start direction. Both
            // angles go through parse_angle, so neither may be negative. feat_arc is called
            // directly and its result is ignored.
            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_normal;
            double l_radius;
            Angle l_first_angl, l_included_angl;

            // Stays null when the optional start direction is absent, and null is then passed to
            // feat_arc in place of a vector.
            Coord3D l_vec_start = null;

            scanner.push_state();

            if (!parse_side(out l_side) 
                || !expect(sep(), ',') 
                || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                || !expect(sep(),',') 
                || !expect(parse_vec3(out l_normal), "<vector> - normal of the linked_plane that the arc belongs to")
                || !expect(sep(),',') 
                || !expect(parse_positive_real_val(out l_radius), "<real> - radius of the arc")
                || !expect(sep(),',') 
                || !expect(parse_angle(out l_first_angl), "<angle1> - start angle of the arc")
                || !expect(sep(),',') 
                || !expect(parse_angle(out l_included_angl), "<included_angle> - included angle of the arc")
               )
            {
                return scanner.pop_state(false);
            }

            // A comma after the included angle commits to the start direction; a comma without a
            // valid triple fails the arc.
            if (sep() && !expect(parse_vec3(out l_vec_start), "<vector> - starting direction vector of the arc"))
            {
                return scanner.pop_state(false);
            }

            output.feat_arc(a_label, a_def_type, l_side, l_coord_type
                            , new Point3D(l_p), new Vector3D(l_normal)
                            , l_radius, l_first_angl
                            , l_included_angl
                            , l_vec_start != null ? new Vector3D(l_vec_start) : null);

            return scanner.pop_state(true);
        }

        // arc_params2 := '4POINTS' ', <material measuring_side>, <base_point>, <base_point>, <base_point>, <base_point>
        private bool parse_feat_def_arc2(dmisDefinitionType a_def_type, string a_label)
        {
            // The 4POINTS form reads four triples in the order first end, middle, second end and
            // centre, with no coordinate system word. It passes them in that order to the point
            // overload of feat_arc.
            scanner.push_state();

            dmisMaterialSide l_side;
            Coord3D l_p1, l_p2, l_p3, l_center;

            if (!scanner.match_param_name("4POINTS") 
                || !expect(sep(), ',') 
                || !expect(parse_side(out l_side), "<material measuring_side>")
                || !expect(sep(), ',') 
                || !expect(parse_vec3(out l_p1), "<base_point> - first end base_point of the arc") 
                || !expect(sep(), ',') 
                || !expect(parse_vec3(out l_p2), "<base_point> - midpoint of the arc") 
                || !expect(sep(), ',') 
                || !expect(parse_vec3(out l_p3), "<base_point> - second end base_point of the arc") 
                || !expect(sep(), ',') 
                || !expect(parse_vec3(out l_center), "<base_point> - center base_point of the arc")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_arc(a_label, a_def_type, l_side, new Point3D(l_p1), new Point3D(l_p2), new Point3D(l_p3), new Point3D(l_center));

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads the side, a coordinate system with the centre, the plane normal and a diameter of
        /// 0 or more. Example: CIRCLE,INNER,CART,0,0,0,0,0,1,10 calls feat_circle with INNER,
        /// CARTESIAN, centre (0,0,0), normal (0,0,1) and diameter 10.
        /// </summary>
        private bool parse_feat_def_circle(dmisDefinitionType a_def_type, string a_label) // circle_params:= <material measuring_side>, <coordinate system>, <base point>, <vector>, 
                                                                     // <positive real value>
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_center, l_vec_normal;
            double l_diam;
            if (
                 !scanner.match_minor("CIRCLE") 
                 || !expect(sep(), ',') 
                 || !expect(parse_side(out l_side), "<material measuring_side>")
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_center), "<coordinate system>, <base point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_vec_normal), "<vector> - normal of the linked_plane that the circle belongs to")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_diam), "<positive real value> - diameter of the circle")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_circle(a_label, a_def_type, l_side, l_coord_type, new Point3D(l_center), new Vector3D(l_vec_normal), l_diam);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads two points under one coordinate system word, then MAJOR or MINOR, a normal and a
        /// single diameter. The MAJOR or MINOR choice is passed to feat_ellipse as l_diam_type
        /// together with that diameter.
        /// </summary>
        private bool parse_feat_def_ellips(dmisDefinitionType a_def_type, string a_label) // ellipse_parameters := <material measuring_side>, <coordinate system>, <base_point>, <base_point>,
                                                                        // <diameter type>, <vector>, <positive real value>
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            dmisDiameterType l_diam_type;
            Coord3D l_p1, l_p2, l_vec_normal;
            double l_diam;
            if (
                 !scanner.match_minor("ELLIPS") 
                 || !expect(sep(), ',') 
                 || !expect(parse_side(out l_side), "<material measuring_side>")
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_two_pt3(out l_coord_type, out l_p1, out l_p2), "<coordinate system>, <base point>, <base point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_diameter_type(out l_diam_type), "<diameter type> - MAJOR or MINOR")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_vec_normal), "<vector> - normal of the linked_plane that the ellipse belongs to")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_diam), "<positive real value> - a diameter of the ellipse")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_ellipse(a_label, a_def_type, l_side, l_coord_type, l_diam_type
                                , new Point3D(l_p1), new Point3D(l_p2), new Vector3D(l_vec_normal), l_diam);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads the side, a coordinate system with a point, the axis direction and an included
        /// angle of 0 or more. Unlike most shapes here, the result of feat_cone is checked through
        /// action.
        /// </summary>
        private bool parse_feat_def_cone(dmisDefinitionType a_def_type, string a_label) // cone_parameters := <material measuring_side>, <coordinate system>, <base_point>,
                                                                        // <vector>, <included_angle>
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_center, l_direct_vec;
            Angle l_angle;
            if (
                 !scanner.match_minor("CONE") 
                 || !expect(sep(), ',') 
                 || !expect(parse_side(out l_side), "<material measuring_side>")
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_center), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_direct_vec), "<vector> - direction vector of the cone, which points along the cone's axis from the vertex to the open end of the cone")
                 || !expect(sep(), ',') 
                 || !expect(parse_angle(out l_angle), "<included_angle> - included included_angle of the cone")
                 || !action(output.feat_cone(a_label, a_def_type, l_side, l_coord_type
                                                    , new Point3D(l_center), new Vector3D(l_direct_vec), l_angle))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads the side, a FLAT or ROUND ending, a coordinate system with a point, a normal, a
        /// length direction, then the length and width, each 0 or more. All of them are passed to
        /// feat_parallel_line.
        /// </summary>
        private bool parse_feat_def_cparln(dmisDefinitionType a_def_type, string a_label) // parline_parameters := <material measuring_side>, <a_line_to_project ending type>, <coordinate system>, 
                                                                         // <base_point>, <vector>, <vector>, <positive real value>, <positive real value>
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisLineEndingType l_line_ending;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_normal, l_length_orient_vec;
            double l_length, l_width;
            if (!scanner.match_minor("CPARLN") 
                 || !expect(sep(), ',') || !expect(parse_side(out l_side), "<material measuring_side>")
                 || !expect(sep(), ',') || !expect(parse_line_ending(out l_line_ending), "<a_line_to_project ending type> - round or flat")
                 || !expect(sep(), ',') || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') || !expect(parse_vec3(out l_normal), "<vector> - normal of the linked_plane that the parallel lines belongs to")
                 || !expect(sep(), ',') || !expect(parse_vec3(out l_length_orient_vec), "<vector> - length orientation vector")
                 || !expect(sep(), ',') || !expect(parse_positive_real_val(out l_length), "<positive real value> - length of the bounding rectangle")
                 || !expect(sep(), ',') || !expect(parse_positive_real_val(out l_width), "<positive real value> - width of the bounding rectangle")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_parallel_line(a_label, a_def_type, l_side, l_line_ending, l_coord_type
                                      , new Point3D(l_p), new Vector3D(l_normal), new Vector3D(l_length_orient_vec)
                                      , l_length, l_width);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// The length after the diameter is optional, and its presence picks the feat_cylinder
        /// overload.
        /// </summary>
        private bool parse_feat_def_cylndr(dmisDefinitionType a_def_type, string a_label) // cylinder_parameters := <material measuring_side> * <coordinate system> * 
                                                              // <base_point>, <vector>, <positive real value> [, <positive real value>]
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_center, l_direct_vec;
            double l_diam;

            if (!scanner.match_minor("CYLNDR") 
                || !expect(sep(), ',') 
                || !expect(parse_side(out l_side), "<material measuring_side>")
                || !expect(sep(), ',') 
                || !expect(parse_coord_pt3(out l_coord_type, out l_center), "<coordinate system>, <base_point>")
                || !expect(sep(), ',') 
                || !expect(parse_vec3(out l_direct_vec), "<vector> - direction vector of the cylinder")
                || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out l_diam), "<positive real value> - diameter of the cylinder")
               )
            {
                return scanner.pop_state(false);
            }

            // A comma commits to a length; without one, the shorter overload is called.
            if (sep())
            {
                double l_length;
                if (!expect(parse_positive_real_val(out l_length), "<positive real value> - length of cylinder"))
                {
                    return scanner.pop_state(false);
                }

                output.feat_cylinder(a_label, a_def_type, l_side, l_coord_type
                                     , new Point3D(l_center), new Vector3D(l_direct_vec)
                                     , l_diam, l_length);
            }
            else
            {
                output.feat_cylinder(a_label, a_def_type, l_side, l_coord_type, new Point3D(l_center), new Vector3D(l_direct_vec), l_diam);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads a coordinate system with the point, then the edge normal and the surface normal,
        /// in that order.
        /// </summary>
        private bool parse_feat_def_edgept(dmisDefinitionType a_def_type, string a_label) // edgept_parameters := <coordinate system> * <base_point>, <vector>, <vector>
        {
            scanner.push_state();

            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_edge_normal, l_surface_normal;
            if (
                 !scanner.match_minor("EDGEPT") 
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_edge_normal), "<vector> - edge normal")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_surface_normal), "<vector> - surface normal")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_edge_point(a_label, a_def_type, l_coord_type, new Point3D(l_p), new Vector3D(l_edge_normal), new Vector3D(l_surface_normal));

            return scanner.pop_state(true);
        }

        /// <summary>
        /// BND or UNBND decides the layout. BND reads a start point and an end point, while UNBND
        /// reads a point and a direction. A normal triple follows in both cases.
        /// </summary>
        private bool parse_feat_def_line(dmisDefinitionType a_def_type, string a_label)// line_parameters := <bounding type> * <coordinate system> * 
                                                            // (<point> * <vector> | <point>* <point>) * <vector>
        {
            dmisBoundaryType l_bound_type;
            dmisCoordinateSystem l_coord_type;
            // These start initialised because the out calls inside the bound-type groups may be
            // skipped by short-circuiting. The compiler needs them definitely assigned for the
            // switch below.
            Coord3D l_p = new Coord3D();
            Coord3D l_p2 = new Coord3D(); 
            Coord3D l_normal = new Vector3D();
            
            scanner.push_state();

            // Within the grouped test, each half parses only for its own bound type and is false
            // when its parsing succeeds. For BND the first half is true at once without reading
            // anything, so the second half reads the two points. For UNBND the first half reads
            // the point and direction, and on success the second half is skipped. The group is
            // true, failing the line, only when the chosen half fails to parse.
            if ( !scanner.match_minor("LINE") || !expect(sep(), ',') || !expect(parse_bounding_type(out l_bound_type), "<bounding type> - BND of UNBND")
                 || !expect(sep(), ',') || !expect(parse_coord_type(out l_coord_type), "<coordinate system>")
                 || !expect(sep(), ',') 
                 || (
                        (l_bound_type != dmisBoundaryType.UNBOUNDED
                          || !expect(parse_vec3(out l_p), "<point> - coordinates of a point on the line") 
                          || !expect(sep(), ',') 
                          || !expect(parse_vec3(out l_p2), "<vector> - positive direction vector")
                        )
                        &&
                        (l_bound_type != dmisBoundaryType.BOUNDED
                          || !expect(parse_vec3(out l_p), "<point> - coordinates of the start point of the line") 
                          || !expect(sep(), ',') 
                          || !expect(parse_vec3(out l_p2), "<point> - coordinate of the end pointof the line")
                        )
                    ) 
                 || !expect(sep(), ',') || !expect(parse_vec3(out l_normal), "<vector> - normal of the linked_plane that the parallel lines belongs to")
                )
            {
                return scanner.pop_state(false);
            }
                
            // BOUNDED passes two points; UNBOUNDED passes the point and turns the second triple
            // into a direction vector.
            switch (l_bound_type)
            {
                case dmisBoundaryType.BOUNDED:
                    output.feat_line_bounded(a_label, a_def_type, l_coord_type, new Point3D(l_p), new Point3D(l_p2), new Vector3D(l_normal));
                    break;
                
                case dmisBoundaryType.UNBOUNDED:
                    output.feat_line_unbounded(a_label, a_def_type, l_coord_type, new Point3D(l_p), new Vector3D(l_p2), new Vector3D(l_normal));
                    break;
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads a coordinate system with a point, then the plane normal.
        /// </summary>
        private bool parse_feat_def_plane(dmisDefinitionType a_def_type, string a_label) // plane_parameters := <coordinate system> * <base_point> * <vector>
        {
            scanner.push_state();

            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_normal;
            if ( !scanner.match_minor("PLANE") 
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_normal), "<vector> - normal of the linked_plane")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_plane(a_label, a_def_type, l_coord_type, new Point3D(l_p), new Vector3D(l_normal));

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Same layout as PLANE: a coordinate system with the point, then its normal.
        /// </summary>
        private bool parse_feat_def_point(dmisDefinitionType a_def_type, string a_label) // point_parameters := <coordinate system> * <base_point> * <vector>
        {
            scanner.push_state();

            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_normal;

            if ( !scanner.match_minor("POINT") 
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_normal), "<vector> - normal of the linked_plane that this base_point lies in")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_point(a_label, a_def_type, l_coord_type, new Point3D(l_p), new Vector3D(l_normal));

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads the side, a coordinate system with a point, then three direction-and-width pairs
        /// in order. Each width must be 0 or more.
        /// </summary>
        private bool parse_feat_def_rctngl(dmisDefinitionType a_def_type, string a_label) // rectangular_prism_parameters := <material measuring_side> * <coordinate system>
                                                               // * <base_point> * (<vector> * <positive real value>)F3
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_norm1, l_norm2, l_norm3;
            double l_wid1, l_wid2, l_wid3;

            if ( !scanner.match_minor("RCTNGL") || !expect(sep(), ',') 
                 || !expect(parse_side(out l_side), "<material measuring_side>")
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_norm1), "<vector> - direction vector of the face#1 of the right rectangular prism")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_wid1), "<positive real value> - width#1 of the right rectangular prism")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_norm2), "<vector> - direction vector of the face#2 of the right rectangular prism")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_wid2), "<positive real value> - width#2 of the right rectangular prism")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_norm3), "<vector> - direction vector of the face#3 of the right rectangular prism")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_wid3), "<positive real value> - width#3 of the right rectangular prism")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_rectangular_prism(a_label, a_def_type, l_side, l_coord_type
                                          , new Point3D(l_p)
                                          , new Vector3D(l_norm1), l_wid1
                                          , new Vector3D(l_norm2), l_wid2
                                          , new Vector3D(l_norm3), l_wid3);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// After the diameter, an optional normal and then an optional angle pick one of three
        /// feat_sphere overloads. With no comma, the call without extras is made. One comma and a
        /// normal give the call with the normal, and a second comma and an angle give the call with
        /// both. If a later part fails, or its call returns false, the next shorter overload is
        /// called. Example: SPHERE,OUTER,CART,0,0,0,20 makes the diameter-only call.
        /// </summary>
        private bool parse_feat_def_sphere(dmisDefinitionType a_def_type, string a_label) // sphere_params := <material measuring_side>, <coordinate system>, <base_point>, 
                                                          // <positive real value>[, <vector>][, <included_angle>]
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_normal;
            double l_diam;
            Angle l_ang;

            if ( !scanner.match_minor("SPHERE") 
                 || !expect(sep(), ',') 
                 || !expect(parse_side(out l_side), "<material measuring_side>")
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_diam), "<positive real value> - diameter of the sphere")
                 || (
                        (
                          !sep() 
                          || !expect(parse_vec3(out l_normal), "<vector> - orientation vector of the sphere")
                          || (
                               (!sep() || !expect(parse_angle(out l_ang), "<included_angle> - latitude of the measured part of the sphere") 
                                || !action(output.feat_sphere(a_label, a_def_type, l_side, l_coord_type, new Point3D(l_p), l_diam, new Vector3D(l_normal), l_ang)))
                               && 
                               !action(output.feat_sphere(a_label, a_def_type, l_side, l_coord_type, new Point3D(l_p), l_diam, new Vector3D(l_normal)))
                             )
                        )
                        && 
                        !action(output.feat_sphere(a_label, a_def_type, l_side, l_coord_type, new Point3D(l_p), l_diam))
                    )
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads the side, a coordinate system with the centre, the axis direction and two
        /// diameters of 0 or more, in that order.
        /// </summary>
        private bool parse_feat_def_torus(dmisDefinitionType a_def_type, string a_label) // torus_parameters := <material measuring_side>, <coordinate system>, <base_point>, 
                                                            // <vector>, <positive real value>, <positive real value>
        {
            scanner.push_state();

            dmisMaterialSide l_side;
            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_normal;
            double l_diam1, l_diam2;

            if ( !scanner.match_minor("TORUS") 
                 || !expect(sep(), ',') 
                 || !expect(parse_side(out l_side), "<material measuring_side>")
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <base_point>")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_normal), "<vector> - direction vector of the torus")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_diam1), "<positive real value> - diameter#1 of the torus")
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_diam2), "<positive real value> - diameter#2 of the torus")
               )
            {
                return scanner.pop_state(false);
            }

            output.feat_torus(a_label, a_def_type, l_side, l_coord_type
                              , new Point3D(l_p), new Vector3D(l_normal), l_diam1, l_diam2);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// GSURF carries no values and is accepted only for a NOMINAL definition type. With any
        /// other type the shape fails here, and since no other shape starts with GSURF, the FEAT
        /// line fails.
        /// </summary>
        private bool parse_feat_def_gsurf(dmisDefinitionType a_def_type, string a_label) // GSURF
        {
            scanner.push_state();

            if ( a_def_type != dmisDefinitionType.NOMINAL 
                 || !scanner.match_minor("GSURF") 
                 || !action(output.feat_gsurf(a_label))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// GCURVE is accepted only for a NOMINAL definition type. It reads a coordinate system with
        /// a point and a plane normal, then an optional PTDATA list. feat_gcurve is given the point
        /// and the normal.
        /// </summary>
        private bool parse_feat_def_gcurve(dmisDefinitionType a_def_type, string a_label) // GCURVE:
                                                                                          // in DMIS Reguide: <gcurve_params> := <cplane_point>, <cplane_ray> {, <ptdata_params>}
                                                                                          // <cplane_point>   := <coordinate system>, <point>
                                                                                          // <cplane_ray>     := <vector>
                                                                                          // <ptdata_params>  := "PTDATA", r, <point>, <normal> {, <point>, <normal> }

        {
            scanner.push_state();

            Coord3D l_p = new Coord3D(0, 0, 0);
            Coord3D l_vec_orient = new Coord3D(0, 0, 0);
            Coord3D l_in_point = new Coord3D(0, 0, 0);
            Coord3D l_in_normal = new Coord3D(0, 0, 0);
            List<Point3D> l_points = new List<Point3D>();
            List<Vector3D> l_directions = new List<Vector3D>();

            dmisCoordinateSystem l_coord_type;
            if ( 
                 a_def_type != dmisDefinitionType.NOMINAL 
                 || !scanner.match_minor("GCURVE") 
                 || !expect(sep(), ',') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "point of the cut plane")
                 || !expect(sep(), ',') 
                 || !expect(parse_vec3(out l_vec_orient), "<vector> - surface normal of the cut plane")
               )
            {
                return scanner.pop_state(false);
            }

            // PTDATA must come after a comma. The pairs after it are read until a pair is not
            // followed by a comma.
            if (sep() && scanner.match_minor("PTDATA"))
            {
                bool l_sep = true;

                // The result of this sep is ignored, so the comma after PTDATA may be left out.
                sep();

                while (l_sep)
                {
                    if (!expect(parse_vec3(out l_in_point), "<vector> - surface normal at the measurement point") 
                        || !expect(sep(), ',') 
                        || !expect(parse_vec3(out l_in_normal), "<vector> - surface normal at the measurement point"))
                    {
                        return scanner.pop_state(false);
                    }

                    l_points.Add(new Point3D(l_in_point));
                    l_directions.Add(new Vector3D(l_in_normal));

                    if (!sep())
                    {
                        l_sep = false;
                    }
                }
            }
            
            // The result of feat_gcurve decides the outcome, so a false result rewinds the whole
            // GCURVE text.
            if (action(output.feat_gcurve(a_label, new Point3D(l_p), new Vector3D(l_vec_orient))))
            {
                return scanner.pop_state(true);
            }
                        
            return scanner.pop_state(false);
        }

        /// <summary>
        /// Handles
        /// D(&lt;new&gt;)=DATSET/DAT(a),&lt;axis&gt;,ZORIG,DAT(b),&lt;axis&gt;,DAT(c),XORIG,YORIG
        /// in exactly that order. The D label, '=' and DATSET are tested bare, so D(...)=TRANS
        /// lines fall through to parse_trans_def later in parse_line. datset receives the new
        /// datum, the three datum names and the two axis directions; the origin words are fixed
        /// markers.
        /// </summary>
        private bool parse_datset_def() // datset_def := <label> = DATSET"/" (DAT(<label>),XDIR / -XDIR / YDIR / -YDIR / ZDIR / -ZDIR,
                                        // [[ ZORIG, DAT(<label>),XDIR / -XDIR / YDIR / -YDIR / ZDIR / -ZDIR, ] DAT(<label>), 
                                        // ZORIG / XORIG / YORIG, DAT(<label>), ZORIG / XORIG, ZORIG / YORIG]) <EOL>
        {
            scanner.push_state();

            dmisLabelType l_datum_label_type, l_datset_input_datum_label_type;
            String l_datum_new_name, l_datum1_name, l_datum2_name, l_datum3_name;
            dmisAxisDirection l_axis1_direction, l_axis2_direction;
            if ( 
                 !parse_label(out l_datum_label_type, out l_datum_new_name) || l_datum_label_type != dmisLabelType.D
                 || !scanner.match_char('=') || !scanner.match_major("DATSET") || !expect(scanner.match_char('/'), '/')
                 || !expect(parse_label(out l_datset_input_datum_label_type, out l_datum1_name) && l_datset_input_datum_label_type == dmisLabelType.DAT, "DAT(<label>)")
                 || !expect(sep(), ',') || !expect(parse_axis_direction(out l_axis1_direction), "Axis#1 direction")
                 || !expect(sep(), ',') || !expect(match_enum_param(dmisOriginCoord.ZORIG), dmisOriginCoord.ZORIG.ToString())
                 || !expect(sep(), ',') || !expect(parse_label(out l_datset_input_datum_label_type, out l_datum2_name) && l_datset_input_datum_label_type == dmisLabelType.DAT, "DAT(<label>)")
                 || !expect(sep(), ',') || !expect(parse_axis_direction(out l_axis2_direction), "Axis#2 direction")
                 || !expect(sep(), ',') || !expect(parse_label(out l_datset_input_datum_label_type, out l_datum3_name) && l_datset_input_datum_label_type == dmisLabelType.DAT, "DAT(<label>)")
                 || !expect(sep(), ',') || !expect(match_enum_param(dmisOriginCoord.XORIG), dmisOriginCoord.XORIG.ToString())
                 || !expect(sep(), ',') || !expect(match_enum_param(dmisOriginCoord.YORIG), dmisOriginCoord.YORIG.ToString())
                 || !action(output.datset(l_datum_new_name, l_datum1_name, l_axis1_direction, l_datum2_name, l_axis2_direction, l_datum3_name))
                 || !expect(scanner.match_eol(), "<EOL>")
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// A leading '-' selects the negative enum value, so "-YDIR" gives MINUS_YDIR. The minus is
        /// consumed even if no axis name follows, but the outer pop_state rewinds it.
        /// </summary>
        private bool parse_axis_direction(out dmisAxisDirection a_axis_direction)
        {
            a_axis_direction = dmisAxisDirection.ZDIR;
            bool fl_plus = true;

            scanner.push_state();

            if (scanner.match_char('-'))
            {
                fl_plus = false;
            }

            if (scanner.match_param_name(dmisAxisDirection.XDIR.ToString()))
            {
                a_axis_direction = fl_plus ? dmisAxisDirection.XDIR : dmisAxisDirection.MINUS_XDIR;
                return scanner.pop_state(true);
            }

            if (scanner.match_param_name(dmisAxisDirection.YDIR.ToString()))
            {
                a_axis_direction = fl_plus ? dmisAxisDirection.YDIR : dmisAxisDirection.MINUS_YDIR;
                return scanner.pop_state(true);
            }

            if (scanner.match_param_name(dmisAxisDirection.ZDIR.ToString()))
            {
                a_axis_direction = fl_plus ? dmisAxisDirection.ZDIR : dmisAxisDirection.MINUS_ZDIR;
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }

        /// <summary>
        /// Handles two forms. A label named exactly POINT_DATUM, compared case-sensitively with
        /// string.Equals, is followed by three labels after XORIG, YORIG and ZORIG. l_label is
        /// overwritten each time, so trans receives the third label with 0, 0, 0. Any other label
        /// must be a D label followed by three origin values. For example,
        /// D(D1)=TRANS/XORIG,10,YORIG,0,ZORIG,-5 gives trans(D1, 10, 0, -5).
        /// </summary>
        private bool parse_trans_def() // trans_def := (<label> = ("POINT_DATUM" "=" "TRANS"| D "=" "TRANS") "/"(< ZORIG | YORIG | XORIG > = <real_value> | <label> [, ...])[ , ...]) <EOL>
        {
            scanner.push_state();

            dmisLabelType l_label_type;
            String l_label;
            if (parse_label(out l_label_type, out l_label))
            {
                double x, y, z;
                if (l_label.Equals("POINT_DATUM"))
                {
                    if (!scanner.match_char('=') || !scanner.match_major("TRANS") || !expect(scanner.match_char('/'), '/') 
                        || !expect(match_enum_param(dmisOriginCoord.XORIG), dmisOriginCoord.XORIG.ToString()) 
                        || !expect(sep(), ',') || !parse_label(out l_label_type, out l_label) 
                        || !expect(sep(), ',') 
                        || !expect(match_enum_param(dmisOriginCoord.YORIG), dmisOriginCoord.YORIG.ToString()) 
                        || !expect(sep(), ',') || !parse_label(out l_label_type, out l_label)
                        || !expect(sep(), ',') 
                        || !expect(match_enum_param(dmisOriginCoord.ZORIG), dmisOriginCoord.ZORIG.ToString()) 
                        || !expect(sep(), ',') || !parse_label(out l_label_type, out l_label)
                        || !action(output.trans(l_label, 0, 0, 0)) 
                        || !expect(scanner.match_eol(), "<EOL>")
                       )
                    {
                        return scanner.pop_state(false);
                    }
                }
                else if (l_label_type != dmisLabelType.D || !scanner.match_char('=') || !scanner.match_major("TRANS") || !expect(scanner.match_char('/'), '/')
                         || !expect(match_enum_param(dmisOriginCoord.XORIG), dmisOriginCoord.XORIG.ToString()) || !expect(sep(), ',') 
                         || !expect(parse_real_val(out x), "<real> - X coordinate of origin") 
                         || !expect(sep(), ',') || !expect(match_enum_param(dmisOriginCoord.YORIG), dmisOriginCoord.YORIG.ToString())
                         || !expect(sep(), ',') 
                         || !expect(parse_real_val(out y), "<real> - Y coordinate of origin") || !expect(sep(), ',')
                         || !expect(match_enum_param(dmisOriginCoord.ZORIG), dmisOriginCoord.ZORIG.ToString())
                         || !expect(sep(), ',') 
                         || !expect(parse_real_val(out z), "<real> - Z coordinate of origin") 
                         || !action(output.trans(l_label, x, y, z)) 
                         || !expect(scanner.match_eol(), "<EOL>")
                        )
                {
                        return scanner.pop_state(false);
                }
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Accepts V(&lt;label&gt;)=VFORM and skips the rest of the line; nothing reaches output.
        /// </summary>
        private bool parse_vform_def() // vform_def := vform_name "=" "VFORM" <EOL>
        {
            scanner.push_state();

            dmisLabelType l_label_type;
            String l_label;
            if (    !parse_label(out l_label_type, out l_label) || l_label_type != dmisLabelType.V 
                 || !expect(scanner.match_char('='), '=') || !expect(scanner.match_major("VFORM"), "VFORM")
               )
            {
                return scanner.pop_state(false);
            }

            scanner.get_line();

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Accepts SAVE/DA(&lt;label&gt;) only; any other label type reports the datum message.
        /// save is called before the line end is checked, so a line with trailing text still
        /// reaches output before it fails.
        /// </summary>
        private bool parse_save()
        {
            scanner.push_state();

            dmisLabelType l_dat_label_type;
            String l_dat_name;
            if ( !scanner.match_major("SAVE") || !expect(scanner.match_char('/'), '/') 
                 || 
                 !expect(parse_label(out l_dat_label_type, out l_dat_name) && l_dat_label_type == dmisLabelType.DA, "<label> - datum to apply translation to")
                 || !action(output.save(l_dat_name)) 
                 || !expect(scanner.match_eol(), "<EOL>") 
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// RECALL accepts a DA or an SA label and passes the label type to recall together with the
        /// name.
        /// </summary>
        private bool parse_recall()
        {
            scanner.push_state();

            dmisLabelType l_dat_reference_label_type;
            String l_dat_reference_name;
            if (!scanner.match_major("RECALL") || !expect(scanner.match_char('/'), '/') 
                 || 
                (!expect(parse_label(out l_dat_reference_label_type, out l_dat_reference_name) 
                        && (l_dat_reference_label_type == dmisLabelType.DA || l_dat_reference_label_type == dmisLabelType.SA), "<label> - datum to save")
                 || !action(output.recall(l_dat_reference_name, l_dat_reference_label_type)) 
                 || !expect(scanner.match_eol(), "<EOL>") )
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads one parameter word and returns the enum member whose declared name matches it by
        /// names_equal. Enum.Parse is given the declared name, so the result does not depend on how
        /// the input spells it. T must be an enum type, because Enum.GetNames throws otherwise.
        /// With no match the scanner rewinds and the value stays default(T).
        /// </summary>
        private bool parse_enum_param<T>(out T a_enum_val)
        {
            a_enum_val = default(T);

            scanner.push_state();

            string l_param;
            if (!scanner.scan_param_name(out l_param))
            {
                return scanner.pop_state(false);
            }

            Type l_type = typeof(T);
            foreach (var par in Enum.GetNames(l_type))
            {
                if (scanner.names_equal(par, l_param))
                {
                    a_enum_val = (T)Enum.Parse(l_type, par);
                    return scanner.pop_state(true);
                }
            }

            return scanner.pop_state(false);
        }

        /// <summary>
        /// Succeeds only for the one given member. Example: match_enum_param(dmisOriginCoord.ZORIG)
        /// fails on XORIG and rewinds, so callers can report the exact word expected.
        /// </summary>
        private bool match_enum_param<T>(T a_enum_val)
        {
            scanner.push_state();

            T l_parsed_val;
            if (!parse_enum_param(out l_parsed_val) || !l_parsed_val.Equals(a_enum_val))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Consumes a run of lines that each start with $$, using one get_line per line. The result
        /// is is_processed_ok after the last such line. It is false when the first line is not a
        /// comment, and nothing is consumed then.
        /// </summary>
        private bool parse_comment() // comment := “$$” { <any char except “<EOL>”> } { <EOL> comment }
        {
            scanner.push_state();

            bool l_res = false;

            while (true)
            {
                // Each attempt has its own state, so a line that is not a comment is rewound
                // before the loop ends. The outer state keeps all comment lines taken so far.
                scanner.push_state();

                if (!scanner.match_str("$$"))
                {
                    scanner.pop_state(false);
                    break;
                }

                scanner.pop_state(true);
                scanner.get_line();

                l_res = is_processed_ok;
            }

            return scanner.pop_state(l_res);
        }

        /// <summary>
        /// Always returns false, so parse_line moves on to the next alternative.
        /// </summary>
        private bool parse_calib_seq() // calib_line
        {
            return false;
        }

        /// <summary>
        /// Handles DO/&lt;index&gt;,&lt;start&gt;,&lt;limit&gt;[,&lt;step&gt;] with a declared
        /// INTEGER index. It runs the body by parsing it again for each index value, then requires
        /// ENDDO. Start, limit and step may be literals or variables; see
        /// parse_positive_intener_val for how a variable becomes an integer.
        /// </summary>
        private bool parse_do_seq() // do_seq := "DO" '/' t_index_var_name t_index_var_type comma dec_integer_val comma dec_integer_val [comma decinter_val]
                                    //                 '<EOL>' decl_seq '<EOL>' 'ENDDO'
        {
            String index_var;
            dmisVariableType var_type;
            int val_init, val_limit;
            // The step defaults to 1 when the optional fourth argument is missing. It is added on
            // each pass. A literal step is a positive integer; one read from a variable may be
            // negative and then counts down. A zero step is rejected.
            int val_step = 1;

            scanner.push_state();
            if (!scanner.match_major("DO") || !expect(scanner.match_char('/'), '/') 
                || !expect(scanner.scan_var_name(out index_var), "Index variable name") 
                || !expect(get_variable_type(index_var, out var_type) && var_type == dmisVariableType.INTEGER, "Name of declared integer variable")
                || !expect(sep(), ',') ||	!expect(parse_positive_intener_val(out val_init), "Index initial value") 
                || !expect(sep(), ',') || !expect(parse_positive_intener_val(out val_limit), "Index limit value")
               )
            {
                return scanner.pop_state(false);
            }

            if (sep() && !expect(parse_positive_intener_val(out val_step) && val_step != 0, "Index increment value"))
            {
                return scanner.pop_state(false);
            }

            if (!expect(scanner.match_eol(), "<EOL>"))
            {
                return scanner.pop_state(false);
            }

            // The index is stored before the body runs, because expressions in the body read it
            // through parse_var from m_variables_int.
            m_variables_int[index_var] = val_init; // set init value of index var

            // An index is past the limit when it is above it, or below it for a negative step.
            bool past_limit(int a_index) => val_step > 0 ? a_index > val_limit : a_index < val_limit;

            // A start already past the limit runs no pass. The body lines are then skipped, as a
            // false IF skips its lines, and the scanner stops before ENDDO.
            while (past_limit(val_init) && !scanner.is_end)
            {
                // Peeks for ENDDO. pop_state(false) always rewinds here, so ENDDO stays in place
                // for the check after the loops and only other lines are consumed. Example:
                // DO/I,5,1 with the default step 1 starts past the limit and skips straight to
                // ENDDO.
                scanner.push_state();
                bool l_enddo = scanner.match_major("ENDDO");
                scanner.pop_state(false);
                if (l_enddo)
                {
                    break;
                }
                scanner.get_line();
            }

            while (!past_limit(m_variables_int[index_var]))
            {
                scanner.push_state(); // save the position of the first declaraion in cycle
                parse_seq();
                // Every pass except the last rewinds to the saved start of the body, so the same
                // lines run again with the next index value. The last pass, after which the next
                // index would pass the limit, keeps the position after the body. With DO/I,1,4,2
                // the body runs for I = 1 and 3. It is rewound after 1 and kept after 3, so the
                // scanner then stands before ENDDO.
                scanner.pop_state(past_limit(m_variables_int[index_var] + val_step));
                m_variables_int[index_var] += val_step; // modify index
            }

            // After the loops the scanner must stand at ENDDO, which is then consumed together
            // with its line end.
            if (!scanner.match_major("ENDDO") || !expect(scanner.match_eol(), "<EOL>"))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Handles IF/&lt;condition&gt; and evaluates the condition once, while parsing. When it is
        /// true, the lines are parsed up to the first one that does not parse, and then lines are
        /// skipped until ENDIF, which also skips any ELSE part. When it is false, lines are skipped
        /// until ELSE or ENDIF. After ELSE, the lines are parsed and ENDIF must follow them.
        /// </summary>
        private bool parse_if_seq() // if_seq := "IF" '/' '(' relation ')' '<EOL>' decl_seq ["ELSE" '<EOL>' decl_seq] 
                                    //'ENDIF' '<EOL>'
        {
            scanner.push_state();

            bool expr_res;
            if (!scanner.match_major("IF") || !expect(scanner.match_char('/'), '/') 
                || !expect(parse_expr(out expr_res), "<condition> - boolean expression") 
                || !expect(scanner.match_eol(), "<EOL>")
               )
            {
                return scanner.pop_state(false);
            }

            if (expr_res)
            {
                parse_seq(); // make a if-part of the statement

                /* find out the "ENDIF" sign and exit
                 */
                while (!scanner.is_end)
                {
                    // Each line is tested for ENDIF and rewound if it is something else, then
                    // dropped with get_line. ENDIF itself stays consumed through pop_state(true)
                    // and must end its line.
                    scanner.push_state();
                    if (scanner.match_name("ENDIF"))
                    {
                        scanner.pop_state(true);
                        if (!expect(scanner.match_eol(),"<EOL>")) // skip the rest of the line
                        {
                            return scanner.pop_state(false);
                        }
                        return scanner.pop_state(true);
                    }
                    scanner.pop_state(false);
                    scanner.get_line();
                }
            }
            else
            {
                while (!scanner.is_end)
                {
                    scanner.push_state();
                    // ELSE is tested before ENDIF. Finding either one ends the search, so the
                    // first such word seen closes this IF.
                    if (scanner.match_name("ELSE"))
                    {
                        scanner.pop_state(true);
                        if (!expect(scanner.match_eol(),"<EOL>")) // skip the rest of the line
                        {
                            return scanner.pop_state(false);
                        }
                        parse_seq(); // make the else-part of the statement

                        if (!expect(scanner.match_name("ENDIF"), "ENDFIL") || !expect(scanner.match_eol(),"<EOL>"))
                        {
                            return scanner.pop_state(false);
                        }

                        return scanner.pop_state(true);
                    }
                    else if (scanner.match_name("ENDIF"))
                    {
                        scanner.pop_state(true);
                        if (!expect(scanner.match_eol(),"<EOL>")) // skip the rest of the line
                        {
                            return scanner.pop_state(false);
                        }
                        return scanner.pop_state(true);
                    }
                    scanner.pop_state(false);
                    scanner.get_line();
                }
            }
            // Reached only when the input ends before ELSE or ENDIF is found.
            expected("ELSE or ENDIF");
            return scanner.pop_state(false);
        }

        /// <summary>
        /// Accepts M(&lt;label&gt;)=MACRO and skips every line up to one that starts with ENDMAC,
        /// without parsing or running the lines in between. The ENDMAC line must then end.
        /// </summary>
        private bool parse_macro_seq()
        {
            scanner.push_state();

            dmisLabelType l_macro_label_type;
            String l_macro_name;
            if (!parse_label(out l_macro_label_type, out l_macro_name) || l_macro_label_type != dmisLabelType.M || !expect(scanner.match_char('='), '=') 
                || !expect(scanner.match_major("MACRO"), "MACRO"))
            {
                return scanner.pop_state(false);
            }

            scanner.get_line();
            while (!scanner.is_end && !scanner.match_major("ENDMAC"))
            {
                scanner.get_line();
            }

            if (!expect(scanner.match_eol(), "<EOL>"))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Handles MEAS/&lt;feature type&gt;,F(&lt;label&gt;),&lt;count&gt; and tells output
        /// through meas. It then takes the allowed measurement lines, requires ENDMES, and calls
        /// endmeas with the same label. Example: MEAS/POINT,F(P1),1 gives meas(POINT, P1, 1).
        /// </summary>
        private bool parse_meas_seq()  // inspection_cmd := "MEAS" '/' <feature_type> ',' <feature_id_cmd> ','
                                                // <positive_integer_value> '<EOL>' { inspection_seq_content } 'ENDMES' <EOL>
        {
            scanner.push_state();

            dmisLabelType l_meas_label_type;
            String l_meas_name;
            int l_min_num_points;
            dmisMeasurableFeatureType l_feat_type;

            if (!scanner.match_major("MEAS") || !expect(scanner.match_char('/'), '/') 
                || !expect(parse_measurable_feat_type(out l_feat_type), "<feature type> - feature type to be measured")
                || !expect(sep(), ',') 
                || !expect(parse_label(out l_meas_label_type, out l_meas_name) && l_meas_label_type == dmisLabelType.F, "<F(label)> - label of feature to be measured") 
                || !expect(sep(), ',') 
                || !expect(parse_positive_intener_val(out l_min_num_points), "<positive integer value> - minimum number of points to be measured")
                || !expect(scanner.match_eol(), "<EOL>") 
                || !action(output.meas(l_feat_type, l_meas_name, l_min_num_points))
               )
            {
                return scanner.pop_state(false);
            }

            // The empty loop repeats parse_meas_block_allowed until a line is not one of its
            // forms. Blank and comment lines are not among those forms, so one inside a MEAS block
            // stops the loop, and ENDMES is then expected at that line.
            do
            {
            } while (parse_meas_block_allowed());

            if (!expect(scanner.match_major("ENDMES"), "ENDMES") || !expect(scanner.match_eol(),"<EOL>")
                || !action(output.endmeas(l_meas_name)))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// The only statements allowed between MEAS and ENDMES: ASSIGN, DO, PTMEAS, PAMEAS, GOTO,
        /// SNSET, FINPOS, FEDRAT and FLY, tried in that order.
        /// </summary>
        private bool parse_meas_block_allowed() /* meas_block := [assign_def | "DO" decl_seq "ENDDO"| meas_point_on_surf_cmd | 
                                                      * meas_point_on_path_cmd| goto_point_cmd | sensor_setting_cmd 
                                                      * | positioning_sensitivity_cmd 
                                                      * | meas_vel_setting_cmd]
                                                      */
        {
            scanner.push_state();

            if (!parse_assign_def() && !parse_do_seq() 
                && !parse_ptmeas() && !parse_pameas()
                && !parse_goto() 
                && !parse_snset() 
                && !parse_finpos() 
                && !parse_fedrat()
                && !parse_fly()
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// FLY/OFF calls fly(0). FLY/&lt;value&gt; calls fly with that value, which must be 0 or
        /// more. The &amp;&amp; pairs bind before ||, so OFF is tried first and the distance is
        /// read only when OFF is absent.
        /// </summary>
        private bool parse_fly()
        {
            double fly = 0;
            scanner.push_state();
            if (scanner.match_major("FLY") && expect(scanner.match_char('/'), '/')
                && expect(scanner.match_name("OFF") && action(output.fly(fly)) || expect(parse_positive_real_val(out fly), "<positive real value> - fly distance") && action(output.fly(fly)), "<positive real value, OFF> - fly distance")
                )
            {
                return scanner.pop_state(true);
            }
            return scanner.pop_state(false);
        }

        /// <summary>
        /// PTMEAS/&lt;coordinate system&gt;,&lt;point&gt;[,&lt;normal&gt;] calls ptmeas with or
        /// without the normal. Example: PTMEAS/CART,10,0,5,0,0,1 passes the point (10,0,5) and the
        /// normal (0,0,1).
        /// </summary>
        private bool parse_ptmeas() // ptmeas := "PTMEAS" "/" coord_pt3 [sep normal] <EOL>
        {
            scanner.push_state();

            dmisCoordinateSystem l_coord_type;
            Coord3D l_p, l_normal;
            if (
                 !scanner.match_major("PTMEAS") || !expect(scanner.match_char('/'), '/') 
                 || !expect(parse_coord_pt3(out l_coord_type, out l_p), "<coordinate system>, <point> - point to be measured") 
                 || 
                    !(
                      (sep() && expect(parse_vec3(out l_normal), "<vector> - surface normal at the measurement point") 
                        && expect(scanner.match_eol(), "<EOL>") 
                        && action(output.ptmeas(l_coord_type, new Point3D(l_p), new Vector3D(l_normal))))
                      ||  
                      (expect(scanner.match_eol(), "<EOL>") && action(output.ptmeas(l_coord_type, new Point3D(l_p))))
                    )
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads DISTANCE, a distance, SCNVEL, MMPS and a velocity as fixed words and values, then
        /// a label and an optional direction triple. pameas receives the label name and the
        /// direction, or null when none is given.
        /// </summary>
        private bool parse_pameas()
        {
            Coord3D l_vec = null;
            dmisLabelType l_fi_label_type = dmisLabelType.UNDEF;
            scanner.push_state();
            if (
                  !scanner.match_major("PAMEAS") || !expect(scanner.match_char('/'), '/') 
                  || !expect(scanner.match_name("DISTANCE"), "DISTANCE")
                  || !expect(sep(), ',') || !parse_positive_real_val(out Double len)
                  || !expect(sep(), ',') || !expect(scanner.match_name("SCNVEL"), "SCNVEL")
                  || !expect(sep(), ',') || !expect(scanner.match_name("MMPS"), "MMPS") 
                  || !expect(sep(), ',') || !parse_positive_real_val(out Double vel)
                  || !expect(sep(), ',') || !parse_label(out l_fi_label_type, out String l_fi_name)
                  || !(
                          (sep() && parse_vec3(out l_vec) && scanner.match_eol()) 
                          || 
                          scanner.match_eol() 
                      )
                  || !action(output.pameas(l_fi_name, l_vec != null ? new Vector3D(l_vec) : null))
               )
	        {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Any member name of dmisMeasurableFeatureType is accepted.
        /// </summary>
        private bool parse_measurable_feat_type(out dmisMeasurableFeatureType a_measurable_feat_type)
        {
            return parse_enum_param(out a_measurable_feat_type);
        }

        /// <summary>
        /// Four forms are tried in order: a bare point as a Cartesian move, INCR with a distance
        /// and a direction, POL with a point as a polar move, and ARC with a through point and an
        /// end point. Each form must end the line before its output call. Example:
        /// GOTO/INCR,5,0,0,1 calls goto_incr(5, (0,0,1)).
        /// </summary>
        private bool parse_goto() // goto_point_cmd := "GOTO" '/' ((coord_pt3 [sep_motion coord_type]) | 
                                  // (“INCR”’,’<positive_real_value>’,’<vector>) | (“POL”, "SCLAR"’,’ <vector>) 
                                  // | (“ARC”’,’<coord_pt3>’,’<coord_pt3>)) <EOL>
        {
            scanner.push_state();

            if (scanner.match_major("GOTO") && expect(scanner.match_char('/'), '/') 
                &&
                expect(
                    (parse_vec3(out Coord3D l_p) && expect(scanner.match_eol(), "<EOL>") 
                     && action(output.goto_abs(dmisCoordinateSystem.CARTESIAN, new Point3D(l_p))))
                    ||
                    (scanner.match_param_name("INCR") && expect(sep(), ',') 
                     && expect(parse_positive_real_val(out Double l_incr_len), "<positive real value> - distance to move from the current position") 
                     && expect(sep(), ',') && expect(parse_vec3(out Coord3D l_inc_v), "<vector> - direction to move") 
                     && expect(scanner.match_eol(), "<EOL>") 
                     && action(output.goto_incr(l_incr_len, new Vector3D(l_inc_v))))
                    ||
                    (scanner.match_param_name("POL") && expect(sep(), ',') 
                     && expect(parse_vec3(out l_p), "<point> - point to move to") 
                     && expect(scanner.match_eol(), "<EOL>") 
                     && action(output.goto_abs(dmisCoordinateSystem.POLAR, new Point3D(l_p))))
                    ||
                    (scanner.match_param_name("ARC") && expect(sep(), ',') 
                     && expect(parse_vec3(out Coord3D l_p2), "<point> - intermediate point of the arc to move through") 
                     && expect(sep(), ',') 
                     && expect(parse_vec3(out l_p), "<point> - point to move to") 
                     && expect(scanner.match_eol(), "<EOL>") 
                     && action(output.goto_arc(new Point3D(l_p2), new Point3D(l_p))))
                    ,"GOTO parameters"
                    )
               )
            {
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }

        /// <summary>
        /// SNSET/ takes exactly one setting per line: APPRCH, RETRCT, SEARCH or DEPTH. Each is
        /// followed by a value of 0 or more that goes to its own snset call. Example:
        /// SNSET/APPRCH,2 calls snset_apprch(2).
        /// </summary>
        private bool parse_snset()
        {
            scanner.push_state();

            if (!scanner.match_major("SNSET") || !expect(scanner.match_char('/'), '/') 
                || 
                !expect(parse_snset_apprch() || parse_snset_retrct() || parse_snset_search() || parse_snset_depth(), "Sensor set parameters") 
                || !expect(scanner.match_eol(), "<EOL>")
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_snset_apprch()
        {
            scanner.push_state();
            if (!scanner.match_major("APPRCH") || !expect(sep(), ',') 
                || 
                !expect(parse_positive_real_val(out double l_appr_val), "<positive real value> - approach distance")
                || !action(output.snset_apprch(l_appr_val))
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        private bool parse_snset_retrct()
        {
            scanner.push_state();
            if (!scanner.match_major("RETRCT") || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out double l_retr_val), "<positive real value> - retract distance")
                || !action(output.snset_retrct(l_retr_val))
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        private bool parse_snset_search()
        {
            scanner.push_state();
            if (!scanner.match_major("SEARCH") || !expect(sep(), ',') 
                || 
                !expect(parse_positive_real_val(out double l_search_val), "<positive real value> - search distance")
                || !action(output.snset_search(l_search_val))
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        private bool parse_snset_depth()
        {
            scanner.push_state();
            if (!scanner.match_major("DEPTH") || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out double l_depth_val), "<positive real value> - depth")
                || !action(output.snset_depth(l_depth_val))
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /// <summary>
        /// Handles FINPOS/ON or FINPOS/OFF. The line end is checked before finpos is called, so
        /// trailing text prevents the call.
        /// </summary>
        private bool parse_finpos() // finpos_set := "FINPOS" '/' ("ON" | "OFF")
        {
            scanner.push_state();
            if (!scanner.match_major("FINPOS") || !expect(scanner.match_char('/'), '/')
                || !expect(parse_on_off(out dmisOnOffState l_on_off), "<ON or OFF> - fine positioning enabled/disabled flag")
                || !expect(scanner.match_eol(), "<EOL>")
                || !action(output.finpos(l_on_off))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads any parameter word and accepts only the ON and OFF member names; the initial OFF
        /// is just the out value on failure.
        /// </summary>
        private bool parse_on_off(out dmisOnOffState a_state)
        {
            a_state = dmisOnOffState.OFF;
            scanner.push_state();

            string l_val;
            if (!scanner.scan_param_name(out l_val))
            {
                return scanner.pop_state(false);
            }

            if (scanner.names_equal(l_val, dmisOnOffState.ON.ToString()))
            {
                a_state = dmisOnOffState.ON;
            }
            else if (scanner.names_equal(l_val, dmisOnOffState.OFF.ToString()))
            {
                a_state = dmisOnOffState.OFF;
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Example: FEDRAT/POSVEL,MMPS,50 calls fedrat_posvel(50, MMPS). MESVEL works the same way
        /// through fedrat_mesvel.
        /// </summary>
        private bool parse_fedrat()
        {
            scanner.push_state();

            // FEDRAT/(MESVEL,IPM,3000) <EOL>
            if (!scanner.match_major("FEDRAT") || !expect(scanner.match_char('/'), '/') 
                || 
                !expect(parse_fedrat_mesvel() || parse_fedrat_posvel(), "FEDRAT parameters") 
                || !expect(scanner.match_eol(), "<EOL>")
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_fedrat_mesvel() // ("MESVEL", (IPM | IPS | MMPS | MPM), pos_real_val)
        {
            scanner.push_state();

            dmisVelocityUnits l_units;
            double l_val;
            if (!scanner.match_param_name("MESVEL") || !expect(sep(), ',') 
                || !expect(parse_vel_units(out l_units), "<Velocity units>") 
                || !expect(sep(), ',') 
                || !expect(parse_positive_real_val(out l_val), "Measurement velocity value") 
                || !action(output.fedrat_mesvel(l_val, l_units))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_fedrat_posvel() //("POSVEL", (IPM | IPS | MMPS | MPM), pos_real_value)
        {
            scanner.push_state();

            dmisVelocityUnits l_units;
            double l_val;
            if (
                 !scanner.match_param_name("POSVEL") || !expect(sep(), ',') 
                 || !expect(parse_vel_units(out l_units), "<Velocity units>") 
                 || !expect(sep(), ',') 
                 || !expect(parse_positive_real_val(out l_val), "Positioning velocity value") 
                 || !action(output.fedrat_posvel(l_val, l_units))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Accepts IPM, IPS, MMPS or MPM by comparing the word read with each member name. MMPS is
        /// only the default out value when nothing matches.
        /// </summary>
        private bool parse_vel_units(out dmisVelocityUnits a_vel_units)
        {
            a_vel_units = dmisVelocityUnits.MMPS;

            scanner.push_state();

            string l_val;
            if (!scanner.scan_param_name(out l_val))
            {
                return scanner.pop_state(false);
            }

            if (scanner.names_equal(l_val, dmisVelocityUnits.IPM.ToString()))
            {
                a_vel_units = dmisVelocityUnits.IPM;
            }
            else if (scanner.names_equal(l_val, dmisVelocityUnits.IPS.ToString()))
            {
                a_vel_units = dmisVelocityUnits.IPS;
            }
            else if (scanner.names_equal(l_val, dmisVelocityUnits.MMPS.ToString()))
            {
                a_vel_units = dmisVelocityUnits.MMPS;
            }
            else if (scanner.names_equal(l_val, dmisVelocityUnits.MPM.ToString()))
            {
                a_vel_units = dmisVelocityUnits.MPM;
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Handles GOTARG/&lt;point&gt; with its line end, then at least two GOTO lines, any number
        /// of further GOTO lines, and ENDGO. The point may be three bare values or a coordinate
        /// system with three values. The GOTO lines make their own output calls.
        /// </summary>
        private bool parse_motion_seq() // "GOTARG" '/' coordinates <EOL> goto_point_cmd goto_point_cmd {goto_point_cmd} "ENDGO" <EOL>
        {
            // Initialised because the bare-point alternative does not assign the coordinate type.
            dmisCoordinateSystem l_coord_type = dmisCoordinateSystem.CARTESIAN;

            scanner.push_state();

            if (!scanner.match_major("GOTARG") || !expect(scanner.match_char('/'), '/') 
                || 
                !expect(parse_vec3(out Coord3D l_p) || parse_coord_pt3(out l_coord_type, out l_p), "Coordinates") 
                || !expect(scanner.match_eol(), "<EOL>") || !expect(parse_goto(), "GOTO") || !expect(parse_goto(), "GOTO")
               )
            {
                return scanner.pop_state(false);
            }

            // Takes further GOTO lines until one does not parse; that line must be ENDGO.
            do
            {
            } while (parse_goto());

            if (!expect(scanner.match_major("ENDGO"), "ENDGO") || !expect(scanner.match_eol(),"<EOL>"))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// RMEAS, SELECT and XTERN blocks are skipped whole by parse_seq_common. RMEAS closes with
        /// ENDMES.
        /// </summary>
        private bool parse_rmeas_seq()
        {
            return parse_seq_common("RMEAS", "ENDMES");
        }

        private bool parse_select_seq()
        {
            return parse_seq_common("SELECT", "ENDSEL");
        }

        private bool parse_xtern_seq()
        {
            return parse_seq_common("XTERN", "ENDXTN");
        }

        /// <summary>
        /// Accepts a line that starts with the open word and skips every following line until one
        /// starts with the close word. Nothing inside is parsed or sent to output. The line with
        /// the close word must then end.
        /// </summary>
        private bool parse_seq_common(string a_open_word, string a_close_word) /* common_seq := <open_word> <EOL> {dmis_block} <close_word> <EOL>
                                                                                 */
        {
            scanner.push_state();

            if (!scanner.match_major(a_open_word))
            {
                return scanner.pop_state(false);
            }

            scanner.get_line();
            while (!scanner.is_end && !scanner.match_major(a_close_word))
            {
                scanner.get_line();
            }

            if (!expect(scanner.match_eol(), "<EOL>"))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// After OUTPUT/, tries the label forms below in order; parse_output_d, parse_output_ta and
        /// parse_output_t always return false. When none matches, expected reports 'OUTPUT params'.
        /// The end of the line must follow.
        /// </summary>
        private bool parse_output() // output_cmd := "OUTPUT" '/' (report_feat_def_actual_cmd | report_feat_actual_cmd | report_feature_cmd | 
                                    // report_feat_def_nominal_cmd | report_featdef_tolerance_cmd | report_feat_tolerance_cmd) <EOL>
        {
            scanner.push_state();

            if (!scanner.match_major("OUTPUT") || !expect(scanner.match_char('/'), '/') 
                || 
                (!parse_output_d() && !parse_output_fa() && !parse_output_f() 
                 && !parse_output_ta() && !parse_output_t() && !expected("OUTPUT params")) 
                || !expect(scanner.match_eol(), "<EOL>")
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_output_d()
        {
            return false;
        }


        /// <summary>
        /// Starts with an FA label, then tries the fixed form FA, FA, TA before the open list.
        /// Example: in OUTPUT/FA(C1),TA(T1) the fixed form fails at TA(T1) because it is not FA,
        /// and the scanner rewinds. The list form then passes output_fa(C1, [T1]).
        /// </summary>
        private bool parse_output_fa() // OUTPUT/FA(Label), TA(Label), FA(Label), TA(Label),... 
                                       //[[, FA(Nom_Label), TA(Nom_Label), FA(Nom_Label), TA(Nom_Label), ...] 
                                       //[,FA(Nom_Label), TA(Nom_Labelaa)...])
        {
            scanner.push_state();

            dmisLabelType l_in_feat_label_type;
            String l_first_feat_label;

            if (!parse_label(out l_in_feat_label_type, out l_first_feat_label) || l_in_feat_label_type != dmisLabelType.FA)
            {
                return scanner.pop_state(false);
            }

            if (!parse_output_fa_1(l_first_feat_label) && !parse_output_fa_2(l_first_feat_label))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Needs a comma, a second FA label and a TA label. The comma and the second label are
        /// tested bare, so a line not in this form drops quietly to parse_output_fa_2.
        /// </summary>
        private bool parse_output_fa_1(string a_first_feat_label)
        {
            scanner.push_state();

            dmisLabelType l_out_feat_label_type;
            String l_second_feat_label;
            String l_actual_tol_label;
            if (
                 !sep() 
                 || !parse_label(out l_out_feat_label_type, out l_second_feat_label) || l_out_feat_label_type != dmisLabelType.FA || !expect(sep(), ',') 
                 || 
                 !expect(parse_label(out l_out_feat_label_type, out l_actual_tol_label) && l_out_feat_label_type == dmisLabelType.TA, "TA(label)") 
                 || !action(output.output_fa(a_first_feat_label, l_second_feat_label, l_actual_tol_label))
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_output_fa_2(string a_first_feat_label)
        {
            dmisLabelType l_tol_label_type;
            List<String> l_tol_names = new List<string>();
            scanner.push_state();
            bool l_all_parsed = true;
            // Each element has its own state. A missing comma ends the list cleanly, while a comma
            // followed by an unreadable label rewinds only that element and marks the result
            // failed. The label type is not checked here. With OUTPUT/FA(C1) alone the list is
            // empty, and output_fa is still called with it.
            while (true)
            {
                scanner.push_state();
                if (!sep())
                {
                    scanner.pop_state(false);
                    break;
                }

                string l_tol_name;
                if (!expect(parse_label(out l_tol_label_type, out l_tol_name), "TA(label)"))
                {
                    scanner.pop_state(false);
                    l_all_parsed = false;
                    break;
                }
                scanner.pop_state(true);
                l_tol_names.Add(l_tol_name);
            }
            // This is called even when a label fails to parse. l_all_parsed then makes the statement
            // fail, but the output has already been produced.
            output.output_fa(a_first_feat_label, l_tol_names);

            return scanner.pop_state(l_all_parsed);
        }

        /// <summary>
        /// Reads a single F label and calls output_f; parse_output then requires the line to end
        /// after it.
        /// </summary>
        private bool parse_output_f() // OUTPUT/F(Label),[F(2_Label),...,][,FA(Nom_Label),TA(Nom_Label),...,][TA(Label),...,]
                                  // [T(Nom_Label),...,]{, FHELP( evalbox_name , evalution_point_name , evalution_bound_name )}
        {
            scanner.push_state();

            dmisLabelType l_feat_label_type;
            String l_feat_label;
            if (!parse_label(out l_feat_label_type, out l_feat_label) || l_feat_label_type != dmisLabelType.F || !action(output.output_f(l_feat_label)))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_output_ta()
        {
            return false;
        }

        private bool parse_output_t() // OUTPUT/TA(Label),...,[, TA(Nom_Label), ...,][, FHELP( boxname , pointname , boundname )]
        {
            return false;
        }

        /// <summary>
        /// Handles DECL/[GLOBAL|COMMON|LOCAL,]&lt;type&gt;[,&lt;length&gt; for
        /// STRING],&lt;name&gt;{,&lt;name&gt;}. Each name is declared with a zero or empty value;
        /// for example, DECL/REAL,A,B declares A and B as 0. Each name is stored as soon as it is
        /// read. If a later name on the line is already declared, the line fails but the earlier
        /// names stay declared, because rewinding the scanner does not touch the maps.
        /// </summary>
        private bool parse_decl() // decl_statement := “DECL” ‘/’ [decl_attr]  <variable_type> comma [ComChans] <variab_name>
                                // [comma <variab_name> {[comma <variab_name>]}*] <EOL>
        {
            scanner.push_state();

            if (!scanner.match_major("DECL") || !expect(scanner.match_char('/'), '/'))
            {
                return scanner.pop_state(false);
            }

            // Marks where an attribute would start. A recognised attribute followed by its comma
            // is kept; any other name is rewound so that scan_var_type reads it as the type.
            scanner.push_state(); // at which position variable declarations start
            string l_name;
            if (scanner.scan_param_name(out l_name)) // decl_attrib := “GLOBAL” | “COMMON” | “LOCAL” comma
            {
                if (scanner.names_equal(l_name, "GLOBAL") || scanner.names_equal(l_name, "COMMON") || scanner.names_equal(l_name, "LOCAL"))
                {
                    if (expect(sep(), ','))
                    {
                        scanner.pop_state(true);
                    }
                    else
                    {
                        scanner.pop_state(false);
                    }
                }
                else
                {
                    scanner.pop_state(false);
                }
            }

            dmisVariableType l_type;
            if (!expect(scanner.scan_var_type(out l_type), "<variable type> - BOOL/INTGR/LONG/REAL/DOUBLE/VECTOR/CHAR"))
            {
                return scanner.pop_state(false);
            }

            string l_variable_name;
            // A STRING declaration carries a length before the names, which must read as a
            // positive integer value.
            if (l_type == dmisVariableType.STRING)
            {
                int l_string_length;
                if (!expect(sep(), ',') || !expect(parse_positive_intener_val(out l_string_length), "<positive integer value> - length of the string"))
                {
                    return scanner.pop_state(false);
                }
            }

            if (!expect(sep(), ',') || !expect(scanner.scan_var_name(out l_variable_name), "variable name"))
            {
                return scanner.pop_state(false);
            }

            // declare_variable fails on a name already declared in any map, and that ends the line
            // here.
            if (!declare_variable(l_type, l_variable_name))
            {
                return scanner.pop_state(false);
            }

            // Each further comma needs another name; the loop ends at the first position with no
            // comma.
            while (true)
            {
                if (sep())
                {
                    if (expect(scanner.scan_var_name(out l_variable_name), "variable name") 
                        && declare_variable(l_type, l_variable_name))
                    {
                        continue;
                    }

                    return scanner.pop_state(false);
                }

                break;
            }

            if (!expect(scanner.match_eol(), "<EOL>"))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// COMPARE/ON skips the rest of its line, while COMPARE/OFF must end the line. In both
        /// cases compare_item is called with the state, and its result is not checked.
        /// </summary>
        private bool parse_compare() // compare_cmd := "COMPARE" '/' ('OFF' | 'ON' <EOL>)
        {
            scanner.push_state();

            if (!scanner.match_major("COMPARE") || !expect(scanner.match_char('/'), '/'))
            {
                return scanner.pop_state(false);
            }

            dmisOnOffState l_on_off;
            if (scanner.match_name("ON"))
            {
                scanner.get_line();
                l_on_off = dmisOnOffState.ON;
            }
            else if (scanner.match_name("OFF"))
            {
                l_on_off = dmisOnOffState.OFF;
                if (!expect(scanner.match_eol(), "<EOL>"))
                {
                    return scanner.pop_state(false);
                }
            }
            else
            {
                return scanner.pop_state(false);
            }

            output.compare_item(l_on_off);

            return scanner.pop_state(true);
        }

        /// <summary>
        /// After CONST/, tries one construction form at a time. Only the LINE, PLANE and POINT
        /// forms read anything; the others return false straight away. Each of those three reads
        /// its feature type, an F label for the new feature and a method word, and the end of the
        /// line must follow.
        /// </summary>
        private bool parse_const() // construct_def := ("Fl" | "FAl") "=" "CONST" '/' ( const_feat_arc |  const_feat_circle 
                                   // | const_feat_cone | const_feat_cylndr | const_feat_cparln | const_feat_ellips 
                                   // | const_feat_geom | const_feat_line | const_feat_patern | const_feat_plane 
                                   // | const_feat_point |  const_feat_rctngl | const_feat_sgage | const_feat_spart 
                                   // | const_feat_sphere | const_feat_torus )
        {
            scanner.push_state();

            if (!scanner.match_major("CONST") || !expect(scanner.match_char('/'), '/') 
                || 
                !expect(parse_const_arc() || parse_const_circle() || parse_const_cone() || parse_const_cylndr() 
                        || parse_const_cparln() || parse_const_ellips() || parse_const_geom() || parse_const_line() 
                        || parse_const_patern() || parse_const_plane() || parse_const_point() || parse_const_rctngl() 
                        || parse_const_sgage() || parse_const_spart() || parse_const_sphere() || parse_const_torus(), 
                        "Constructed feature declaration") 
                || !expect(scanner.match_eol(), "<EOL>")
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Returns false, so parse_const tries the next form.
        /// </summary>
        private bool parse_const_arc() // feature_arc_cmd := ("MIDARC" ',' <featdef_params1> )
        {
            return false;
        }

        private bool parse_const_circle() // construct_cmd := ("INSCRC" ',' <featdef_params2> | "MIDCRC" ',' <featdef_params1>
                                          // | "SMLDCRC" ',' <featdef_params1> )
        {
            return false;
        }

        private bool parse_const_cone() // construct_cmd := "BLTCON" ',' <featdef_params1>
        {
            return false;
        }

        private bool parse_const_cylndr() // const_cylndr := "BLTCYL" ',' <featdef_params2>
        {
            return false;
        }

        private bool parse_const_cparln() // const_cparln := "CMPPRL" ',' <featdef_params1>
        {
            return false;
        }

        private bool parse_const_ellips() // const_ellips := "INSELP" ',' <featdef_params2>
        {
            return false;
        }

        private bool parse_const_geom() // const_geom := "GEOPAT" ',' <3_position_feat_label> {','<3_position_feat_label>}*
        {
            return false;
        }

        /// <summary>
        /// Expects LINE, an F label for the new line and a method word. Example:
        /// CONST/LINE,F(L1),MIDLI,FA(A1),F(B1) calls const_line_midli(L1, A1, &lt;definition type
        /// of F&gt;, B1).
        /// </summary>
        private bool parse_const_line() // const_line := (const_line_midli | const_line_projli |
                                        //  const_line_tanto | const_line_intof | const_line_perpto |
                                        //  const_line_parto | const_line_offset | const_line_bf)
        {
            scanner.push_state();

            dmisMeasurableFeatureType l_feat_type;
            dmisLabelType l_feat_label_type;
            String l_feat_label;
            // The feature type is tested bare, so a type other than LINE rewinds quietly and
            // parse_const tries the next form.
            if (!parse_measurable_feat_type(out l_feat_type) || l_feat_type != dmisMeasurableFeatureType.LINE || !expect(sep(), ',') 
                || !expect(parse_label(out l_feat_label_type, out l_feat_label) && l_feat_label_type == dmisLabelType.F, "F(<name>) - name of line feature to be constructed") 
                || !expect(sep(), ',') 
                || !expect(parse_const_line_midli(l_feat_label) || parse_const_line_projli(l_feat_label) 
                         || parse_const_line_tanto(l_feat_label) || parse_const_line_intof(l_feat_label) 
                         || parse_const_line_perpto(l_feat_label) || parse_const_line_parto(l_feat_label) 
                         || parse_const_line_offset(l_feat_label) || parse_const_line_bf(l_feat_label), 
                           "<construction method> - a method name to construct a line")
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// The first source must be an FA label and the second an F or FA label. Only the second
        /// label's type is mapped and passed along.
        /// </summary>
        private bool parse_const_line_midli(string a_const_feat_label) // const_line_midli := "MIDLI", sep <labels_of_2_nominal_feat>
        {
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (
                 !scanner.match_param_name("MIDLI") || !expect(sep(), ',') 
                 || 
                 (
                   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined features to be used for construction") 
                   || !expect(sep(), ',') 
                   || !expect(
                             parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                             && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                             "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                   || !action(output.const_line_midli(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                 )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /// <summary>
        /// PROJLI takes an FA label and an optional second F or FA label, choosing the
        /// const_line_projli overload by the same nested pattern as DIAM's priority. With no comma
        /// the one-label call is made; a comma followed by a valid label gives the two-label call.
        /// </summary>
        private bool parse_const_line_projli(string a_const_feat_label) // const_line_projli := "PROJLI", sep_motion <construct_from_feat>
                                                     //                  [[sep_motion <labels_of_2_nominal_feat>]*]
        {
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("PROJLI") || !expect(sep(), ',') 
                || 
                (
                  !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined features to be used for construction") 
                  || (
                       (
                         !sep() 
                         || 
                         !expect(
                                   parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                   && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                   "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction")
                         || !action(output.const_line_projli(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                       )
                       && !action(output.const_line_projli(a_const_feat_label, l_first_feat_name))
                     )
                )
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Once TANTO and its comma match, the line is reported through error and fails. PERPTO,
        /// PARTO and OFFSET below behave the same way.
        /// </summary>
        private bool parse_const_line_tanto(string a_const_feat_label)
        {
            scanner.push_state();
            if (!scanner.match_param_name("TANTO") || !expect(sep(), ',') || !error("Not implemented") )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }
        /// <summary>
        /// INTOF, like BF, needs an FA label and then an F or FA label. It passes both names
        /// together with the second label's definition type.
        /// </summary>
        private bool parse_const_line_intof(string a_const_feat_label) // const_line_intof := “INTOF” sep_motion construct_from_feat sep_motion
                                                     //                  construct_from_feat [ [sep_motion labels_of_2_features]*]
                                                     //construct_from_feat := FA"(" <label> ")" | <label>
        {
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("INTOF") || !expect(sep(), ',') 
                || 
                (   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined features to be used for construction") 
                    || !expect(sep(), ',') 
                    || !expect(
                                 parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                 && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                 "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                    || !action(output.const_line_intof(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }
        private bool parse_const_line_perpto(string a_const_feat_label)
        {
            scanner.push_state();
            if (!scanner.match_param_name("PERPTO") || !expect(sep(), ',') || !error("Not implemented") )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        private bool parse_const_line_parto(string a_const_feat_label)
        {
            scanner.push_state();
            if (!scanner.match_param_name("PARTO") || !expect(sep(), ',') || !error("Not implemented") )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        private bool parse_const_line_offset(string a_const_feat_label)
        {
            scanner.push_state();
            if (!scanner.match_param_name("OFFSET") || !expect(sep(), ',') || !error("Not implemented") )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /// <summary>
        /// Same label rules as INTOF, with the result passed to const_line_bf.
        /// </summary>
        private bool parse_const_line_bf(string a_const_feat_label) // const_line_bf := “BF” sep_motion construct_from_feat 
                                     //       sep_motion construct_from_feat
        {
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("BF") || !expect(sep(), ',') 
                || 
                (   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined feature to be used for construction")
                    || !expect(sep(), ',') 
                    || !expect(
                                parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                "F(<label>) or FA(<label>) - label name of the previously defined feature (nominals or actuals) to be used for construction")
                    || !action(output.const_line_bf(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        private bool parse_const_patern() // const_pat := "PATERN" "," <const_feat_label> {, <1_position_feat_label>}+("XYZ" | "XZY" 
                                          // | "YXZ" | "YZX" | "ZXY" | "ZYX")
        {
            return false;
        }

        /// <summary>
        /// Expects PLANE, an F label and one of the methods MIDPL, PERPTO, TANTO, PARTO or OFFSET.
        /// </summary>
        private bool parse_const_plane() // construct_cmd := ("MIDPL" ',' <featdef_params4b> | "PERPTO" ','
                                         // <featdef_params4a> "," "THRU" "," <featdef_params4a> | "TANTO" ','
                                         // <multi_feat_label> "," <normal> "," <1_position_feat_label> | "PARTO"
                                         // "," “FA" "(" <label> ")" "," "THRU" "," <featdef_params4a> | "PARTO" ","
                                         // <featdef_params4a> "," "THRU" "," <featdef_params4a> "," "OFFSET" ","
                                         // <pos_real_value>)
        {
            scanner.push_state();

            dmisMeasurableFeatureType l_pl_type;
            dmisLabelType l_fl_type;
            String l_fl_name;
            if (!parse_measurable_feat_type(out l_pl_type) || l_pl_type != dmisMeasurableFeatureType.PLANE || !expect(sep(), ',') 
                || 
                (!expect(parse_label(out l_fl_type, out l_fl_name) && l_fl_type == dmisLabelType.F, "F(<name>) - name of plane feature to be constructed") 
                  || !expect(sep(), ',') 
                  || !expect(parse_const_plane_midpl(l_fl_name) || parse_const_plane_perpto(l_fl_name) 
                           || parse_const_plane_tanto(l_fl_name) || parse_const_plane_parto(l_fl_name) 
                           || parse_const_plane_offset(l_fl_name), 
                             "<construction method> - a method name to construct a plane")
                )
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /* featdef_params4b := (“FA" "(" <label> ")" "," FA"(" <label> ")") | ( FA"(" <label> ")" ","
                                                                F"("<name>")") | (F"(" <name> ")" "," FA"(" <label> ")") | (F"(" <name>")" ","F"(" <name> ")")
        */
        private bool parse_const_plane_midpl(string a_const_feat_label) //construct_cmd := "MIDPL" ',' <featdef_params4b>
        {
            // Example: CONST/PLANE,F(P3),MIDPL,FA(P1),FA(P2) calls const_plane_midpl(P3, P1,
            // <definition type of FA>, P2).
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (
                 !scanner.match_param_name("MIDPL") || !expect(sep(), ',') 
                 || 
                 (  !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined features to be used for construction") 
                    || !expect(sep(), ',') 
                    || !expect(
                                parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                    || !action(output.const_plane_midpl(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                 )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /* featdef_params4a := “FA" "(" <label> ")" 
        */
        private bool parse_const_plane_perpto(string a_const_feat_label) //construct_cmd := "PERPTO" ',' <featdef_params4a> "," "THRU" "," <featdef_params4a>
        {
            // Both labels must be FA, with THRU between them. Both definition types are passed to
            // const_plane_perpto_thru.
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("PERPTO") || !expect(sep(), ',') 
                || 
                (   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined features to be used for construction") 
                    || !expect(sep(), ',') 
                    || !expect(scanner.match_param_name("THRU"), "THRU") 
                    || !expect(sep(), ',') 
                    || !expect(parse_label(out l_second_feat_label_type, out l_second_feat_name) && l_second_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined features to be used for construction") 
                    || !action(output.const_plane_perpto_thru(a_const_feat_label, TypeMapper.label_type2def_type(l_first_feat_label_type), l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /// <summary>
        /// Here TANTO reports 'Not supported' after the keyword alone, with no comma required.
        /// </summary>
        private bool parse_const_plane_tanto(string a_const_feat_label)
        {
            scanner.push_state();

            if (!scanner.match_param_name("TANTO") || !error("Not supported") )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /// <summary>
        /// Accepts FA,THRU,F or FA and also F,THRU,FA; the first label's type decides which group
        /// is checked. F,THRU,F reports the FA message and fails. Both label types are mapped and
        /// passed to const_plane_parto_thru.
        /// </summary>
        private bool parse_const_plane_parto(string a_const_feat_label)
        {
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            
            if (scanner.match_param_name("PARTO") && expect(sep(), ',') 
                &&
                expect(
                    parse_label(out l_first_feat_label_type, out l_first_feat_name) 
                    &&
                    (
                        // construct_cmd := "PARTO" "," FA"("<label>")" "," "THRU" "," F"(" <name> ")" | FA"("<label>")"
                        (l_first_feat_label_type == dmisLabelType.FA
                         && expect(sep(), ',') 
                         && expect(scanner.match_param_name("THRU"), "THRU") 
                         && expect(sep(), ',') 
                         && expect(
                                     parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                     && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                     "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                         && action(output.const_plane_parto_thru(a_const_feat_label, TypeMapper.label_type2def_type(l_first_feat_label_type), l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                        )
                        || 
                        // construct_cmd := "PARTO" "," F"(" <name> ")" "," "THRU" "," FA"("<label>")"
                        (l_first_feat_label_type == dmisLabelType.F 
                         && expect(sep(), ',') 
                         && expect(scanner.match_param_name("THRU"), "THRU") 
                         && expect(sep(), ',') 
                         && expect(parse_label(out l_second_feat_label_type, out l_second_feat_name) && l_second_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined features to be used for construction")
                         && action(output.const_plane_parto_thru(a_const_feat_label, TypeMapper.label_type2def_type(l_first_feat_label_type), l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                        )
                    )
                    , "FA(<label>) - label name of the previously defined feature to be used for construction")
                )
            {
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }

        private bool parse_const_plane_offset(string a_const_feat_label)
        {
            scanner.push_state();
            
            if (!scanner.match_param_name("OFFSET") || !error("Not supported") )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /// <summary>
        /// Expects POINT, an F label and one of the methods INTOF, MIDPT, PIERCE or PROJPT.
        /// </summary>
        private bool parse_const_point() // construct_cmd := ("INTOF" ',' <featdef_params5a3rd_postion_omm> | "MIDPT" ','
                                         //            <featdef_params3> | "PIERCE" ',' <featdef_params5a3rd_postion_opt> 
                                         // | "PROJPT" ',' <featdef_params6>)
        {
            scanner.push_state();

            dmisMeasurableFeatureType l_pt_type;
            dmisLabelType l_fp_type;
            String l_fp_name;
            if (
                 !parse_measurable_feat_type(out l_pt_type) || l_pt_type != dmisMeasurableFeatureType.POINT || !expect(sep(), ',') 
                 || (!expect(parse_label(out l_fp_type, out l_fp_name) && l_fp_type == dmisLabelType.F, "F(<name>) - name of point feature to be constructed") 
                     || !expect(sep(), ',') 
                     || !expect(
                                parse_const_point_intof(l_fp_name) || parse_const_point_midpt(l_fp_name) || parse_const_point_pierce(l_fp_name) 
                                || parse_const_point_projpt(l_fp_name), 
                                "<construction method> - a method name to construct a point")
                    )
               )
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /* featdef_params5a3rd_postion_omm := (FA"(" <labels_of_3_features> ")", [sep_motion <pos_vector>]) 
         *                                    | (FA"(" <labels_of_2_features> ")" "," F"("<name> ")" , [sep_motion <pos_vector>]) 
         *                                    | (F"(" <labels_of_2_features> ")" "," FA"(" label ")", [sep_motion <pos_vector>]) 
         *                                    | (F"(" <labels_of_3_features> ")", [sep_motion <pos_vector>])
         *
         * featdef_params5a3rd_postion_opt := (FA"(" <labels_of_2_features> ")", [sep_motion <pos_vector>]) 
         *                                    | (FA"(" <labels_of_2_features> ")" "," F"(" <name> ")", [sep_motion <pos_vector>]) 
         *                                    | (F"(" <labels_of_2_features> ")" "," FA"(" label ")", [sep_motion <pos_vector>]) 
         *                                    | (F"(" <labels_of_2_features> ")" [sep_motion <pos_vector>])
         */
        private bool parse_const_point_intof(string a_const_feat_label) //construct_cmd := "INTOF" "," (<featdef_params5a3rd_postion_omm>)
        {
            // Reads an FA label and then an F or FA label only. const_point_intof gets both names
            // and the second label's definition type.
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("INTOF") || !expect(sep(), ',') 
                || 
                (   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined feature to be used for construction") 
                    || !expect(sep(), ',') 
                    || !expect(
                                parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                    || !action(output.const_point_intof(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /* featdef_params3 :=  (FA"(" <label> ")" "," FA("<label>") ")") |  (FA"(" <label> ")" "," "F("<name>")") 
         *                                  |  (F"(" <name> ")" "," FA"(" <label> ")" ") | (F"(" <name> ")" "," "F("<name>")")
         */
        private bool parse_const_point_midpt(string a_const_feat_label) //constr_cmd := "MIDPT" ',' <featdef_params3>
        {
            // Same label rules as INTOF, passed to const_point_midpt. Example: MIDPT,FA(A),F(B)
            // calls const_point_midpt with A, the definition type of F, and B.
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("MIDPT") || !expect(sep(), ',') 
                || 
                (   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined feature to be used for construction") 
                    || !expect(sep(), ',') 
                    || !expect(
                                parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                    || !action(output.const_point_midpt(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /*   featdef_params5a3rd_postion_opt := (FA"(" <labels_of_2_features> ")", [sep_motion <pos_vector>]) 
         *                                    | (FA"(" <labels_of_2_features> ")" "," F"(" <name> ")", [sep_motion <pos_vector>]) 
         *                                    | (F"(" <labels_of_2_features> ")" "," FA"(" label ")", [sep_motion <pos_vector>]) 
         *                                    | (F"(" <labels_of_2_features> ")" [sep_motion <pos_vector>])
         */
        private bool parse_const_point_pierce(string a_const_feat_label) // construct_cmd := "PIERCE" ',' <featdef_params5a3rd_postion_opt>
        {
            // Same label rules again, with the result passed to const_point_pierce.
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("PIERCE") || !expect(sep(), ',') 
                || 
                (   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined feature to be used for construction") 
                    || !expect(sep(), ',') 
                    || !expect(
                                parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                                && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), 
                                "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                    || !action(output.const_point_pierce(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                )
               )
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }

        /* featdef_params6 := (FA"(" <label> ")" [sep ("F("<name>; FA"(" <label> ")")")] | FA"(" <label> ")") 
        */
        private bool parse_const_point_projpt(string a_const_feat_label) // construct_cmd := "PROJPT" ',' <featdef_params6>
        {
            // PROJPT needs an FA label. A second F or FA label after a comma selects the two-label
            // const_point_projpt. Otherwise the one-label overload is called and its result is not
            // checked.
            scanner.push_state();

            dmisLabelType l_first_feat_label_type, l_second_feat_label_type;
            String l_first_feat_name, l_second_feat_name;
            if (!scanner.match_param_name("PROJPT") || !expect(sep(), ',') 
                || 
                   !expect(parse_label(out l_first_feat_label_type, out l_first_feat_name) && l_first_feat_label_type == dmisLabelType.FA, "FA(<label>) - label name of the previously defined feature to be used for construction")
               )
            {
                return scanner.pop_state(false);
            }

            if (sep()) 
            {
                if (!expect(parse_label(out l_second_feat_label_type, out l_second_feat_name) 
                           && (l_second_feat_label_type == dmisLabelType.FA || l_second_feat_label_type == dmisLabelType.F), "F(<label>) or FA(<label>) - label name of the previously defined features (nominals or actuals) to be used for construction") 
                             || !action(output.const_point_projpt(a_const_feat_label, l_first_feat_name, TypeMapper.label_type2def_type(l_second_feat_label_type), l_second_feat_name))
                    )
                {
                    return scanner.pop_state(false);
                }
            }
            else
            {
                output.const_point_projpt(a_const_feat_label, l_first_feat_name);
            }
            return scanner.pop_state(true);
        }

        private bool parse_const_rctngl() // construct_cmd := "RMBRJN" ',' <featdef_params7>
        {
            return false;
        }

        private bool parse_const_sgage() // construct_cmd := "GAPBTW" ',' <2_position_feat_label>
        {
            return false;
        }

        private bool parse_const_spart() // construct_cmd := "PRTBTW" ',' <2_position_feat_label>
        {
            return false;
        }

        private bool parse_const_sphere() // construct_cmd := ("SPHBJN" ',' <featdef_params8> | "SPHCEN" ',' <featdef_params9> 
                                          //             | "SMLDSP" ',' <featdef_params1>)
        {
            return false;
        }

        private bool parse_const_torus() // construct_cmd := "TORBJN" ',' featdef_params10
        {
            return false;
        }

        /// <summary>
        /// DATDEF/&lt;F or FA label&gt;,DAT(&lt;name&gt;) calls datdef with the datum name, the
        /// feature's definition type and the feature name, before the line end is checked. Example:
        /// DATDEF/FA(PL1),DAT(A) gives datdef(A, &lt;definition type of FA&gt;, PL1).
        /// </summary>
        private bool parse_datdef() // datdef := datum_def_cmd
        {
            scanner.push_state();

            dmisLabelType l_fl_type, l_dat_type;
            String l_fl_name, l_dat_name;
            if (!scanner.match_major("DATDEF") || !expect(scanner.match_char('/'), '/') 
                || 
                (   !expect(parse_label(out l_fl_type, out l_fl_name) && (l_fl_type == dmisLabelType.F || l_fl_type == dmisLabelType.FA), "Feature label") 
                    || !expect(sep(), ',') 
                    || !expect(parse_label(out l_dat_type, out l_dat_name) && l_dat_type == dmisLabelType.DAT, "Datum label") 
                    || !action(output.datdef(l_dat_name, TypeMapper.label_type2def_type(l_fl_type), l_fl_name))
                    || !expect(scanner.match_eol(), "<EOL>")
                )
               )
            {
                return scanner.pop_state(false);
            }
            
            return scanner.pop_state(true);
        }

        private bool empty()
        {
            return true;
        }

        /// <summary>
        /// Consumes one comma if there is one and rewinds otherwise, so a caller can test for an
        /// optional item without losing its place.
        /// </summary>
        private bool sep()
        {
            scanner.push_state();

            return scanner.pop_state(scanner.match_char(','));
        }

        /* label := existing labels mask
         */
        private bool parse_label(out dmisLabelType a_label_type, out String a_label_name)
        {
            // The label type prefix is tested bare, so text that is not a label fails quietly;
            // once a type is recognised, a name must follow. On failure the outputs are UNDEF and
            // an empty name.
            a_label_type = dmisLabelType.UNDEF;
            a_label_name = "";
            scanner.push_state();

            if (!scanner.scan_label_type(out a_label_type) || !expect(scanner.scan_label_name(out a_label_name), "(<label>) - label name"))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// This reader and the three after it map fixed words to enum values and rewind on anything
        /// else. Their initial values only fill the out parameter when nothing matches.
        /// </summary>
        private bool parse_side(out dmisMaterialSide a_side)
        {
            a_side = dmisMaterialSide.INNER;

            scanner.push_state();

            if (scanner.match_name("INNER"))
            {
                a_side = dmisMaterialSide.INNER;
            }
            else if (scanner.match_name("OUTER"))
            {
                a_side = dmisMaterialSide.OUTER;
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_line_ending(out dmisLineEndingType a_line_ending)
        {
            a_line_ending = dmisLineEndingType.FLAT;

            scanner.push_state();

            if (scanner.match_name("FLAT"))
            {
                a_line_ending = dmisLineEndingType.FLAT;
            }
            else if (scanner.match_name("ROUND"))
            {
                a_line_ending = dmisLineEndingType.ROUND;
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// BND maps to BOUNDED and UNBND maps to UNBOUNDED.
        /// </summary>
        private bool parse_bounding_type(out dmisBoundaryType a_bounding_type)
        {
            a_bounding_type = dmisBoundaryType.UNBOUNDED;

            scanner.push_state();

            if (scanner.match_name("BND"))
            {
                a_bounding_type = dmisBoundaryType.BOUNDED;
            }
            else if (scanner.match_name("UNBND"))
            {
                a_bounding_type = dmisBoundaryType.UNBOUNDED;
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool parse_diameter_type(out dmisDiameterType a_diameter_type)
        {
            a_diameter_type = dmisDiameterType.MAJOR;

            scanner.push_state();

            if (scanner.match_name("MAJOR"))
            {
                a_diameter_type = dmisDiameterType.MAJOR;
            }
            else if (scanner.match_name("MINOR"))
            {
                a_diameter_type = dmisDiameterType.MINOR;
            }
            else
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads CART or POL, a comma, then three expressions; a_vec is null on failure.
        /// </summary>
        private bool parse_coord_pt3(out dmisCoordinateSystem a_coord_type, out Coord3D a_vec)
        {
            a_vec = null;

            scanner.push_state();
            if (parse_coord_type(out a_coord_type) && expect(sep(), ',') && expect(parse_vec3(out a_vec), "<point> in specified coordinate system"))
            {
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }

        /// <summary>
        /// One coordinate system word shared by two triples, as used by ELLIPS; both points are
        /// null on failure.
        /// </summary>
        private bool parse_coord_two_pt3(out dmisCoordinateSystem a_coord_type, out Coord3D a_vec1, out Coord3D a_vec2)
        {
            a_vec1 = null;
            a_vec2 = null;

            scanner.push_state();

            if (parse_coord_type(out a_coord_type) && expect(sep(), ',') && expect(parse_vec3(out a_vec1), "<point> in specified coordinate system") 
                && expect(sep(), ',') && expect(parse_vec3(out a_vec2), "<point> in specified coordinate system"))
            {
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }

        /// <summary>
        /// Pushes no state of its own. It consumes CART or POL on a match and relies on the
        /// caller's pop_state to rewind. POL gives POLAR; CARTESIAN is otherwise only the default.
        /// </summary>
        private bool parse_coord_type(out dmisCoordinateSystem a_coord_type)
        {
            a_coord_type = dmisCoordinateSystem.CARTESIAN;

            if (scanner.match_name("CART")) // " < matrix > " | "CART" <EOL>
            {
                a_coord_type = dmisCoordinateSystem.CARTESIAN;
                return true;
            }
            else if (scanner.match_name("POL")) // "POL" <EOL> ( "OBJCS" | "FACECS" | "PRBCS" )
            {
                a_coord_type = dmisCoordinateSystem.POLAR;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads three comma-separated arithmetic expressions; for example, '1+1,2*3,-4' gives (2,
        /// 6, -4). The first expression is tested bare, so text that does not start like an
        /// expression fails quietly. After it, both commas and both components are required. The
        /// result is a Vector3D, which callers turn into a Point3D or a Vector3D.
        /// </summary>
        private bool parse_vec3(out Coord3D a_vec)
        {
            double x = 0;
            double y = 0;
            double z = 0;

            a_vec = null;
            scanner.push_state();

            if (!parse_expr(out x) || !expect(sep(), ',') || !expect(parse_expr(out y), "Expression (2-nd component of a vector/point)")
                || !expect(sep(), ',') || !expect(parse_expr(out z), "Expression (3-rd component of a vector/point)"))
            {
                return scanner.pop_state(false);
            }
            a_vec = new Vector3D(x, y, z);
            return scanner.pop_state(true);
        }

        /// <summary>
        /// Reads a degree value of 0 or more, as a literal or a variable, and sets it on a new
        /// Angle; a negative variable value fails. No state is pushed here, because
        /// parse_positive_real_val rewinds its own failures.
        /// </summary>
        private bool parse_angle(out Angle a_val)
        {
            a_val = Angle.create_deg(0);
            double l_val;
            if (!parse_positive_real_val(out l_val)) // Angle must be positive
                return false;
            a_val.deg = l_val;

            return true;
        }

        /// <summary>
        /// Takes a literal from scan_positive_real, or the value of a declared real or integer
        /// variable, which is rejected if below 0. Zero passes. Only one literal or name is read,
        /// never an expression.
        /// </summary>
        private bool parse_positive_real_val(out Double a_val)
        {
            a_val = 0;
            scanner.push_state();
            if (!scanner.scan_positive_real(out a_val) && !parse_var(out a_val))
            {
                return scanner.pop_state(false);
            }
            if (a_val < 0)
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }
         
        /// <summary>
        /// Takes a literal real or the value of a real or integer variable. Operators are not read,
        /// so with '2*3' the '*3' is left for the caller.
        /// </summary>
        private bool parse_real_val(out Double a_val)
        {
            a_val = 0;
            scanner.push_state();
            if (!scanner.scan_real(out a_val) && !parse_var(out a_val))
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }
         
        /// <summary>
        /// A boolean literal from scan_bool, or a declared BOOL variable.
        /// </summary>
        private bool parse_bool_val(out Boolean a_val)
        {
            a_val = false;
            scanner.push_state();
            if (!scanner.scan_bool(out a_val) && !parse_var(out a_val))
            {
                return scanner.pop_state(false);
            }
            return scanner.pop_state(true);
        }
         
        /// <summary>
        /// Reads a literal through scan_real only. Unlike the Angle overload, it accepts no
        /// variables and makes no sign check.
        /// </summary>
        private bool parse_angle(out double a_val)
        {
            return scanner.scan_real(out a_val);
        }

        /* Math expressions:
         */
        private bool parse_expr(out Double a_val)
        {
            // Evaluates arithmetic while parsing. + and − join terms, * and / join factors, and ^
            // joins potentiations, which gives that order of precedence. A leading sign applies to
            // the first term only, so '-2^2' is -(2^2) = -4 and '-2+3*2' is -2+6 = 4.
            a_val = 0;
            scanner.push_state();

            bool l_minus = false;

            // A leading + or − is consumed; any other operator is rewound and left for parse_term.
            scanner.push_state();
            DMSScanner.mathOperator l_op;
            if (scanner.scan_math_op(out l_op))
            {
                switch (l_op)
                {
                    case DMSScanner.mathOperator.ADD:
                        scanner.pop_state(true);
                        break;
                    case DMSScanner.mathOperator.SUB:
                        l_minus = true;
                        scanner.pop_state(true);
                        break;
                    default:
                        scanner.pop_state(false);
                        break;
                }
            }
            else
            {
                scanner.pop_state(false);
            }

            if (!parse_term(out a_val))
            {
                return scanner.pop_state(false);
            }

            if (l_minus)
            {
                a_val = -a_val;
            }
        
            while (true)
            {
                scanner.push_state();

                // A peeked operator that is not + or − is rewound, which leaves it, or a closing
                // bracket or comma, for the caller.
                if (!scanner.scan_math_op(out l_op) || !scanner.is_addsub_op(l_op))
                {
                    scanner.pop_state(false);
                    break;
                }

                scanner.pop_state(true);

                double term;
                if (!expect(parse_term(out term), "Term"))
                {
                    return scanner.pop_state(false);
                }

                if (scanner.is_add_op(l_op))
                {
                    a_val += term;
                }
                else
                {
                    a_val -= term;
                }
            }

            return scanner.pop_state(true);
        }

        private bool parse_term(out Double a_val)
        {
            // Joins factors with * and /, from left to right. Example: 8/2*3 is (8/2)*3 = 12.
            a_val = 0;
            scanner.push_state();

            if (!parse_factor(out a_val))
            {
                return scanner.pop_state(false);
            }

            while (true)
            {
                scanner.push_state();

                DMSScanner.mathOperator l_op;
                if (!scanner.scan_math_op(out l_op) || !scanner.is_muldiv_op(l_op))
                {
                    scanner.pop_state(false);
                    break;
                }

                scanner.pop_state(true);

                double factor;
                if (!expect(parse_factor(out factor), "Factor"))
                {
                    return scanner.pop_state(false);
                }

                if (scanner.is_mul_op(l_op))
                {
                    a_val *= factor;
                }
                else
                {
                    // A zero divisor reports 'Division by zero' and fails instead of producing
                    // infinity.
                    if (factor == 0)
                    {
                        scanner.pop_state(false);
                        return error("Division by zero");
                    }
                    a_val /= factor;
                }
            }

            return scanner.pop_state(true);
        }

        private bool parse_factor(out Double a_val)
        {
            // Joins potentiations with ^ from left to right using Math.Pow, so 2^3^2 is (2^3)^2 =
            // 64.
            a_val = 0;
            scanner.push_state();

            if (!parse_potentiation(out a_val))
            {
                return scanner.pop_state(false);
            }

            while (true)
            {
                scanner.push_state();

                DMSScanner.mathOperator l_op;
                if (!scanner.scan_math_op(out l_op) || l_op != DMSScanner.mathOperator.POW)
                {
                    scanner.pop_state(false);
                    break;
                }

                scanner.pop_state(true);

                double potenc;
                if (!expect(parse_potentiation(out potenc), "Potentiation"))
                {
                    return scanner.pop_state(false);
                }

                a_val = Math.Pow(a_val, potenc);
            }

            return scanner.pop_state(true);
        }

        private bool parse_potentiation(out Double a_val)
        {
            // Tries, in order, a non-negative literal, a function call, a variable and a bracketed
            // expression. No sign is read here, so '2*-3' fails at the factor while '2*(-3)' gives
            // -6.
            a_val = 0;
            scanner.push_state();

            if (!scanner.scan_positive_real(out a_val) && !parse_func(out a_val) && !parse_var(out a_val))
            {
                // The bracket path runs the full parse_expr, which is how signs and
                // lower-precedence operators nest inside a factor.
                if (!scanner.match_char('(') || !expect(parse_expr(out a_val), "Expression") 
                    || !expect(scanner.match_char(')'), ')'))
                {
                    return scanner.pop_state(false);
                }
            }

            return scanner.pop_state(true);
        }

        private bool parse_func(out Double a_val)
        {
            // Reads a function name, then needs '(' directly after it and the name listed in
            // DMSDef.tbl_func_real. Only ABS, COS and SIN are evaluated; any other name from that
            // table reports an error. The closing bracket is required.
            a_val = 0;
            scanner.push_state();

            string l_name;
            if (!scanner.scan_func_name(out l_name))
            {
                return scanner.pop_state(false);
            }

            // Without a following '(', the name is rewound so that parse_var can read it as a
            // variable.
            if (scanner.look_char() != '(')
            {
                return scanner.pop_state(false);
            }

            // A name followed by '(' that the table does not list is reported as a wrong function
            // name; it is not tried as a variable.
            if (!scanner.lookup_name(l_name, DMSDef.tbl_func_real))
            {
                scanner.pop_state(false);
                return expected("Correct function name that returns REAL type");
            }

            // look_char has already shown that '(' is next, so the result of this match needs no
            // check.
            scanner.match_char('(');
            if (scanner.names_equal(l_name, "ABS"))
            {
                if (!parse_func_abs(out a_val))
                {
                    return scanner.pop_state(false);
                }
            }
            else if (scanner.names_equal(l_name, "COS"))
            {
                if (!parse_func_cos(out a_val))
                {
                    return scanner.pop_state(false);
                }
            }
            else if (scanner.names_equal(l_name, "SIN"))
            {
                if (!parse_func_sin(out a_val))
                {
                    return scanner.pop_state(false);
                }
            }
            else
            {
                scanner.pop_state(false);
                return error("Function is not implemented yet, sorry");
            }

            if (!expect(scanner.match_char(')'), ')'))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        /// <summary>
        /// ABS, COS and SIN each take one full expression as the argument. COS and SIN use Math.Cos
        /// and Math.Sin, which work in radians, so COS(0) is 1 and SIN(0) is 0, while ABS(2-5) is
        /// 3.
        /// </summary>
        private bool parse_func_abs(out Double a_val)
        {
            a_val = 0;

            double val;
            if (!expect(parse_expr(out val), "Expression"))
            {
                return false;
            }
            a_val = Math.Abs(val);
            return true;
        }

        private bool parse_func_cos(out Double a_val)
        {
            a_val = 0;

            Double val;
            if (!expect(parse_expr(out val), "Expression"))
            {
                return false;
            }

            a_val = Math.Cos(val);
            return true;
        }

        private bool parse_func_sin(out Double a_val)
        {
            a_val = 0;

            double val;
            if (!expect(parse_expr(out val), "Expression"))
            {
                return false;
            }

            a_val = Math.Sin(val);
            return true;
        }

        private bool parse_var(out Double a_val)
        {
            // Reads a variable name and returns its value if it is a declared REAL, or else a
            // declared INTEGER converted to double. BOOL, STRING and VECTOR names fail, and the
            // name is rewound.
            a_val = 0;
            scanner.push_state();

            string l_name;
            if (!scanner.scan_var_name(out l_name))
            {
                return scanner.pop_state(false);
            }

            if (m_variables_real.ContainsKey(l_name))
            {
                a_val = m_variables_real[l_name];
                return scanner.pop_state(true);
            }
            else if (m_variables_int.ContainsKey(l_name))
            {
                a_val = Convert.ToDouble(m_variables_int[l_name]);
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }


        /* Boolean expression
         */
        private bool parse_expr(out Boolean a_val)
        {
            // Evaluates a condition. parse_expr joins or() results with OR, or() joins and()
            // results with AND, and and() reads an optional NOT before one term. NOT therefore
            // binds tightest and OR loosest: a OR b AND c is a OR (b AND c). Both sides of each
            // operator are always evaluated.
            a_val = false;
            scanner.push_state();

            if (!or(out a_val))
            {
                return scanner.pop_state(false);
            }

            while (true)
            {
                bool operand;
                if (!scanner.match_bool_op(DMSScanner.boolOperator.OR) || !or(out operand))
                {
                    break;
                }

                a_val |= operand;
            }

            return scanner.pop_state(true);
        }

        private bool or(out Boolean a_val)
        {
            a_val = false;
            scanner.push_state();

            if (!and(out a_val))
            {
                return scanner.pop_state(false);
            }

            while (true)
            {
                bool operand;
                if (!scanner.match_bool_op(DMSScanner.boolOperator.AND) || !and(out operand))
                {
                    break;
                }

                a_val &= operand;
            }

            return scanner.pop_state(true);
        }

        private bool and(out Boolean a_val)
        {
            // NOT applies only to the single term after it, so NOT a AND b is (NOT a) AND b.
            a_val = false;
            scanner.push_state();
            bool l_not = scanner.match_bool_op(DMSScanner.boolOperator.NOT);
            if (!term(out a_val))
            {
                return scanner.pop_state(false);
            }
            if (l_not)
            {
                a_val = !a_val;
            }

            return scanner.pop_state(true);
        }

        private bool term(out Boolean a_val)
        {
            // Tries a boolean literal or BOOL variable first, then a bracketed condition, then a
            // comparison.
            a_val = false;
            scanner.push_state();

            if (!parse_bool_val(out a_val))
            {
                if (!scanner.match_char('(') || !expect(parse_expr(out a_val), "Boolean expression")
                    || !expect(scanner.match_char(')'), ')'))
                {
                    if (!relation(out a_val))
                    {
                        expected("Boolean term");
                        return scanner.pop_state(false);
                    }
                }
            }

            return scanner.pop_state(true);
        }

        private bool relation(out Boolean a_val)
        {
            // Only real comparisons are evaluated; the vector, integer and string variants return
            // false. Integer variables still compare, because inside relation_real parse_var reads
            // them as doubles.
            a_val = false;

            scanner.push_state();

            if (!relation_vec(out a_val) && !relation_int(out a_val) && !relation_real(out a_val) && !relation_string(out a_val))
            {
                return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool relation_vec(out Boolean a_val)
        {
            a_val = false;
            return false;
        }

        private bool relation_string(out Boolean a_val)
        {
            a_val = false;
            return false;
        }

        private bool relation_real(out bool a_val)
        {
            // Parses an arithmetic expression, a comparison operator and a second expression.
            // Equality uses exact double comparison, so comparing 0.1+0.2 with 0.3 for equality
            // gives false.
            a_val = false;

            scanner.push_state();

            double first;
            double second;
            DMSScanner.boolOperator op;
            if (!parse_expr(out first) || !scanner.scan_bool_op(out op) 
                || (op != DMSScanner.boolOperator.EQ && op != DMSScanner.boolOperator.NE 
                    && op != DMSScanner.boolOperator.LT && op != DMSScanner.boolOperator.LE 
                    && op != DMSScanner.boolOperator.GT && op != DMSScanner.boolOperator.GE 
                    || !parse_expr(out second))
               )
            {
                return scanner.pop_state(false);
            }

            switch (op)
            {
                case DMSScanner.boolOperator.EQ:
                    a_val = first == second;
                    break;
                case DMSScanner.boolOperator.NE:
                    a_val = first != second;
                    break;
                case DMSScanner.boolOperator.LT:
                    a_val = first < second;
                    break;
                case DMSScanner.boolOperator.LE:
                    a_val = first <= second;
                    break;
                case DMSScanner.boolOperator.GT:
                    a_val = first > second;
                    break;
                case DMSScanner.boolOperator.GE:
                    a_val = first >= second;
                    break;
                default:
                    return scanner.pop_state(false);
            }

            return scanner.pop_state(true);
        }

        private bool relation_int(out Boolean a_val)
        {
            a_val = false;
            return false;
        }

        private bool parse_var(out Boolean a_val)
        {
            // Only names in the BOOL map count; any other name is rewound.
            a_val = false;
            scanner.push_state();

            string l_name;
            if (!scanner.scan_var_name(out l_name))
            {
                return scanner.pop_state(false);
            }

            if (!m_variables_bool.ContainsKey(l_name))
            {
                return scanner.pop_state(false);
            }

            a_val = m_variables_bool[l_name];
            return scanner.pop_state(true);
        }

        /// <summary>
        /// Takes a positive integer literal, or a declared real or integer variable converted with
        /// Convert.ToInt32. That conversion rounds half to even, so 2.5 gives 2 and 3.5 gives 4,
        /// and it throws OverflowException outside the Int32 range. The variable path has no sign
        /// check, which is how a DO step read from a variable can be negative.
        /// </summary>
        private bool parse_positive_intener_val(out Int32 a_val)
        {
            scanner.push_state();
            if (scanner.scan_positive_int(out a_val))
            {
                return scanner.pop_state(true);
            }

            double dval;
            if (parse_var(out dval))
            {
                a_val = Convert.ToInt32(dval);
                return scanner.pop_state(true);
            }

            return scanner.pop_state(false);
        }

        /// <summary>
        /// Rejects a name already present under any type. New values are false, 0, 0, an empty
        /// string or a default Vector3D, so a DO loop or an expression that reads a variable before
        /// any ASSIGN sees 0.
        /// </summary>
        private bool declare_variable(dmisVariableType a_variable_type, string a_variable_name)
        {
            dmisVariableType l_dummy_type;
            if (get_variable_type(a_variable_name, out l_dummy_type))
            {
                return error(String.Format("Variable {0} already defined", a_variable_name));
            }

            switch (a_variable_type)
            {
                case dmisVariableType.BOOL:
                    m_variables_bool[a_variable_name] = false;
                    break;
                case dmisVariableType.INTEGER:
                    m_variables_int[a_variable_name] = 0;
                    break;
                case dmisVariableType.REAL:
                    m_variables_real[a_variable_name] = 0;
                    break;
                case dmisVariableType.STRING:
                    m_variables_string[a_variable_name] = String.Empty;
                    break;
                case dmisVariableType.VECTOR:
                    m_variables_vec[a_variable_name] = new Vector3D();
                    break;
            }

            return true;
        }

        /// <summary>
        /// Scans the maps in the order BOOL, INTEGER, REAL, STRING, VECTOR, comparing each key with
        /// scanner.names_equal, and returns the first type found.
        /// </summary>
        private bool get_variable_type(string a_variable_name, out dmisVariableType a_variable_type)
        {
            a_variable_type = dmisVariableType.UNDEF;

            foreach (string bool_var_name in m_variables_bool.Keys)
            {
                if (scanner.names_equal(bool_var_name, a_variable_name))
                {
                    a_variable_type = dmisVariableType.BOOL;
                    return true;
                }
            }

            foreach (string int_var_name in m_variables_int.Keys)
            {
                if (scanner.names_equal(int_var_name, a_variable_name))
                {
                    a_variable_type = dmisVariableType.INTEGER;
                    return true;
                }
            }

            foreach (string real_var_name in m_variables_real.Keys)
            {
                if (scanner.names_equal(real_var_name, a_variable_name))
                {
                    a_variable_type = dmisVariableType.REAL;
                    return true;
                }
            }

            foreach (string string_var_name in m_variables_string.Keys)
            {
                if (scanner.names_equal(string_var_name, a_variable_name))
                {
                    a_variable_type = dmisVariableType.STRING;
                    return true;
                }
            }

            foreach (string vec_var_name in m_variables_vec.Keys)
            {
                if (scanner.names_equal(vec_var_name, a_variable_name))
                {
                    a_variable_type = dmisVariableType.VECTOR;
                    return true;
                }
            }
            return false;
        }

        #region Common_methods
        /// <summary>
        /// Sends init_progress with 0, the content length and 0 when a handler is attached, then
        /// parses the whole program. The return value is the result of parse_input_file.
        /// </summary>
        public override bool run()
        {
            if (init_progress != null)
            {
                init_progress.Invoke(0, scanner.content_length, 0);
            }

            return parse_input_file();
        }

        /// <summary>
        /// init_progress fires once per run; update_progress fires from update_progress_smart with
        /// the scanner position.
        /// </summary>
        public event init_progress_delegate init_progress;

        public event update_progress_delegate update_progress;

        /// <summary>
        /// Hides the base output behind the factory type. The getter uses 'as', so it returns null
        /// if base.output holds an object that is not an IDMSAbstractFactory.
        /// </summary>
        public new IDMSAbstractFactory output
        {
            get { return base.output as IDMSAbstractFactory; }
            set { base.output = value; }
        }

        /// <summary>
        /// Reports scanner.content_pos only when a handler is attached. It is called after the
        /// header, after each accepted line and after ENDFIL.
        /// </summary>
        private void update_progress_smart()
        {
            if (update_progress == null) return;
            update_progress.Invoke(scanner.content_pos);
        }

        #endregion // Common methods
    }
}
