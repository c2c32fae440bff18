/*
 * Builds parsers for two DMIS geometric tolerance statements, concentricity and parallelism, and
 * turns the text of each into a holder object from the DOM. Each method declares its sub-parsers
 * as null locals, composes the top-level parser from them with LINQ query syntax, and only then
 * assigns the sub-parsers. This order works because every from clause after the first becomes a
 * lambda that captures these locals and reads them only when it runs. The label argument is never
 * parsed; it goes straight into the resulting holder.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.Common;
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    /// <summary>
    /// Has only static factory methods, and each call builds a fresh set of parsers and closures.
    /// </summary>
    class GDTParserCombinator
    {
        //=CONCEN/<tolerance>,<primary datum>,<label>
        public static ParserFunc<DMISGDTConcentricityHolder> concentricity(string label = "")
        {
            // Starts null and is captured by the primary datum clause of the query below, so it
            // must be assigned before the returned parser runs, as it is further down.
            ParserFunc<string> feature_reference = null;
            // Steps run in sequence: the CONCEN keyword, a separator and a real tolerance, a
            // separator and a feature reference, then the end of line under Peek. Only the feature
            // label reaches the holder, because the select of feature_reference drops the F, FA or
            // DAT type it reads.
            ParserFunc<DMISGDTConcentricityHolder> parser =
                   from major in Parsers.match_major("CONCEN").Guard()                           //CONCEN
                   from tol in Parsers.sep().And(Parsers.real()).ErrorMsg("Expected tolerance")    //<tolerance>
                   from primary_datum in Parsers.sep().And(feature_reference)         //,<primary datum>
                   from eol in Parsers.eol().Peek()
                   select new DMISGDTConcentricityHolder(label, tol, primary_datum);

            //=F(label)/,=FA(label)  or  =DAT(label)
            feature_reference = from feature_type in Parsers.match_string("F").Guard()
                                                    .Select(type => dmisLabelType.F)
                                                    .Or(Parsers.match_string("FA").Guard().Select(type => dmisLabelType.FA))
                                                    .Or(Parsers.match_string("DAT").Guard().Select(type => dmisLabelType.DAT))
                                                    .OrError("Expected one of F, FA or DAT")
                                                    from feature_label in Parsers.label().ErrorMsg("Expected feature label")
                                                    select feature_label;

            // By this point feature_reference is assigned, so the reference captured inside parser
            // is no longer null.
            return parser;
        }

        //=PARLEL/<tolerance>,<material condition>,<primary datum>,<material condition>,<secondary datum>,<material condition>,<tolerance zone><parallel plane direction><label>
        public static ParserFunc<DMISGDTParallelHolder> parallel(string label = "")
        {
            // Reads LMC, MMC or RFS. The condition passed to conditional_clause is true only for
            // LMC and MMC, so RFS makes it false; MaterialConditionMax(0.0, false) is the third
            // argument given with it, and its value and enabled fields go into the
            // DMISMaterialCondition.
            ParserFunc<DMISMaterialCondition> material_condition_parser = null;
            // Reads F, FA or DAT and then a label. Only FA and DAT make the condition passed to
            // conditional_clause true for a trailing material condition, and UNDEFINED, 0.0, false
            // is the fallback value given with it.
            ParserFunc<FeatureReference> primary_datum_parser = null;
            // Captured by the query before it gets a value, then given the same value as
            // primary_datum_parser, so both datum positions accept one grammar.
            ParserFunc<FeatureReference> secondary_datum_parser = null;
            // Accepts PARPLN or TANGPL and reports an error for anything else.
            ParserFunc<DMISToleranceZone> tolerance_zone_parser = null;
            // A direction is either a unit axis, for example YAXIS giving (0, 1, 0), or VEC
            // followed by three separated reals. For example, VEC,0,0.5,1 gives (0, 0.5, 1) as
            // written, with no normalising.
            ParserFunc<Vector3D> plane_direction_parser = null;
            // Parses the MAX keyword and a separated real, and marks the result as enabled.
            ParserFunc<MaterialConditionMax> max_parser = null;

            // The clauses follow the statement in order: tolerance, an optional feature material
            // condition, the required primary datum, then an optional secondary datum, tolerance
            // zone and plane direction, each after a separator. For an absent secondary datum the
            // Optional argument supplies a FeatureReference with an empty label and an UNDEFINED
            // condition, and for an absent zone it supplies UNDEFINED, so the select has values to
            // read from.
            ParserFunc<DMISGDTParallelHolder> parser =
                   from major in Parsers.match_major("PARLEL").Guard()                           //PARLEL
                   from tol in Parsers.sep().And(Parsers.real()).ErrorMsg("Expected tolerance")    //<tolerance>
                   from feature_material_condition in Parsers.sep().GuardedAnd(material_condition_parser).Optional()   //,<material condition>
                   from primary_datum in Parsers.sep().And(primary_datum_parser)          //,<primary datum>
                   from secondary_datum in Parsers.sep().GuardedAnd(secondary_datum_parser).Optional((new FeatureReference(string.Empty, new DMISMaterialCondition(dmisMaterialCondition.UNDEFINED, 0.0, false)))) //,<secondary datum>
                   from tolerance_zone_type in Parsers.sep().GuardedAnd(tolerance_zone_parser).Optional((new DMISToleranceZone(dmisToleranceZone.UNDEFINED))) //,<tolerance zone type>
                   from parallel_plane_direction in Parsers.sep().GuardedAnd(plane_direction_parser).Optional()    //,<parallel plane direction>
                   from eol in Parsers.eol().Peek()
                   select new DMISGDTParallelHolder(label, tol, feature_material_condition, primary_datum.label, primary_datum.material_condition, secondary_datum.label, secondary_datum.material_condition, tolerance_zone_type, parallel_plane_direction);

            //LMC or MMC or RFS
            material_condition_parser = from condition in Parsers.match_string("LMC").Guard().Select(condition => dmisMaterialCondition.LMC)
                                                    .Or(Parsers.match_string("MMC").Guard().Select(condition => dmisMaterialCondition.MMC))
                                                    .Or(Parsers.match_string("RFS").Guard().Select(condition => dmisMaterialCondition.RFS))
                                                    .OrError("Expected one of LMC, MMC, or RFS")
                                                    from max in Parsers.conditional_clause(condition == dmisMaterialCondition.LMC || condition == dmisMaterialCondition.MMC,
                                                                  Parsers.sep().GuardedAnd(max_parser).Select(max => max),
                                                                  new MaterialConditionMax(0.0, false))
                                                                  .Optional()
                                                    select new DMISMaterialCondition(condition, max.value, max.enabled);

            //<label>,<material condition>  or
            //=FA(<label>),<material condition>  or
            //=DAT(<label>),<material condition>
            primary_datum_parser = from feature_type in Parsers.match_string("F").Guard()
                                                    .Select(type => dmisLabelType.F)
                                                    .Or(Parsers.match_string("FA").Guard().Select(type => dmisLabelType.FA))
                                                    .Or(Parsers.match_string("DAT").Guard().Select(type => dmisLabelType.DAT))
                                                    .OrError("Expected one of F, FA or DAT")
                                                    from feature_label in Parsers.label().ErrorMsg("Expected feature label")
                                                    from m_condition in Parsers.conditional_clause(feature_type == dmisLabelType.FA || feature_type == dmisLabelType.DAT,
                                                        Parsers.sep().GuardedAnd(material_condition_parser).Select(material_condition => material_condition),
                                                        new DMISMaterialCondition(dmisMaterialCondition.UNDEFINED, 0.0, false))
                                                        .Optional()
                                                    select new FeatureReference(feature_label, m_condition);

            //<label>,<material condition>
            secondary_datum_parser = primary_datum_parser; //the same

            //PARPLN or TANGPL
            tolerance_zone_parser = from tol_zone_type in Parsers.match_string("PARPLN").Guard().Select(tolerance_zone_type => dmisToleranceZone.PARPLN)
                                                           .Or(Parsers.match_string("TANGPL").Guard().Select(tolerance_zone_type => dmisToleranceZone.TANGPL))
                                                           .OrError("Expected either PARPLN or TANGPL")
                                  select new DMISToleranceZone(tol_zone_type);

            //XAXIS or YAXIS or ZAXIS or VEC
            plane_direction_parser = from vector in Parsers.match_string("XAXIS").Guard().Select(vector => new Vector3D(1, 0, 0))
                                                          .Or(Parsers.match_string("YAXIS").Guard().Select(vector => new Vector3D(0, 1, 0)))
                                                          .Or(Parsers.match_string("ZAXIS").Guard().Select(vector => new Vector3D(0, 0, 1)))
                                                          .Or(from ignore_VEC in Parsers.match_string("VEC").Guard()
                                               /*vec x */            from vec_x in Parsers.sep().And(Parsers.real()).ErrorMsg("Expected x component of vector")
                                               /* vec y */            from vec_y in Parsers.sep().And(Parsers.real()).ErrorMsg("Expected y component of vector")
                                               /* vec z */            from vec_z in Parsers.sep().And(Parsers.real()).ErrorMsg("Expected z component of vector")
                                                                        select new Vector3D(vec_x, vec_y, vec_z)
                                                          )
                                                          .OrError("Expected one of XAXIS, YAXIS, ZAXIS or VEC")
                               select vector;

            //<material condition>=MAX
            max_parser = from ignore_MAX in Parsers.match_string("MAX").Guard()
       /* max */    from max in Parsers.sep().And(Parsers.real()).ErrorMsg("Expected max value")
                    select new MaterialConditionMax(max, true);

            // All six locals are now assigned. The datum parsers reach material_condition_parser,
            // and it reaches max_parser, through the same captured locals.
            return parser;
        }
    }
}
