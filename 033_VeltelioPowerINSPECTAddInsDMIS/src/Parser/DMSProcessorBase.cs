/*
 * Parser base that runs over a DMSScanner: the scanner property recasts the base scanner, and
 * parse_tok_str_const reads a single-quoted string constant through it.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DMSProcessorBase : tptProcessorBase
    {
        protected DMSProcessorBase(tptScanner a_scanner) : base(a_scanner) { }

        protected bool parse_tok_str_const( out string a_value)
        {
            scanner.skip_whites();
            scanner.push_read_mode(tptScannerModeRead.IGNORE_NONE);
            a_value=string.Empty;
            if (!scanner.match_char('\''))
            {
                scanner.pop_read_mode();
                return false;
            }
            // Characters are taken exactly as they are up to the next quote, so '' gives true with
            // an empty value, and the text can't contain a quote.
            while (!scanner.is_end && scanner.look_char() != '\'')
            {
                a_value += scanner.get_char().ToString();
            }
            if (!scanner.match_char('\''))
            {
                scanner.pop_read_mode();
                return false;
            }
            scanner.pop_read_mode();
            return true;
        }

        protected DMSScanner scanner
        {
            get { return  base.scanner as DMSScanner;  }
        }

    }



}
