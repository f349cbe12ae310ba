namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the operation result with  event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class OperationResultEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Operation Result event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="iT100IssuedCommandType"> IT100 Command Type</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="partitionNumber">The partition number</param>
        public OperationResultEventArgs(Type objectType, IT100IssuedCommandType iT100IssuedCommandType, int panelID, int partitionNumber)
        {
            // The command type comes first in the constructor, unlike the other event classes, so
            // callers must not pass the panel ID in that position.
            this.IT100IssuedCommandType = iT100IssuedCommandType;
            this.PanelID = panelID;
            this.PartitionNumber = partitionNumber;
        }

        /// <summary>
        /// This method is the method that allows the creation of the WSNotification.
        /// </summary>
        /// <param name="sender"> The service that will send the notification.</param>
        /// <param name="culture"> The culture.</param>
        /// <returns>The created WSNotification.</returns>
        public WSNotification ExtractWSNotification(INotifier sender, CultureInfo culture)
        {
            // The notification name is the runtime type's full name, so a rename changes what
            // clients receive.
            return new WSNotification(sender.OptimizedObject, this.GetType().FullName);
        }

        /// <summary>
        /// Gets or sets the Panel Id
        /// </summary>
        [DataMember]
        public int PanelID { get; set; }

        /// <summary>
        ///  Gets or sets the partition. Valid partition is 1-8.
        /// </summary>
        [DataMember]
        public int PartitionNumber { get; set; }

        /// <summary>
        ///  Gets or sets the IT100 Command Type.
        /// </summary>
        [DataMember]
        public IT100IssuedCommandType IT100IssuedCommandType { get; set; }
    }
}
