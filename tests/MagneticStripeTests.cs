/*
 * Tests MagneticStripe with xUnit, checking the track data and lengths it returns and the
 * ErrorCode of each MagneticStripeException it throws. xUnit makes a new instance for every test,
 * so the constructor first points MSR_INPUT at a new empty temp file. Swipe appends swipes to that
 * file, and the tests expect the reader to return them in order.
 */
using System;
using System.IO;
using System.Text;
using Intermec.DataCollection;
using Xunit;

public class MagneticStripeTests
{
    public MagneticStripeTests()
    {
        string path = Path.Combine(Path.GetTempPath(), "swipes-" + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(path, "");
        // Environment variables are process-wide, which is why ScanningTests.cs turns off test
        // parallelization for the whole assembly.
        Environment.SetEnvironmentVariable("MSR_INPUT", path);
    }

    static void Swipe(string track1, string track2, string track3)
    {
        // An empty track still writes its newline, so each swipe is three lines: Swipe("%OLD?",
        // "", "") appends "%OLD?\n\n\n".
        File.AppendAllText(Environment.GetEnvironmentVariable("MSR_INPUT"), track1 + "\n" + track2 + "\n" + track3 + "\n");
    }

    [Fact]
    public void InitializeOpensTheReaderOnce()
    {
        using (MagneticStripe reader = new MagneticStripe())
        {
            reader.Initialize(false);
            Assert.True(reader.IsInitialized);
            Assert.False(reader.IsInEmulationMode);
            // Opening an already open reader throws with 0x80004005, which COMMON_RESULT_CODE
            // names ERR_GENERALFAILURE.
            MagneticStripeException again = Assert.Throws<MagneticStripeException>(() => reader.Initialize(false));
            Assert.Equal(0x80004005u, again.ErrorCode);

            reader.Close();
            Assert.False(reader.IsInitialized);
            reader.InitializeEx(false, "MSR1", 0);
            Assert.True(reader.IsInitialized);
            Assert.Throws<MagneticStripeException>(() => reader.InitializeEx(false, "MSR1", 0));
        }

        MagneticStripe emulated = new MagneticStripe();
        emulated.Initialize(true);
        Assert.True(emulated.IsInEmulationMode);
        byte[] t1 = new byte[8], t2 = new byte[8], t3 = new byte[8];
        uint n1 = 0, n2 = 0, n3 = 0;
        // No swipe was written, yet in emulation mode the 8-byte track 1 buffer comes back full as
        // "%ABCDEFG".
        emulated.Read(t1, 8, ref n1, t2, 8, ref n2, t3, 8, ref n3);
        Assert.Equal("%ABCDEFG", Encoding.ASCII.GetString(t1));
        // Dispose on its own closes the reader here, with no using block involved.
        emulated.Dispose();
        Assert.False(emulated.IsInitialized);
    }

    [Fact]
    public void ReadGivesTheSwipedTracks()
    {
        using (MagneticStripe reader = new MagneticStripe())
        {
            int events = 0;
            // Each swipe raises one event with ErrorCode 0, so the three swipes give the count of
            // 3 that is checked after ReadRaw.
            reader.MagneticStripeReadEvent += (s, e) => { Assert.Equal(0u, e.ErrorCode); events++; };
            reader.Initialize(false);
            Swipe("%B4111^DOE/JOHN^25121?", ";4111=2512?", "");
            Swipe("%A1?", ";22?", "+333?");
            Swipe("%RAW?", ";RAW?", "+RAW?");

            byte[] b1 = new byte[40], b2 = new byte[40], b3 = new byte[40];
            uint n1 = 0, n2 = 0, n3 = 0;
            reader.Read(b1, 40, ref n1, b2, 40, ref n2, b3, 40, ref n3);
            Assert.Equal("%B4111^DOE/JOHN^25121?", Encoding.ASCII.GetString(b1, 0, (int)n1));
            Assert.Equal(";4111=2512?", Encoding.ASCII.GetString(b2, 0, (int)n2));
            // The empty third track of the first swipe reads back with length 0.
            Assert.Equal(0u, n3);

            char[] c1 = new char[40], c2 = new char[40], c3 = new char[2];
            // c3 holds 2 chars but "+333?" needs 5, so the read throws; n3 still reports 5, which
            // lets the caller size a retry.
            MagneticStripeException small = Assert.Throws<MagneticStripeException>(() => reader.Read(c1, 40, ref n1, c2, 40, ref n2, c3, 2, ref n3));
            Assert.Equal(0x8007007Au, small.ErrorCode);
            Assert.Equal(5u, n3);
            c3 = new char[5];
            // The failed read did not use up the second swipe, so this retry returns it.
            reader.Read(c1, 40, ref n1, c2, 40, ref n2, c3, 5, ref n3);
            Assert.Equal("%A1?", new string(c1, 0, (int)n1));
            Assert.Equal("+333?", new string(c3, 0, (int)n3));

            char[] raw = new char[40];
            uint n = 0;
            // ReadRaw joins the three tracks with nothing between them: 5 + 5 + 5 = 15 chars.
            reader.ReadRaw(raw, 40, ref n);
            Assert.Equal("%RAW?;RAW?+RAW?", new string(raw, 0, (int)n));
            Assert.Equal(3, events);

            reader.Timeout = 100;
            // With every swipe already read and Timeout set to 100, ReadRaw fails with 0x800705B4.
            Assert.Equal(0x800705B4u, Assert.Throws<MagneticStripeException>(() => reader.ReadRaw(new byte[40], 40, ref n)).ErrorCode);
        }
    }

    [Fact]
    public void ClearDropsPendingSwipes()
    {
        MagneticStripe reader = new MagneticStripe();
        reader.Initialize(false);
        Swipe("%OLD?", "", "");
        // Clear drops %OLD?, so the only swipe left is the one written after it.
        reader.Clear();
        Swipe("%NEW?", "", "");

        byte[] raw = new byte[40];
        uint n = 0;
        reader.ReadRaw(raw, 40, ref n);
        Assert.Equal("%NEW?", Encoding.ASCII.GetString(raw, 0, (int)n));

        reader.Dispose();
        Assert.False(reader.IsInitialized);
    }

    [Fact]
    public void WriteIsNotSupported()
    {
        using (MagneticStripe reader = new MagneticStripe())
        {
            reader.Initialize(false);
            // Write fails with ERR_NOT_SUPPORTED, 0x80004001, for byte and char buffers alike.
            Assert.Equal((uint)COMMON_RESULT_CODE.ERR_NOT_SUPPORTED, Assert.Throws<MagneticStripeException>(() => reader.Write(new byte[4], 4)).ErrorCode);
            Assert.Equal(0x80004001u, Assert.Throws<MagneticStripeException>(() => reader.Write(new char[4], 4)).ErrorCode);
        }
    }
}
