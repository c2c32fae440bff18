/*
 * Declares .NET views of COM interfaces so managed code can call objects from the PowerINSPECT
 * type library. None of them holds behaviour: each call is forwarded by the runtime to the COM
 * object behind the reference, and a failing HRESULT comes back as an exception.
 * ISyncColumnReplayItem is a sequence item that replays points, reports per-measure results,
 * applies transforms and keeps rules. The other three are collections whose enumerator is bridged
 * from the COM enumerator at dispatch id -4. Many parameters travel as VARIANTs boxed in object,
 * so their types are checked by the COM side at call time, not by the compiler.
 */
namespace PowerINSPECT
{

	/// <summary>
	/// ComImport and Guid bind this interface to a COM interface id: casting a COM object to it
	/// runs QueryInterface with that GUID, so an edited GUID makes the cast fail. The dual flags
	/// allow calls through the vtable or through IDispatch. Vtable calls follow declaration order,
	/// so reordering or inserting members misroutes calls.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("8D9A5146-B6D2-4C81-BF8A-BBCDCB10BCC4")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface ISyncColumnReplayItem : PowerINSPECT.IGeneralCustomAction
	{
		
		/// <summary>
		/// Every object parameter marked Struct is marshaled as a VARIANT, so any boxed value can
		/// be passed and its type is checked only by the COM side. The flags travel as a plain int,
		/// so any bit combination reaches the COM side unvalidated.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743817)]
		bool ReplayWithPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ProbeDiameter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object CMMPoints, [System.Runtime.InteropServices.In()] int combination_of_REPLAYPOINTSFLAGS);
		
		/// <summary>
		/// Takes one VARIANT measure and reports the outcome only through the bool it returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743818)]
		bool Invalidate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743820)]
		bool RefreshCNCProbePath();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743824)]
		bool ShowInProbeChangeWizardList();
		
		/// <summary>
		/// Both the argument and the result are marshaled as IDispatch. The value passed must be a
		/// COM object that exposes IDispatch, and the result can be used through late binding or
		/// cast to a known interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743829)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
		object CopyAndAttachProbePath([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object val);
		
		/// <summary>
		/// Results come back only through the two VARIANTs. ProbeDiameter is a pure out, so any
		/// prior value is ignored. arrayOfPoint is in/out, so the caller's variable is sent first
		/// and may be replaced by whatever the COM side writes back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743835)]
		void GetCMMPointArray([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ProbeDiameter, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object arrayOfPoint);
		
		/// <summary>
		/// Takes no arguments and returns nothing, so a failure shows up only as an exception
		/// converted from the COM HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743841)]
		void Delete();
		
		/// <summary>
		/// The two Optional VARIANTs may be omitted. The runtime then sends a missing-argument
		/// VARIANT, and the COM side chooses its own default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743842)]
		void Move([System.Runtime.InteropServices.In()] int newPos, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newparentgroup, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
		
		/// <summary>
		/// SpecialName with the get_ prefix marks a parameterized property getter. C# cannot
		/// declare indexed properties here, so it is called as a method, and measure may be omitted
		/// like the Optional arguments of Move.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(1610743843)]
		int get_Index([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743844)]
		void Refresh();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743845)]
		void NotifyContentsChange();
		
		/// <summary>
		/// bRecursive is marshaled as a COM boolean, and the two measure VARIANTs give the source
		/// first and the destination second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743846)]
		void CopyMeasure([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureSrc, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measureDst, [System.Runtime.InteropServices.In()] bool bRecursive);
		
		/// <summary>
		/// The result arrives as an OLE Automation DATE, a double counting days, and is converted
		/// to DateTime by the runtime. Sub-millisecond precision may not survive that conversion.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(1610743847)]
		System.DateTime get_MeasureDate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
		
		/// <summary>
		/// xmlStream is passed in and may be replaced on return. flag is a plain int, and options
		/// is another VARIANT checked only by the COM side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743851)]
		void XMLOutput([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object xmlStream, [System.Runtime.InteropServices.In()] int flag, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743854)]
		bool UpdateProbePath([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
		
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper typed as
		/// ITransform2, so its lifetime follows that wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743855)]
		void GetCMMtoLocalTransform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out pwiCOMGeometry.ITransform2 transform);
		
		/// <summary>
		/// The deviation array is in/out: the caller's VARIANT is sent and may be replaced with the
		/// result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743859)]
		void GetCMMPointDeviation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_measure, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object a_deviation_array);
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743860)]
		void SetupNominalsFromMeasure([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object measure);
		
		/// <summary>
		/// The result is marshaled as an interface pointer and exposed as ISequenceItem. A cast
		/// back to this interface needs another QueryInterface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743861)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		PowerINSPECT.ISequenceItem Clone();
		
		/// <summary>
		/// The matrix comes back through the in/out coef3x4 VARIANT rather than the return value.
		/// Callers read both: the bool, and the replaced VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(1610743862)]
		bool get_ActivePositioningMatrix([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
		
		/// <summary>
		/// The returned BSTR is copied into a managed string, and the runtime frees the native
		/// copy.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743864)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetCalculationFailDetails([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
		
		/// <summary>
		/// Pairs with GetCalculationFailDetails: both take the same meas VARIANT, one returning a
		/// bool and the other text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743865)]
		bool HasResultCalculationFailed([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas);
		
		/// <summary>
		/// Takes no arguments, so its answer depends only on the state of the COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743866)]
		bool is_transformable();
		
		/// <summary>
		/// transform is marshaled as an interface pointer of type ITransform and lcs as a Feature
		/// interface. A null reference travels as a null pointer, and the COM side decides how to
		/// treat it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743867)]
		void transform([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] pwiCOMGeometry.ITransform transform, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [System.Runtime.InteropServices.In()] bool create_new);
		
		/// <summary>
		/// Takes the same lcs and create_new as transform, but the transform arrives as a
		/// coefficients VARIANT instead of an interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743868)]
		void transform_by_matrix([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object coefficients, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PowerINSPECT.Feature lcs, [System.Runtime.InteropServices.In()] bool create_new);
		
		/// <summary>
		/// Same calling shape as get_ActivePositioningMatrix: a bool result plus an in/out coef3x4
		/// VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName()]
		[System.Runtime.InteropServices.DispId(1610743870)]
		bool get_BestFittedActivePositioningMatrix([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object meas, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object coef3x4);
		
		/// <summary>
		/// engine is marshaled as IUnknown, so any COM object can be passed without requiring
		/// IDispatch.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809344)]
		bool Execute([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object engine);
		
		/// <summary>
		/// The first argument is a VARIANT, so either a string or a number can be sent in it.
		/// a_rule_state is a plain int that is not checked against any enum.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809345)]
		void AddRule([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_item_name_or_special_id, [System.Runtime.InteropServices.In()] int a_rule_state);
		
		/// <summary>
		/// Takes the same kind of VARIANT key as AddRule.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809346)]
		void DeleteRule([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object a_item_name_or_special_id);
		
		/// <summary>
		/// Takes no arguments and returns nothing, so a failure appears only as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610809347)]
		void DeleteAllRules();
	}
	
	/// <summary>
	/// Dual, non-extensible interface with its own GUID. Its elements are reached through foreach
	/// via the marshaled GetEnumerator below.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("E1B7A033-B681-4854-A99A-CF0E4FA57C76")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IUniqueIDs : System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Dispatch id -4 is the standard COM new-enumerator id. The custom marshaler wraps the COM
		/// IEnumVARIANT as an IEnumerator, and each element arrives as an object unboxed from a
		/// VARIANT. new hides the inherited IEnumerable member so that this declaration carries the
		/// marshaling attributes.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
			"stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
			"3a")]
		new System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Tests membership by int without enumerating the collection.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743811)]
		bool Contains([System.Runtime.InteropServices.In()] int unique_id);
	}
	
	/// <summary>
	/// TypeLibType 4160 is 0x1040: FDispatchable (0x1000) plus FDual (0x40). That matches the other
	/// interfaces except that FNonExtensible (0x80) is absent.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("1609CF99-4A50-11D2-8410-C0FD0D000000")]
	[System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
	public interface IVerticeSelectionManager : System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Same enumerator bridge as IUniqueIDs: dispatch id -4, with IEnumVARIANT wrapped as an
		/// IEnumerator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
			"stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
			"3a")]
		new System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Activate and Cancel take no arguments and return nothing. Their effect is only on the
		/// COM object, and a failure comes back as an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743813)]
		void Activate();
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610743814)]
		void Cancel();
	}
	
	/// <summary>
	/// Declares enumeration only, with no count or indexer. Callers that need a size must
	/// enumerate.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("1602FF78-4A50-11D2-8410-C0FD0D000000")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	public interface IViewModelList : System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Like the other collections, it relies on dispatch id -4 and the IEnumVARIANT marshaler
		/// for foreach.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(-4)]
		[System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
			"stomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
			"3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
}
