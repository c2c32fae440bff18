using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for _FILETIME.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=4)]
	public struct _FILETIME 
	{
		/// <summary>
		/// Low part first, then high; together they form one 64-bit count.
		/// </summary>
		public uint dwLowDateTime;
		public uint dwHighDateTime;
	}
}
