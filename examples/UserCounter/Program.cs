/*
 * One ITCSSApi, disposed by the using block, serves all three calls in turn. The XML Set and Get
 * requests share one 4096-character StringBuilder for the reply, with its capacity passed by ref
 * as size, and each uint result is printed as eight hex digits.
 */
using System;
using System.Text;
using Intermec.DeviceManagement.SmartSystem;

// Sets the user counter TEST to 15 on this device, then reads it back with Get and with
// QueryUserCounter.
class Program
{
    static void Main()
    {
        using (ITCSSApi api = new ITCSSApi())
        {
            StringBuilder reply = new StringBuilder(4096);
            int size = reply.Capacity;
            uint result = api.Set("<setdata><target addr=\"127.0.0.1\"><set><wmi class=\"Win32_UserCounter\" key=\"Name\">" +
                "<item name=\"Name\" value=\"TEST\" /><item name=\"Number\" value=\"15\" /></wmi></set></target></setdata>",
                reply, ref size, 5000);
            Console.WriteLine("Set: 0x{0:X8}", result);

            // Set can write a new value into size through ref, so size is put back to the full
            // capacity before Get reuses the builder.
            size = reply.Capacity;
            result = api.Get("<getdata><target addr=\"127.0.0.1\"><get><wmi class=\"Win32_UserCounter\" key=\"Name\">" +
                "<item name=\"Name\" value=\"TEST\" /><item name=\"Number\" /></wmi></get></target></getdata>",
                reply, ref size, 5000);
            Console.WriteLine("Get: 0x{0:X8} {1}", result, reply);

            uint number = 0;
            result = api.QueryUserCounter("TEST", ref number);
            Console.WriteLine("QueryUserCounter: 0x{0:X8} Number={1}", result, number);
        }
    }
}
