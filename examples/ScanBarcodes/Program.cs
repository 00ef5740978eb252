using System;
using System.Windows.Forms;
using Intermec.DataCollection;

// Opens the default scanner, prints each barcode it reads, and ends once no scan has come for
// two seconds.
class Program
{
    static void Main()
    {
        DateTime last = DateTime.Now;
        using (BarcodeReader reader = new BarcodeReader())
        {
            reader.BarcodeRead += (sender, e) =>
            {
                Console.WriteLine("{0} (symbology {1})", e.strDataBuffer, e.Symbology);
                last = DateTime.Now;
            };
            reader.ThreadedRead(true);
            while (DateTime.Now - last < TimeSpan.FromSeconds(2))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
