/*
 * Implements a Windows Forms button that paints a fill colour, an optional centred BMP or JPG
 * picture, caption text at one of nine anchor spots and a border, all in its own OnPaint. Setting
 * ImageFile upper-cases the path and calls LoadImage, which releases the previous picture and
 * stream, then opens the file and keeps the stream alongside the Bitmap. At run time the file is
 * looked for beside this assembly's module, and at design time at the full chosen path.
 * Left-button down, move and up handlers set bDrawInverted, and state changes call Invalidate so
 * OnPaint redraws from the fields. Most property setters wrap failures in PictureButtonException
 * with a bracketed tag naming the property.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace Intermec.Windows.Forms

{
	/// <summary>
	/// Border styles with explicit numeric values; OnPaint maps CLASSICBORDER and DEFAULTBORDER to
	/// the same drawing and skips drawing for NOBORDER.
	/// </summary>
	public enum PictureButtonBorderType : int { CLASSICBORDER = 0,
												FLATBORDER = 1,
												NOBORDER = 2,
												DEFAULTBORDER = 3 };

	/// <summary>
	/// Nine text anchor spots with explicit numeric values; OnPaint has a case for each, using a
	/// 3-pixel margin on the left and top and 2 pixels on the right and bottom.
	/// </summary>
	public enum PictureButtonTextLocationType : int { UpperLeft = 0,
													  UpperCenter = 1,
													  UpperRight = 2,
													  LowerLeft = 3, 
													  LowerCenter = 4,
													  LowerRight = 5, 
													  Left = 6,
													  Center = 7,
													  Right = 8 };

 	[ToolboxBitmapAttribute(typeof(Intermec.Windows.Forms.PictureButton), "PictureButton.bmp")]
	public class PictureButton : Control
	{
		/// <summary>
		/// The repaint happens for every Click, but the Click event is passed on only while
		/// bIsMouseDown is set, which OnMouseDown sets and OnMouseUp clears, so a Click with no
		/// recorded left press is swallowed.
		/// </summary>
		protected override void OnClick( System.EventArgs e )
		{
			Invalidate();

			if ( bIsMouseDown )
				base.OnClick ( e );
		}

		/// <summary>
		/// Starts as DEFAULTBORDER, matching the DefaultValue attribute on Border, so the designer
		/// does not serialize the default.
		/// </summary>
		private PictureButtonBorderType border = PictureButtonBorderType.DEFAULTBORDER;

		private string sBmp = "";
		/// <summary>
		/// bmBitmap and imImage refer to the same Bitmap once loaded; OnPaint draws through
		/// imImage, and every release path disposes and nulls both.
		/// </summary>
		private Bitmap bmBitmap = null;
		private Image imImage = null;
		/// <summary>
		/// A Bitmap built from a stream needs that stream open for its lifetime, so the stream is
		/// held here until the picture is replaced or the control is disposed.
		/// </summary>
		private System.IO.FileStream fsFile = null;
		private PictureButtonTextLocationType tlTextLocation = PictureButtonTextLocationType.UpperLeft;
		private bool bIsMouseDown = false;
		/// <summary>
		/// When true, OnPaint swaps ForeColor and BackColor to show the pressed look; the mouse
		/// handlers set and clear it.
		/// </summary>
		private bool bDrawInverted = false;
		/// <summary>
		/// Remembers whether the last left-button move was inside the bounds, so OnMouseMove
		/// repaints only when the pointer crosses the edge.
		/// </summary>
		private bool bMouseOverControl = false;
		private Color cBackColor = Color.White;
		private Color cForeColor = Color.Black;
		private Color cDisabledBackColor = Color.LightGray;
		private Color cDisabledForeColor = Color.Black;

		public PictureButton()
		{

			try
			{
			// sBmp is still empty here, so this call only clears the image fields and requests a
			// repaint.
			LoadImage();
			}
			catch(Exception ex)
			{
				// Load failures are rethrown only at run time, so a missing file does not stop the
				// designer from creating the control.
				if(!DesignMode)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "ImageFile";
					sError = "Exception";
					string sMessage;
					// Builds the tag
					// "[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]";
					// the other setters use the same format and only change the property name.
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+
						sProperty+",error:"+sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
		}

		/// <summary>
		/// Replaces the shown picture with the file named by sBmp, or clears it when sBmp is empty,
		/// then requests a repaint; a failed open or decode throws to the caller.
		/// </summary>
		private void LoadImage()
		{
			string sFileToLoad = "";

			if ( sBmp.Length > 0 )
			{
				if ( imImage != null )
				{
					imImage.Dispose();
					imImage = null;
				}

				if ( bmBitmap != null )
				{
					bmBitmap.Dispose();
					bmBitmap = null;
				}

				// The old stream is closed before a new one is opened, so the previous file is no
				// longer held.
				if ( fsFile != null )
				{
					fsFile.Close();
				}

				// Example: sBmp "C:\PICS\LOGO.BMP" and a module at "C:\APP\CTRL.DLL" load
				// "C:\PICS\LOGO.BMP" at design time but "C:\APP\LOGO.BMP" at run time.
				if (DesignMode)
					sFileToLoad = sBmp;
				else
					sFileToLoad = GetExecutablePath() + RemovePathInfo(sBmp);

				fsFile = new System.IO.FileStream(sFileToLoad, 
					System.IO.FileMode.Open, 
					System.IO.FileAccess.Read, 
					System.IO.FileShare.Read);

				bmBitmap = new Bitmap ( fsFile );
				imImage = bmBitmap;
			}
			else
			{ 
				if ( imImage != null )
				{
					imImage.Dispose();
					imImage = null;
				}

				if ( bmBitmap != null )
				{
					bmBitmap.Dispose();
					bmBitmap = null;
				}

				if ( fsFile != null )
				{
					fsFile.Close();
					fsFile = null;
				}
			}

			Invalidate();
		}

		[
		Category("Appearance"),
		Description("The location of the text within the control's boundaries."),
		DefaultValue( PictureButtonTextLocationType.UpperLeft )
		]

		public PictureButtonTextLocationType TextLocation
		{
			get
			{
				return tlTextLocation;
			}
			set
			{
				// Setting the same value returns early, so no repaint is requested; Border and the
				// colour setters follow the same pattern.
				if ( tlTextLocation.Equals ( value ) )
					return;

				tlTextLocation = value;

				try
				{
				Invalidate();
				}
				catch(Exception ex)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "TextLocation";
					sError = "Exception";
					string sMessage;
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+
						sProperty+",error:"+sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
		}

		[
		Category("Appearance"),
		Description("The border type to draw around the control."),
		DefaultValue( PictureButtonBorderType.DEFAULTBORDER )
		]

		public PictureButtonBorderType Border
		{
			get
			{
				return border;
			}
			set
			{
				if ( border.Equals ( value ) )
					return;

				border = value;

				try
				{
				Invalidate();
				}
				catch(Exception ex)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "BorderType";
					sError = "Exception";
					string sMessage;
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+
						sProperty+",error:"+sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
		}

		public override Color BackColor
		{
			get
			{
				return cBackColor;
			}
			set
			{
				if ( cBackColor.Equals ( value ) )
					return;

				// The value is kept in a private field that the getter returns and is also passed
				// to the base control, so both report the same colour.
				cBackColor = value;
				base.BackColor = cBackColor;

				try
				{
				Invalidate();
				}
				catch(Exception ex)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "BackColor";
					sError = "Exception";
					string sMessage;
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+
						sProperty+",error:"+sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
		}

		public override Color ForeColor
		{
			get
			{
				return cForeColor;
			}
			set
			{
				if ( cForeColor.Equals ( value ) )
					return;

				cForeColor = value;
				base.ForeColor = cForeColor;

				try
				{
				Invalidate();
				}
				catch(Exception ex)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "ForeColor";
					sError = "Exception";
					string sMessage;
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+
						sProperty+",error:"+sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
		}

		[
		Category("Appearance"),
		Description("The background color when the control is disabled.")
		]

		public Color DisabledBackColor
		{
			get
			{
				return cDisabledBackColor;
			}
			set
			{
				try
				{
				if ( cDisabledBackColor.Equals ( value ) )
					return;

				cDisabledBackColor = value;

				Invalidate();
				}
				catch (Exception ex)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "DisabledBackColor";
					sError = "Exception";
					string sMessage;
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+
						sProperty+",error:"+sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
		}

		[
		Category("Appearance"),
		Description("The foreground color when the control is disabled.")
		]

		public Color DisabledForeColor
		{
			get
			{
				return cDisabledForeColor;
			}
			set
			{
				try
				{
				if ( cDisabledForeColor.Equals ( value ) )
					return;

				cDisabledForeColor = value;

				Invalidate();
				}
				catch (Exception ex)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "DisabledForeColor";
					sError = "Exception";
					string sMessage;
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+
						sProperty+",error:"+sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
		}

		/// <summary>
		/// Hidden from the property grid and passed straight to the base control; OnPaint does not
		/// use it.
		/// </summary>
		[
		Browsable ( false )
		]

		public override System.Drawing.Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				base.BackgroundImage = value;
			}
		}

		[
		Browsable ( false )
		]

		public override System.Windows.Forms.RightToLeft RightToLeft
		{
			get
			{
				return base.RightToLeft;
			}
			set
			{
				base.RightToLeft = value;
			}
		}

		[
		Category("Appearance"),
		Description("The image file to display (BMP|JPG)."),
		DefaultValue( "" ),
		EditorAttribute(typeof(PBFileNameEditor), typeof(System.Drawing.Design.UITypeEditor))
		]

		public string ImageFile
		{
			get
			{
				try
				{
				// At run time only the file name is returned, since only that part is used to find
				// the file beside the module.
				if ( DesignMode )
					return sBmp;
				else
					return RemovePathInfo ( sBmp );
				}
				catch(Exception ex)
				{
					string sNamespace;
					string sClass;
					string sProperty;
					string sError;
					sNamespace = "Intermec.Windows.Forms";
					sClass = "PictureButton";
					sProperty = "ImageFile";
					sError = "Exception";
					string sMessage;
					sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+sProperty+",error:"+
						sError+"]";
					throw new PictureButtonException(sMessage, ex);
				}
			}
			set
			{
				try
				{
				// Upper-casing happens before loading, so the stored path and the name the getter
				// returns are always upper case; a null value throws here.
				sBmp = value.ToUpper();
				LoadImage();
				}
				catch(Exception ex)
				{
					// At design time errors are swallowed, leaving sBmp set to the new path even
					// though no image loaded.
					if(!DesignMode)
					{
						string sNamespace;
						string sClass;
						string sProperty;
						string sError;
						sNamespace = "Intermec.Windows.Forms";
						sClass = "PictureButton";
						sProperty = "ImageFile";
						sError = "Exception";
						string sMessage;
						sMessage = "[namespace:"+sNamespace+",class:"+sClass+",property:"+sProperty+
							",error:"+sError+"]";
						throw new PictureButtonException(sMessage, ex);
					}
				}
			}
		}

		protected override void OnGotFocus(System.EventArgs e)
		{
			base.OnGotFocus(e);

			Invalidate();
		}

		protected override void OnLostFocus(System.EventArgs e)
		{
			base.OnLostFocus(e);

			Invalidate();
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);

			Invalidate();
		}

		protected override void OnResize(System.EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		/// <summary>
		/// Invalidate runs before the base handler raises EnabledChanged, so the disabled colours
		/// are drawn on the next paint.
		/// </summary>
		protected override void OnEnabledChanged(System.EventArgs e)
		{
			Invalidate();
			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// Releases the image and the file stream only on an explicit dispose; both are nulled so a
		/// second call does nothing.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( imImage != null )
				{
					imImage.Dispose();
					imImage = null;
				}

				if ( bmBitmap != null )
				{
					bmBitmap.Dispose();
					bmBitmap = null;
				}

				if ( fsFile != null )
				{
					fsFile.Close();
					fsFile = null;
				}
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Drawing order matters: the fill covers the whole client area first, then the picture,
		/// then the text, and the border last so it overlays anything reaching the edges.
		/// </summary>
		protected override void OnPaint( PaintEventArgs e )
		{
			SolidBrush sbFG = null;
			SolidBrush sbBK = null;
			float xVal = 0;
			float yVal = 0;

			// Colour choice: disabled colours when disabled, normal colours at design time, and
			// swapped colours at run time while bDrawInverted is set.
			if ( Enabled )
			{
				if ( DesignMode )
				{
					sbFG = new SolidBrush ( ForeColor );
					sbBK = new SolidBrush ( BackColor );

					e.Graphics.FillRectangle(sbBK, 0, 0, Width, Height);
				}
				else
				{
					if ( bDrawInverted )
					{
						sbFG = new SolidBrush ( BackColor );
						sbBK = new SolidBrush ( ForeColor );

						e.Graphics.FillRectangle(sbBK, 0, 0, Width, Height);
					}
					else
					{
						sbFG = new SolidBrush ( ForeColor );
						sbBK = new SolidBrush ( BackColor );

						e.Graphics.FillRectangle(sbBK, 0, 0, Width, Height);
					}
				}
			}
			else
			{
				sbFG = new SolidBrush ( DisabledForeColor );
				sbBK = new SolidBrush ( DisabledBackColor );
				e.Graphics.FillRectangle(sbBK, 0, 0, Width, Height);
			}

			if ( imImage != null )
			{
				int iXStart = 0;
				int iYStart = 0;

				System.Drawing.Rectangle seSource = new System.Drawing.Rectangle ( 0, 0, imImage.Width, imImage.Height );
			
				// Centres the picture; for example, a 100-pixel-wide control and a 40-pixel
				// picture give a start of 30. A picture larger than the control is pinned to 0 and
				// clipped on the right or bottom.
				iXStart = Width/2 - imImage.Width/2;
				if ( iXStart < 0 )
					iXStart = 0;

				iYStart = Height/2 - imImage.Height/2;
				if ( iYStart < 0 )
					iYStart = 0;
			
				Rectangle diDest = new System.Drawing.Rectangle ( iXStart, 
					iYStart, 
					imImage.Width, 
					imImage.Height );

				e.Graphics.DrawImage ( imImage, diDest, seSource, GraphicsUnit.Pixel );
			}

			// Example for UpperRight: width 100 and a measured text width of 30 give x = 100 - 2 -
			// 30 = 68; if the text is wider than the space, x is held at 3.
			if ( Text.Length > 0 )
			{
				SizeF sSize = e.Graphics.MeasureString ( Text, Font );

				switch ( TextLocation )
				{
					case PictureButtonTextLocationType.UpperLeft:
						xVal = 3;
						yVal = 3;
						break;
					case PictureButtonTextLocationType.UpperCenter:
						// Width/2 is integer division done before the float cast, so odd widths
						// lose half a pixel.
						xVal = (float) (Width/2)-(sSize.Width/2);
						if ( xVal < 3 )
							xVal = 3;
						yVal = 3;
						break;
					case PictureButtonTextLocationType.UpperRight:
						xVal = (float) Width-2-sSize.Width;
						if ( xVal < 3 )
							xVal = 3;
						yVal = 3;
						break;
					case PictureButtonTextLocationType.Left:
						xVal = 3;
						yVal = (float) (Height/2)-(sSize.Height/2);
						if ( yVal < 3 )
							yVal = 3;
						break;
					case PictureButtonTextLocationType.Center:
						xVal = (float) (Width/2)-(sSize.Width/2);
						if ( xVal < 3 )
							xVal = 3;
						yVal = (float) (Height/2)-(sSize.Height/2);
						if ( yVal < 3 )
							yVal = 3;
						break;
					case PictureButtonTextLocationType.Right:
						xVal = (float) Width-2-sSize.Width;
						if ( xVal < 3 )
							xVal = 3;
						yVal = (float) (Height/2)-(sSize.Height/2);
						if ( yVal < 3 )
							yVal = 3;
						break;
					case PictureButtonTextLocationType.LowerLeft:
						xVal = 3;
						yVal = (float) Height-2-sSize.Height;
						if ( yVal < 3 )
							yVal = 3;
						break;
					case PictureButtonTextLocationType.LowerCenter:
						xVal = (float) (Width/2)-(sSize.Width/2);
						if ( xVal < 3 )
							xVal = 3;
						yVal = (float) Height-2-sSize.Height;
						if ( yVal < 3 )
							yVal = 3;
						break;
					case PictureButtonTextLocationType.LowerRight:
						xVal = (float) Width-2-sSize.Width;
						if ( xVal < 3 )
							xVal = 3;
						yVal = (float) Height-2-sSize.Height;
						if ( yVal < 3 )
							yVal = 3;
						break;
					default:
						xVal = 3;
						yVal = 3;
						break;
				}

				e.Graphics.DrawString ( Text, Font, sbFG, xVal, yVal );
			}
			// Both brushes are created on every path above, so they are always non-null here.
			sbFG.Dispose();
			sbFG = null;
			sbBK.Dispose();
			sbBK = null;

			if ( border != PictureButtonBorderType.NOBORDER )
			{
				switch ( border )
				{
					case PictureButtonBorderType.NOBORDER:
						break;
					case PictureButtonBorderType.CLASSICBORDER:
						DrawClassicBorder ( e );
						break;
					case PictureButtonBorderType.FLATBORDER:
						DrawFlatBorder ( e );
						break;
					case PictureButtonBorderType.DEFAULTBORDER:
						DrawDefaultBorder ( e );
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Bounds are inclusive of Width and Height, so a point exactly on the right or bottom edge
		/// still counts as inside.
		/// </summary>
		private bool IsMouseOverControl ( int x, int y )
		{
			bool bStatus = false;

			if ( x >= 0 && y >= 0 && x <= Width && y <= Height )
				bStatus = true;

			return bStatus;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			bool bMouseOver = false;

			// Hover tracking only runs while the left button is held, so the pressed look follows
			// the pointer leaving and re-entering the button during a press.
			if ( e.Button == MouseButtons.Left )
			{
				bMouseOver = IsMouseOverControl ( e.X, e.Y );
				
				if ( bMouseOver && !bMouseOverControl )
				{
					bMouseOverControl = true;
					bDrawInverted = true;

					Invalidate();
				}
				else if ( !bMouseOver && bMouseOverControl )
				{
					bMouseOverControl = false;
					bDrawInverted = false;

					Invalidate();
				}
			}

			base.OnMouseMove ( e );
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Other buttons are ignored entirely, and the base handler is not called for them, so
			// MouseDown is raised only for the left button.
			if ( e.Button == MouseButtons.Left )
			{
				bIsMouseDown = true;
				bDrawInverted = true;
				// The pointer is recorded as inside, so the first move outside the bounds triggers
				// the un-pressed repaint.
				bMouseOverControl = true;

				Invalidate();

				base.OnMouseDown ( e );
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if ( e.Button == MouseButtons.Left )
			{
				// bMouseOverControl is left as is; the next left-button move inside the bounds
				// will not cause a repaint unless the pointer has left first.
				bIsMouseDown = false;
				bDrawInverted = false;

				Invalidate();

				base.OnMouseUp ( e );
			}
		}

		/// <summary>
		/// Draws a two-pixel black top and left edge with white and dark-grey lines on the bottom
		/// and right, giving the sunken look; the last pixel row and column are Width-1 and
		/// Height-1.
		/// </summary>
		private void DrawClassicBorder ( PaintEventArgs e )
		{
			Pen penBlack = new Pen ( Color.Black );
			Pen penWhite = new Pen ( Color.White );
			Pen penDarkGray = new Pen ( Color.DarkGray );

			//Draw top/left
			e.Graphics.DrawLine ( penBlack, 0, 0, Width-1, 0 );
			e.Graphics.DrawLine ( penBlack, 0, 1, Width-1, 1 );
			e.Graphics.DrawLine ( penBlack, 0, 0, 0, Height-1 );
			e.Graphics.DrawLine ( penBlack, 1, 0, 1, Height-1 );

			//Draw bottom/right
			e.Graphics.DrawLine ( penDarkGray, Width-2, 0, Width-2, Height-1 );
			e.Graphics.DrawLine ( penWhite, Width-1, 0, Width-1, Height-1 );
			e.Graphics.DrawLine ( penWhite, 0, Height-1, Width-1, Height-1 );
			e.Graphics.DrawLine ( penDarkGray, 0, Height-2, Width-1, Height-2 );

			penBlack.Dispose();
			penWhite.Dispose();
			penDarkGray.Dispose();
		}

		private void DrawFlatBorder ( PaintEventArgs e )
		{
			Pen penBlack = new Pen ( Color.Black );
			Pen penDarkGray = new Pen ( Color.DarkGray );

			// The outer black rectangle fills the outermost pixel ring and the dark-grey one sits
			// one pixel inside it.
			e.Graphics.DrawRectangle ( penBlack, 0, 0, Width-1, Height-1 );
			e.Graphics.DrawRectangle ( penDarkGray, 1, 1, Width-3, Height-3 );

			penBlack.Dispose();
			penDarkGray.Dispose();
		}

		private void DrawDefaultBorder ( PaintEventArgs e )
		{
			DrawClassicBorder ( e );
		}

		/// <summary>
		/// Returns the folder of the first module of this control's assembly, keeping the trailing
		/// backslash; for example, "C:\APP\CTRL.DLL" becomes "C:\APP\". A path with no backslash
		/// becomes empty.
		/// </summary>
		private string GetExecutablePath()
		{
			System.Reflection.Assembly asmExecutable;
			System.Reflection.Module mdlExecutable;
			string sFullyQualifiedName;
			System.Text.StringBuilder sbExecutablePath;
			int iIndex;

			asmExecutable = System.Reflection.Assembly.GetExecutingAssembly();
			mdlExecutable = asmExecutable.GetModules()[0];

			sFullyQualifiedName = mdlExecutable.FullyQualifiedName;

			sbExecutablePath = new System.Text.StringBuilder ( sFullyQualifiedName );
			iIndex = sbExecutablePath.Length-1;

			if( iIndex >= 0 ) {
				iIndex = sbExecutablePath.Length-1;
				// Walks back from the end and shortens the string one character at a time until
				// the last backslash is the final character.
				while( iIndex >= 0 ) {
					if ( sbExecutablePath[iIndex] == '\\' )
						break;

					sbExecutablePath[iIndex] = (char) 0;
					sbExecutablePath.Length--;
					iIndex--;
				}
			}

			return sbExecutablePath.ToString();
		}

		/// <summary>
		/// Keeps only the text after the last backslash; for example, "C:\PICS\LOGO.BMP" gives
		/// "LOGO.BMP". A string with no backslash, or an empty one, is returned unchanged, and
		/// forward slashes are not treated as separators.
		/// </summary>
		private string RemovePathInfo ( string sPathAndFilename )
		{
			System.Text.StringBuilder sbTest = new System.Text.StringBuilder ( sPathAndFilename );
			int iIndex = sbTest.Length-1;
			int iSlashIndex = -1;

			if ( iIndex >= 0 )
			{
				iIndex = sbTest.Length-1;

				while ( iIndex >= 0 )
				{
					if ( sbTest[iIndex] == '\\' )
					{
						iSlashIndex = iIndex;
						break;
					}

					iIndex--;
				}
			}


			if ( iSlashIndex >= 0 )
			{
				sbTest.Remove ( 0, iSlashIndex+1 );
			}

			return sbTest.ToString();
		}
	}

	/// <summary>
	/// Exception thrown by the PictureButton setters and constructor; it carries an integer
	/// ErrorCode alongside the message and the inner exception.
	/// </summary>
	public class PictureButtonException : System.Exception
	{
		/// <summary>
		/// Used as the ErrorCode for each constructor that is not given an explicit code.
		/// </summary>
		private const int E_FAIL = unchecked((int)0x80004005);

		private int m_errorcode = 0;
		
		public PictureButtonException() : base()
		
		{
			m_errorcode = E_FAIL;
		}
		
		public PictureButtonException(string e) : base(e)
		
		{
			m_errorcode = E_FAIL;
		}
		
		public PictureButtonException(string e, int errorcode) : base(e)
		
		{
			m_errorcode = errorcode;
		}
		
		public PictureButtonException(string e, Exception inner) : base (e, inner)
		
		{
			m_errorcode = E_FAIL;
		}
		
		public PictureButtonException(string e, Exception inner, int errorcode) : base (e, inner)
		
		{
			m_errorcode = errorcode;
		}
		
		public int ErrorCode 
		{
			get { return m_errorcode; }
			set { m_errorcode = value; }
		}
	}
}
