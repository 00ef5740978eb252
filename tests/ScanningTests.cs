/*
 * Tests BarcodeReader, its Device list, CSymbology and SymbologyOptions with xUnit, feeding scans
 * through a line-based input file. ScanningTests calls ScanInput.Start from its constructor, which
 * xUnit runs before each test, so each test begins with no pending lines. Write appends BARCODE,
 * NOREAD, ERROR, ADDED, STATE and REMOVED lines, and PumpUntil processes window messages while it
 * waits for the handlers to record events. Parallel tests are turned off for the assembly because
 * ITCSCAN_INPUT and MSR_INPUT are process-wide variables that each test resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Intermec.DataCollection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Writes the scanner stand-in's input file and pumps messages while events arrive.</summary>
static class ScanInput
{
    public static void Start()
    {
        string path = Path.Combine(Path.GetTempPath(), "scan-" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(path, "");
        Environment.SetEnvironmentVariable("ITCSCAN_INPUT", path);
    }

    public static void Write(params string[] lines)
    {
        // Lines are joined with \n and the last one ends with it too: Write("NOREAD", "ERROR -42")
        // appends "NOREAD\nERROR -42\n".
        File.AppendAllText(Environment.GetEnvironmentVariable("ITCSCAN_INPUT"), string.Join("\n", lines) + "\n");
    }

    public static void PumpUntil(Func<bool> done)
    {
        // Waits at most ten seconds; done() is checked once more afterwards, so a timeout fails
        // with the message instead of returning quietly.
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
        Assert.True(done(), "the expected events did not arrive");
    }
}

public class ScanningTests
{
    public ScanningTests()
    {
        ScanInput.Start();
    }

    [Fact]
    public void ReadersOpenOnEveryNameAndRefuseBadOnes()
    {
        foreach (string name in new[] { "default", "ExtScanner", "AllScanners", "BTScanners" })
        {
            new BarcodeReader(name).Dispose();
        }
        // Each of the four names opens and is disposed at once. An unknown name, 129 as the second
        // argument, and a second open of "default" while one is open each throw, with hResult
        // -1051852800, -6 and -100 respectively.
        Assert.Equal(-1051852800, Assert.Throws<BarcodeReaderException>(() => new BarcodeReader("Scanner9")).hResult);
        Assert.Equal(-6, Assert.Throws<BarcodeReaderException>(() => new BarcodeReader("default", 129)).hResult);
        using (BarcodeReader first = new BarcodeReader("default"))
        {
            Assert.Equal(-100, Assert.Throws<BarcodeReaderException>(() => new BarcodeReader("default")).hResult);
        }
        // Dispose freed the name, so it opens again.
        new BarcodeReader("default").Dispose();
    }

    [Fact]
    public void ThreadedReadRaisesEventsForScansNoReadsAndErrors()
    {
        using (BarcodeReader reader = new BarcodeReader())
        {
            List<BarcodeReadEventArgs> reads = new List<BarcodeReadEventArgs>();
            NoBarcodeReadEventArgs noRead = null;
            BarcodeReadErrorEventArgs error = null;
            reader.BarcodeRead += (s, e) => reads.Add(e);
            reader.NoBarcodeRead += (s, e) => noRead = e;
            reader.BarcodeReadError += (s, e) => error = e;
            // ThreadedRead(true) lets the four lines below reach the handlers without any Read
            // call.
            reader.ThreadedRead(true);

            ScanInput.Write("BARCODE 1 CODE-39", "BARCODE 7 128data", "NOREAD", "ERROR -42");
            // The lines are two BARCODE lines, one NOREAD line and one ERROR line, and PumpUntil
            // waits until all four handlers have recorded their results.
            ScanInput.PumpUntil(() => reads.Count == 2 && noRead != null && error != null);

            Assert.Equal(new[] { "CODE-39", "128data" }, reads.Select(r => r.strDataBuffer));
            // CODE-39 and 128data are 7 characters each, so BytesInBuffer is 7 for both; the
            // number after BARCODE, 1 or 7, becomes the Symbology checked next.
            Assert.Equal(new[] { 7, 7 }, reads.Select(r => r.BytesInBuffer));
            Assert.Equal(new[] { BarcodeReader.BARCODE_SYMBOLOGY_CODE39, BarcodeReader.BARCODE_SYMBOLOGY_CODE128 }, reads.Select(r => r.Symbology));
            Assert.Equal(-42, error.errCode);

            // Without threaded reading the scan waits for Read.
            reader.ThreadedRead(false);
            ScanInput.Write("BARCODE 6 012345678905");
            reader.Read();
            // With threaded reading off, the line raised no BarcodeRead event, so reads still
            // holds 2 and the data is found in Read's buffer.
            Assert.Equal(2, reads.Count);
            Assert.Equal("012345678905", reader.DataBufferToString());
        }
    }

    [Fact]
    public void ReadFillsTheBufferAndTimesOut()
    {
        using (BarcodeReader reader = new BarcodeReader("default", 200))
        {
            // The read that opening the reader started would take the scan otherwise.
            reader.ThreadedRead(false);
            ScanInput.Write("BARCODE 4 00112233");
            reader.Read();
            // 00112233 is 8 bytes, and BCDataBuffer holds them as ASCII, so byte 0 is '0'.
            Assert.Equal(8u, reader.BCBytesInBuffer);
            Assert.Equal((byte)'0', reader.BCDataBuffer[0]);
            Assert.Equal("00112233", reader.DataBufferToString());

            // No line is left, so Read(100) runs out of time and throws hResult -1050673148.
            Assert.Equal(-1050673148, Assert.Throws<BarcodeReaderException>(() => reader.Read(100)).hResult);
        }
    }

    [Fact]
    public void CancelReadReportsTheDiscardedScans()
    {
        using (BarcodeReader reader = new BarcodeReader())
        {
            BarcodeReadCancelEventArgs canceled = null;
            reader.BarcodeReadCanceled += (s, e) => canceled = e;
            reader.ThreadedRead(false);
            // Two scans of 3 and 5 bytes are left unread when CancelRead runs.
            ScanInput.Write("BARCODE 1 ABC", "BARCODE 1 DEFGH");

            reader.CancelRead(true);

            Assert.Equal(2, canceled.TotalDiscardedMessages);
            // 3 + 5 = 8 discarded bytes in 2 messages; the event reports the message count and the
            // reader reports the byte count.
            Assert.Equal(8, reader.BCTotalDiscardedBytes);
            // Both scans were dropped, so the next Read finds nothing and throws.
            Assert.Throws<BarcodeReaderException>(() => reader.Read(50));
        }
    }

    [Fact]
    public void ScannerSettingsAndFilterGridAreKept()
    {
        using (BarcodeReader reader = new BarcodeReader())
        {
            Assert.True(reader.ScannerEnable);
            reader.ScannerEnable = false;
            Assert.False(reader.ScannerEnable);
            reader.ScannerOn = true;
            reader.DataLED = true;
            reader.ReadLED = false;
            reader.SetAttribute(3, 1);

            reader.FilterGrid = "(*)";
            Assert.Equal("(*)", reader.FilterGrid);
            // The short grid reads back unchanged, while a 240-character one throws with hResult
            // -5.
            Assert.Equal(-5, Assert.Throws<BarcodeReaderException>(() => reader.FilterGrid = new string('x', 240)).hResult);
        }
    }

    [Fact]
    public void ScannerCommandsAnswerWhatWasSet()
    {
        using (BarcodeReader reader = new BarcodeReader())
        {
            byte[] answer = new byte[8];
            int size = answer.Length;
            // As these checks use the bytes, the second byte names a setting and the third carries
            // its value: setting 0x40 to 0x07 and then reading 0x40 answers one byte, 0x07, with
            // size set to 1.
            Assert.True(reader.SetupCommandSettings(new byte[] { 0x20, 0x40, 0x07 }, 3));
            Assert.True(reader.SetupCommandRead(new byte[] { 0x21, 0x40 }, 2, answer, ref size));
            Assert.Equal(1, size);
            Assert.Equal(0x07, answer[0]);

            Assert.True(reader.ControlCommandSettings(new byte[] { 0x20, 0x41, 0x01 }, 3));
            // size is reset each time because the previous call wrote the answer length into it.
            size = answer.Length;
            Assert.True(reader.StatusCommand(new byte[] { 0x22, 0x41 }, 2, answer, ref size));
            Assert.Equal(0x01, answer[0]);
            size = answer.Length;
            // 0x55 was never set, so StatusCommand returns false.
            Assert.False(reader.StatusCommand(new byte[] { 0x22, 0x55 }, 2, answer, ref size));
        }
    }

    [Fact]
    public void MultiScannerReaderFollowsDevices()
    {
        using (BarcodeReader reader = new BarcodeReader("AllScanners"))
        {
            List<ScannerNotifyEventArgs> notes = new List<ScannerNotifyEventArgs>();
            reader.ScannerNotify += (s, e) => notes.Add(e);

            // As the later checks show, the token after ADDED becomes DeviceHandle, the fifth
            // token the port and the rest FriendlyName; each of the three lines raises one
            // ScannerNotify.
            ScanInput.Write("ADDED 11 1 Imager COM1 Internal imager", "ADDED 12 2 BT BT1 Ring scanner", "STATE 12 1");
            ScanInput.PumpUntil(() => notes.Count == 3);
            Assert.Equal(BarcodeReader.NotifyGroupEvent.DeviceAdded, notes[0].GroupEvent);
            Assert.Equal("Internal imager", notes[0].DeviceInfo.FriendlyName);
            Assert.Equal(2, reader.Devices.Length);
            // STATE 12 1 leaves the second device, handle 12, not Online.
            Assert.False(reader.Devices[1].Online);
            Assert.Equal(2, reader.GetNumberOfScanners());
            Assert.Equal(1, reader.GetNumberOfBluetoothScanners());
            // The caller sizes the arrays: 2 slots for the 2 scanners' ports and 1 for the single
            // Bluetooth scanner's name.
            string[] ports = new string[2], names = new string[1];
            Assert.True(reader.GetAllScannerPortName(ports));
            Assert.Equal(new[] { "COM1", "BT1" }, ports);
            Assert.True(reader.GetBluetoothScannerNamesOnly(names));
            Assert.Equal("Ring scanner", names[0]);
            using (BarcodeReader bluetooth = new BarcodeReader("BTScanners"))
            {
                // The slot is cleared first, so the check proves that the BTScanners reader,
                // opened while AllScanners is still open, filled it.
                names[0] = null;
                Assert.True(bluetooth.GetBluetoothScannerNamesOnly(names));
                Assert.Equal("Ring scanner", names[0]);
            }

            // The device's own settings go through SetActionOnNextDevice.
            Device imager = reader.Devices[0];
            imager.ScannerEnable = false;
            Assert.False(imager.ScannerEnable);
            Assert.True(reader.Devices[1].ScannerEnable);
            imager.TriggerScanner = true;
            imager.ReadLED = true;

            byte[] answer = new byte[4];
            int size = answer.Length;
            Assert.True(reader.SetupCommandSettingsWithPortName("COM1", new byte[] { 0x20, 0x40, 0x05 }, 3));
            Assert.True(reader.SetupCommandReadWithPortName("COM1", new byte[] { 0x21, 0x40 }, 2, answer, ref size));
            Assert.Equal(0x05, answer[0]);
            // COM9 belongs to no device, so the call returns false.
            Assert.False(reader.SetupCommandSettingsWithPortName("COM9", new byte[] { 0x20, 0x40, 0x05 }, 3));
            Assert.True(reader.SetupCommandSettingsWithAllBTScanners(new byte[] { 0x20, 0x42, 0x03 }, 3));
            size = answer.Length;
            // The value sent to all Bluetooth scanners is read back through the scanner's friendly
            // name.
            Assert.True(reader.StatusCommandWithBTScannerName("Ring scanner", new byte[] { 0x22, 0x42 }, 2, answer, ref size));
            Assert.Equal(0x03, answer[0]);

            // An unknown handle leaves the devices alone; a known one is removed.
            ScanInput.Write("REMOVED 99", "REMOVED 11");
            ScanInput.PumpUntil(() => notes.Count == 5);
            // REMOVED 99 still raises a ScannerNotify, with DeviceInfo null; REMOVED 11 raises one
            // carrying handle 11 and leaves only handle 12.
            Assert.Null(notes[3].DeviceInfo);
            Assert.Equal(11, notes[4].DeviceInfo.DeviceHandle);
            Assert.Single(reader.Devices);
            Assert.Equal(12, reader.Devices[0].DeviceHandle);
            Assert.Equal(1, reader.GetNumberOfScanners());
        }
    }
}

public class SymbologyTests
{
    /// <summary>Sets every read/write property of each object to a value unlike its first read and reads it back.</summary>
    static List<string> Walk(IEnumerable<object> options)
    {
        List<string> wrong = new List<string>();
        foreach (object o in options)
        {
            // scannerPort is skipped, since assigning it moves the options to another port rather
            // than storing a value to read back.
            foreach (PropertyInfo p in o.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.Name != "scannerPort"))
            {
                Type t = p.PropertyType;
                // Two values are tried per type, so at least one differs from the current value:
                // bools true then false, ints 3 then 2, strings "A" then "B", and enums their last
                // two declared values in reverse. An enum with one member gets only one value, and
                // any other type makes Enum.GetValues throw.
                object[] values = t == typeof(bool) ? new object[] { true, false }
                    : t == typeof(int) ? new object[] { 3, 2 }
                    : t == typeof(string) ? new object[] { "A", "B" }
                    : Enum.GetValues(t).Cast<object>().Reverse().Take(2).ToArray();
                foreach (object value in values)
                {
                    p.SetValue(o, value);
                    // The values are boxed, so Equals compares their contents, where == on object
                    // would compare references.
                    if (!value.Equals(p.GetValue(o)))
                    {
                        // A property is named once for each value that fails to read back, so it
                        // can appear twice.
                        wrong.Add(o.GetType().Name + "." + p.Name);
                    }
                }
            }
        }
        return wrong;
    }

    static IEnumerable<object> Fields(object owner)
    {
        // Only non-null public instance fields are walked; a field left null is not checked.
        return owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.GetValue(owner)).Where(v => v != null);
    }

    [Fact]
    public void EverySymbologyOptionIsSetAndReadBack()
    {
        CSymbology symbology = new CSymbology("default");
        // Walk returns the failing names, so an empty list means every option kept each value.
        Assert.Empty(Walk(Fields(symbology)));

        symbology.EnableAll();
        Assert.True(symbology.Code39.Enable && symbology.UPCEan.EnableUPCA && symbology.Code128.Enable);
        symbology.DisableAll();
        Assert.False(symbology.Code39.Enable || symbology.UPCEan.EnableUPCA || symbology.Code128.Enable);

        // A new port takes every symbology with it.
        symbology.scannerPort = "ExtScanner";
        symbology.Code39.Enable = true;
        symbology.QrCode.Enable = true;
        // QrCode set on ExtScanner shows up in a new object for that port, but not in one for
        // default.
        Assert.False(new CSymbology("default").QrCode.Enable);
        Assert.True(new CSymbology("ExtScanner").QrCode.Enable);

        // Out of range is dropped, and with exceptions on it throws.
        symbology.Code39.readingRange = CSymbology.CCODE39.EReadingRange.Extended;
        symbology.Code39.readingRange = (CSymbology.CCODE39.EReadingRange)5;
        symbology.EnableSymbologyExceptions(true);
        try
        {
            Assert.Equal(-20, Assert.Throws<SymbologyException>(() => symbology.Code39.readingRange = (CSymbology.CCODE39.EReadingRange)5).hResult);
            // The throwing assignment leaves the earlier Extended in place.
            Assert.Equal(CSymbology.CCODE39.EReadingRange.Extended, symbology.Code39.readingRange);
        }
        finally
        {
            // Turned off in finally so exceptions are off again even if an assert above fails.
            symbology.EnableSymbologyExceptions(false);
        }
    }

    [Fact]
    public void SymbologyOptionsAreSetAndReadBack()
    {
        SymbologyOptions options = new SymbologyOptions("default");
        Assert.Empty(Walk(new object[] { options }.Concat(Fields(options))));

        options.Preamble = "<&";
        Assert.Equal("<&", options.Preamble);
        options.Barcode8.Mask = "12*";
        // A new SymbologyOptions on the same port reads the Mask that the first one set.
        Assert.Equal("12*", new SymbologyOptions("default").Barcode8.Mask);
    }

    [Fact]
    public void ConfigurationFileIsApplied()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "Code39.Enable=1\nCode128.Enable=0\n");
        CSymbology symbology = new CSymbology("default");
        // Code128 starts on so that the file's Code128.Enable=0 has something to change.
        symbology.Code128.Enable = true;

        symbology.SetCfgValuesFromFile(file);
        symbology.EnableDataMapperLog(true);

        Assert.True(symbology.Code39.Enable);
        Assert.False(symbology.Code128.Enable);
        symbology.EnableSymbologyExceptions(true);
        try
        {
            // With exceptions on, a file that does not exist throws SymbologyException.
            Assert.Throws<SymbologyException>(() => symbology.SetCfgValuesFromFile(file + ".missing"));
        }
        finally
        {
            symbology.EnableSymbologyExceptions(false);
        }
    }
}
