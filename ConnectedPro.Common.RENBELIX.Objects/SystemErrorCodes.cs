namespace ConnectedPro.Common.RENBELIX.Objects
{
    /// <summary>
    /// This class contains all of the system error codes and its meaning.
    /// </summary>
    public static class SystemErrorCodes
    {
        /// <summary>
        /// keypad busy, hardwired zone expander busy
        /// </summary>
        public static readonly string KeyBusBusy = "017";

        /// <summary>
        /// a request for a partition is out of range
        /// </summary>
        public static readonly string RequestedPartitionIsOutOfRange = "021";

        /// <summary>
        /// partition is not armed
        /// </summary>
        public static readonly string PartitionIsNotArmed = "023";

        /// <summary>
        /// partition not ready to arm, a command requires a ready panel
        /// </summary>
        public static readonly string PartitionIsNotReadyToArm = "024";

        /// <summary>
        /// user code not required
        /// </summary>
        public static readonly string UserCodeNotRequired = "026";

        /// <summary>
        /// virtual keypad is disabled
        /// </summary>
        public static readonly string VirtualKeypadIsDisabled = "028";

        /// <summary>
        /// not a valid parameter
        /// </summary>
        public static readonly string NotValidParameter = "029";

        /// <summary>
        /// keypad does not come out of blanked mode
        /// </summary>
        public static readonly string KeypadDoesNotComeOutOfBlankMode = "030";
    }
}
