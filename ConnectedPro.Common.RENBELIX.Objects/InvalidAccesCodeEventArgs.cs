namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the invalid access code event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class InvalidAccesCodeEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Access Code Invalid Args event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="partitionNumber">The partition number</param>
        public InvalidAccesCodeEventArgs(Type objectType, int panelID, int partitionNumber)
        {
            // The partition number is stored as given, so a value outside 1-8 is not rejected
            // here.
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
            // The notification name is the runtime type's full name, so renaming this class or its
            // namespace changes what clients receive.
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
    }
}
