/*
 * A COM-imported coclass that drives a CAD view from code. Mouse clicks, presses, moves and
 * context-menu commands are sent as integer coordinates, with button and key-state codes. The view
 * size can be set in pixels or in millimetres before an image is saved to a path.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace PowerINSPECT {
    #region CADViewClass
    /// <summary>
    /// Implements PowerINSPECT CADView class
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("031E0020-62A1-404E-AF75-1F9CE9F9ADA2")]
    [ComImport]
    public class CADViewClass : ICADView, CADView {
        /// <summary>
        /// Click, DoubleClick, MouseDown and MouseUp all share this order of arguments: button
        /// code, X, Y and key-state code, all passed as plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        public virtual extern void Click([In]  int btn, [In]  int X, [In]  int Y, [In]  int keys);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        public virtual extern void DoubleClick([In]  int btn, [In]  int X, [In]  int Y, [In]  int keys);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void MouseDown([In]  int btn, [In]  int X, [In]  int Y, [In]  int keys);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        public virtual extern void MouseUp([In]  int btn, [In]  int X, [In]  int Y, [In]  int keys);
        /// <summary>
        /// Only coordinates are passed here, with no button or key state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern void MouseMove([In]  int X, [In]  int Y);
        /// <summary>
        /// The first argument is a command id rather than a button code, and the other arguments
        /// follow the same X, Y and keys order as the mouse calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        public virtual extern void ContextMenu([In]  int command_id, [In]  int X, [In]  int Y, [In]  int keys);
        /// <summary>
        /// The size is given in pixels, whereas SetDimensionsMM takes whole millimetres.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void SetDimensions([In]  int width_pixels, [In]  int height_pixels);
        /// <summary>
        /// The path is sent as a BSTR, and the boolean result from COM reports the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern bool SaveImage([In, MarshalAs(UnmanagedType.BStr)]  string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void SetDimensionsMM([In]  int width_mm, [In]  int height_mm);
    }
    #endregion

}
