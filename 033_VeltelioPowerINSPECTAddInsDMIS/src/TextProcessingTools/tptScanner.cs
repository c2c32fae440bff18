/*
 * Scans a whole text held in memory one character at a time, tracking position, line and column in
 * a single state value. Every read goes through get_char_ll, which advances the counters. The
 * look, get, match and is_end calls first run skip_whites, which the current read mode drives. Two
 * stacks let callers save and restore the state (tptScannerAutoState wraps this in a using block)
 * and switch read modes temporarily, as get_line and match_eol do. Until a mode is set or pushed,
 * read_mode holds the enum's default value.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools
{
     using ErrorHandling;

     [System.Runtime.InteropServices.ComVisible(false)]
     public class tptScanner : ErrorHandled
     {
          #region Private
          // ********************** PRIVATE *****************************
          private struct ScannerState
          {
               /// <summary>
               /// Line and column start at 1 and content_pos at 0, as init_common sets them.
               /// </summary>
               public int line_num;
               public int column_num;
               public int content_pos;
               public ScannerState(int a_line, int a_column, int a_content_pos)
               {
                    line_num = a_line;
                    column_num = a_column;
                    content_pos = a_content_pos;
               }
               public ScannerState(ScannerState a_state)
               {
                    line_num = a_state.line_num;
                    column_num = a_state.column_num;
                    content_pos = a_state.content_pos;
               }
          }

          private string m_content;
          private ScannerState m_state;
          private int m_content_length;
          private tptScannerModeEOL m_eol_mode;
          private tptScannerModeRead m_read_mode;
          private Stack<tptScannerModeRead> m_read_mode_stack;
          private Stack<ScannerState> m_state_stack;
          #endregion
          #region Public
          // ************************ PUBLIC *****************************
          public tptScanner(tptScannerModeEOL a_eol_mode)
          {
               init_common(a_eol_mode);
          }

          /// <summary>
          /// The whole stream is read at once, and the reader is left open for the caller to close.
          /// </summary>
          public tptScanner(tptScannerModeEOL a_eol_mode, StreamReader a_stream_reader)
          {
               init_common(a_eol_mode);
               m_content = a_stream_reader.ReadToEnd();
               m_content_length = m_content.Length;
          }

          public tptScanner(tptScannerModeEOL a_eol_mode, string a_file_name)
          {
               init_common(a_eol_mode);
               // Byte-order-mark detection is on, so a file with a mark overrides the system
               // default encoding.
               StreamReader sr = new StreamReader(a_file_name, Encoding.Default, true);
               m_content = sr.ReadToEnd();
               sr.Close();
               m_content_length = m_content.Length;
          }

          /// <summary>
          /// Here the string is the text to scan, whereas the constructor above treats its string
          /// as a file name.
          /// </summary>
          public tptScanner(tptScannerStringInput str_input, tptScannerModeEOL eol_mode, string input)
          {
               init_common(eol_mode);
               m_content = input;
               m_content_length = m_content.Length;
          }

          public void init_common(tptScannerModeEOL a_eol_mode)
          {
               set_content(String.Empty);
               m_state = new ScannerState(1, 1, 0);
               m_eol_mode = a_eol_mode;
               m_read_mode_stack = new Stack<tptScannerModeRead>();
               m_state_stack = new Stack<ScannerState>();
          }

          public void push_state()
          {
               // The current state goes onto the stack and scanning continues on an equal copy, so
               // a later pop can return to this point.
               ScannerState new_state = new ScannerState(m_state);
               m_state_stack.Push(m_state);
               m_state = new_state;
          }

          /// <summary>
          /// Returns false on an empty stack. Otherwise it discards the saved state when
          /// a_keep_existing_state is true, or restores it when false, and returns the flag. For
          /// example, if the state was pushed at position 10 and reading reached 15,
          /// pop_state(false) goes back to 10 and returns false, while pop_state(true) stays at 15
          /// and returns true.
          /// </summary>
          public bool pop_state(bool a_keep_existing_state)
          {
               if(m_state_stack.Count == 0)
                    return false;
               ScannerState saved_state = m_state_stack.Pop();
               if(!a_keep_existing_state)
                    m_state = saved_state;
               return a_keep_existing_state;
          }

          public void push_read_mode(tptScannerModeRead a_read_mode)
          {
               m_read_mode_stack.Push(m_read_mode);
               m_read_mode = a_read_mode;
          }

          public void pop_read_mode()
          {
               // Popping an empty stack leaves the current mode in place.
               if(m_read_mode_stack.Count == 0)
                    return;
               m_read_mode = m_read_mode_stack.Pop();
          }

          public void set_content(string a_content)
          {
               m_content = a_content;
               // Only the position is reset; line and column keep their values.
               m_state.content_pos = 0;
               m_content_length = m_content.Length;
          }

          public char look_char()
          {
               skip_whites();
               return look_char_ll();
          }

          //! low level look_char with no skip whitespace
          protected char look_char_ll()
          {
               return look_char_ll(0);
          }

          //! low level look_char with no skip whitespace
          protected char look_char_ll(int a_range)
          {
               // Peeks a_range characters ahead without consuming anything. Past the end it
               // returns '\0', which cannot be told apart from a NUL in the content.
               int pos = m_state.content_pos + a_range;
               if(pos >= m_content_length) return '\0';
               return m_content[pos];
          }

          public char get_char()
          {
               skip_whites();
               return get_char_ll();
          }

          public bool get_char(out char c)
          {
               skip_whites();
               return get_char_ll(out c);
          }

          //! low level get_char with no skip whitespace.
          public bool get_char_ll(out char c)
          {
               c = '\0';
               if(is_end_ll)
                    return false;
               // A newline moves to the next line at column 1, and every other character, '\r'
               // included, adds one column. Reading "a\nb" goes from 1:1 to 1:2, then 2:1, then
               // 2:2.
               c = m_content[m_state.content_pos++];
               if('\n' == c)
               {
                    m_state.line_num++;
                    m_state.column_num = 1;
               }
               else
                    m_state.column_num++;
               return true;
          }

          //! low level get_char with no skip whitespace
          public char get_char_ll()
          {
               char c = '\0';
               get_char_ll(out c);
               return c;
          }
          public virtual string get_line()
          {
               // Reading with IGNORE_NONE keeps spaces and tabs inside the line and stops at the
               // first end-of-line character, which match_eol then consumes. With CRLF, "ab
               // c\r\nx" gives "ab c" and leaves the scanner on x. With LF, "ab\r\n" gives "ab\r",
               // because '\r' is not an end of line in that mode.
               push_read_mode(tptScannerModeRead.IGNORE_NONE);
               string output = String.Empty;
               if(is_end)
               {
                    pop_read_mode();
                    return output;
               }
               while(!is_end && !is_eol(look_char()))
                    output += get_char().ToString();
               // A last line without a terminator is returned without trying to match one.
               if(!is_end)
                    match_eol();
               pop_read_mode();
               return output;
          }

          public bool match_char(char a_character)
          {
               if(is_end)
                    return false;
               // The character is consumed only when it matches; whitespace skipped by look_char
               // stays skipped either way.
               if(look_char() == a_character)
               {
                    get_char();
                    return true;
               }
               return false;
          }

          public bool match_eol()
          {
               // Trailing spaces and tabs before the terminator are skipped first; the terminator
               // must then follow exactly.
               push_read_mode(tptScannerModeRead.IGNORE_WHITESPACE);
               skip_whites();
               pop_read_mode();
               push_read_mode(tptScannerModeRead.IGNORE_NONE);
               switch(eol_mode)
               {
                    case tptScannerModeEOL.CRLF:
                        {
                         // In CRLF mode, a '\r' not followed by '\n' is still consumed by the
                         // first match_char before false is returned.
                         if(match_char('\r') && match_char('\n'))
                         {
                              pop_read_mode();
                              return true;
                         }
                         break;
                        }
                    case tptScannerModeEOL.LF:
                        {
                         if(match_char('\n'))
                         {
                              pop_read_mode();
                              return true;
                         }
                         break;
                        }
               }
               pop_read_mode();
               return false;
          }

          //! low level skip whitespace with no additional skips
          public virtual void skip_whites()
          {
               while(!is_end_ll)
               {
                    // IGNORE_NONE skips nothing and IGNORE_WHITESPACE skips spaces and tabs.
                    // IGNORE_WHITESPACE_EOL also skips whatever is_eol accepts, which includes
                    // '\r' only in CRLF mode.
                    switch(read_mode)
                    {
                         case tptScannerModeRead.IGNORE_NONE:
                              return;
                         case tptScannerModeRead.IGNORE_WHITESPACE:
                              if(is_space(look_char_ll()) || is_tab(look_char_ll()))
                                   get_char_ll();
                              else
                                   return;
                              break;
                         case tptScannerModeRead.IGNORE_WHITESPACE_EOL:
                              {
                                   if(is_space(look_char_ll()) || is_tab(look_char_ll()) || is_eol(look_char_ll()))
                                        get_char_ll();
                                   else
                                        return;
                                   break;
                              }
                    }
               }
          }

          public bool is_alpha(char a_character)
          {
               // Char.IsLetter and Char.IsDigit accept Unicode letters and decimal digits, not
               // only ASCII.
               return Char.IsLetter(a_character);
          }

          protected bool is_aldig(char a_character)
          {
               return is_alpha(a_character) || is_digit(a_character);
          }

          protected char up_case(char a_character)
          {
               return Char.ToUpper(a_character);
          }

          public bool is_digit(char a_character)
          {
               return Char.IsDigit(a_character);
          }

          public bool is_space(char a_character)
          {
               // Only the plain space counts; tabs have their own test, and other whitespace is
               // never skipped.
               return (' ' == a_character);
          }

          public bool is_tab(char a_character)
          {
               return ('\t' == a_character);
          }

          public bool is_eol(char a_character)
          {
               if('\n' == a_character)
                    return true;
               // '\n' counts as an end of line in both modes; '\r' counts only in CRLF mode.
               if(tptScannerModeEOL.CRLF == eol_mode && '\r' == a_character)
                    return true;
               return false;
          }

          public bool is_end
          {
               // Not a pure read: it runs skip_whites first, so it can advance the position under
               // the current mode.
               get
               {
                    skip_whites();
                    return is_end_ll;
               }
          }

          protected bool is_end_ll
          {
               // The end test without side effects, used inside the low-level reads.
               get { return (m_state.content_pos >= m_content_length); }
          }

          public tptScannerModeEOL eol_mode
          {
               get { return m_eol_mode; }
          }

          public tptScannerModeRead read_mode
          {
               get
               {
                    return m_read_mode;
               }
               set
               {
                    m_read_mode = value;
               }
          }

          public string eol_string
          {
               get
               {
                    // Any mode other than LF yields \r\n.
                    if(tptScannerModeEOL.LF == eol_mode)
                         return "\n";
                    return "\r\n";
               }
          }

          public int content_pos
          {
               get { return m_state.content_pos; }
          }

          public int content_length
          {
               get { return m_content_length; }
          }

          public int line_num
          {
               get { return m_state.line_num; }
          }

          public int column_num
          {
               get { return m_state.column_num; }
          }
          #endregion
     }
}
