/*
 * Application exception for a DMIS node that cannot be created, carrying only a message.
 */
using System;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	internal class ExceptionCannotCreateDMISNode : System.ApplicationException
	{
		internal ExceptionCannotCreateDMISNode(string sMessage) : base(sMessage)
		{
		}
	}
}
