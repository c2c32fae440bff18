using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.TextProcessingTools
{
	/// <summary>
	/// Saves the scanner state for a using-block. On Dispose, the saved state is restored only when
	/// a_keep_existing_state is false; otherwise the position reached inside the block is kept.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class tptScannerAutoState : IDisposable
	{
		#region Private
		// ********************** PRIVATE *****************************
		private tptScanner m_scanner;
		private bool m_keep_existing_state;
		#endregion
		#region Public
		// ************************ PUBLIC *****************************
		public tptScannerAutoState(tptScanner a_scanner)
		{
			m_scanner = a_scanner;
			m_keep_existing_state = false;
			// The push in the constructor must be matched by the pop in Dispose, so instances have
			// to be disposed.
			m_scanner.push_state();
		}
		
		public tptScannerAutoState(tptScanner a_scanner, bool a_keep_existing_state)
		{
			m_scanner = a_scanner;
			m_keep_existing_state = a_keep_existing_state;
			m_scanner.push_state();
		}

		public void Dispose()
		{
			m_scanner.pop_state(m_keep_existing_state);
		}
		#endregion
	}	
}
