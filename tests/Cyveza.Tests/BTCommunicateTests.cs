/*
 * Runs the BTCommunicate helper as a child process through PipeHost.Host against a folder store
 * named by BLUETOOTH_STORE, and checks the hex messages it sends on the "tolabelife" and
 * "tonotify" pipes. MakeDevice builds a device folder with device.txt and one .txt per
 * characteristic. The helper writes each outgoing chunk as a line of the characteristic's
 * ".written" file, and the tests feed notifications by appending hex lines to ".notify" files.
 * Each test first waits for the connect report (type 02), and most end by checking the type 03
 * disconnect message and that the process exits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cyveza.BTCommunicate.Model;
using PipeHost;
using Xunit;

namespace Cyveza.Tests
{
    public class BTCommunicateTests
    {
        static readonly string Program = Helpers.ProgramPath("Cyveza.BTCommunicate", "Cyveza.BTCommunicate");
        /// <summary>
        /// GATT UUIDs of the printer's service and its three characteristics; MakeDevice names each
        /// characteristic's file after its UUID, so the tests reach ".written" and ".notify" files
        /// through these constants.
        /// </summary>
        const string Service = "0000ff00-0000-1000-8000-00805f9b34fb";
        const string Notify = "0000ff01-0000-1000-8000-00805f9b34fb";
        const string WriteChar = "0000ff02-0000-1000-8000-00805f9b34fb";
        const string Flow = "0000ff03-0000-1000-8000-00805f9b34fb";

        /// <summary>
        /// A store with one LE printer offering the ff00 service; returns the service folder.
        /// </summary>
        static string MakeDevice(string store, string id, bool paired)
        {
            string service = Path.Combine(store, id, Service);
            // Mtu=4 sets the chunk size the first connection test expects: a 10-byte write comes
            // out as 4, 4 and 2 bytes.
            Helpers.WriteFile(Path.Combine(store, id, "device.txt"), "Name=Label P1", "Paired=" + paired, "Mtu=4");
            Helpers.WriteFile(Path.Combine(service, Notify + ".txt"), "Properties=Notify");
            Helpers.WriteFile(Path.Combine(service, WriteChar + ".txt"), "Properties=Write, WriteWithoutResponse");
            // Flow is a second notifying characteristic; the credit test appends lines to its
            // ".notify" file to give the helper credits.
            Helpers.WriteFile(Path.Combine(service, Flow + ".txt"), "Properties=Notify");
            return service;
        }

        static Host Start(string store, string btId)
        {
            var host = new Host();
            // The helper gets the device id as its only argument and finds the store through the
            // environment; a false from Start fails the test at once.
            Assert.True(host.Start(Program, 3, new[] { btId }, new Dictionary<string, string> { ["BLUETOOTH_STORE"] = store }));
            return host;
        }

        /// <summary>
        /// Wraps the hex as the value of a Write message, so its string is the type prefix
        /// "00000000" followed by the same hex.
        /// </summary>
        static string Write(string hex) => new BTCommunicationModel { Type = BTCommuniType.Write, Value = Convert.FromHexString(hex) }.ToString();

        [Fact]
        public void WireFormatRoundTripsAndRejectsBadInput()
        {
            var model = new BTCommunicationModel { Type = BTCommuniType.Notify, Value = new byte[] { 0xAB, 0x01 } };
            // The wire text is the type as eight hex digits followed by the value's bytes in hex:
            // Notify with AB 01 gives "01000000" + "AB01".
            Assert.Equal("01000000AB01", model.ToString());
            var back = BTCommunicationModel.FromString("01000000AB01");
            Assert.Equal(BTCommuniType.Notify, back.Type);
            Assert.Equal(new byte[] { 0xAB, 0x01 }, back.Value);
            // A type with no value bytes still parses and gives an empty Value.
            Assert.Empty(BTCommunicationModel.FromString("03000000").Value);
            // Text shorter than the eight-digit type prefix yields null rather than an exception.
            Assert.Null(BTCommunicationModel.FromString("030000"));
            // An odd number of hex digits after the prefix throws an ArgumentException or a
            // subclass, and non-hex digits throw a FormatException.
            Assert.ThrowsAny<ArgumentException>(() => BTCommunicationModel.FromString("030000001"));
            Assert.Throws<FormatException>(() => BTCommunicationModel.FromString("03000000ZZ"));
        }

        [Fact]
        public void ConnectsByPaddedIdWritesInChunksNotifiesAndDisconnectsOnRequest()
        {
            string store = Helpers.TempFolder();
            // The folder holds the full id "CCCCCCCC1234" while the helper is started with "1234",
            // so the connect has to match the shorter id.
            string service = MakeDevice(store, "CCCCCCCC1234", paired: true);
            using (var host = Start(store, "1234"))
            {
                // Connect report: type 02 with value 01, meaning the connection succeeded.
                Assert.Equal("0200000001", host.Next("tolabelife", "02"));
                // Assert.Contains on the array of lines needs a line exactly equal to "Paired=",
                // so after connecting, the helper has rewritten the "Paired=True" that MakeDevice
                // wrote.
                Assert.Contains("Paired=", File.ReadAllLines(Path.Combine(store, "CCCCCCCC1234", "device.txt")));

                host.Send(Write("0102030405060708090A"));
                // A write is answered with type 00 and value 01 once all of its chunks are out.
                Assert.Equal("0000000001", host.Next("tolabelife", "00"));
                // Ten bytes with Mtu=4: chunks 01020304, 05060708 and 090A, one line each.
                Assert.Equal(new[] { "01020304", "05060708", "090A" }, File.ReadAllLines(Path.Combine(service, WriteChar + ".written")));

                File.AppendAllText(Path.Combine(service, Notify + ".notify"), "AABB\n");
                // A hex line appended to the Notify characteristic's ".notify" file comes back as
                // a Notify message (type 01) on the "tonotify" pipe.
                Assert.Equal("01000000AABB", host.Next("tonotify", "01"));

                // A Disconnect message with no value; the helper echoes it and then exits on its
                // own.
                host.Send("03000000");
                Assert.Equal("03000000", host.Next("tolabelife", "03"));
                Assert.True(host.Helper.WaitForExit(5000));
            }
        }

        [Fact]
        public void CreditPathSpendsOneCreditPerChunkAndEndsWhenTheDeviceGoes()
        {
            string store = Helpers.TempFolder();
            // Unpaired device whose folder name is the exact id the helper is given.
            string service = MakeDevice(store, "00A1B2C3D4E5", paired: false);
            using (var host = Start(store, "00A1B2C3D4E5"))
            {
                Assert.Equal("0200000001", host.Next("tolabelife", "02"));
                File.AppendAllText(Path.Combine(service, Flow + ".notify"), "0103\n0203\n");
                // Gives the helper time to read the two credit lines before the first write
                // depends on them.
                System.Threading.Thread.Sleep(300);

                host.Send(Write("11223344556677"));
                Assert.Equal("0000000001", host.Next("tolabelife", "00"));
                // On this path the 7 bytes go out as three chunks of 3, 3 and 1 bytes, not in the
                // Mtu's 4-byte chunks.
                Assert.Equal(new[] { "112233", "445566", "77" }, File.ReadAllLines(Path.Combine(service, WriteChar + ".written")));
                host.Send(Write("AABB"));
                // The test expects the 2-byte write to fail (value 00) after the three chunks
                // above, because no credit is left for it.
                Assert.Equal("0000000000", host.Next("tolabelife", "00"));

                // Credits that come slower than the write's time: it answers false and stops, and
                // the next write's chunks come after its own, never among them.
                string flow = Path.Combine(service, Flow + ".notify");
                File.AppendAllText(flow, "0201\n");
                System.Threading.Thread.Sleep(300);
                var trickle = new System.Threading.Thread(() =>
                {
                    // The iterator part sleeps 50 ms after each append, so the 60 credit lines
                    // arrive over about three seconds.
                    for (int i = 0; i < 60; i++, System.Threading.Thread.Sleep(50))
                        File.AppendAllText(flow, "0101\n");
                });
                trickle.Start();
                // Forty bytes of 0x11 (80 hex characters), more than the trickle of credits can
                // carry in time, so the write is answered with false.
                host.Send(Write(new string('1', 80)));
                Assert.Equal("0000000000", host.Next("tolabelife", "00"));
                host.Send(Write("22"));
                Assert.Equal("0000000001", host.Next("tolabelife", "00"));
                trickle.Join();
                // Skip(3) drops the first write's three chunks; the failed AABB write added no
                // line.
                var chunks = File.ReadAllLines(Path.Combine(service, WriteChar + ".written")).Skip(3).ToList();
                Assert.Contains("11", chunks);
                // Every chunk of the 40-byte write that did go out comes before the "22" chunk, so
                // the stopped write sent nothing after the next write began.
                Assert.DoesNotContain("11", chunks.Skip(chunks.IndexOf("22")));

                // Removing the device folder counts as the device going away: the helper reports
                // type 03 and exits without being asked.
                Directory.Delete(Path.Combine(store, "00A1B2C3D4E5"), true);
                Assert.Equal("03000000", host.Next("tolabelife", "03"));
                Assert.True(host.Helper.WaitForExit(5000));
            }
        }

        [Fact]
        public void UnknownDeviceReportsFalseAndExits()
        {
            using (var host = Start(Helpers.TempFolder(), "9999"))
            {
                // No folder in an empty store matches "9999", so the connect report carries 00,
                // and the helper then disconnects and exits.
                Assert.Equal("0200000000", host.Next("tolabelife", "02"));
                Assert.Equal("03000000", host.Next("tolabelife", "03"));
                Assert.True(host.Helper.WaitForExit(5000));
            }
        }
    }
}
