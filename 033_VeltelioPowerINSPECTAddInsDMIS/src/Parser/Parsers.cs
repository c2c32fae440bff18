/*
 * Builds small parser combinators over a scanner. Each factory returns a ParserFunc that takes the
 * scanner and gives back a ParserResult, which holds either a value or a ParserError stamped with
 * the scanner's current line and column. Scanner methods that report success through a bool and an
 * out value are wrapped by lift, and real, label, scan_string and scan_major then chain ErrorMsg
 * onto them. The match helpers add a Where check on the scanned value.
 */
using Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools;
using System;
using System.Linq;

using ErrTuple = System.Tuple<bool, string>;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.Parser
{
  public static class Parsers
  {
    /// <summary>
    /// The shape lift accepts: a scanner method that returns true and fills res1 on success.
    /// </summary>
    public delegate bool LegacyFunc1<TValue1>(out TValue1 res1);

    public static ParserFunc<char> sep()
    {
      return match_char(',').ErrorMsg("Expected Separator");
    }

    public static ParserFunc<Void> eof()
    {
      return new ParserFunc<Void>(scanner =>
      {
        // The read mode is pushed so trailing whitespace and line ends are skipped, then popped to
        // restore the caller's mode, so the two calls must stay paired.
        scanner.push_read_mode( tptScannerModeRead.IGNORE_WHITESPACE_EOL );
        scanner.skip_whites();
        scanner.pop_read_mode();

        if( !scanner.is_end )
          return new ParserResult<Void>( error:new ParserError( "Expected EOF", scanner.line_num, scanner.column_num ) );
        return new ParserResult<Void>( Void.value );
      } );
    }

    public static ParserFunc<Void> eol()
    {
      return new ParserFunc<Void>(scanner =>
      {
        return scanner.match_eol() ?
          new ParserResult<Void>( Void.value )
          :
          new ParserResult<Void>( error:new ParserError( "Expected EOL", scanner.line_num, scanner.column_num ) );
      } );
    }

    public static ParserFunc<double> real()
    {
      return new ParserFunc<double>(scanner =>
      {
        return lift<double>( scanner.scan_real ).ErrorMsg( "Expected real number" )( scanner );
      });
    }

    public static ParserFunc<string> label()
    {
      return new ParserFunc<string>(scanner =>
      {
        return lift<string>( scanner.scan_label_name ).ErrorMsg( "Expected label" )( scanner );
      });
    }

    public static ParserFunc<char> match_char(char expected_char)
    {
      return get_char()
        .ErrorMsg( "Expected character" )
        .Where( c => c == expected_char );
    }

    public static ParserFunc<string> match_string(string expected_str)
    {
      return scan_string()
        .Where( str => condition_error( str == expected_str, $"Expected {expected_str}" ) );
    }

    public static ParserFunc<string> match_major( string expected_major)
    {
      return scan_major()
        .Where( major => condition_error( major == expected_major, $"Expected {expected_major}" ) );
    }

    public static ErrTuple condition_error( bool condition, string error )
    {
      return new ErrTuple( condition, error );
    }

    /// <summary>
    /// When p is false, parserFunc never runs and d is returned as a success. When it runs and
    /// fails, the result carries d together with the error; for example, conditional_clause(true,
    /// real(), 0.0) on non-numeric input yields 0.0 plus an error.
    /// </summary>
    public static ParserFunc<TValue> conditional_clause<TValue>( bool p, ParserFunc<TValue> parserFunc, TValue d = default )
    {
      return new ParserFunc<TValue>(scanner =>
      {
        if( p )
        {
          var res = parserFunc( scanner );
          if( res.failed )
            return new ParserResult<TValue>( d, res.error );
          return res;
        }
        return new ParserResult<TValue>( d );
      } );
    }

    private static ParserFunc<char> get_char()
    {
      return new ParserFunc<char>(scanner =>
      {
        // A false return from the scanner is reported as end of input.
        return scanner.get_char(out char c) ?
          new ParserResult<char>( c )
          :
          new ParserResult<char>( error:new ParserError( "Reached EOF", scanner.line_num, scanner.column_num ) );
      } );
    }

    private static ParserFunc<string> scan_string()
    {
      return new ParserFunc<string>(scanner =>
      {
        return lift<string>( scanner.scan_name ).ErrorMsg( "Expected string" )( scanner );
      });
    }

    private static ParserFunc<string> scan_major()
    {
      return new ParserFunc<string>(scanner =>
      {
        return lift<string>( scanner.scan_major ).ErrorMsg( "Expected major string" )( scanner );
      });
    }

    /// <summary>
    /// A true return becomes a success holding the out value, and a false return becomes an error
    /// with an empty message at the scanner's current position.
    /// </summary>
    private static ParserFunc<TValue> lift<TValue>( LegacyFunc1<TValue> f )
    {
      return new ParserFunc<TValue>(scanner =>
      {
        if( f( out var val ) )
          return new ParserResult<TValue>( val );
        return new ParserResult<TValue>( error:new ParserError( "", scanner.line_num, scanner.column_num ) );
      } );
    }
  }
}
