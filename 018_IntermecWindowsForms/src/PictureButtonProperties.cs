namespace Intermec.Windows.Forms 
{
	/// <summary>
	/// Values are explicit, so integer casts keep their meaning if members are reordered.
	/// </summary>
	public enum PictureButtonBorderType 
	{ 
		CLASSICBORDER = 0,
		FLATBORDER = 1,
		NOBORDER = 2,
		DEFAULTBORDER = 3
	} // PictureButtonBorderType

    /// <summary>
    /// Upper, lower and middle rows, each left, center or right.
    /// </summary>
    public enum PictureButtonTextLocationType
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        LowerLeft = 3,
        LowerCenter = 4,
        LowerRight = 5,
        Left = 6,
        Center = 7,
        Right = 8
    };

} // Intermec.Windows.Forms
