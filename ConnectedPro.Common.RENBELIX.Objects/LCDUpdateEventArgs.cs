namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the LCD update event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class LCDUpdateEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// LCD Update event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="lineNumber">The LCD display line number</param>
        /// <param name="columnNumber">The LCD display column number</param>
        /// <param name="messageLength">The LCD update message length</param>
        /// <param name="message">The LCD update message content</param>
        public LCDUpdateEventArgs(Type objectType, int panelID, int lineNumber, int columnNumber, int messageLength, string message)
        {
            // MessageLength is stored separately and is not checked against Message.Length, so the
            // two values can disagree.
            this.PanelID = panelID;
            this.LineNumber = lineNumber;
            this.ColumnNumber = columnNumber;
            this.MessageLength = messageLength;
            // The message may be null and is passed on unchanged.
            this.Message = message;
        }

        /// <summary>
        /// This method is the method that allows the creation of the WSNotification.
        /// </summary>
        /// <param name="sender"> The service that will send the notification.</param>
        /// <param name="culture"> The culture.</param>
        /// <returns>The created WSNotification.WSNotification</returns>
        public WSNotification ExtractWSNotification(INotifier sender, CultureInfo culture)
        {
            // The notification name is the runtime type's full name, so a rename changes what
            // clients see.
            return new WSNotification(sender.OptimizedObject, this.GetType().FullName);
        }

        /// <summary>
        /// Gets or sets the Panel Id.
        /// </summary>
        [DataMember]
        public int PanelID { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        [DataMember]
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the column number.
        /// </summary>
        [DataMember]
        public int ColumnNumber { get; set; }

        /// <summary>
        /// Gets or sets the message length.
        /// </summary>
        [DataMember]
        public int MessageLength { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }
}
