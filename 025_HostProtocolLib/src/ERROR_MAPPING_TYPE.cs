using System.Linq;

namespace HostProtocolLib
{
    /// <summary>
    /// This enum indicates whether the host can accept an error map from the CMM.
    /// </summary>
    public enum ERROR_MAPPING_TYPE
    {
        /// <summary>
        /// Only this first member has an explicit value; the next two follow at 1 and 2, so
        /// reordering changes their numeric codes.
        /// </summary>
        CAN_ACCEPT_ERROR_MAP = 0,
        RECEIVES_ERROR_MAPPED_COORDS,
        ERROR_MAPPING_INAPPROPRIATE
    } ;
}
