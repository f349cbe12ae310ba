namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the Tone Status event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class ToneStatusEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Tone Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="isConstantTone">Whether is constant tone</param>
        /// <param name="numberOfBeeps">The number of intermittent tone beeps</param>
        /// <param name="interval">The time interval between each beep is 1 second</param>
        public ToneStatusEventArgs(Type objectType, int panelID, bool isConstantTone, int numberOfBeeps, int interval)
        {
            this.PanelID = panelID;
            // The constant tone flag and the beep count are stored independently, so a receiver
            // must check the flag before using NumberOfBeeps.
            this.IsConstantTone = isConstantTone;
            this.NumberOfBeeps = numberOfBeeps;
            // The interval is an int stored without a unit conversion, so its unit is set by the
            // caller.
            this.Interval = interval;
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
        ///  Gets or sets where is constant tone
        /// </summary>
        [DataMember]
        public bool IsConstantTone { get; set; }

        /// <summary>
        ///  Gets or sets the Number of intermittent tone beeps
        /// </summary>
        [DataMember]
        public int NumberOfBeeps { get; set; }

        /// <summary>
        ///  Gets or sets the time interval between each beep is 1 second
        /// </summary>
        [DataMember]
        public int Interval { get; set; }
    }
}
