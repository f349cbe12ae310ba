/*
 * Builds three panel events and asks each one for a notification through a notifier whose object
 * is a fixed string. It prints that object and the notification name, and then writes the LED
 * event to the console as indented XML with a DataContractSerializer.
 */
namespace ConnectedPro.Common.RENBELIX.Objects.Example
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Xml;

    /// <summary>
    /// Plays the host's part: turns a few panel events into notifications and shows one event's
    /// data contract.
    /// </summary>
    public static class Program
    {
        private sealed class PanelNotifier : INotifier
        {
            /// <summary>
            /// Each notification printed below reports this value as its object, because the event
            /// receives this notifier as the sender.
            /// </summary>
            public object OptimizedObject { get; } = "Panel 1";
        }

        public static void Main()
        {
            PanelNotifier notifier = new PanelNotifier();
            Type objectType = typeof(Program);
            LEDStatusEventArgs led = new LEDStatusEventArgs(objectType, 1, PadLED.Armed, PadLEDStatus.On);
            IWSNotification[] events =
            {
                led,
                new LCDUpdateEventArgs(objectType, 1, 0, 0, 16, "System Ready    "),
                new SystemErrorEventArgs(1, SystemErrorCodes.KeyBusBusy),
            };

            foreach (IWSNotification panelEvent in events)
            {
                WSNotification notification = panelEvent.ExtractWSNotification(notifier, CultureInfo.CurrentCulture);
                Console.WriteLine("{0}: {1}", notification.OptimizedObject, notification.Name);
            }

            using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true }))
            {
                // The serializer is built for the event's runtime type. CloseOutput keeps its
                // default of false, so disposing the writer flushes the XML but leaves Console.Out
                // open for the WriteLine after it.
                new DataContractSerializer(led.GetType()).WriteObject(writer, led);
            }

            Console.WriteLine();
        }
    }
}
