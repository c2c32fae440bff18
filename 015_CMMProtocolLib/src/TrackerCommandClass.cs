/*
 * Binds to a creatable COM coclass of tracker commands. Each extern method is forwarded through
 * IDispatch by its DispId. The numbers skip values such as 6 and 10 to 13, so they must stay
 * exactly as the type library assigns them.
 */
using System;
using System.Runtime.InteropServices;

namespace CMMProtocolLib
{
	/// <summary>
	/// Summary description for TrackerCommandClass.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4CD94F58-8750-4888-9EFA-FF252431138E")]
	[ComImport()]
	public class TrackerCommandClass : ITrackerCommand, TrackerCommand 
	{
		[DispId(3)]
		public virtual extern void Connect();
		
		[DispId(4)]
		public virtual extern void Disconnect();

		[DispId(5)]
		public virtual extern void ChangeTarget();
		
		[DispId(7)]
		public virtual extern void TakeManualPoint();

		[DispId(8)]
		public virtual extern void TakeStaticPoint();

		[DispId(9)]
		public virtual extern void Scan();

		[DispId(14)]
		public virtual extern void GoDefaultHome();

		[DispId(18)]
		public virtual extern void Sight();

		[DispId(19)]
		public virtual extern void Search();

		[DispId(20)]
		public virtual extern void Motors();
	
		[DispId(21)]
		public virtual extern void Initialise();
	
		[DispId(22)]
		public virtual extern void LevelToGravity();
	
		/// <summary>
		/// The two flags are marshalled as VARIANT_BOOL, and the six doubles are passed by value in
		/// the declared order.
		/// </summary>
		[DispId(24)]
		public virtual extern void PointLaser(double dX, double dY, double dZ, double dI, double dJ, double dK, [MarshalAs(UnmanagedType.VariantBool)]bool vbSearch, [MarshalAs(UnmanagedType.VariantBool)] bool vbTakePoint);
  
		[DispId(25)]
		public virtual extern void Abort();
 
		[DispId(26)]
		public virtual extern void ConfigChanged();

		[DispId(27)]
		public virtual extern void EnvironmentUpdate();

		[DispId(28)]
		public virtual extern void CameraSearch();
    }
}
