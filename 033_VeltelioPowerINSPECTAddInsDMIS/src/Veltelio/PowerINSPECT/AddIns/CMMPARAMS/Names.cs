/*
 * Holds the keyword strings and unit texts for CMM parameters. Each parameter value joins two
 * words with a slash, and several share a first word, such as the four FEDRAT entries and the
 * three SNSET entries. The last four values are speed units.
 */
namespace Veltelio.PowerINSPECT.AddIns.CMMPARAMS
{
     internal class Names
     {
          internal const string scBackoff = "BACKOFF/ENABLE";
          internal const string scFinePositioning = "FINEPOS/ENABLE";
          internal const string scMeasureAcceleration = "FEDRAT/MESACC";
          internal const string scMeasureVelocity = "FEDRAT/MESVEL";
          internal const string scPositioningAcceleration = "FEDRAT/POSACC";
          internal const string scPositioningVelocity = "FEDRAT/POSVEL";
          internal const string scFlyRadius = "FLY/RADIUS";
          internal const string scApproachDistance = "SNSET/APPRCH";
          internal const string scRetractDistance = "SNSET/RETRCT";
          internal const string scSearchDistance = "SNSET/SEARCH";

          internal const string scInchesPerMinute = "in/min";
          internal const string scInchesPerSecond = "in/s";
          internal const string scMillimetersPerSecond = "mm/s";
          internal const string scMetersPerMinute = "m/min";
     };
}
