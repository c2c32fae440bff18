/*
 * Declares COM bindings for the host application. One part is a dual dispatch interface and a
 * matching coclass that import or export user toolbars from a file path passed as a BSTR. The
 * other is an event sink that implements the application event interface and forwards each event
 * call to a matching delegate field. The coclass methods are extern and implemented by the
 * runtime, so every call goes through COM interop rather than managed code. In the sink, each
 * event method checks its delegate for null first, so an event with no handler does nothing and
 * leaves any ref argument as the caller passed it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace PowerINSPECT
{
	/// <summary>
	/// DispIds 1 and 2 fix the dispatch identifiers that late-bound callers use. The coclass
	/// repeats the same ids, so early-bound and late-bound calls both reach the same methods.
	/// </summary>
	[ComImport]
	[Guid("237A46AD-9F85-4034-BF58-2DD1F7D76AAC")]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IUserDefinedToolbars
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Import([In][MarshalAs(UnmanagedType.BStr)] string filePath);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Export([In][MarshalAs(UnmanagedType.BStr)] string filePath);
	}
	/// <summary>
	/// With ComImport and ClassInterfaceType.None, an instance is created through the class id in
	/// the Guid. It exposes only the interfaces it lists, with no generated class interface.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("47A1A5C3-BBED-463E-A8E9-51C364F7ABDF")]
	public class UserDefinedToolbarsClass : IUserDefinedToolbars, UserDefinedToolbars
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Import([In][MarshalAs(UnmanagedType.BStr)] string filePath);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Export([In][MarshalAs(UnmanagedType.BStr)] string filePath);
	}
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class _IApplicationEvents_SinkHelper : _IApplicationEvents
	{
		public void NewDocument(Document a)
		{
			if (m_NewDocumentDelegate != null)
			{
				m_NewDocumentDelegate(a);
			}
		}

		/// <summary>
		/// b flows both ways: the handler sees the caller's value, and whatever it leaves in b is
		/// returned to the COM caller.
		/// </summary>
		public void DocumentBeforeClose(Document a, ref bool b)
		{
			if (m_DocumentBeforeCloseDelegate != null)
			{
				m_DocumentBeforeCloseDelegate(a, ref b);
			}
		}

		public void DocumentActivate(Document a)
		{
			if (m_DocumentActivateDelegate != null)
			{
				m_DocumentActivateDelegate(a);
			}
		}

		public void DocumentDeactivate(Document a)
		{
			if (m_DocumentDeactivateDelegate != null)
			{
				m_DocumentDeactivateDelegate(a);
			}
		}

		/// <summary>
		/// b is passed by value and c by reference, so only c can carry a change back to the
		/// caller.
		/// </summary>
		public void DocumentBeforeSave(Document a, bool b, ref bool c)
		{
			if (m_DocumentBeforeSaveDelegate != null)
			{
				m_DocumentBeforeSaveDelegate(a, b, ref c);
			}
		}

		public void DocumentOpen(Document a)
		{
			if (m_DocumentOpenDelegate != null)
			{
				m_DocumentOpenDelegate(a);
			}
		}

		/// <summary>
		/// The incoming b is handed to the handler as out, so the handler cannot read it and must
		/// assign it. The assigned value replaces the caller's value, while with no handler b keeps
		/// the value passed in.
		/// </summary>
		public void CMMConnectionAboutToChange(bool a, ref bool b)
		{
			if (m_CMMConnectionAboutToChangeDelegate != null)
			{
				m_CMMConnectionAboutToChangeDelegate(a, out b);
			}
		}

		public void ApplicationBeforeClose(ref bool a)
		{
			if (m_ApplicationBeforeCloseDelegate != null)
			{
				m_ApplicationBeforeCloseDelegate(ref a);
			}
		}

		public void OnActiveItemChange(ISequenceItem a)
		{
			if (m_OnActiveItemChangeDelegate != null)
			{
				m_OnActiveItemChangeDelegate(a);
			}
		}

		public void OnActiveMeasureChange(measure a)
		{
			if (m_OnActiveMeasureChangeDelegate != null)
			{
				m_OnActiveMeasureChangeDelegate(a);
			}
		}

		public void OnItemChange(ISequenceItem a)
		{
			if (m_OnItemChangeDelegate != null)
			{
				m_OnItemChangeDelegate(a);
			}
		}

		public void OnItemMeasureChange(ISequenceItem a, measure b)
		{
			if (m_OnItemMeasureChangeDelegate != null)
			{
				m_OnItemMeasureChangeDelegate(a, b);
			}
		}

		public void OnFullScreenInspectionStarted(int a, int b, ISequenceItem c)
		{
			if (m_OnFullScreenInspectionStartedDelegate != null)
			{
				m_OnFullScreenInspectionStartedDelegate(a, b, c);
			}
		}

		public void OnFullScreenInspectionCompleted()
		{
			if (m_OnFullScreenInspectionCompletedDelegate != null)
			{
				m_OnFullScreenInspectionCompletedDelegate();
			}
		}

		public void OnLocaleChange(int a)
		{
			if (m_OnLocaleChangeDelegate != null)
			{
				m_OnLocaleChangeDelegate(a);
			}
		}

		public void DocumentClose(Document a)
		{
			if (m_DocumentCloseDelegate != null)
			{
				m_DocumentCloseDelegate(a);
			}
		}

		/// <summary>
		/// As with the connection event, b reaches the handler as out, so the handler cannot read
		/// it and must assign it. Only when no handler is attached does b return with the caller's
		/// value.
		/// </summary>
		public void OnExecuteCustomAction(ICustomActionItem a, ref bool b)
		{
			if (m_OnExecuteCustomActionDelegate != null)
			{
				m_OnExecuteCustomActionDelegate(a, out b);
			}
		}

		public void OnFullScreenProjectionsPending()
		{
			if (m_OnFullScreenProjectionsPendingDelegate != null)
			{
				m_OnFullScreenProjectionsPendingDelegate();
			}
		}

		public void OnFullScreenNoPendingProjections()
		{
			if (m_OnFullScreenNoPendingProjectionsDelegate != null)
			{
				m_OnFullScreenNoPendingProjectionsDelegate();
			}
		}

		/// <summary>
		/// Starts with no handlers attached and m_dwCookie at zero. Because each event method tests
		/// its delegate for null, events that arrive before handlers are assigned are ignored.
		/// </summary>
		internal _IApplicationEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_NewDocumentDelegate = null;
			m_DocumentBeforeCloseDelegate = null;
			m_DocumentActivateDelegate = null;
			m_DocumentDeactivateDelegate = null;
			m_DocumentBeforeSaveDelegate = null;
			m_DocumentOpenDelegate = null;
			m_CMMConnectionAboutToChangeDelegate = null;
			m_ApplicationBeforeCloseDelegate = null;
			m_OnActiveItemChangeDelegate = null;
			m_OnActiveMeasureChangeDelegate = null;
			m_OnItemChangeDelegate = null;
			m_OnItemMeasureChangeDelegate = null;
			m_OnFullScreenInspectionStartedDelegate = null;
			m_OnFullScreenInspectionCompletedDelegate = null;
			m_OnLocaleChangeDelegate = null;
			m_DocumentCloseDelegate = null;
			m_OnExecuteCustomActionDelegate = null;
			m_OnFullScreenProjectionsPendingDelegate = null;
			m_OnFullScreenNoPendingProjectionsDelegate = null;
		}
	}
}
