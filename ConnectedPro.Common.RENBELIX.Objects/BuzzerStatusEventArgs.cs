namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the Buzzer Status event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class BuzzerStatusEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Buzzer event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="duration">The audible annunciation duration</param>
        public BuzzerStatusEventArgs(Type objectType, int panelID, int duration)
        {
            // The objectType argument is not stored, so only the panel ID and duration travel with
            // this event.
            this.PanelID = panelID;
            this.Duration = duration;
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
        ///  Gets or sets the audible annunciation duration
        /// </summary>
        [DataMember]
        public int Duration { get; set; }
    }
}
