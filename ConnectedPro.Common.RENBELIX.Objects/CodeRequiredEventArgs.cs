namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the code required  event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class CodeRequiredEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Code Required event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="partitionNumber">The partition number</param>
        /// <param name="length">The length of the access code will be required</param>
        public CodeRequiredEventArgs(Type objectType, int panelID, int partitionNumber, int length)
        {
            // Values are stored as given, so a partition outside 1-8 or a zero or negative length
            // is passed on unchanged.
            this.PanelID = panelID;
            this.PartitionNumber = partitionNumber;
            this.Length = length;
        }

        /// <summary>
        /// This method is the method that allows the creation of the WSNotification.
        /// </summary>
        /// <param name="sender"> The service that will send the notification.</param>
        /// <param name="culture"> The culture.</param>
        /// <returns>The created WSNotification.</returns>
        public WSNotification ExtractWSNotification(INotifier sender, CultureInfo culture)
        {
            // The notification is named after the runtime type's full name, so moving or renaming
            // this class changes the name clients see.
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
        ///  Gets or sets the length. The length of the access code required.
        /// </summary>
        [DataMember]
        public int Length { get; set; }
    }
}
