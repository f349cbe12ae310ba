using SoftwareHouse.CrossFire.Common.Core;
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace ConnectedPro.Common.RENBELIX.Objects
{
    /// <summary>
    /// Event argument for Get Partition/Zone mapping.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class GetPartitionZoneMappingEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetPartitionZoneMappingEventArgs"/> class.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="panelID">The panel ID.</param>
        public GetPartitionZoneMappingEventArgs(Type objectType, int panelID)
        {
            // The panel ID is the only data this event carries, because the objectType argument is
            // not kept.
            this.PanelID = panelID;
        }

        /// <summary>
        /// This method is the method that allows the creation of the WSNotification.
        /// </summary>
        /// <param name="sender"> The service that will send the notification.</param>
        /// <param name="culture"> The culture.</param>
        /// <returns>The created WSNotification.WSNotification</returns>
        public WSNotification ExtractWSNotification(INotifier sender, CultureInfo culture)
        {
            // The notification name comes from the runtime type's full name, so a rename or
            // namespace move changes it for clients.
            return new WSNotification(sender.OptimizedObject, this.GetType().FullName);
        }

        /// <summary>
        /// Gets or sets the Panel Id.
        /// </summary>
        [DataMember]
        public int PanelID { get; set; }
    }
}
