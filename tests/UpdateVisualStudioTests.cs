/*
 * Calls UpdateVisualStudio's private static Main through reflection with console output captured.
 * It then checks that the banner and a failure reason are printed, both with no arguments and with
 * /uninstall.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class UpdateVisualStudioTests
{
    static string RunMain(params string[] args)
    {
        // Main is non-public, so NonPublic binding is needed to find it.
        MethodInfo main = Type.GetType("UpdateVisualStudio.VisualStudioManipulation, UpdateVisualStudio")
            .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
        TextWriter saved = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // args is wrapped because Main takes a single string[] parameter.
            main.Invoke(null, new object[] { args });
        }
        finally
        {
            // Restoring in finally keeps later tests from writing into this buffer if Main throws.
            Console.SetOut(saved);
        }
        return output.ToString();
    }

    [Theory]
    [InlineData()]
    [InlineData("/uninstall")]
    public void MainPrintsBannerThenWhyNoVisualStudioCouldBeReached(params string[] args)
    {
        string text = RunMain(args);

        Assert.StartsWith("UpdateVisualStudio v", text);
        Assert.Contains("Add IDL components to Visual Studio.", text);
        Assert.Contains("Operation failed for the following reason: ", text);
    }
}
