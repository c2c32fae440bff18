/*
 * Base for processors that walk text with a tptScanner and report problems with the scanner's line
 * and column. The first error or expected message aborts processing, and later ones are not
 * reported. Warnings are reported only before an abort and never abort; is_processed_ok exposes
 * the flag. run throws unless a subclass overrides it, and output is a free slot for the result.
 */
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools
{
	using DMIS.ErrorHandling;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class tptProcessorBase : ErrorHandled
	{
		#region Private
		// ********************** PRIVATE *****************************
		private object m_output;
		private tptScanner m_scanner;

		private bool m_processing_aborted;
		#endregion

		#region Public
		// ************************ PUBLIC *****************************
		protected tptProcessorBase(tptScanner a_scanner)
		{
			m_output = null;
			m_scanner = a_scanner;
			m_processing_aborted = false;
		}

		public virtual bool run()
		{
			throw new System.Exception("Call to abstract method");
		}

		public virtual object output
		{
			get
			{
				return m_output;
			}
			set
			{
				m_output = value;
			}
		}
		#endregion

		#region Protected
		protected virtual tptScanner scanner
		{
			get
			{
				return m_scanner;
			}
		}

		protected bool is_processed_ok
		{
			get
			{
				return !m_processing_aborted;
			}
		}

		protected bool expected(string a_message)
		{
			if(!m_processing_aborted)
			{
				this.report(String.Format("(Line: {0}; Col: {1}) --> EXPECTED: {2}", scanner.line_num, scanner.column_num, a_message));
				m_processing_aborted = true;
			}
			return false;
		}

		protected bool expected(char a_character)
		{
			return this.expected(a_character.ToString());
		}

		protected bool expect(bool a_condition, string a_message)
		{
			// This overload also fails once processing is aborted, even when the condition holds;
			// the char overload below checks only the condition.
			bool ret = a_condition && this.is_processed_ok;
			if(!ret)
				this.expected(a_message);
			return ret;
		}

		protected bool expect(bool a_condition, char a_character)
		{
			if(!a_condition)
				this.expected(a_character);
			return a_condition;
		}

		protected bool error(string a_message)
		{
			if(!m_processing_aborted)
			{
				this.report(String.Format("(Line: {0}; Col: {1}) --> ERROR: {2}", scanner.line_num, scanner.column_num, a_message));
				m_processing_aborted = true;
			}
			return false;
		}

		protected bool warning(string a_message)
		{
			if(!m_processing_aborted)
			{
				this.report(String.Format("(Line: {0}; Col: {1}) --> WARNING: {2}", scanner.line_num, scanner.column_num, a_message));
			}
			return true;
		}

		protected bool action(bool a_action_func_res)
		{
			return true;
		}

		protected bool action(bool a_action_func_res, string a_action_failure_message)
		{
			return true;
		}

		#endregion
	}
}
