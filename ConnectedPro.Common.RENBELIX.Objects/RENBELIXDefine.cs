namespace ConnectedPro.Common.RENBELIX.Objects
{
    using System.Runtime.Serialization;

    /// <summary>
    /// This class contains the Renbelix port type definitions.
    /// </summary>
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public enum RENBELIXPortType
    {
        /// <summary>
        /// Network port.
        /// </summary>
        [EnumMember]
        NetworkPort = 0,

        /// <summary>
        /// Serial port.
        /// </summary>
        [EnumMember]
        SerialPort = 1
    }

    /// <summary>
    /// This class contains the IT100 issued command type.
    /// </summary>
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public enum IT100IssuedCommandType
    {
        /// <summary>
        /// It's unknown.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Exit delay in process.
        /// </summary>
        [EnumMember]
        ExitDelayInProcess = 1,

        /// <summary>
        /// Entry delay in process.
        /// </summary>
        [EnumMember]
        EntryDelayInProcess = 2,

        /// <summary>
        /// Command output in process.
        /// </summary>
        [EnumMember]
        CommandOutputInProcess = 3,

        /// <summary>
        /// Function not available.
        /// </summary>
        [EnumMember]
        FunctionNotAvailable = 4,

        /// <summary>
        /// Partition armed.
        /// </summary>
        [EnumMember]
        PartitionArmed = 5,

        /// <summary>
        /// Partition disarmed.
        /// </summary>
        [EnumMember]
        PartitionDisarmed = 6,

        /// <summary>
        /// Partition ready.
        /// </summary>
        [EnumMember]
        PartitionReady = 7,

        /// <summary>
        /// Partition not ready.
        /// </summary>
        [EnumMember]
        PartitionNotReady = 8
    }
}
