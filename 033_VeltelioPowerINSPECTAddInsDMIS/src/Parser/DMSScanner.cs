/*
 * Lexical scanner for DMIS text built on tptScanner: it reads numbers, booleans, names, labels,
 * type words and operators, each through a method that returns true with an out value, or false.
 * Most scan_ and match_ methods call push_state first and return through pop_state with their
 * outcome. While reading a token they switch to read mode IGNORE_NONE so its characters must be
 * contiguous, then restore the earlier mode. Between tokens the default mode lets the skip_whites
 * override drop blanks, line ends and '$' continuation marks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools;
using System.Globalization;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMSScanner : tptScanner
    {
        /// <summary>
        /// Arithmetic operators produced by scan_math_op; POW stands for the two-character '**'.
        /// </summary>
        public enum mathOperator
        {
            ADD,
            SUB,
            MUL,
            DIV,
            POW
        }

        /// <summary>
        /// Relational and logical operators written between dots, such as .EQ. or .AND., produced
        /// by scan_bool_op.
        /// </summary>
        public enum boolOperator
        {
            OR,
            AND,
            NOT,
            EQ,
            NE,
            LT,
            LE,
            GT,
            GE
        }

        /// <summary>
        /// Character predicate passed to scan_name_common to decide which characters may start and
        /// continue a name.
        /// </summary>
        public delegate bool char_classifier(char a_char);

        /// <summary>
        /// Files are read with CRLF line ends, and the read mode starts at IGNORE_WHITESPACE_EOL,
        /// so blanks, line ends and continuation marks between tokens are skipped.
        /// </summary>
        public DMSScanner( string a_filename) : base(tptScannerModeEOL.CRLF, a_filename)
        {
            read_mode = tptScannerModeRead.IGNORE_WHITESPACE_EOL;
        }

        public DMSScanner( DMSScannerStringInput str_input, string input) : base(tptScannerStringInput.STRING_INPUT, tptScannerModeEOL.CRLF, input)
        {
            read_mode = tptScannerModeRead.IGNORE_WHITESPACE_EOL;
        }

        /// <summary>
        /// The read mode becomes IGNORE_NONE before the first character, the mode in which the
        /// skip_whites override returns at once, so the characters must follow each other with no
        /// blanks between them.
        /// </summary>
        public bool match_str( string a_str)
        {
            push_state();
            push_read_mode(tptScannerModeRead.IGNORE_NONE);
            foreach (Char c in a_str)
            {
                if (!match_char(c))
                {
                    pop_read_mode();
                    return pop_state(false);
                }
            }
            pop_read_mode();
            return pop_state(true);
        }

        public bool lookup_name(string a_name,HashSet<string> tlb)
        {
            return  tlb.Contains(a_name);
        }

        /// <summary>
        /// Reserved statement words from DMSDef.tbl_stm; scan_var_name refuses names found here or
        /// in tbl_def.
        /// </summary>
        public bool lookup_stm(string a_stm)
        {
            return lookup_name(a_stm, DMSDef.tbl_stm);

        }

        public bool lookup_def(string a_def)
        {
            return lookup_name(a_def, DMSDef.tbl_def);
        }

        /// <summary>
        /// Case-insensitive comparison through String.Compare with ignoreCase, so "true" equals
        /// "TRUE"; current-culture rules apply.
        /// </summary>
        public bool names_equal(string s1, string s2)
        {
            return String.Compare(s1, s2, true) == 0;
        }

        /// <summary>
        /// Collects a run of contiguous digits after skipping blanks in the current mode; an empty
        /// run, including at end of input, returns false with an empty string.
        /// </summary>
        protected bool scan_digits( out string a_digits)
        {
            a_digits = string.Empty;
            push_state();
            skip_whites();
            if (is_end)
                return pop_state(false);
            push_read_mode(tptScannerModeRead.IGNORE_NONE);
            while (is_digit(look_char()))
            {
                a_digits += get_char().ToString();
            }
            pop_read_mode();
            return pop_state(a_digits != string.Empty);
        }

        public bool scan_positive_int( out int a_val)
        {
            push_state();
            skip_whites();
            a_val = 0;
            string scanned_digits;
            if (!scan_digits(out scanned_digits))
                return pop_state(false);
            // A digit run above Int32.MaxValue, such as "3000000000", makes Convert.ToInt32 throw
            // OverflowException rather than return false.
            a_val = System.Convert.ToInt32(scanned_digits);
            return pop_state(true);
        }

        public bool scan_int( out int a_val)
        {
            push_state();
            // The minus is matched before scan_positive_int skips blanks, so under the default
            // mode '- 12' is accepted; '-12' reads 12 and negates it to -12. A leading '+' is not
            // accepted here, unlike scan_real.
            bool result_sign=match_char('-');
            if (scan_positive_int(out a_val))
            {
                if(result_sign)
                    a_val=-a_val;
                return pop_state(true);
            }
            return pop_state(false);
        }

        /// <summary>
        /// Accepts '.5', '12', '12.' and '12.50', with no exponent; a missing integral or
        /// fractional part stays "0" and the pieces are joined as integral.fraction.
        /// </summary>
        public bool scan_positive_real( out double a_val)
        {
            string l_integral = "0";
            string l_fraction = "0";
            a_val =0;
            push_state();
            skip_whites();
            bool result = false;
            push_read_mode(tptScannerModeRead.IGNORE_NONE);         
            // The leading-dot form '.5' leaves l_integral at "0"; with no dot, l_fraction stays
            // "0" and the integral branch below runs.
            result = match_char('.') && scan_digits(out l_fraction);
            if (!result && scan_digits(out l_integral))
            {
                // After the integral digits the dot and fraction are optional: on '12.' the dot is
                // consumed and scan_digits leaves l_fraction empty, so "0" is used and the value
                // is 12.0.
                l_fraction=(match_char('.') && scan_digits(out l_fraction)) ? l_fraction : "0";
                result=true;
            }
            pop_read_mode();
            if (result)
            {
                // InvariantCulture keeps '.' as the decimal separator whatever the machine locale;
                // "12" + "." + "50" parses to 12.5.
                a_val = double.Parse(l_integral + "." + l_fraction, CultureInfo.InvariantCulture);
            }
            return pop_state(result);
        }

        public bool scan_real( out double a_val)
        {
            push_state();
            // '+' is tried only when no '-' was matched, so '-+1' fails because the positive part
            // then starts at '+'.
            bool result_sign=match_char('-');
            if (!result_sign)
                match_char('+');
            if (scan_positive_real(out a_val))
            {
                if (result_sign)
                    a_val=-a_val;
                return pop_state(true);
            }
            return pop_state(false);
        }

        /// <summary>
        /// Reads a dotted boolean such as '.TRUE.' or '.false.'; a well-formed dotted word other
        /// than TRUE or FALSE returns false.
        /// </summary>
        public bool scan_bool( out bool a_val)
        {
            string l_str;
            a_val = false;
            push_state();
            skip_whites();
            push_read_mode(tptScannerModeRead.IGNORE_NONE);
             
            // '.' is also a valid name character, so the word is read with variable characters
            // only, leaving the closing dot for the match below.
            if (!(match_char('.')&&scan_name_common( out l_str, 16, is_alpha, is_var_char)&& match_char('.')))
            {
                pop_read_mode();
                return pop_state(false);
            }
            pop_read_mode();
            if (names_equal(l_str, "TRUE") )
            {
                a_val=true;
                return pop_state(true);
            }
            if (names_equal(l_str,"FALSE"))
            {
                a_val=false;
                return pop_state(true);
            }
            return pop_state(false);
        }

        /// <summary>
        /// first_char_allowed only looks at the first character; the loop then tests every
        /// character, the first included, with other_chars_allowed, so the first must pass both or
        /// the result is empty and false. A longer word is cut: with a limit of 16, a 20-letter
        /// word gives its first 16 letters and leaves 4 unread.
        /// </summary>
        public bool scan_name_common( out string a_name, int a_max_length,char_classifier first_char_allowed, char_classifier other_chars_allowed)
        {
            a_name=string.Empty;
            push_state();
            skip_whites();
            push_read_mode(tptScannerModeRead.IGNORE_NONE);
            if (is_end || !(first_char_allowed(look_char())))
            {
                pop_read_mode();
                return pop_state(false);
            }
            for (int i = 0; (!is_end) && i < a_max_length && other_chars_allowed(look_char()); i++)
            {
                a_name += get_char().ToString();
            }
            pop_read_mode();
            return pop_state(a_name != string.Empty);
        }

        /// <summary>
        /// The first character must pass is_alpha; the rest are name characters, which include '-'
        /// and '.', up to 16 in all.
        /// </summary>
        public bool scan_name( out string a_name)
        {
            return scan_name_common(out a_name, 16, is_alpha, is_name_char);
        }

        /// <summary>
        /// Unlike scan_name, there is no length limit and no separate first-character test: the
        /// token is the longest run that is_aldig accepts.
        /// </summary>
        public bool scan_param_name(out string a_name)
        {
            a_name = string.Empty;
            push_state();
            skip_whites();
            push_read_mode(tptScannerModeRead.IGNORE_NONE);
            while ((!is_end) && is_aldig(look_char()))
            {
                a_name += get_char().ToString();
            }
            pop_read_mode();
            return pop_state(a_name != string.Empty);
        }

        /// <summary>
        /// The major word is the longest run of is_alpha characters; match_major and match_minor
        /// compare against it.
        /// </summary>
        public bool scan_major( out string a_major)
        {
            a_major = string.Empty;
            push_state();
            skip_whites();
            push_read_mode(tptScannerModeRead.IGNORE_NONE);
            while ((!is_end) && is_alpha(look_char()))
            {
                a_major += get_char().ToString();
            }
            pop_read_mode();
            return pop_state(a_major != string.Empty);
        }

        /// <summary>
        /// The parenthesised name may be up to 64 characters; '-' and '.' are allowed after the
        /// first character, which must be a variable character because every variable character is
        /// also a name character.
        /// </summary>
        public bool scan_label_name( out string a_name)
        {
            a_name = string.Empty;
            push_state();
            if (match_char('(') &&
                scan_name_common(out a_name, 64, is_var_char, is_name_char) &&
                match_char(')'))
            {
                return pop_state(true);
            }
            return pop_state(false);
        }

        /// <summary>
        /// Each match_name reads the whole name and compares all of it, so test order doesn't
        /// matter: on 'FA(x)' the name read is FA, which fails "F" and matches "FA".
        /// </summary>
        public bool scan_label_type( out dmisLabelType a_label_type)
        {
            a_label_type=dmisLabelType.UNDEF;
            if (match_name("F"))
            {
                a_label_type=dmisLabelType.F;
                return true;
            }
            else if (match_name("FA"))
            {
                a_label_type=dmisLabelType.FA;
                return true;
            }
            else if (match_name("T"))
            {
                a_label_type=dmisLabelType.T;
                return true;
            }
            else if (match_name("TA"))
            {
                a_label_type=dmisLabelType.TA;
                return true;
            }
            else if (match_name("S"))
            {
                a_label_type=dmisLabelType.S;
                return true;
            }
            else if (match_name("SA"))
            {
                a_label_type=dmisLabelType.SA;
                return true;
            }
            else if (match_name("DAT"))
            {
                a_label_type=dmisLabelType.DAT;
                return true;
            }
            else if (match_name("M"))
            {
                a_label_type=dmisLabelType.M;
                return true;
            }
            else if (match_name("V"))
            {
                a_label_type=dmisLabelType.V;
                return true;
            }
            else if (match_name("VA"))
            {
                a_label_type=dmisLabelType.VA;
                return true;
            }
            else if (match_name("D"))
            {
                a_label_type=dmisLabelType.D;
                return true;
            }
            else if (match_name("DA"))
            {
                a_label_type=dmisLabelType.DA;
                return true;
            }
            else if (match_name("P"))
            {
                a_label_type=dmisLabelType.P;
                return true;
            }
            // None of the thirteen label words matched, so a_label_type stays UNDEF.
            return false;
        }

        /// <summary>
        /// Maps the word case-insensitively: INTGR and LONG both give INTEGER, CHAR gives STRING,
        /// REAL and DOUBLE give REAL; on an unknown word it returns false with the out value left
        /// at REAL.
        /// </summary>
        public bool scan_var_type( out dmisVariableType a_variable_type)
        {
            string l_var_name;
            a_variable_type = dmisVariableType.REAL;
            push_state();
            if (!scan_param_name(out l_var_name))
                return pop_state(false);
            if (names_equal(l_var_name, "BOOL"))
            {
                a_variable_type = dmisVariableType.BOOL;
                return pop_state(true);
            }
            if (names_equal(l_var_name, "INTGR") || names_equal(l_var_name, "LONG"))
            {
                a_variable_type = dmisVariableType.INTEGER;
                return pop_state(true);

            }
            if (names_equal(l_var_name, "CHAR"))
            {
                a_variable_type = dmisVariableType.STRING;
                return pop_state(true);

            }
            if (names_equal(l_var_name, "REAL") || names_equal(l_var_name, "DOUBLE"))
            {
                a_variable_type = dmisVariableType.REAL;
                return pop_state(true);
            }
            if (names_equal(l_var_name, "VECTOR"))
            {
                a_variable_type = dmisVariableType.VECTOR;
                return pop_state(true);
            }
            return pop_state(false);
        }

        public bool scan_func_name( out string a_func_name)
        {
            return scan_var_name(out a_func_name);
        }

        /// <summary>
        /// Every character must pass is_var_char, up to 16, and the name is refused when it is in
        /// the definition or statement keyword tables, so keywords can't serve as identifiers.
        /// </summary>
        public bool scan_var_name( out string a_var_name)
        {
            a_var_name = string.Empty;
            push_state();
            if (scan_name_common(out a_var_name, 16, is_var_char, is_var_char)
                 && !lookup_def(a_var_name)
                 && !lookup_stm(a_var_name))
                return pop_state(true);
            return pop_state(false);
        }

        public bool scan_math_op( out mathOperator a_op)
        {
            char l_char;
            a_op = mathOperator.ADD;
            push_state();
            if (!get_char(out l_char))
                return pop_state(false);
            switch (l_char)
            {
                case '+':
                    a_op = mathOperator.ADD;
                    return pop_state(true);
                case '-':
                    a_op = mathOperator.SUB;
                    return pop_state(true);
                case '/':
                    a_op = mathOperator.DIV;
                    return pop_state(true);
                case '*':
                    // The second '*' is looked for under IGNORE_NONE, so only '**' with no blank
                    // between gives POW; '* *' yields MUL and leaves the second '*' for the next
                    // scan.
                    push_read_mode(tptScannerModeRead.IGNORE_NONE);
                    if (look_char() == '*')
                    {
                        get_char();
                        pop_read_mode();
                        a_op = mathOperator.POW;
                        return pop_state(true);
                    }
                    pop_read_mode();
                    a_op = mathOperator.MUL;
                    return pop_state(true);
                default:
                    return pop_state(false);
            }
        }

        /// <summary>
        /// Same dotted-word scan as scan_bool, mapping OR, AND, NOT, EQ, NE, LT, LE, GT and GE
        /// case-insensitively; '.eq.' gives EQ, while '.TRUE.' is well formed but returns false.
        /// </summary>
        public bool scan_bool_op( out boolOperator a_op)
        {
            string l_op_str=string.Empty;
            a_op = boolOperator.AND;
            push_state();
            skip_whites();
            push_read_mode(tptScannerModeRead.IGNORE_NONE);
            if (!(match_char('.') &&
                  scan_name_common(out l_op_str, 16, is_alpha, is_var_char) &&
                  match_char('.')))
            {
                pop_read_mode();
                return pop_state(false);
            }
            pop_read_mode();
            if (names_equal(l_op_str, "OR"))
            {
                a_op=boolOperator.OR;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "AND"))
            {
                a_op = boolOperator.AND;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "NOT"))
            {
                a_op = boolOperator.NOT;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "EQ"))
            {
                a_op = boolOperator.EQ;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "NE"))
            {
                a_op = boolOperator.NE;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "LT"))
            {
                a_op = boolOperator.LT;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "LE"))
            {
                a_op = boolOperator.LE;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "GT"))
            {
                a_op = boolOperator.GT;
                return pop_state(true);
            }
            if (names_equal(l_op_str, "GE"))
            {
                a_op = boolOperator.GE;
                return pop_state(true);
            }
            return pop_state(false);

        }

        /// <summary>
        /// Succeeds only when the next dotted operator is exactly a_op; any other operator, or
        /// none, returns through pop_state(false).
        /// </summary>
        public bool match_bool_op( boolOperator a_op)
        {
            push_state();

            boolOperator op;
            if (!scan_bool_op(out op) || op!=a_op)
            {
                return pop_state(false);
            }
            return pop_state(true);
        }

        /// <summary>
        /// The whole scanned name must equal a_name ignoring case, so a prefix never matches:
        /// match_name("F") fails on "FA".
        /// </summary>
        public bool match_name( string a_name)
        {
            string l_name;
            push_state();
            if (!scan_name(out l_name))
                return pop_state(false);
            if (names_equal(l_name, a_name))
                return pop_state(true);
            return pop_state(false);
        }

        public bool match_param_name( string a_name)
        {
            string l_name;
            push_state();
            if (!scan_param_name(out l_name))
                return pop_state(false);
            if (names_equal(l_name, a_name))
                return pop_state(true);
            return pop_state(false);
        }

        public bool match_major( string a_major)
        {
            string l_name;
            push_state();
            if (!scan_major(out l_name))
                return pop_state(false);
            if (names_equal(l_name, a_major))
                return pop_state(true);
            return pop_state(false);
        }

        public bool match_minor( string a_minor)
        {
            return match_major(a_minor);
        }

        /// <summary>
        /// Variable characters are those is_aldig accepts plus '_'; name characters add '-' and
        /// '.'.
        /// </summary>
        protected bool is_var_char( char a_character)
        {
            return is_aldig(a_character) || a_character == '_'; 
        }

        protected bool is_name_char( char a_character)
        {
            return is_var_char(a_character) || a_character == '-' || a_character == '.';
        }

        public bool is_add_op( mathOperator a_op)
        {
            return a_op == mathOperator.ADD;
        }

        public bool is_sub_op( mathOperator a_op)
        {
            return a_op == mathOperator.SUB;
        }

        public bool is_addsub_op( mathOperator a_op)
        {
            return is_add_op(a_op) || is_sub_op(a_op);
        }

        public bool is_mul_op( mathOperator a_op)
        {
            return a_op == mathOperator.MUL;
        }

        public bool is_div_op( mathOperator a_op)
        {
            return a_op == mathOperator.DIV;
        }

        public bool is_muldiv_op( mathOperator a_op)
        {
            return is_mul_op(a_op) || is_div_op(a_op);
        }

        /// <summary>
        /// skip_whites treats a single '$' as a continuation mark but leaves '$$' alone.
        /// </summary>
        public bool is_line_continue( char a_character)
        {
            return '$'==a_character;
        }

        //Переопределенные функции


        public override string get_line()
        {
            // Under IGNORE_CONT the skip_whites override drops a lone '$' together with the line
            // end after it, joining continued lines; characters are collected up to the next line
            // end, which is consumed but not returned.
            push_read_mode(tptScannerModeRead.IGNORE_CONT);
            string result=string.Empty;
            while (!is_end && !is_eol(look_char_ll()))
            {
                result+=get_char().ToString();
            }
            if (!is_end)
            {
                match_eol();
            }
            pop_read_mode();
            return result;
        }

        public override void skip_whites()
        {
            while (!is_end_ll)
            {
                switch (read_mode)
                {
                    case tptScannerModeRead.IGNORE_NONE:
                        return;
                    case tptScannerModeRead.IGNORE_CONT:
                        // A '$' counts as a continuation only when the next character is not also
                        // '$'; the mark and the line end after it are consumed, and nothing else
                        // is skipped in this mode.
                        if (is_line_continue(look_char_ll(0)) && !is_line_continue(look_char_ll(1)))
                        {
                            get_char_ll();
                            match_eol();
                        }
                        else
                            return;
                        break;
                    case tptScannerModeRead.IGNORE_WHITESPACE:
                        // Spaces, tabs and lone '$' marks are skipped, but line ends are kept, so
                        // skipping stops at a line end.
                        if (is_space(look_char_ll()) || is_tab(look_char_ll()) || (is_line_continue(look_char_ll(0)) && !is_line_continue(look_char_ll(1))))
                        {
                            get_char_ll();
                        }
                        else
                            return;
                        break;
                    case tptScannerModeRead.IGNORE_WHITESPACE_EOL:
                        // Default mode: spaces, tabs, line-end characters and lone '$' marks are
                        // all skipped.
                        if (is_space(look_char_ll()) || is_tab(look_char_ll()) || is_eol(look_char_ll()) || (is_line_continue(look_char_ll(0)) && !is_line_continue(look_char_ll(1))))
                        {
                            get_char_ll();
                        }
                        else
                            return;
                        break;
                    default:
                        break;
                }
            }
        }

    }

}
