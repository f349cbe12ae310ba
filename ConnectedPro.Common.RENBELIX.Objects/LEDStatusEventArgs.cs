namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the get LED status event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class LEDStatusEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LEDStatusEventArgs" /> class.
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="led">The pad LED</param>
        /// <param name="status">The LED status</param>
        public LEDStatusEventArgs(Type objectType, int panelID, PadLED led, PadLEDStatus status)
        {
            // PadLED numbering starts at 1, so the default value 0 names no LED. An unset Led
            // field therefore holds a value that is not a member of the enum.
            this.PanelID = panelID;
            this.Led = led;
            // A data contract enum is serialized by member name, so renaming a PadLED or
            // PadLEDStatus member breaks clients that already have the contract.
            this.Status = status;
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
            // clients receive.
            return new WSNotification(sender.OptimizedObject, this.GetType().FullName);
        }

        /// <summary>
        /// Gets or sets the Panel Id.
        /// </summary>
        [DataMember]
        public int PanelID { get; set; }

        /// <summary>
        /// Gets or sets the LED.
        /// </summary>
        [DataMember]
        public PadLED Led { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        [DataMember]
        public PadLEDStatus Status { get; set; }
    }

    /// <summary>
    /// This class contains all of the pad LEDs.
    /// </summary>
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public enum PadLED
    {
        /// <summary>
        ///  Ready
        /// </summary>
        [EnumMember]
        Ready = 1,

        /// <summary>
        ///  Armed
        /// </summary>
        [EnumMember]
        Armed = 2,

        /// <summary>
        ///  Memory
        /// </summary>
        [EnumMember]
        Memory = 3,

        /// <summary>
        ///  Bypass
        /// </summary>
        [EnumMember]
        Bypass = 4,

        /// <summary>
        ///  Trouble
        /// </summary>
        [EnumMember]
        Trouble = 5,

        /// <summary>
        ///  Program
        /// </summary>
        [EnumMember]
        Program = 6,

        /// <summary>
        ///  Fire
        /// </summary>
        [EnumMember]
        Fire = 7,

        /// <summary>
        ///  Backlight
        /// </summary>
        [EnumMember]
        Backlight = 8,

        /// <summary>
        ///  AC
        /// </summary>
        [EnumMember]
        AC = 9
    }

    /// <summary>
    /// This class contains the pad LED status.
    /// </summary>
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public enum PadLEDStatus
    {
        /// <summary>
        /// Off
        /// </summary>
        [EnumMember]
        Off = 0,

        /// <summary>
        /// On
        /// </summary>
        [EnumMember]
        On = 1,

        /// <summary>
        /// Flashing
        /// </summary>
        [EnumMember]
        Flashing = 2
    }
}
