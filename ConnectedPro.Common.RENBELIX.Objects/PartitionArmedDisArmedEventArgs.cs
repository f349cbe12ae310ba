namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Runtime.Serialization;
    using System.Globalization;

    /// <summary>
    /// This class provides the partition armed &amp; disarmed event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class PartitionArmedDisArmedEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Because of [Serializable], binary serialization stores these private fields by name,
        /// while the data contract uses the property names. Renaming either one affects a different
        /// format.
        /// </summary>
        private int _panelID;
        private int _partitionNumber;
        private PartitionOperationMode _operationMode;
        private string _accessCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="PartitionArmedDisArmedEventArgs" /> class.
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The panel ID.</param>
        /// <param name="partitionNumber">The partition number.</param>
        /// <param name="operationMode">The operation mode.</param>
        /// <param name="accessCode">The access code.</param>
        public PartitionArmedDisArmedEventArgs(Type objectType, int panelID, int partitionNumber, PartitionOperationMode operationMode, string accessCode)
        {
            _panelID = panelID;
            _partitionNumber = partitionNumber;
            // The operation mode both arms and disarms, so the same event carries both actions. A
            // data contract enum is serialized by member name, so renaming a
            // PartitionOperationMode member breaks existing clients.
            _operationMode = operationMode;
            // The access code is stored as given, including null or empty, and is serialized as a
            // data member.
            _accessCode = accessCode;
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
        /// Gets or sets the partition number.
        /// </summary>
        /// <value>
        /// The partition number.
        /// </value>
        [DataMember]
        public int PartitionNumber
        {
            get { return _partitionNumber; }
            set { _partitionNumber = value; }
        }

        /// <summary>
        /// Gets or sets the operation mode.
        /// </summary>
        [DataMember]
        public PartitionOperationMode OperationMode
        {
            get { return _operationMode; }
            set { _operationMode = value; }
        }

        /// <summary>
        /// Gets or sets the access code.
        /// </summary>
        /// <value>
        /// The access code.
        /// </value>
        [DataMember]
        public string AccessCode
        {
            get { return _accessCode; }
            set { _accessCode = value; }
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
