using SoftwareHouse.CrossFire.Common.Core;
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace ConnectedPro.Common.RENBELIX.Objects
{
    /// <summary>
    /// This class provides the panel virtual keypad Send message event arguments.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "ConnectedPro.Common.RENBELIX.Objects")]
    public class PanelVisualKeypadEventArgs : EventArgs, IWSNotification
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanelVisualKeypadEventArgs" /> class.
        /// </summary>
        /// <param name="objectType">Object type at notify</param>
        /// <param name="panelID">The Panel Id</param>
        /// <param name="sendMessage">The message will send to virtual keypad, this also used to flush the virtual keypad buffer</param>
        /// <param name="clientVisualKeyPadGUID">The GUID for virtual keypad clients, if the value is random, that means send to all of this panel's virtual keypad clients. </param>
        /// <param name="isKeypadClose">The message is close the visual keypad</param>
        public PanelVisualKeypadEventArgs(Type objectType, int panelID, char sendMessage, Guid clientVisualKeyPadGUID, bool isKeypadClose)
        {
            // A single char is sent per event. Sending a longer keypad message takes one event for
            // each character.
            this.PanelID = panelID;
            this.SendMessage = sendMessage;
            // The GUID is stored as given. The constructor documentation says a random value
            // targets all of this panel's keypad clients, so a fixed GUID addresses a single
            // client.
            this.ClientVisualKeyPadGUID = clientVisualKeyPadGUID;
            // The close flag is carried along with SendMessage, so a close event still holds a
            // character value.
            this.IsKeypadClose = isKeypadClose;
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
        /// Gets or sets the SendMessage
        /// </summary>
        [DataMember]
        public char SendMessage { get; set; }

        /// <summary>
        /// Gets or sets the GUID of the virtual keypad client
        /// </summary>
        [DataMember]
        public Guid ClientVisualKeyPadGUID { get; set; }

        /// <summary>
        /// Gets or sets whether close the virtual keypad
        /// </summary>
        [DataMember]
        public bool IsKeypadClose { get; set; }
    }
}
