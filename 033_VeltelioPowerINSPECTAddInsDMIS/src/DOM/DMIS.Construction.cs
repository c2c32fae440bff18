using System.Runtime.InteropServices;

namespace Veltelio.PowerINSPECT.AddIns.DMIS.DOM
{
	/// <summary>
	/// Abstract base class of all geometry constructions
	/// </summary>
	[ComVisible(false)]
	public abstract class DMISConstruction : DMISNode
	{
		public DMISConstruction()
			: base()
		{
		}

		/// <summary>
		/// Every construction statement opens with CONST.
		/// </summary>
		protected override string tag_opening
		{
			get { return "CONST"; }
		}
	}
}
