/*
 * Declares shared parser types: a single-member input marker enum, an interface exposing progress
 * events, and delegates. One delegate parses from a DMSScanner into a ParserResult, and the others
 * report progress as min, max and start value, then single values.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.DOM;

using System.Runtime.InteropServices;

#pragma warning disable 660,661
namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    [ComVisible(false)]
    public enum DMSScannerStringInput
    {
        STRING_INPUT
    }

    [ComVisible(false)]
    public interface IProgressMeasurable
    {
        event init_progress_delegate init_progress;
        event update_progress_delegate update_progress;
    };

    public delegate ParserResult<TValue> ParserFunc<TValue>(DMSScanner scanner);

    public delegate void init_progress_delegate(int a_min, int a_max, int a_start_value);
    public delegate void update_progress_delegate(int a_value);
}
#pragma warning restore 660,661
