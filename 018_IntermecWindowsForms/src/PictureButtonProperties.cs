namespace Intermec.Windows.Forms 
{
	/// <summary>
	/// PictureButtonBorderType is an enum allowing the programmer to choose
	/// flat, classic, or native border designs.
	/// Values are explicit, so integer casts keep their meaning if members are reordered.
	/// </summary>
	/// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonBorderType"]/Enum/*' />
	public enum PictureButtonBorderType 
	{ 
		/// <summary>Signifies a classic Windows border around the this PictureButton control.</summary>
		CLASSICBORDER = 0,
		/// <summary>Signifies a flat border design around this PictureButton control.</summary>
		FLATBORDER = 1,
		/// <summary>Signifies no border around this PictureButton control.</summary>
		NOBORDER = 2,
		/// <summary>Signifies a native border. Presently, there is not a native border standard that is generated
		/// for use with this PictureButton control - so will simply render a flat border instead.
		/// </summary>
		DEFAULTBORDER = 3
	} // PictureButtonBorderType

    /// <summary>
    /// PictureButtonTextLocationType is an enum that allows users to set the
    /// location of the text area of the PictureButton.  Options are Upper Left,
    /// Upper Center, Upper Right, Left, Center, Right, Lower Left, Lower Center,
    /// or Lower Right.
    /// Upper, lower and middle rows, each left, center or right.
    /// </summary>
    /// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonTextLocationType"]/Enum/*' />
    public enum PictureButtonTextLocationType
    {
        /// <summary>Upper Left Location for Text</summary>
        UpperLeft = 0,
        /// <summary>Upper Center Location for Text</summary>
        UpperCenter = 1,
        /// <summary>Upper Right Location for Text</summary>
        UpperRight = 2,
        /// <summary>Lower Left Location for Text</summary>
        LowerLeft = 3,
        /// <summary>Lower Center Location for Text</summary>
        LowerCenter = 4,
        /// <summary>Lower Right Location for Text</summary>
        LowerRight = 5,
        /// <summary>Left Location for Text</summary>
        Left = 6,
        /// <summary>Center Location for Text</summary>
        Center = 7,
        /// <summary>Right Location for Text</summary>
        Right = 8
    };

} // Intermec.Windows.Forms
