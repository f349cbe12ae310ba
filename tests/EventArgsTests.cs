/*
 * Checks every event class through xUnit theories fed by Events. The notification must carry the
 * sender's object and be named with the library namespace plus the class name. The class must also
 * survive a DataContract round trip and a BinaryFormatter round trip with all of its instance
 * fields equal. Values other than the defaults are used so that a field that is dropped, or left
 * at its default, makes the field comparison fail. AssertSameFields compares the events by
 * reflecting over their fields, not by calling the events' own Equals.
 */
namespace ConnectedPro.Common.RENBELIX.Objects.Tests
{
    using SoftwareHouse.CrossFire.Common.Core;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Text;
    using System.Xml;
    using Xunit;

    public class EventArgsTests
    {
        /// <summary>
        /// Covers both public and non-public instance fields, so private state and the backing
        /// fields of any auto-properties are compared as well. Static fields are left out.
        /// </summary>
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private sealed class Notifier : INotifier
        {
            /// <summary>
            /// A new object per notifier is a reference that only this sender holds, so Assert.Same
            /// proves that the notification took it from the sender.
            /// </summary>
            public object OptimizedObject { get; } = new object();
        }

        /// <summary>
        /// One instance of each event class, with values other than the defaults.
        /// </summary>
        public static IEnumerable<object[]> Events()
        {
            Type t = typeof(EventArgsTests);
            Guid keypad = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
            // Each event is wrapped in a one-element object array, which is the row shape
            // MemberData expects, so each theory runs once per event class.
            return new EventArgs[]
            {
                new BeepStatusEventArgs(t, 3, 250),
                new BuzzerStatusEventArgs(t, 4, 30),
                new CodeRequiredEventArgs(t, 5, 2, 6),
                new CodeSendEventArgs(t, 6, 3, "1234"),
                new DoorChimeStatusEventArgs(t, 7),
                new GetPartitionZoneMappingEventArgs(t, 8),
                new GetRelationShipFeedbackEventArgs(t, 9, true, 4, 5, 8),
                new InvalidAccesCodeEventArgs(t, 10, 7),
                new LCDCursorEventArgs(t, 11, PadCurorType.Block, 2, 14),
                new LCDUpdateEventArgs(t, 12, 1, 3, 5, "Ready"),
                new LEDStatusEventArgs(t, 13, PadLED.Trouble, PadLEDStatus.Flashing),
                new OperationResultEventArgs(t, IT100IssuedCommandType.PartitionNotReady, 14, 6),
                new PanelFAPAlarmEventArgs(t, 15, 2),
                new PanelSetTimeDateEventArgs(t, 16, new DateTime(2026, 3, 14, 15, 9, 26, DateTimeKind.Utc)),
                new PanelVisualKeypadEventArgs(t, 17, '#', keypad, true),
                new PartitionArmedDisArmedEventArgs(t, 18, 5, PartitionOperationMode.DisarmedWithCode, "4321"),
                new SetBaudRateEventArgs(t, 19, BaudRateEnum.b_57600),
                new SetPartitionOutputEventArgs(t, 20, 3, 2),
                new SystemErrorEventArgs(21, SystemErrorCodes.PartitionIsNotArmed),
                new ToneStatusEventArgs(t, 22, true, 3, 2),
            }.Select(e => new object[] { e });
        }

        [Theory]
        [MemberData(nameof(Events))]
        public void NotificationCarriesSenderObjectAndTypeName(EventArgs e)
        {
            Notifier sender = new Notifier();
            WSNotification notification = ((IWSNotification)e).ExtractWSNotification(sender, CultureInfo.InvariantCulture);
            Assert.Same(sender.OptimizedObject, notification.OptimizedObject);
            // The expected name comes from the runtime type. For the LED event it is
            // ConnectedPro.Common.RENBELIX.Objects.LEDStatusEventArgs, even though the test lives
            // in the Tests namespace.
            Assert.Equal("ConnectedPro.Common.RENBELIX.Objects." + e.GetType().Name, notification.Name);
        }

        [Theory]
        [MemberData(nameof(Events))]
        public void DataContractRoundTripKeepsMembers(EventArgs e)
        {
            DataContractSerializer serializer = new DataContractSerializer(e.GetType());
            StringBuilder xml = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(xml))
            {
                serializer.WriteObject(writer, e);
            }

            string text = xml.ToString();
            // The contract must use the library namespace string, not the http-based default that
            // DataContractSerializer builds from the CLR namespace.
            Assert.Contains("xmlns=\"ConnectedPro.Common.RENBELIX.Objects\"", text);
            foreach (PropertyInfo member in e.GetType().GetProperties().Where(p => p.PropertyType.IsEnum))
            {
                // Enum members must be written by name. Concatenation calls the boxed enum's
                // ToString, so for the LED event the text must contain >Flashing<.
                Assert.Contains(">" + member.GetValue(e) + "<", text);
            }

            using (XmlReader reader = XmlReader.Create(new StringReader(text)))
            {
                // Reading the written text back checks that deserialization restores every field,
                // not only that writing succeeded.
                AssertSameFields(e, serializer.ReadObject(reader));
            }
        }

        [Theory]
        [MemberData(nameof(Events))]
        public void BinaryRoundTripKeepsFields(EventArgs e)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, e);
                // Serialize leaves the position at the end of the stream, where Deserialize would
                // find nothing to read.
                stream.Position = 0;
                AssertSameFields(e, formatter.Deserialize(stream));
            }
        }

        private static void AssertSameFields(object expected, object actual)
        {
            // The exact runtime type is required, so a round trip that yields another type fails
            // before any field is compared.
            Assert.IsType(expected.GetType(), actual);
            FieldInfo[] fields = expected.GetType().GetFields(Fields);
            // Without this check, a type with no fields would pass with nothing compared.
            Assert.NotEmpty(fields);
            foreach (FieldInfo field in fields)
            {
                // Fields are compared by value equality, so a DateTime, Guid or string field must
                // match in value, not in identity.
                Assert.Equal(field.GetValue(expected), field.GetValue(actual));
            }
        }
    }
}
