namespace HostProtocolLib
{
    /// <summary>
    /// This enum is used in CNC completion messages to indicate completion status
    /// </summary>
    public enum CNCCOMPLETION
    {
        MOVE_COMPLETE = 0,
        MOVE_CANCELED,
        ERROR_COLLISION_DETECTED,
        ERROR_NO_TOUCH_DETECTED,
        ERROR_TOUCH_DURING_BACKOFF,
        ERROR_MOVE_OUTSIDE_BOUNDARY,
        ERROR_PROBEHEAD_ERROR,
        ERROR_ILLEGAL_TOUCH,
        /// <summary>
        /// Unspecified is -1 so it sits outside the 0 to 7 run of move outcomes.
        /// </summary>
        ERROR_UNSPECIFIED = -1,
        /// <summary>
        /// Queue complete is pinned to 8, the next value after illegal touch, so that run stays
        /// contiguous.
        /// </summary>
        QUEUE_COMPLETE = 8
    } ;
}
