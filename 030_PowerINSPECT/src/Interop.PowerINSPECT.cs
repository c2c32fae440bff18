namespace PowerINSPECT
{
	using System.Reflection;
	using System.Runtime.InteropServices;

	// Summary:
	//     The Coordinate Measuring Machine instance of a Feature.
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("1609CFCD-4A50-11D2-8410-C0FD0D000000")]
	public class FeatureClass : IFeature, Feature
	{
		[DispId(1610743808)]
		public virtual extern PWI_FeatureType FeatureType { [DispId(1610743808)] get; }
		[DispId(1610743809)]
		public virtual extern ISequenceItem Parent { [DispId(1610743809)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1610743810)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern pwiCOMGeometry.ICADEntity get_Entity();
		// Summary:
		//     The points or faces representing this Feature as a CrossFeatureBagOfPoints
		//     instance.
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBagOfPoints get_BagOfPoints([In][MarshalAs(UnmanagedType.Struct)] object measure);
	}

	// Summary:
	//     The Tab of Features in PowerINSPECT.
	[ComImport]
	[Guid("94A6DA8D-CADE-4070-A06C-B4FAF93D73F1")]
	[ClassInterface(ClassInterfaceType.None)]
	public class FeatureTabClass : IFeatureTab, FeatureTab
	{
		// Summary:
		//     Execute the command.
		//
		// Parameters:
		//   command_id:
		//     The command id, which is defined in powerins.h.
		[DispId(1610743811)]
		public virtual extern void Execute([In] int command_id);
	}

	// Summary:
	//     The collection of Features in a particular metrology object in PowerINSPECT.
	[ComImport]
	[Guid("1609CFA5-4A50-11D2-8410-C0FD0D000000")]
	[ClassInterface(ClassInterfaceType.None)]
	public class FeaturesClass : IFeatures, Features, System.Collections.IEnumerable
	{
		// Summary:
		//     The enumerator for a collection of Features.
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[DispId(0)]
		public virtual extern Feature this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		//
		// Summary:
		//     Adds an existing feature to this collection.
		//
		// Parameters:
		//   pVal:
		//     Feature to add.
		[DispId(1610743811)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] Feature pVal);
		//
		// Summary:
		//     Removes a feature from this collection.
		//
		// Parameters:
		//   which:
		//     Name of the feature you wish to remove. If there is more than one feature
		//     with the specified name, the first feature will be found and removed.
		[DispId(1610743812)]
		public virtual extern bool Remove([In][MarshalAs(UnmanagedType.Struct)] object which);
	}

	// Summary:
	//     The GD&T Feature class implementation in PowerINSPECT.
	[ComImport]
	[Guid("1609CFE1-4A50-11D2-8410-C0FD0D000000")]
	[DefaultMember("Feature")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GDTFeatureClass : IGDTFeature, GDTFeature
	{
		// Summary:
		//     The Feature interface that this GD&T Feature refers to.
		[DispId(0)]
		public virtual extern void set_Feature([In][MarshalAs(UnmanagedType.Struct)] object pVal);

		// Summary:
		//     The Feature interface that this GD&T Feature refers to.
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Feature get_Feature();
	}

	// Summary:
	//     The GD&T Features link object, which controls how datum features are assigned
	//     in a particular GD&T geometric control.
	[ComImport]
	[Guid("1609CFE3-4A50-11D2-8410-C0FD0D000000")]
	[ClassInterface(ClassInterfaceType.None)]
	public class GDTFeaturesLinkClass : IGDTFeaturesLink, GDTFeaturesLink, System.Collections.IEnumerable
	{
		// Summary:
		//     The enumerator for the GD&T Features in this GD&T Features link object.
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		//
		// Summary:
		//     Creates a GD&T Feature to add to the end of this GD&T Features link.
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern GDTFeature Add();
		//
		// Summary:
		//     Removes a GD&T Feature from this geometric control.
		//
		// Parameters:
		//   which:
		//     Index of GD&T Features to remove (starting at 1).
		[DispId(1610809348)]
		public virtual extern bool Remove([In][MarshalAs(UnmanagedType.Struct)] object which);
	}

	// Summary:
	//     Provides access to the CMM points and deviations.
	[ComImport]
	[Guid("811A7F80-E776-4210-8B27-C991ED86AB2D")]
	[ClassInterface(ClassInterfaceType.None)]
	public class DigitisedPointsClass : IDigitisedPoints, DigitisedPoints, IBagOfPoints
	{
		// Summary:
		//     Removes the selected or indexed points and deviations. If neither a selection
		//     or index is specified the entire Cloud will be cleared.
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(1610743812)]
		public virtual extern void Clear();

		// Summary:
		//     Sends points to the clipboard.
		//
		// Parameters:
		//   indices:
		//     The index numbers of the digitised points. An empty array implies that all
		//     of the points are selected.
		[DispId(1610743813)]
		public virtual extern void CutToClipboard([In][MarshalAs(UnmanagedType.Struct)] ref object indices);

		// Summary:
		//     Copies points to the clipboard.
		//
		// Parameters:
		//   indices:
		//     The index numbers of the digitised points. An empty array implies that all
		//     of the points are selected.
		[DispId(1610743814)]
		public virtual extern void CopyToClipboard([In][MarshalAs(UnmanagedType.Struct)] ref object indices);

		// Summary:
		//     Pastes previously cut or copied points to the end of the array.
		[DispId(1610743815)]
		public virtual extern void PasteFromClipboard();

		// Summary:
		//     Returns true if the index or specified point is selected.
		//
		// Parameters:
		//   Index:
		//     The index of the point in the array. Indices start at 1.
		[DispId(1610743816)]
		public virtual extern bool IsSelected([In] int Index);

		// Summary:
		//     If select is true the points are selected. Otherwise they are deselected.
		//
		// Parameters:
		//   indices:
		//     The index numbers of the digitised points. An empty array implies that all
		//     of the points are selected.
		//
		//   Select:
		//     True to select false to deselect.
		[DispId(1610743817)]
		public virtual extern void Select([In][MarshalAs(UnmanagedType.Struct)] ref object indices, [In] bool Select);

		// Summary:
		//     Selects all points and their deviations.
		[DispId(1610743819)]
		public virtual extern void SelectAll();

		// Summary:
		//     Deselects all points and their deviations.
		[DispId(1610743820)]
		public virtual extern void SelectNone();

		// Summary:
		//     Returns true if the index or specified point is fitting.
		//
		// Parameters:
		//   Index:
		//     The index of the point in the array. Indices start at 1.
		[DispId(1610743822)]
		public virtual extern bool IsFitting([In] int Index);

		// Summary:
		//     If fitting is true the points are selected and fitted. Otherwise they are
		//     deselected and discarded.
		//
		// Parameters:
		//   indices:
		//     The index numbers of the digitised points. An empty array implies that all
		//     of the points are selected.
		//
		//   fitting:
		//     True to select false to deselect the specified points.
		[DispId(1610743823)]
		public virtual extern void Fit([In][MarshalAs(UnmanagedType.Struct)] ref object indices, [In] bool fitting);

		// Summary:
		//     Returns the points as an array.
		//
		// Parameters:
		//   array_of_points:
		//     SAFEARRAY of CMMPoints.
		[DispId(1610743825)]
		public virtual extern void GetCMMPointArray([In][Out][MarshalAs(UnmanagedType.Struct)] ref object array_of_points);

		// Summary:
		//     Returns the deviations as an array.
		//
		// Parameters:
		//   array_of_deviations:
		//     SAFEARRAY of CMMDeviations.
		[DispId(1610743826)]
		public virtual extern void GetCMMPointDeviation([In][Out][MarshalAs(UnmanagedType.Struct)] ref object array_of_deviations);

		// Summary:
		//     Returns the points deviation overrun states. TRUE for those deviations that
		//     are within the overrun limits and FALSE for those which are not.
		//
		// Parameters:
		//   array_of_states:
		//     SAFEARRAY of points deviation overrun states.
		[DispId(1610743827)]
		public virtual extern void GetDeviationOverrunStates([In][Out][MarshalAs(UnmanagedType.Struct)] ref object array_of_states);

		// Summary:
		//     Assigns a points value to the specified points.
		//
		// Parameters:
		//   Index:
		//     The index of the point in the array. Indices start at 1.
		//
		//   setting:
		//     True to select, false to deselect.
		[DispId(1610809344)]
		public virtual extern void SetPointAsEdge([In] int Index, [In] bool setting);

		// Summary:
		//     Returns the points value of an indexed point.
		//
		// Parameters:
		//   Index:
		//     The index of the point in the array. Indices start at 1.
		[DispId(1610809345)]
		public virtual extern bool get_EdgePoint([In] int Index);

		// Summary:
		//     Assigns a points value to the specified points.
		//
		// Parameters:
		//   Index:
		//     The index of the point in the array. Indices start at 1.
		//
		//   setting:
		//     True to select, false to deselect.
		[DispId(1610809346)]
		public virtual extern void SetPointAsGap([In] int Index, [In] bool setting);

		// Summary:
		//     Returns the points value of an indexed point.
		//
		// Parameters:
		//   Index:
		//     The index of the point in the array. Indices start at 1.
		[DispId(1610809347)]
		public virtual extern bool get_GapPoint([In] int Index);

		/// <summary>
		/// These explicit IBagOfPoints members route calls made through the IBagOfPoints interface
		/// to the same COM object as the public methods above; their signatures, including ref and
		/// MarshalAs on each argument, must stay identical to the interface declaration or the
		/// class no longer implements it. Clear is marked restricted and hidden here as well, so
		/// scripting clients that browse the type library do not see it through either path.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		extern void IBagOfPoints.Clear();

		/// <summary>
		/// The indices argument is passed by reference as a VARIANT, so the caller must hold it in
		/// a variable of type object; an empty array acts on every point, not on none, so an empty
		/// selection must be filtered out before the call to avoid cutting the whole cloud.
		/// </summary>
		extern void IBagOfPoints.CutToClipboard([In][MarshalAs(UnmanagedType.Struct)] ref object indices);

		/// <summary>
		/// Same indices rule as CutToClipboard: an empty array copies all points, and the
		/// application may write back into the by-reference VARIANT.
		/// </summary>
		extern void IBagOfPoints.CopyToClipboard([In][MarshalAs(UnmanagedType.Struct)] ref object indices);

		/// <summary>
		/// Pasted points are appended after the existing ones, so indices taken before the paste
		/// stay valid, while the new points take the indices that follow, for example 11 to 15
		/// after pasting five points into a set of ten.
		/// </summary>
		extern void IBagOfPoints.PasteFromClipboard();

		/// <summary>
		/// Index is 1-based, so the first point is 1 and the last equals the point count; 0 does
		/// not address a point.
		/// </summary>
		extern bool IBagOfPoints.IsSelected([In] int Index);

		/// <summary>
		/// An empty indices array applies the Select flag to every point, so passing an empty array
		/// with false deselects the whole set, like SelectNone.
		/// </summary>
		extern void IBagOfPoints.Select([In][MarshalAs(UnmanagedType.Struct)] ref object indices, [In] bool Select);

		extern void IBagOfPoints.SelectAll();

		extern void IBagOfPoints.SelectNone();

		/// <summary>
		/// Index is 1-based, as for IsSelected.
		/// </summary>
		extern bool IBagOfPoints.IsFitting([In] int Index);

		/// <summary>
		/// Passing false removes the given points from the fit as well as deselecting them; an
		/// empty indices array applies the flag to all points, so it can drop every point from the
		/// fit at once.
		/// </summary>
		extern void IBagOfPoints.Fit([In][MarshalAs(UnmanagedType.Struct)] ref object indices, [In] bool fitting);

		/// <summary>
		/// The out array is returned through the by-reference VARIANT as a SAFEARRAY; its first
		/// element is point 1, so code that reads it with 0-based indexing must add one before
		/// passing an index to IsSelected, IsFitting or the edge and gap methods.
		/// </summary>
		extern void IBagOfPoints.GetCMMPointArray([In][Out][MarshalAs(UnmanagedType.Struct)] ref object array_of_points);

		/// <summary>
		/// The deviations array is returned in the same order as the points array, so element n of
		/// each refers to the same point.
		/// </summary>
		extern void IBagOfPoints.GetCMMPointDeviation([In][Out][MarshalAs(UnmanagedType.Struct)] ref object array_of_deviations);

		/// <summary>
		/// Each state is true when the deviation lies within the overrun limits and false when it
		/// does not, in the same point order as the points and deviations arrays.
		/// </summary>
		extern void IBagOfPoints.GetDeviationOverrunStates([In][Out][MarshalAs(UnmanagedType.Struct)] ref object array_of_states);
	}
}
