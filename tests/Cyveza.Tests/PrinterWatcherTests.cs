/*
 * Runs the PrinterWatcher helper against a folder store named by WMI_STORE, with one folder per
 * WMI class and one Key=Value file per instance, where "HardwareID[]" lines build a list. The
 * helper sends computer information first, answers GetConnectedPrinters, reports printers as their
 * files appear and vanish, and exits once the request pipe is closed. Only devices with USBPRINT
 * device ids are listed or reported.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using PipeHost;
using Xunit;

namespace Cyveza.Tests
{
    public class PrinterWatcherTests
    {
        static readonly string Program = Helpers.ProgramPath("Cyveza.PrinterWatcher", "Cyveza.PrinterWatcher");

        static string MakeStore()
        {
            string store = Helpers.TempFolder();
            // Two printers with USBPRINT ids and a keyboard with an HID id, which the listing
            // leaves out.
            Helpers.WriteFile(Path.Combine(store, "Win32_PnPEntity", "a.txt"), "Name=Printer A", @"DeviceID=USBPRINT\A\1", @"HardwareID[]=USBPRINT\HwA", "HardwareID[]=HwA");
            Helpers.WriteFile(Path.Combine(store, "Win32_PnPEntity", "b.txt"), "Name=Printer B", @"DeviceID=USBPRINT\B\2", @"HardwareID[]=USBPRINT\HwB");
            Helpers.WriteFile(Path.Combine(store, "Win32_PnPEntity", "k.txt"), "Name=Keyboard", @"DeviceID=HID\K\3", @"HardwareID[]=HID\K");
            Helpers.WriteFile(Path.Combine(store, "Win32_ComputerSystem", "pc.txt"), "Manufacturer=Contoso", "Model=Desk 9");
            Helpers.WriteFile(Path.Combine(store, "Win32_ComputerSystemProduct", "p.txt"), "UUID=1234-ABCD");
            return store;
        }

        static Host Start(string store)
        {
            var host = new Host();
            Assert.True(host.Start(Program, 2, new string[0], new Dictionary<string, string> { ["WMI_STORE"] = store }));
            return host;
        }

        [Fact]
        public void SendsSystemInfoListsUsbPrintersAndEndsWithTheRequestPipe()
        {
            using (var host = Start(MakeStore()))
            {
                // Sent unasked at start: UUID, manufacturer and model joined by "(^^^)".
                Assert.Equal("[ComputerSystemInfo]1234-ABCD(^^^)Contoso(^^^)Desk 9", host.Next("tolabelife", "[ComputerSystemInfo]"));
                host.Send("GetConnectedPrinters");
                // Each printer is name, device id and hardware ids joined by "(*!*)", with the
                // hardware ids joined by "(!!!)", and every record ends in "(^^^)".
                Assert.Equal(@"[GetConnectedPrinters]Printer A(*!*)USBPRINT\A\1(*!*)USBPRINT\HwA(!!!)HwA(^^^)Printer B(*!*)USBPRINT\B\2(*!*)USBPRINT\HwB(^^^)",
                    host.Next("tolabelife", "[GetConnectedPrinters]"));
                // Closing the request pipe is what makes the helper exit.
                host.CloseRequestPipe();
                Assert.True(host.Helper.WaitForExit(5000));
            }
        }

        [Fact]
        public void ReportsPrintersInsertedAndRemoved()
        {
            string store = MakeStore();
            using (var host = Start(store))
            {
                Assert.NotNull(host.Next("tolabelife", "[ComputerSystemInfo]"));
                Helpers.WriteFile(Path.Combine(store, "Win32_PnPEntity", "c.txt"), "Name=Printer C", @"DeviceID=USBPRINT\C\4", @"HardwareID[]=USBPRINT\HwC");
                Helpers.WriteFile(Path.Combine(store, "Win32_PnPEntity", "m.txt"), "Name=Mouse", @"DeviceID=HID\M\5", @"HardwareID[]=HID\M");
                // The "[Printer" prefix matches inserts and removes alike, so equality here also
                // checks that no report about the mouse came first.
                Assert.Equal(@"[PrinterInsert]Printer C(*!*)USBPRINT\C\4(*!*)USBPRINT\HwC(^^^)", host.Next("tolabelife", "[Printer"));
                File.Delete(Path.Combine(store, "Win32_PnPEntity", "m.txt"));
                File.Delete(Path.Combine(store, "Win32_PnPEntity", "a.txt"));
                // The mouse removal is ignored; the removal of printer A is reported with its full
                // record.
                Assert.Equal(@"[PrinterRemove]Printer A(*!*)USBPRINT\A\1(*!*)USBPRINT\HwA(!!!)HwA(^^^)", host.Next("tolabelife", "[Printer"));
            }
        }

        [Fact]
        public void ExitsAtOnceWithoutItsPipeNames()
        {
            // Started with a single argument, the helper exits with code 0 within ten seconds.
            using (var process = Process.Start(new ProcessStartInfo("dotnet") { ArgumentList = { Program, "only-one" } }))
            {
                Assert.True(process.WaitForExit(10000));
                Assert.Equal(0, process.ExitCode);
            }
        }
    }
}
