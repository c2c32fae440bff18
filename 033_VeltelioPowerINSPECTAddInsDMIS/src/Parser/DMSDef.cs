/*
 * Holds the DMIS vocabulary as a static class of plain data: single-character separators and
 * operators, keyword strings for types, scopes, commands, features, tolerances, labels and units,
 * and HashSet lookup tables of function, definition and statement names. It contains no logic, so
 * a token is classified by comparing it with a constant or by calling Contains on a table. Every
 * table is built with StringComparer.OrdinalIgnoreCase, so a token such as "CLMPID" matches the
 * lowercase entry "clmpid". The tables and s_join_or are public static fields that are not
 * readonly, so all callers share them and any caller can change or replace them; s_join_or is set
 * from LS.Lc once, when the type is initialized.
 */
using System.Collections.Generic;
using System;
using Veltelio.PowerINSPECT.Libraries.AddInsUtils;
// ReSharper disable InconsistentNaming

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    /// <summary>
    /// DMIS tokens, keywords and lookup tables of known commands and functions
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public static class DMSDef
    {
        /// <summary>
        /// The major/minor separator is the same character as op_div, so a '/' alone does not say
        /// which role it has; the surrounding syntax has to decide.
        /// </summary>
        public const char tok_maj_min_sep = '/';
        public const char tok_param_sep = ',';
        public const char tok_fract_sep = '.';

        // data types
        public const string type_bool = "BOOL";
        /// <summary>
        /// These are the DMIS type keywords, and type_string is "CHAR", not "STRING", so source
        /// text must be matched against the constant's value and not its member name.
        /// </summary>
        public const string type_integer = "INTGR";
        public const string type_long = "LONG";
        public const string type_real = "REAL";
        public const string type_double = "DOUBLE";
        public const string type_vector = "VECTOR";
        public const string type_string = "CHAR";

        // variable scopes
        public const string scope_global = "GLOBAL";
        /// <summary>
        /// Scope keywords used with the data type keywords above.
        /// </summary>
        public const string scope_common = "COMMON";
        public const string scope_local = "LOCAL";

        // operators
        public const char op_assign = '=';
        public const char op_mul = '*';
        public const char op_div = '/';
        public const char op_add = '+';
        public const char op_sub = '-';
        public const char op_par_open = '(';
        public const char op_par_close = ')';

        // misc strings
        public static string s_join_or = LS.Lc(" or ");

        //////////////////////////////////////////////////////////////////////////
        // DMIS specific
        //////////////////////////////////////////////////////////////////////////
        public const string side_inner = "INNER";
        /// <summary>
        /// Material side pair; exactly one of these two values is expected where a side is given.
        /// </summary>
        public const string side_outer = "OUTER";

        public const string line_ending_flat = "FLAT";
        public const string line_ending_round = "ROUND";

        public const string boundary_type_bounded = "BND";
        /// <summary>
        /// The name biundary_type_unbounded is the member as declared; any reference to it must use
        /// that exact spelling.
        /// </summary>
        public const string biundary_type_unbounded = "UNBND";

        public const string coord_cart = "CART";
        public const string coord_pol = "POL";

        /// <summary>
        /// diameter_major and priority_major share the value "MAJOR", as do the two MINOR
        /// constants, so the token text alone cannot say which meaning applies.
        /// </summary>
        public const string diameter_major = "MAJOR";
        public const string diameter_minor = "MINOR";

        public const string goto_incr = "INCR";

        public const string priority_major = "MAJOR";
        public const string priority_minor = "MINOR";


        //
        // Tolerance material condition
        //
        public const string material_condition_least = "LMC";
        /// <summary>
        /// Besides LMC, MMC and RFS there is a fourth value, "MAX", which has its own constant.
        /// </summary>
        public const string material_condition_maximum = "MMC";
        public const string material_condition_regardless = "RFS";
        public const string material_condition_max = "MAX";

        //
        // Tolerance zone
        //
        public const string tolerance_zone_parallel = "PARPLN";
        /// <summary>
        /// Tolerance zone keywords; the XAXIS, YAXIS, ZAXIS and VEC values select the direction
        /// along which the zone width is measured.
        /// </summary>
        public const string tolerance_zone_tangent = "TANGPL";
        public const string tolerance_zone_width_x = "XAXIS";
        public const string tolerance_zone_width_y = "YAXIS";
        public const string tolerance_zone_width_z = "ZAXIS";
        public const string tolerance_zone_width_vec = "VEC";

        /// <summary>
        /// No name appears in more than one of the four function tables (bool, real, chr, vec), so
        /// a function name falls into at most one category, taken from the field name. Duplicate
        /// entries would be silently ignored by the HashSet.
        /// </summary>
        public static HashSet<string> tbl_func_bool = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "BADGT",
            "BADPT",
            "EOF",
            "EOLN"
        };

        /// <summary>
        /// VDOT and VMAG take vector arguments but are listed here, not in tbl_func_vec; placement
        /// follows the field name, not the argument types.
        /// </summary>
        public static HashSet<string> tbl_func_real = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ABS",
            "ACOS",
            "ASIN",
            "ATAN",
            "ATAN2",
            "COS",
            "DBLE",
            "DTOR",
            "EXP",
            "INDX",
            "INT",
            "LEN",
            "LN",
            "LOG",
            "MN",
            "MOD",
            "MX",
            "NINT",
            "ORD",
            "RL",
            "RTOD",
            "SIGN",
            "SIN",
            "SQRT",
            "TAN",
            "VAL",
            "VDOT",
            "VECX",
            "VECY",
            "VECZ",
            "VMAG"
        };

        /// <summary>
        /// Character functions; lookups ignore case, so "concat" matches "CONCAT".
        /// </summary>
        public static HashSet<string> tbl_func_chr = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "CHR",
            "CONCAT",
            "ELEMNT",
            "SCFEAT",
            "SCSNS",
            "SDATE",
            "SENSNOTOUCH",
            "SERROR",
            "SILTCH",
            "SMODE",
            "STIME",
            "STR",
            "SUBSTR"
        };

        /// <summary>
        /// Vector-valued functions; VMCS and VPCS sit here while VECX, VECY and VECZ are in
        /// tbl_func_real.
        /// </summary>
        public static HashSet<string> tbl_func_vec = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "VCART",
            "VCROSS",
            "VMCS",
            "VPCS",
            "VPOL",
            "VUNIT"

        };

        /// <summary>
        /// Program delimiters: DMISMN and DMISMD open a program, ENDFIL closes it.
        /// </summary>
        public const string tok_dmismn = "DMISMN";
        public const string tok_dmismd = "DMISMD";
        public const string tok_endfil = "ENDFIL";

        /// <summary>
        /// Entries are lowercase and match only through OrdinalIgnoreCase. Some, such as "trans",
        /// "vform" and "value", also exist as uppercase constants further down (stm_trans,
        /// stm_vform), so one token can be both a table member and a named constant.
        /// </summary>
        public static HashSet<string> tbl_def = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "clmpid",
            "clmpsn",
            "cmpntgrp",
            "crgdef",
            "cutcom",
            "czone",
            "device",
            "dmeid",
            "dmeswi",
            "dmeswv",
            "extens",
            "fildef",
            "fixtid",
            "fixtsn",
            "geom",
            "group",
            "litdef",
            "locate",
            "lotid",
            "matdef",
            "mfgdev",
            "obtain",
            "operid",
            "partid",
            "partrv",
            "partsn",
            "planid",
            "prevop",
            "procid",
            "prompt",
            "qisdef",
            "refmnt",
            "report",
            "rotate",
            "rotdef",
            "sensor",
            "snsdef",
            "snsgrp",
            "thldef",
            "tooldf",
            "trans",
            "value",
            "vform",
            "windef",
            "wrist"
        };

        /// <summary>
        /// Assignment and conditional keywords; IF, ELSE and ENDIF form one block structure.
        /// </summary>
        public const string def_assign = "ASSIGN";
        public const string seq_if = "IF";
        public const string kw_else = "ELSE";
        public const string kw_endif = "ENDIF";

        /// <summary>
        /// TOL heads a tolerance definition and the constants after it name its kinds;
        /// def_tol_distb_pt2pt is a qualifier of DISTB, not a kind of its own.
        /// </summary>
        public const string def_tol = "TOL";
        public const string def_tol_cortol = "CORTOL";
        public const string def_tol_diam = "DIAM";
        /// <summary>
        /// def_tol_flat has the same value as line_ending_flat, so "FLAT" depends on context too.
        /// </summary>
        public const string def_tol_flat = "FLAT";
        public const string def_tol_strght = "STRGHT";
        public const string def_tol_angl = "ANGL";
        public const string def_tol_anglb = "ANGLB";
        public const string def_tol_cylcty = "CYLCTY";
        public const string def_tol_cirlty = "CIRLTY";
        public const string def_tol_distb = "DISTB";
        public const string def_tol_distb_pt2pt = "PT2PT";
        public const string def_tol_profs = "PROFS";
        public const string def_tol_profl = "PROFL";

        /// <summary>
        /// Two geometric tolerance kinds that have their own names apart from the def_tol_ group.
        /// </summary>
        public const string def_gdt_parlel = "PARLEL";
        public const string def_gdt_concen = "CONCEN";

        /// <summary>
        /// FEAT heads a feature definition; the def_feat_ constants are the feature type words that
        /// may follow it.
        /// </summary>
        public const string def_feat = "FEAT";
        public const string def_feat_arc = "ARC";
        public const string def_feat_circle = "CIRCLE";
        public const string def_feat_cone = "CONE";
        public const string def_feat_cparln = "CPARLN";
        public const string def_feat_cylndr = "CYLNDR";
        public const string def_feat_edgept = "EDGEPT";
        public const string def_feat_ellips = "ELLIPS";
        public const string def_feat_line = "LINE";
        public const string def_feat_plane = "PLANE";
        public const string def_feat_point = "POINT";
        public const string def_feat_rctngl = "RCTNGL";
        public const string def_feat_sphere = "SPHERE";
        public const string def_feat_torus = "TORUS";
        public const string def_feat_gsurf = "GSURF";
        public const string def_feat_gcurve = "GCURVE";

        /// <summary>
        /// Construction keywords with short c_ names; the c_ prefix is also used for NOMINL, GOTARG
        /// and ENDGO further down.
        /// </summary>
        public const string c_midli = "MIDLI";
        public const string c_projli = "PROJLI";
        public const string c_tanto = "TANTO";
        public const string c_intof = "INTOF";
        public const string c_perpto = "PERPTO";
        public const string c_parto = "PARTO";
        public const string c_offset = "OFFSET";
        public const string c_bf = "BF";
        public const string c_midpl = "MIDPL";
        public const string c_midpt = "MIDPT";
        public const string c_pierce = "PIERCE";
        public const string c_projpt = "PROJPT";
        public const string c_thru = "THRU";

        /// <summary>
        /// Each actual label extends its nominal label (F/FA, T/TA, S/SA, V/VA, D/DA), and DAT also
        /// begins with D and DA, so any check by prefix must try the longer label first.
        /// </summary>
        public const string def_label_feat = "F";
        public const string def_label_feat_actual = "FA";
        public const string def_label_tol = "T";
        public const string def_label_tol_actual = "TA";
        public const string def_label_sensor = "S";
        public const string def_label_sensor_actual = "SA";
        public const string def_label_dat = "DAT";
        public const string def_label_macro = "M";
        public const string def_label_v = "V";
        public const string def_label_va = "VA";
        public const string def_label_d = "D";
        public const string def_label_da = "DA";

        /// <summary>
        /// stm_includ, stm_output and stm_decl are separate constants, and "includ" also appears in
        /// tbl_stm.
        /// </summary>
        public const string stm_includ = "INCLUD";
        public const string stm_output = "OUTPUT";
        public const string stm_decl = "DECL";
        public const string stm_datdef = "DATDEF";
        public const string stm_datset = "DATSET";

        /// <summary>
        /// CONST has its own constant and is not an entry of tbl_stm.
        /// </summary>
        public const string stm_const = "CONST";
        /// <summary>
        /// Statement names in lowercase; several, such as "ptmeas", "snset", "units", "recall",
        /// "fly", "tempf" and "tempc", duplicate constants below, and underscore entries like
        /// "calib_seq" and "to_dms_str" are matched as they stand.
        /// </summary>
        public static HashSet<string> tbl_stm = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "calib_seq",
            "aclrat",
            "badtst",
            "bound",
            "call",
            "close",
            "crmode",
            "croscl",
            "crslct",
            "czslct",
            "decpl",
            "delete",
            "disply",
            "dmehw",
            "dmesw",
            "to_dms_str",
            "equate",
            "error",
            "eval",
            "extfil",
            "filnam",
            "fly",
            "from",
            "gecomp",
            "geoalg",
            "gohome",
            "includ",
            "iterat",
            "jumptarget",
            "jumpto",
            "mode",
            "open",
            "pop",
            "prcomp",
            "psthru",
            "ptbuff",
            "ptmeas",
            "push",
            "rapid",
            "read",
            "recall",
            "resume",
            "rotab",
            "rotset",
            "scan",
            "scnmod",
            "scnpln",
            "scnset",
            "snset",
            "snslct",
            "snsmnt",
            "tecomp",
            "tempf",
            "tempc",
            "text",
            "units",
            "wkplan",
            "write",
            "xtract"
        };

        /// <summary>
        /// MEAS and RMEAS close with ENDMES, and SELECT closes with ENDSEL.
        /// </summary>
        public const string stm_meas = "MEAS";
        public const string stm_rmeas = "RMEAS";
        public const string stm_select = "SELECT";
        public const string stm_select_end = "ENDSEL";
        public const string stm_meas_end = "ENDMES";
        public const string stm_ptmeas = "PTMEAS";
        public const string stm_goto = "GOTO";
        public const string stm_snset = "SNSET";
        /// <summary>
        /// Sub-keywords that follow SNSET.
        /// </summary>
        public const string stm_snset_apprch = "APPRCH";
        public const string stm_snset_retrct = "RETRCT";
        public const string stm_snset_search = "SEARCH";
        public const string stm_snset_depth = "DEPTH";
        public const string stm_finpos = "FINPOS";

        /// <summary>
        /// FEDRAT takes one of the two velocity kinds that follow.
        /// </summary>
        public const string stm_fedrat = "FEDRAT";
        public const string stm_fedrat_mesvel = "MESVEL";
        public const string stm_fedrat_posvel = "POSVEL";

        /// <summary>
        /// MACRO blocks close with ENDMAC.
        /// </summary>
        public const string stm_macro = "MACRO";
        public const string stm_endmac = "ENDMAC";
        public const string stm_algdef = "ALGDEF";
        public const string stm_trans = "TRANS";

        public const string stm_save = "SAVE";
        public const string stm_vform = "VFORM";
        public const string stm_recall = "RECALL";
        public const string stm_fly = "FLY";

        /// <summary>
        /// Units keywords for length, angle and temperature; TEMPF and TEMPC also appear lowercase
        /// in tbl_stm.
        /// </summary>
        public const string stm_units = "UNITS";
        public const string stm_mm_units = "MM";
        public const string stm_inch_units = "INCH";
        public const string stm_angdec_units = "ANGDEC";
        public const string stm_angdms_units = "ANGDMS";
        public const string stm_units_temp_f = "TEMPF";
        public const string stm_units_temp_c = "TEMPC";
        /// <summary>
        /// XTERN blocks close with ENDXTN.
        /// </summary>
        public const string stm_xtern = "XTERN";
        public const string stm_endxtn = "ENDXTN";

        /// <summary>
        /// The two arguments accepted by INCLUD.
        /// </summary>
        public const string var_includ_dmis = "DMIS";
        public const string var_includ_dme = "DME";

        /// <summary>
        /// GOTARG blocks close with ENDGO.
        /// </summary>
        public const string c_nominl = "NOMINL";
        public const string c_gotarg = "GOTARG";
        public const string c_endgo = "ENDGO";
    }
}
