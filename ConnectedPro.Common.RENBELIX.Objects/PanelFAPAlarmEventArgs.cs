namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;
    /// <summary>
    /// This class provides the panel FAP alarm event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class PanelFAPAlarmEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Because of [Serializable], binary serialization stores these private fields by name,
        /// while the data contract uses the property names. Renaming either one affects a different
        /// format.
        /// </summary>
        private int _panelID;
        private int _keyType;

        /// <summary>
        /// Initializes a new instance of the <see cref="PanelFAPAlarmEventArgs" /> class.
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The panel ID.</param>
        /// <param name="keyType">Type of the key.</param>
        public PanelFAPAlarmEventArgs(Type objectType, int panelID, int keyType)
        {
            // The key type is a plain integer, and no check is made on its value here.
            _panelID = panelID;
            _keyType = keyType;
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
        /// Gets or sets the type of the key.
        /// </summary>
        /// <value>
        /// The type of the key.
        /// </value>
        [DataMember]
        public int KeyType
        {
            get { return _keyType; }
            set { _keyType = value; }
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
