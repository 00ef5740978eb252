/*
 * Loads six metadata assemblies by path and, through reflection alone, finds the
 * ToolboxBitmapAttribute on one component in each, then compares its Name with the expected bitmap
 * name.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

public class MetadataTests
{
    /// <summary>Each metadata part is loaded from its own build output, so that the types it
    /// shares with the runtime parts don't clash.</summary>
    [Theory]
    [InlineData("002_DataCollection", "Intermec.DataCollection.BarcodeReader", "BarcodeReader")]
    [InlineData("005_IntermecWindowsForms", "Intermec.Windows.Forms.InkCapture", "InkCapture")]
    [InlineData("009_IntermecWindowsForms", "Intermec.Windows.Forms.PictureButton", "PictureButton")]
    [InlineData("010_IntermecDataCollection", "Intermec.DataCollection.MagneticStripe", "MagneticStripe")]
    [InlineData("012_IntermecDataCollection", "Intermec.DataCollection.Imager", "Imager")]
    [InlineData("016_IntermecWindowsForms", "Intermec.Windows.Forms.FormattedNumericValue", "FormattedNumericValue")]
    public void DesignerReadsTheToolboxBitmapName(string part, string typeName, string bitmap)
    {
        // Four ".." steps climb from the test's output folder to the folder that is expected to
        // hold each part's project folder.
        string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..");
        Assembly metadata = Assembly.LoadFrom(Path.Combine(root, part, "bin", "Debug", "net48", part + ".dll"));
        Type component = metadata.GetType(typeName, true);

        // Matching by full name and reading Name by reflection both work whichever loaded copy of
        // the attribute type the part used; Single fails if there is none or more than one.
        Attribute attribute = TypeDescriptor.GetAttributes(component).Cast<Attribute>()
            .Single(a => a.GetType().FullName == "Microsoft.CompactFramework.Design.ToolboxBitmapAttribute");

        Assert.Equal(bitmap, attribute.GetType().GetProperty("Name").GetValue(attribute));
    }
}
