// Stand-in for Microsoft.CompactFramework.Design, Visual Studio's Smart Device designer assembly,
// which no package registry serves. It holds only the two attributes that the kit's metadata
// parts use, so that they build and can be read by reflection.
using System;

namespace Microsoft.CompactFramework.Design
{
    /// <summary>Names the toolbox bitmap of a component for the Smart Device designer.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ToolboxBitmapAttribute : Attribute
    {
        public ToolboxBitmapAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Tells the designer whether the component can run on the desktop.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesktopCompatibleAttribute : Attribute
    {
        public DesktopCompatibleAttribute(bool compatible)
        {
            Compatible = compatible;
        }

        public bool Compatible { get; }
    }
}
