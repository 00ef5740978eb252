using System;
using System.Windows.Forms;


namespace Intermec.Windows.Forms
{
	/// <summary>
	/// PictureButtonTextLocationType is an enum that allows users to set the
	/// location of the text area of the PictureButton.  Options are Upper Left,
	/// Upper Center, Upper Right, Left, Center, Right, Lower Left, Lower Center,
	/// or Lower Right.
	/// </summary>
	/// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonTextLocationType"]/Enum/*' />
	public enum PictureButtonTextLocationType : int
	{	
		/// <summary>Upper Left Location for Text</summary>
		UpperLeft = 0,
		/// <summary>Upper Center Location for Text</summary>
		UpperCenter,
		/// <summary>Upper Right Location for Text</summary>
		UpperRight,
		/// <summary>Left Location for Text</summary>
		Left,
		/// <summary>Center Location for Text</summary>
		Center,
		/// <summary>Right Location for Text</summary>
		Right,
		/// <summary>Lower Left Location for Text</summary>
		LowerLeft,
		/// <summary>Lower Center Location for Text</summary>
		LowerCenter,
		/// <summary>Lower Right Location for Text</summary>
		LowerRight
	}
	
	/// <summary>
	/// PictureButtonBorderType is an enum allowing the programmer to choose
	/// flat, classic, or native border designs.
	/// </summary>
	/// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonBorderType"]/Enum/*' />
	public enum PictureButtonBorderType : int
	{
		/// <summary>Signifies no border around this PictureButton control.</summary>
		NOBORDER = 0,

		/// <summary>Signifies a classic Windows border around the this PictureButton control.</summary>
		CLASSICBORDER,

		/// <summary>Signifies a flat border design around this PictureButton control.</summary>
		FLATBORDER,

		/// <summary>Signifies a native border. Presently, there is not a native border standard that is generated
		/// for use with this PictureButton control - so will simply render a flat border instead.
		/// </summary>
		DEFAULTBORDER        
	}

	/// <summary>
	/// Exception class for the PictureButton.  Allows developers to narrow down problems
	/// within their code with PictureButton exceptions being more defined.
	/// </summary>
	/// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonException"]/Class/*' />
	public class PictureButtonException : System.Exception
 	{ 
		/// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonException.PictureButtonException"]/Constructor/*' />
		public PictureButtonException() 
		{ 
			// default constructor class
		} 

		/// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonException.PictureButtonException1"]/Constructor1/*' />
		public PictureButtonException( string sMessage )
		{
			// This constructor passes nothing to the base class. The text is kept only in
			// HelpLink, and Message stays the default exception text. Code that reports Message
			// will not show the property and class tags the control builds.
			HelpLink = sMessage;
		}

		/// <include file='PictureButton_Attributes.cs.doc.xml' path='docs/doc[@for="PictureButtonException.PictureButtonException2"]/Constructor2/*' />
		public PictureButtonException( string sMessage, Exception e ) : base( sMessage, e )
		{
			// Here the text becomes both Message and HelpLink, and the failing call is kept as
			// InnerException. Every property setter and reset method of the control throws through
			// this constructor.
			HelpLink = sMessage;
		}


	}// PictureButtonException
}//NameSpace
