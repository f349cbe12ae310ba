namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the panel set time and date event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class PanelSetTimeDateEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Because of [Serializable], binary serialization stores these private fields by name,
        /// while the data contract uses the property names. Renaming either one affects a different
        /// format.
        /// </summary>
        private int _panelID;
        private DateTime _dateTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="PanelSetTimeDateEventArgs" /> class.
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The panel ID.</param>
        /// <param name="datetime">The date&amp;time.</param>
        public PanelSetTimeDateEventArgs(Type objectType, int panelID, DateTime datetime)
        {
            _panelID = panelID;
            // The DateTime is stored with its Kind unchanged, so whether it is local or UTC time
            // is set by the caller.
            _dateTime = datetime;
        }

        /// <summary>
        /// Gets or sets the panel ID.
        /// </summary>
        /// <value>
        /// The panel ID.
        /// </value>
        [DataMember]
        public int PanelID
        {
            get { return _panelID; }
            set { _panelID = value; }
        }

        /// <summary>
        /// Gets or sets the date time.
        /// </summary>
        /// <value>
        /// The date time.
        /// </value>
        [DataMember]
        public DateTime PanelDateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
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
    }
}
