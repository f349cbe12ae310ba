namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the system error event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class SystemErrorEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SystemErrorEventArgs" /> class.
        /// </summary>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="errorCode">The error code</param>
        public SystemErrorEventArgs(int panelID, string errorCode)
        {
            // Unlike the other event classes, this one has no objectType parameter, so calls must
            // not be written to match those constructors.
            this.PanelID = panelID;
            // The error code is a string, such as the SystemErrorCodes values like "017", so
            // leading zeros are kept. Compare it as a string, not as a number.
            this.ErrorCode = errorCode;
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
        /// Gets or sets the error code.
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }
    }
}
