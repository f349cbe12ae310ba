namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class contains all of the band rate enum.
    /// </summary>
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public enum BaudRateEnum
    {
        /// <summary>
        /// 9600 bit/s 
        /// </summary>
        [EnumMember]
        b_9600 = 0,

        /// <summary>
        /// 19200 bit/s 
        /// </summary>
        [EnumMember]
        b_19200 = 1,

        /// <summary>
        /// 38400 bit/s 
        /// </summary>
        [EnumMember]
        b_38400 = 2,

        /// <summary>
        /// 57600 bit/s 
        /// </summary>
        [EnumMember]
        b_57600 = 3,

        /// <summary>
        /// 115200 bit/s 
        /// </summary>
        [EnumMember]
        b_115200 = 4
    }

    /// <summary>
    /// This class provides the set baud rate event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class SetBaudRateEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Set baud rate event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="bandRate">The baud rate</param>
        public SetBaudRateEventArgs(Type objectType, int panelID, BaudRateEnum bandRate)
        {
            // BaudRateEnum values are indexes from 0 to 4, not bit rates. For example, b_19200 is
            // 1, so casting the value to int does not give a usable rate.
            this.PanelID = panelID;
            // A data contract enum is serialized by member name, so renaming a b_ member breaks
            // clients that already have the contract.
            this.BandRate = bandRate;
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
        ///  Gets or sets the band rate
        /// </summary>
        [DataMember]
        public BaudRateEnum BandRate { get; set; }
    }
}
