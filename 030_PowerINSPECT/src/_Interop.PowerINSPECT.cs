/*
 * Bridges COM connection-point events to .NET delegates for two event interfaces: one for
 * selection changes and one for adding, modifying and deleting dynamic points. Each event provider
 * keeps a weak reference to the COM source's connection point container. When the first handler is
 * added, the provider looks up the connection point for its interface and creates a list of sink
 * helpers. Every added handler gets its own sink helper, which is advised on that connection
 * point, and the returned cookie is stored so the handler can later be unadvised. When the last
 * helper is removed, or when the provider is finalized or disposed, the remaining sinks are
 * unadvised and the connection point is released, so a later add starts again from Init.
 */
namespace PowerINSPECT
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using PSAddinManager;
	using PWIMATHBOXLib;
	using PROBEPATHLIB;
	using PWIPOINTCLOUDLIBLib;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class _ISelectionManagerEvents_SinkHelper : _ISelectionManagerEvents
	{
		// Methods
		public void OnSelectionChange()
		{
			// The COM source calls this through the sink interface. If no delegate is set, the
			// notification is dropped.
			if (this.m_OnSelectionChangeDelegate != null) {
				this.m_OnSelectionChangeDelegate ();
			}
		}


		// Constructors
		internal _ISelectionManagerEvents_SinkHelper() 
		{
			// A cookie of 0 and a null delegate mark a helper that has not been advised yet. The
			// event provider fills in both after Advise returns.
			this.m_dwCookie = 0;
			this.m_OnSelectionChangeDelegate = null;
		}
	}

	internal sealed partial class _ISelectionManagerEvents_EventProvider : IDisposable
	{
		// Methods
		private void Init()
		{
			// The weak reference's Target is null once the container has been collected, so the
			// lookup below would then throw instead of returning a connection point.
			IConnectionPoint connectionpoint = null;
			// Interface ID of the selection event interface as raw bytes. FindConnectionPoint uses
			// it to pick the matching outgoing interface from the container.
			Guid guid = new Guid(new byte[] { 0x9a, 0xcf, 9, 0x16, 80, 0x4a, 210, 0x11, 0x84, 0x10, 0xc0, 0xfd, 13, 0, 0, 0 });
			((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionpoint);
			this.m_ConnectionPoint = (IConnectionPoint) connectionpoint;
			// The helper list is created together with the connection point. Remove and the
			// finalizer clear both together.
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises a new sink, so adding the same handler twice creates two subscriptions
		/// and two calls per event.
		/// </summary>
		public void add_OnSelectionChange(_ISelectionManagerEvents_OnSelectionChangeEventHandler handler)
		{
			// Locking on the provider serializes add, remove and finalization, so the connection
			// point and the helper list change together.
			lock (this) 
			{
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_ISelectionManagerEvents_SinkHelper helper = new _ISelectionManagerEvents_SinkHelper();
				int num = 0;
				// Advise comes before the delegate is stored. An event raised in between reaches a
				// helper with a null delegate and is ignored.
				this.m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_OnSelectionChangeDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Removes only the first helper whose delegate equals handler. For example, with helpers
		/// [A, B, A] and handler A, only index 0 is unadvised, which leaves [B, A].
		/// </summary>
		public void remove_OnSelectionChange(_ISelectionManagerEvents_OnSelectionChangeEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_aEventSinkHelpers != null) {
					// Count is read once before the loop. The loop breaks right after RemoveAt, so
					// the shortened list is never indexed past its end.
					int capacity = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < capacity) {
						do {
							_ISelectionManagerEvents_SinkHelper helper = (_ISelectionManagerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							// Helpers with a null delegate are skipped, so passing a null handler
							// never matches anything.
							if (helper.m_OnSelectionChangeDelegate != null) 
							{
								if (Delegate.Equals(helper.m_OnSelectionChangeDelegate, handler)) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// capacity is the count before removal, so 1 means the list is
									// now empty. The connection point is then released and both
									// fields are cleared, so the next add calls Init again. With
									// two helpers, one stays advised.
									if (capacity <= 1) 
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < capacity);
					}
				}
			}
		}

		/// <summary>
		/// Only a weak reference is kept, so the provider does not keep the source alive. The cast
		/// throws here if q does not expose a connection point container.
		/// </summary>
		public _ISelectionManagerEvents_EventProvider(object q)
		{
			this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) q, false);
		}

		/// <summary>
		/// If no handler was ever added, or all were removed, m_ConnectionPoint is null and nothing
		/// is done. Otherwise every remaining sink is unadvised before the release.
		/// </summary>
		~_ISelectionManagerEvents_EventProvider()
		{
			lock (this) 
			{
				if (this.m_ConnectionPoint != null) {
					int capacity = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < capacity) {
						do {
							_ISelectionManagerEvents_SinkHelper helper = (_ISelectionManagerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							index++;
						} while (index < capacity);
					}
					// Drops the runtime wrapper's reference to the connection point obtained in
					// Init.
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}

		public void Dispose()
		{
			// Runs the finalizer body by invoking Object.Finalize through reflection. Finalize is
			// virtual, so the call reaches this class's override. SuppressFinalize then keeps the
			// garbage collector from running it again, and a second Dispose finds
			// m_ConnectionPoint null and does nothing.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class _IDynamicPointsEvents_SinkHelper : _IDynamicPointsEvents
	{
		// Methods
		public void OnAddDynamicPoint(DynamicPoint a)
		{
			// An advised sink receives all four notifications, but each helper carries only one
			// non-null delegate, so it forwards just the event it was created for.
			if (this.m_OnAddDynamicPointDelegate != null) {
				this.m_OnAddDynamicPointDelegate (a);
			}
		}

		public void OnBeforeDeleteDynamicPoint(DynamicPoint a)
		{
			if (this.m_OnBeforeDeleteDynamicPointDelegate != null) {
				this.m_OnBeforeDeleteDynamicPointDelegate (a);
			}
		}

		public void OnBeforeModifyDynamicPoint(DynamicPoint a)
		{
			if (this.m_OnBeforeModifyDynamicPointDelegate != null) {
				this.m_OnBeforeModifyDynamicPointDelegate (a);
			}
		}

		public void OnModifyDynamicPoint(DynamicPoint a)
		{
			if (this.m_OnModifyDynamicPointDelegate != null) {
				this.m_OnModifyDynamicPointDelegate (a);
			}
		}


		// Constructors
		internal _IDynamicPointsEvents_SinkHelper() 
		{
			// All four delegates start null. The provider sets exactly one of them after Advise.
			this.m_dwCookie = 0;
			this.m_OnAddDynamicPointDelegate = null;
			this.m_OnBeforeDeleteDynamicPointDelegate = null;
			this.m_OnBeforeModifyDynamicPointDelegate = null;
			this.m_OnModifyDynamicPointDelegate = null;
		}
	}

	internal sealed partial class _IDynamicPointsEvents_EventProvider : IDisposable
	{
		// Methods
		private void Init()
		{
			IConnectionPoint connectionpoint = null;
			// Interface ID of the dynamic point event interface as raw bytes. It is used the same
			// way as in the selection provider.
			Guid guid = new Guid(new byte[] { 0x77, 0x7a, 0x3f, 0xd7, 0x2a, 0xed, 0xed, 0x47, 0x80, 0xb6, 0x19, 0xe0, 0x26, 0xde, 0xf6, 0xa5 });
			((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionpoint);
			this.m_ConnectionPoint = (IConnectionPoint) connectionpoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// All four event kinds share one connection point and one helper list. Each add registers
		/// a separate sink, even if the same object handles several kinds.
		/// </summary>
		public void add_OnAddDynamicPoint(_IDynamicPointsEvents_OnAddDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_IDynamicPointsEvents_SinkHelper helper = new _IDynamicPointsEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_OnAddDynamicPointDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Matches only against m_OnAddDynamicPointDelegate, so a delegate added for a different
		/// event kind is not removed here, even if it is the same delegate.
		/// </summary>
		public void remove_OnAddDynamicPoint(_IDynamicPointsEvents_OnAddDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_aEventSinkHelpers != null) {
					int capacity = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < capacity) {
						do {
							_IDynamicPointsEvents_SinkHelper helper = (_IDynamicPointsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnAddDynamicPointDelegate != null) 
							{
								if (Delegate.Equals(helper.m_OnAddDynamicPointDelegate, handler)) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									// capacity counts helpers of all four event kinds, so the
									// connection point is released only when this removal empties
									// the shared list.
									if (capacity <= 1) 
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < capacity);
					}
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnAddDynamicPoint, except the handler is stored in the before-delete
		/// slot.
		/// </summary>
		public void add_OnBeforeDeleteDynamicPoint(_IDynamicPointsEvents_OnBeforeDeleteDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_IDynamicPointsEvents_SinkHelper helper = new _IDynamicPointsEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_OnBeforeDeleteDynamicPointDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Looks only at before-delete helpers, but releases the shared connection point when the
		/// whole list becomes empty.
		/// </summary>
		public void remove_OnBeforeDeleteDynamicPoint(_IDynamicPointsEvents_OnBeforeDeleteDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_aEventSinkHelpers != null) {
					int capacity = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < capacity) {
						do {
							_IDynamicPointsEvents_SinkHelper helper = (_IDynamicPointsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnBeforeDeleteDynamicPointDelegate != null) 
							{
								if (Delegate.Equals(helper.m_OnBeforeDeleteDynamicPointDelegate, handler)) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (capacity <= 1) 
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < capacity);
					}
				}
			}
		}

		/// <summary>
		/// Same steps as the other adds, storing the handler in the before-modify slot.
		/// </summary>
		public void add_OnBeforeModifyDynamicPoint(_IDynamicPointsEvents_OnBeforeModifyDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_IDynamicPointsEvents_SinkHelper helper = new _IDynamicPointsEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_OnBeforeModifyDynamicPointDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same search and release rules as the other removes, applied to the before-modify slot.
		/// </summary>
		public void remove_OnBeforeModifyDynamicPoint(_IDynamicPointsEvents_OnBeforeModifyDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_aEventSinkHelpers != null) {
					int capacity = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < capacity) {
						do {
							_IDynamicPointsEvents_SinkHelper helper = (_IDynamicPointsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnBeforeModifyDynamicPointDelegate != null) 
							{
								if (Delegate.Equals(helper.m_OnBeforeModifyDynamicPointDelegate, handler)) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (capacity <= 1) 
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < capacity);
					}
				}
			}
		}

		/// <summary>
		/// Same steps as the other adds, storing the handler in the after-modify slot.
		/// </summary>
		public void add_OnModifyDynamicPoint(_IDynamicPointsEvents_OnModifyDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_ConnectionPoint == null) {
					this.Init();
				}
				_IDynamicPointsEvents_SinkHelper helper = new _IDynamicPointsEvents_SinkHelper();
				int num = 0;
				this.m_ConnectionPoint.Advise(helper, out num);
				helper.m_dwCookie = num;
				helper.m_OnModifyDynamicPointDelegate = handler;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}

		/// <summary>
		/// Same search and release rules as the other removes, applied to the after-modify slot.
		/// </summary>
		public void remove_OnModifyDynamicPoint(_IDynamicPointsEvents_OnModifyDynamicPointEventHandler handler)
		{
			lock (this) 
			{
				if (this.m_aEventSinkHelpers != null) {
					int capacity = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < capacity) {
						do {
							_IDynamicPointsEvents_SinkHelper helper = (_IDynamicPointsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							if (helper.m_OnModifyDynamicPointDelegate != null) 
							{
								if (Delegate.Equals(helper.m_OnModifyDynamicPointDelegate, handler)) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
									if (capacity <= 1) 
									{
										Marshal.ReleaseComObject(this.m_ConnectionPoint);
										this.m_ConnectionPoint = null;
										this.m_aEventSinkHelpers = null;
									}
									break;
								}
							}
							index++;
						} while (index < capacity);
					}
				}
			}
		}

		public _IDynamicPointsEvents_EventProvider(object q)
		{
			this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) q, false);
		}

		/// <summary>
		/// Unadvises helpers of every event kind in one pass, because they all share the same
		/// connection point.
		/// </summary>
		~_IDynamicPointsEvents_EventProvider()
		{
			lock (this) 
			{
				if (this.m_ConnectionPoint != null) {
					int capacity = this.m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < capacity) {
						do {
							_IDynamicPointsEvents_SinkHelper helper = (_IDynamicPointsEvents_SinkHelper) this.m_aEventSinkHelpers[index];
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							index++;
						} while (index < capacity);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}

		public void Dispose()
		{
			// Same reflection call as the selection provider's Dispose. A repeated call is
			// harmless because the finalizer body checks for a null connection point.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
