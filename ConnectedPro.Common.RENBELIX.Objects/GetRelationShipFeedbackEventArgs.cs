namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the get relationship feedback event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class GetRelationShipFeedbackEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetRelationShipFeedbackEventArgs" /> class.
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="isFinish">Whether the partition is finished</param>
        /// <param name="currentPartitionNumber">Current retrieved partition</param>
        /// <param name="currentPartitionCount">Current retrieved partition count</param>
        /// <param name="totalPartitionCount">Total retrieved partition count</param>
        public GetRelationShipFeedbackEventArgs(Type objectType, int panelID, bool isFinish, int currentPartitionNumber, int currentPartitionCount, int totalPartitionCount)
        {
            // The progress values are stored without any check, so the current count is not held
            // to be at most the total count.
            this.PanelID = panelID;
            // The finish flag is independent of the counts, so a receiver must read it rather than
            // compare the current count with the total.
            this.IsFinish = isFinish;
            this.CurrentPartitionNumber = currentPartitionNumber;
            this.CurrentPartitionCount = currentPartitionCount;
            this.TotalPartitionCount = totalPartitionCount;
        }

        /// <summary>
        /// This method is the method that allows the creation of the WSNotification.
        /// </summary>
        /// <param name="sender"> The service that will send the notification.</param>
        /// <param name="culture"> The culture.</param>
        /// <returns>The created WSNotification.WSNotification</returns>
        public WSNotification ExtractWSNotification(INotifier sender, CultureInfo culture)
        {
            // The notification name is the runtime type's full name, so renaming this class
            // changes what clients receive.
            return new WSNotification(sender.OptimizedObject, this.GetType().FullName);
        }

        /// <summary>
        /// Gets or sets the Panel Id.
        /// </summary>
        [DataMember]
        public int PanelID { get; set; }

        /// <summary>
        /// Gets or sets the finish status.
        /// </summary>
        [DataMember]
        public bool IsFinish { get; set; }

        /// <summary>
        /// Specify the total partition count
        /// </summary>
        [DataMember]
        public int TotalPartitionCount { get; set; }

        /// <summary>
        /// Specify the currently retrieved partition count
        /// </summary>
        [DataMember]
        public int CurrentPartitionCount { get; set; }

        /// <summary>
        /// Specify the currently retrieved partition number
        /// </summary>
        [DataMember]
        public int CurrentPartitionNumber { get; set; }
    }
}
