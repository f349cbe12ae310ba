// Stand-in for the host framework's IWSNotification: only the member that this library implements.
namespace SoftwareHouse.CrossFire.Common.Core
{
    using System.Globalization;

    /// <summary>
    /// An event that can be turned into a notification.
    /// </summary>
    public interface IWSNotification
    {
        /// <summary>
        /// Creates the notification that the sender will send.
        /// </summary>
        /// <param name="sender">The service that will send the notification.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>The created notification.</returns>
        WSNotification ExtractWSNotification(INotifier sender, CultureInfo culture);
    }
}
