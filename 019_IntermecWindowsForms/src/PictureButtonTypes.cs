namespace Intermec.Windows.Forms
{
	/// <summary>
	/// Enumerated constant of Text locations used in the PictureButton control.
	/// </summary>
	public enum PictureButtonTextLocationType
	{
		/// <summary>
		/// The order fixes the stored integer values, so reordering changes how serialised forms
		/// read back.
		/// </summary>
		UpperLeft,
		UpperCenter,
		UpperRight,
		LowerLeft,
		LowerCenter,
		LowerRight,
		Left,
		Center,
		Right
	}

	/// <summary>
	/// Enumerated constant of border types used in the PictureButton control.
	/// </summary>
	public enum PictureButtonBorderType
	{
		/// <summary>
		/// Serialised values depend on this order; DEFAULTBORDER is the property default.
		/// </summary>
		CLASSICBORDER,
		FLATBORDER,
		NOBORDER,
		DEFAULTBORDER
	}
}
