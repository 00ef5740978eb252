/*
 * Exercises the SmartSystem client by sending XML set and get requests for Win32_UserCounter
 * entries, applying a config file, and checking error codes for short buffers, malformed XML,
 * missing files and disposal. Each test uses its own ITCSSApi in a using block. Counter values
 * written by Set are read back through Get and QueryUserCounter on the same instance.
 */
using System;
using System.IO;
using System.Text;
using Intermec.DeviceManagement.SmartSystem;
using Xunit;

public class SmartSystemTests
{
    static string Counter(string root, string section, string name, string number)
    {
        // Builds a one-counter request under the given root and section; a null number leaves out
        // the value attribute, so Counter("getdata","get","SCANS",null) asks for Number without
        // supplying one.
        return "<" + root + "><target addr=\"127.0.0.1\"><" + section + "><wmi class=\"Win32_UserCounter\" key=\"Name\">" +
            "<item name=\"Name\" value=\"" + name + "\" /><item name=\"Number\"" + (number == null ? "" : " value=\"" + number + "\"") + " />" +
            "</wmi></" + section + "></target></" + root + ">";
    }

    [Fact]
    public void SetThenGetAndQueryAUserCounter()
    {
        using (ITCSSApi api = new ITCSSApi())
        {
            StringBuilder reply = new StringBuilder(1024);
            int size = 1024;
            Assert.Equal(0u, api.Set(Counter("setdata", "set", "SCANS", "15"), reply, ref size, 1000));
            Assert.Contains("<item name=\"Number\" value=\"15\"/>", reply.ToString());

            size = 1024;
            // size is reset because the previous call overwrote it with the reply length.
            Assert.Equal(0u, api.Get(Counter("getdata", "get", "SCANS", null), reply, ref size, 1000));
            Assert.Contains("<item name=\"Number\" value=\"15\"/>", reply.ToString());
            Assert.StartsWith("<getdata>", reply.ToString());

            uint value = 0;
            Assert.Equal(0u, api.QueryUserCounter("SCANS", ref value));
            Assert.Equal(15u, value);
        }
    }

    [Fact]
    public void ConfigFromFileAppliesTheFileAndRecordsIt()
    {
        // The output path is derived from the temporary input name, so the record lands beside the
        // input.
        string input = Path.GetTempFileName(), output = input + ".out.xml";
        File.WriteAllText(input, "<?xml version=\"1.0\" encoding=\"utf-8\"?><group>" +
            "<target addr=\"127.0.0.1\"><set><wmi class=\"Win32_UserCounter\" key=\"Name\"><item name=\"Name\" value=\"FILE\" /><item name=\"Number\" value=\"7\" /></wmi></set></target>" +
            "<target addr=\"127.0.0.1\"><set><wmi class=\"Win32_UserCounter\"><item name=\"Name\" value=\"BAD\" /></wmi></set></target></group>");
        using (ITCSSApi api = new ITCSSApi())
        {
            // The 16-character buffer is enough for success here; results are checked in the
            // output file, not in this reply.
            StringBuilder unused = new StringBuilder(16);
            int size = 16;
            Assert.Equal(0u, api.ConfigFromFile(input, output, unused, ref size, 1000));

            string record = File.ReadAllText(output);
            Assert.Contains("<configfile>", record);
            Assert.Contains("<setdata>", record);
            // The record is expected to hold this status for one of the two targets, so the call
            // succeeds overall even though not every target applies.
            Assert.Contains("value=\"0xC16B0007\"", record);
            uint value = 0;
            api.QueryUserCounter("FILE", ref value);
            Assert.Equal(7u, value);

            // A missing input path returns this specific code.
            Assert.Equal(ITCSSErrors.E_SSCLIENT_OPEN_INPUT_FAILED, api.ConfigFromFile(input + ".missing", output, unused, ref size, 1000));
        }
    }

    [Fact]
    public void SmallBuffersAndMalformedXmlAreRefused()
    {
        using (ITCSSApi api = new ITCSSApi())
        {
            string request = Counter("setdata", "set", "SIZE", "3");
            StringBuilder reply = new StringBuilder(8);
            int size = 8;
            // When the reply does not fit, Set refuses and writes the needed size back into size.
            Assert.Equal(ITCSSErrors.E_SSAPI_RCV_BUFFER_TOO_SMALL, api.Set(request, reply, ref size, 1000));
            Assert.True(size > 8);

            reply = new StringBuilder(size);
            Assert.Equal(0u, api.Set(request, reply, ref size, 1000));
            // The reply length is one less than size, so size counts a terminator.
            Assert.Equal(size - 1, reply.Length);

            Assert.Equal(ITCSSErrors.E_SSAPI_MALFORMED_XML, api.Get("<getdata><target>", reply, ref size, 1000));
        }
    }

    [Fact]
    public void DisposeUninitsAndANewInstanceWorks()
    {
        ITCSSApi first = new ITCSSApi();
        // Calling Dispose twice must not throw, and a fresh instance must still work afterwards.
        first.Dispose();
        first.Dispose();

        using (ITCSSApi second = new ITCSSApi())
        {
            StringBuilder reply = new StringBuilder(1024);
            int size = 1024;
            Assert.Equal(0u, second.Set(Counter("setdata", "set", "AFTER", "1"), reply, ref size, 1000));
        }
    }
}
