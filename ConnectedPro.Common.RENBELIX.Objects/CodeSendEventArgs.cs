namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the code send event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class CodeSendEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Code Send event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="partitionNumber">The partition number</param>
        /// <param name="accessCode">The access code</param>
        public CodeSendEventArgs(Type objectType, int panelID, int partitionNumber, string accessCode)
        {
            // The access code is stored as given, including null or empty, and is serialized with
            // the other data members.
            this.PanelID = panelID;
            this.PartitionNumber = partitionNumber;
            this.AccessCode = accessCode;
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
        ///  Gets or sets the access code.
        /// </summary>
        [DataMember]
        public string AccessCode { get; set; }
    }
}
