namespace ConnectedPro.Common.RENBELIX.Objects
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;

    /// <summary>
    /// This class provides the LCD cursor event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class LCDCursorEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// LCD Cursor Location event Arguments
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="curorType">Pad cursor type</param>
        /// <param name="lineNumber">The LCD display line number</param>
        /// <param name="columnNumber">The LCD display column number</param>
        public LCDCursorEventArgs(Type objectType, int panelID, PadCurorType curorType, int lineNumber, int columnNumber)
        {
            // The line and column are stored as given, so their range and whether they count from
            // zero or one are set by the caller.
            this.PanelID = panelID;
            // A data contract enum is serialized by member name, so renaming a PadCurorType member
            // breaks clients that already have the contract.
            this.CurorType = curorType;
            this.LineNumber = lineNumber;
            this.ColumnNumber = columnNumber;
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
        /// Gets or sets the cursor type.
        /// </summary>
        [DataMember]
        public PadCurorType CurorType { get; set; }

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
    }

    /// <summary>
    /// This class contains the pad cursor types.
    /// </summary>
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public enum PadCurorType
    {
        /// <summary>
        /// Off
        /// </summary>
        [EnumMember]
        Off = 0,

        /// <summary>
        /// Normal
        /// </summary>
        [EnumMember]
        Normal = 1,

        /// <summary>
        /// Block
        /// </summary>
        [EnumMember]
        Block = 2
    }
}
