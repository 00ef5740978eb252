using System;
using System.Text;
using Intermec.DataCollection;

// Opens the card reader, waits up to ten seconds for one swipe and prints its three tracks.
class Program
{
    static void Main()
    {
        using (MagneticStripe reader = new MagneticStripe())
        {
            reader.Initialize(false);
            byte[] track1 = new byte[256], track2 = new byte[256], track3 = new byte[256];
            uint length1 = 0, length2 = 0, length3 = 0;
            reader.Read(track1, 256, ref length1, track2, 256, ref length2, track3, 256, ref length3);
            Console.WriteLine("Track 1: " + Encoding.ASCII.GetString(track1, 0, (int)length1));
            Console.WriteLine("Track 2: " + Encoding.ASCII.GetString(track2, 0, (int)length2));
            Console.WriteLine("Track 3: " + Encoding.ASCII.GetString(track3, 0, (int)length3));
        }
    }
}
