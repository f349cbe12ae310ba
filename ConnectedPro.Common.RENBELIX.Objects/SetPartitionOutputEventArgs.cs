namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Runtime.Serialization;
    using System.Globalization;

    /// <summary>
    /// This class provides the Set Partition Output event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class SetPartitionOutputEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Because of [Serializable], binary serialization stores these private fields by name,
        /// while the data contract uses the property names. Renaming either one affects a different
        /// format.
        /// </summary>
        private int _panelID;
        private int _partitionNumber;
        private int _output;

        /// <summary>
        /// Initializes a new instance of the <see cref="SetPartitionOutputEventArgs" /> class.
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The panel ID.</param>
        /// <param name="partitionNumber">The partition Number.</param>
        /// <param name="output">The output.</param>
        public SetPartitionOutputEventArgs(Type objectType, int panelID, int partitionNumber, int output)
        {
            _panelID = panelID;
            _partitionNumber = partitionNumber;
            // The output is exposed as OutputNumber, and that property name, not the field name,
            // is what the data contract carries.
            _output = output;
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
        /// Gets or sets the output number.
        /// </summary>
        /// <value>
        /// The output number.
        /// </value>
        [DataMember]
        public int OutputNumber
        {
            get { return _output; }
            set { _output = value; }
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
