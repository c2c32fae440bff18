/*
 * General DMIS application exception that carries only a message text.
 */
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	internal class ExceptionDMISGeneral: System.ApplicationException
	{
		internal ExceptionDMISGeneral(string sMessage) : base(sMessage)
		{
		}
	}
}
