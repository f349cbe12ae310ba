// Stand-in for the host framework's WSNotification: keeps what would be sent, so the host side can read it.
namespace SoftwareHouse.CrossFire.Common.Core
{
    /// <summary>
    /// A notification, as the host would send it.
    /// </summary>
    public class WSNotification
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WSNotification" /> class.
        /// </summary>
        /// <param name="optimizedObject">The object that the notification is about.</param>
        /// <param name="name">The notification name.</param>
        public WSNotification(object optimizedObject, string name)
        {
            this.OptimizedObject = optimizedObject;
            this.Name = name;
        }

        /// <summary>
        /// Gets the object that the notification is about.
        /// </summary>
        public object OptimizedObject { get; }

        /// <summary>
        /// Gets the notification name.
        /// </summary>
        public string Name { get; }
    }
}
