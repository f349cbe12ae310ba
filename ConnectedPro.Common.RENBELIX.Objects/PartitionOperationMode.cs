using System.Runtime.Serialization;

namespace ConnectedPro.Common.RENBELIX.Objects
{
    /// <summary>
    /// This class contains the partition operation mode.
    /// </summary>
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public enum PartitionOperationMode
    {
        /// <summary>
        /// Arm Away
        /// </summary>
        [EnumMember]
        Away = 0,

        /// <summary>
        /// Arm Stay
        /// </summary>
        [EnumMember]
        Stay = 1,

        /// <summary>
        /// Arm No-Entry Away
        /// </summary>
        [EnumMember]
        NoEntryDelay = 2,

        /// <summary>
        /// Arm With Code
        /// </summary>
        [EnumMember]
        ArmedWithCode = 3,

        /// <summary>
        /// Disarm With Code
        /// </summary>
        [EnumMember]
        DisarmedWithCode = 4
    }
}
