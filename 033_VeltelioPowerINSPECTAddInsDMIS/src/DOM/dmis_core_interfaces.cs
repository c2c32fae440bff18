/*
 * Declares the contracts that DMIS nodes implement and hides them from COM. These cover labelled
 * access in nominal and actual forms, export to DMIS text for a program type, rebuilding inside a
 * PowerINSPECT document with a vivified flag and unique id, and checking and attaching tolerances.
 */
using System.Runtime.InteropServices;

using Veltelio.PowerINSPECT.AddIns.DMIS.Common;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
    [ComVisible(false)]
    public interface IDMISNodeLabeled
    {
        string label(dmisDefinitionType lblType);

        string label();
        string label_name { get; }
        string label_nominal { get; }
        string label_actual { get; }
    };

    [ComVisible(false)]
    public interface IDMISExportable
    {
        string to_dms_str(dmisProgramType dsmType);
    };

    [ComVisible(false)]
    public interface IPIRecreatable
    {
        bool vivify(global::PowerINSPECT.IPIDocument a_doc,
                    global::PowerINSPECT.ISequenceGroup a_sequence_group,
                    global::PowerINSPECT.ISequenceItems a_sequence_items);

        bool vivified { get; }

        int pi_unique_id { get; }
    }

    [ComVisible(false)]
    public interface IToleranceCompatible
    {
        bool compatible_with_tolerance(DMISTolerance a_tolerance);
        bool attach_tolerance(DMISTolerance a_tolerance);
    }


    [ComVisible(false)]
    public enum dmisLocateDefinedTypes
    {
        /// <summary>
        /// Explicitly starts at 0, so feature is 1 and mating is 2.
        /// </summary>
        datum = 0,
        feature,
        mating
    };
}
