// Stand-in for the host framework's INotifier: only the member that this library calls.
namespace SoftwareHouse.CrossFire.Common.Core
{
    /// <summary>
    /// The service that sends a notification.
    /// </summary>
    public interface INotifier
    {
        /// <summary>
        /// Gets the object that the notification is about.
        /// </summary>
        object OptimizedObject { get; }
    }
}
