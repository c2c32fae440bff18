/*
 * Declares a COM interface that receives thermal readings. One call takes sensor counts and an
 * array of values, and another takes four averaged temperatures. The map can also report whether
 * it holds current averages and hand them back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BriteDex
{
    #region Interface.IpiThermalErrorMap

    [ComImport]
    [Guid("A1F5E5B3-3DB3-49FF-82C6-CA185314E5CE")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IpiThermalErrorMap
    {
        #region Methods

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void UpdateAllReadings([In] int sensors, [In] int active, [In] ref double readings);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void UpdateAvgReadings([In] double x_scale_temp, [In] double y_scale_temp, [In] double z_scale_temp, [In] double part_temp);

        [DispId(3)]
        bool SupportsCurrentAvgReadings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void CurrentAvgReadings(out double x_scale_temp, out double y_scale_temp, out double z_scale_temp, out double part_temp);

        #endregion
    }

    #endregion
}
