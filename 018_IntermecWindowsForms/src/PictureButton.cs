using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Text;

namespace Intermec.Windows.Forms
{
	/// <summary>
	/// Summary description for PictureButton class.
	/// </summary>
	/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton"]/Control/*' />
	public class PictureButton : System.Windows.Forms.Control
	{
		/// <summary>
		/// Any platform other than Windows CE counts as design mode, so running the control on a
		/// desktop also takes the design-mode paths: full image path, no inverted drawing, image
		/// errors swallowed. Each read also refreshes the indesignmode field.
		/// </summary>
		private bool InDesignMode
		{
			get
			{
				OperatingSystem os = Environment.OSVersion;
				PlatformID p = os.Platform;
				if ( p == PlatformID.WinCE )
					indesignmode = false;
				else
					indesignmode = true;
				return indesignmode;
			}
		}
		/// <summary>
		/// Gets/Sets the TextLocation property.  Text can be set
		/// for the picturebutton in its upperleft, upper center, upper
		/// right, left center, center, right center, lower left, lower
		/// center or lower right.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.TextLocation"]/Property/*' />
		public PictureButtonTextLocationType TextLocation
		{ 
			get
			{
				return tlTextLocation;
			}
			set
			{
				// An unchanged value returns early, so setting the same location causes no
				// repaint.
				if ( tlTextLocation.Equals( value ) )
					return; 

				tlTextLocation = value; 

				try
				{
					Invalidate();
				}
				catch ( Exception e ) 
				{ 
					// This string becomes the Message of the wrapping exception. The original
					// error is kept as the inner exception.
					string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:TextLocation,error:Exception]"; 
					throw new PictureButtonException( s, e ); 
				} 
			} 
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.ShouldSerializeTextLocation"]/Method/*' />
		private bool ShouldSerializeTextLocation() 
		{ 
			// UpperLeft matches the field initializer, so only a non-default location is
			// serialized. Change both together.
			return tlTextLocation != PictureButtonTextLocationType.UpperLeft;
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.ResetTextLocation"]/Method/*' />
		private bool CanResetTextLocation() 
		{ 
			return tlTextLocation != PictureButtonTextLocationType.UpperLeft;
		} 
		
		/// <summary>
		/// Unlike the setter, this always repaints, even when the value is already UpperLeft.
		/// </summary>
		private void ResetTextLocation() 
		{ 
			tlTextLocation = PictureButtonTextLocationType.UpperLeft; 
			try 
			{ 
				Invalidate();
			} 
			catch ( Exception e ) 
			{ 
				string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:TextLocation,error:Exception]";
				throw new PictureButtonException( s, e ); 
			} 
		} 

		/// <summary>
		/// Gets/Sets the type of border: flat(default), classic, or none.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.Border"]/Property/*' />
		public PictureButtonBorderType Border
		{ 
			get
			{
				return border;
			}
			set
			{
				if ( border.Equals( value ) )
					return; 
				
				border = value; 
				
				try
				{
					Invalidate();
				}
				catch ( Exception e ) 
				{ 
					string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:BorderType,error:Exception]";
					throw new PictureButtonException( s, e ); 
				}
			} 
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.ShouldSerializeBorder"]/Method/*' />
		private bool ShouldSerializeBorder() 
		{ 
			// DEFAULTBORDER is the field's initial value. It draws the same as FLATBORDER, but it
			// is still serialized as a separate value.
			return border != PictureButtonBorderType.DEFAULTBORDER;
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.CanResetBorder"]/Method/*' />
		private bool CanResetBorder() 
		{
			return border != PictureButtonBorderType.DEFAULTBORDER;
		} 
		
		private void ResetBorder() 
		{ 
			border = PictureButtonBorderType.DEFAULTBORDER; 
			try 
			{ 
				Invalidate();
			} 
			catch ( Exception e ) 
			{ 
				string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:BorderType,error:Exception]";
				throw new PictureButtonException( s, e ); 
			} 
		} 

		/// <summary>
		/// Gets/Sets the control's background Color.  This will override 
		/// the default Control.BackColor property.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.BackColor"]/Property/*' />
		public override Color BackColor 
		{ 
			get 
			{
				return cBackColor;
			}
			set 
			{ 
				if ( cBackColor.Equals( value ) ) 
					return; 
				
				cBackColor = value; 
				// Keeps the base class colour in step with cBackColor, so code reading
				// Control.BackColor sees the same value.
				base.BackColor = cBackColor; 
				
				try
				{
					Invalidate();
				}
				catch ( Exception e ) 
				{ 
					string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:BackColor,error:Exception]"; 
					throw new PictureButtonException( s, e ); 
				}
				
			} 
		} 

		/// <summary>
		/// Gets/Sets the headers' foreground Color.  This will override 
		/// the default Control.ForeColor property.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.ForeColor"]/Property/*' />
		public override Color ForeColor 
		{ 
			get 
			{
				return cForeColor;
			}
			set 
			{ 
				if ( cForeColor.Equals( value ) ) 
					return; 

				cForeColor = value; 
				base.ForeColor = cForeColor; 

				try
				{
					Invalidate();
				}
				catch ( Exception e ) 
				{ 
					string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:ForeColor,error:Exception]"; 
					throw new PictureButtonException( s, e ); 
				}

			} 
		}

		/// <summary>
		/// Gets/Sets the PictureButton background Color whenever its not Enabled.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.DisabledBackColor"]/Property/*' />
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
					if ( cDisabledBackColor.Equals( value ) )
						return;
				
					cDisabledBackColor = value; 
				
					Invalidate();
				}
				catch ( Exception e ) 
				{ 
					string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledBackColor,error:Exception]"; 
					throw new PictureButtonException( s, e ); 
				} 
				
			} 
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.ShouldSerializeDisabledBackColor"]/Method/*' />
		private bool ShouldSerializeDisabledBackColor() 
		{ 
			// LightGray must match the initializer of cDisabledBackColor and
			// ResetDisabledBackColor.
			return cDisabledBackColor != Color.LightGray;
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.CanResetDisabledBackColor"]/Method/*' />
		private bool CanResetDisabledBackColor() 
		{ 
			return cDisabledBackColor != Color.LightGray;
		} 
		
		private void ResetDisabledBackColor() 
		{ 
			try
			{
				if ( cDisabledBackColor.Equals( Color.LightGray ) )
					return; 
				
				cDisabledBackColor = Color.LightGray; 
				
				Invalidate();
			}
			catch ( Exception e ) 
			{ 
				string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledBackColor,error:Exception]"; 
				throw new PictureButtonException( s, e ); 
			} 
		} 

		/// <summary>
		/// Gets/Sets the PictureButton foreground Color whenever its not Enabled.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.DisabledForeColor"]/Property/*' />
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
					if ( cDisabledForeColor.Equals( value ) )
						return;
				
					cDisabledForeColor = value; 

					Invalidate();
				}
				catch ( Exception e ) 
				{ 
					string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledForeColor,error:Exception]"; 
					throw new PictureButtonException( s, e ); 
				} 
			} 
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.ShouldSerializeDisabledForeColor"]/Method/*' />
		private bool ShouldSerializeDisabledForeColor() 
		{ 
			// Black must match the initializer of cDisabledForeColor and ResetDisabledForeColor.
			return cDisabledForeColor != Color.Black;
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.CanResetDisabledForeColor"]/Method/*' />
		private bool CanResetDisabledForeColor() 
		{ 
			return cDisabledForeColor != Color.Black;
		} 
		
		private void ResetDisabledForeColor() 
		{ 
			try
			{
				if ( cDisabledForeColor.Equals( Color.Black ) )
					return; 
				
				cDisabledForeColor = Color.Black; 
				
				Invalidate();
			}
			catch ( Exception e ) 
			{ 
				string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledForeColor,error:Exception]";
				throw new PictureButtonException( s, e ); 
			} 
		}

		//
		// These methods, when overridden must call the base class's OnXXX method.
		// Some callers (e.g. Winforms) call on the base class, and some call on the PictureButton class.
		//

		/// <summary>
		/// Handles the PictureButton click event.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnClick"]/Method/*' />
		protected override void OnClick( EventArgs e ) 
		{ 
			// Click is passed on only while bIsMouseDown is set. OnMouseDown sets it and OnMouseUp
			// clears it, so a click without a left-button press here raises no Click event. The
			// repaint happens in every case.
			Invalidate();
			
			if ( bIsMouseDown ) 
				base.OnClick( e );
		} 

		/// <summary>
		/// Gets/Sets the bitmap image to be drawn.  Ensure the
		/// file name is of the form <...path.>filename.bmp.
		/// When using an *.NET Standard SDK, all bmp
		/// files must be lower case and have an extension of
		/// ".bmp".  Filenames can also only be up to 8 characters
		/// plus a 3 character file extension.  The filename
		/// itself cannot contain any characters which are above
		/// the ASCII character code 128 for the extended
		/// ASCII character set.  The method will throw an
		/// exception in all these cases.  You also cannot
		/// use anything but the normal alpha-numeric characters
		/// in the file name.  Do NOT use characters such as
		/// "-" or "_"... even though these characters might
		/// be construed as being normal alpha-numeric.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.ImageFile"]/Property/*' />
		public string ImageFile
		{ 
			// At run time only the file name part is returned, because LoadImage always looks in
			// the executable's directory. In design mode the stored upper-cased path is returned
			// whole.
			get
			{
				try
				{
					// DesignMode paths can be any length and don't
					// have to contain just normal alpha-numeric
					// data... however for ExecutableMode paths must
					// be to the App\ExecutableName dir, must be all
					// lower case, cannot contain any specialized
					// characters.
					if ( InDesignMode )
						return sBmp;
					else
						return RemovePathInfo( sBmp );
				}
				catch ( Exception e ) 
				{ 
					string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]";
					throw new PictureButtonException( s, e ); 
				}			
			}
			set
			{
				try
				{
					// Expect file name to be all upper case unless we're
					// running in "DesignMode".  This is a restriction
					// due to a .NETCF bug which doesn't recognize file
					// names of bitmap files which are all lower case or
					// a mix of upper and lower case.
					sBmp = value.ToUpper();
					// sBmp is updated before loading. If the load fails, the old image is already
					// released, so the control keeps the new name and shows no image. A null value
					// throws here and is wrapped like a load error.
					LoadImage();
				}
				catch ( Exception e ) 
				{ 
					// In design mode a missing or unreadable file is ignored, so the designer
					// keeps working with no image shown.
					if ( !InDesignMode )
					{
						string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]";
						throw new PictureButtonException( s, e );

					}
				}			
			}
		}

		private PictureButtonBorderType border = PictureButtonBorderType.DEFAULTBORDER;

		private string sBmp = "";
		private Bitmap bmBitmap = null;
		private Image imImage = null;
		/// <summary>
		/// The stream the bitmap was built from stays open. It is closed only when the image is
		/// replaced, cleared or disposed.
		/// </summary>
		private FileStream fsFile = null;			

		private PictureButtonTextLocationType tlTextLocation = PictureButtonTextLocationType.UpperLeft;

		/// <summary>
		/// Set by a left press and cleared by a left release. It gates OnClick.
		/// </summary>
		private bool bIsMouseDown = false;
		/// <summary>
		/// Selects swapped fore and back colours in OnPaint while pressed and over the control.
		/// </summary>
		private bool bDrawInverted = false;
		/// <summary>
		/// Last known inside/outside state during a drag, so OnMouseMove repaints only when the
		/// pointer crosses the edge.
		/// </summary>
		private bool bMouseOverControl = false;

		private Color cBackColor = Color.White;
		private Color cForeColor = Color.Black;

		private Color cDisabledBackColor = Color.LightGray;
		private Color cDisabledForeColor = Color.Black;

		private bool indesignmode = false;

		/// <summary>
		/// Default Constructor.  Text can be set for the picturebutton
		/// in its upperleft, upper center, upper right, left center,
		/// center, right center, lower left, lower center or lower right.
		/// </summary>
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.PictureButton"]/Constructor/*' />
		public PictureButton() 
		{ 
			// Set defaults.
			try
			{
				// sBmp is empty at this point, so this only clears the image fields and queues a
				// paint.
				LoadImage();
			}
			catch ( Exception e ) 
			{ 
				string s = "[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]";
				throw new PictureButtonException( s, e ); 
			}
		} 

		/// <summary>
		/// An empty sBmp clears the image. Otherwise the file is opened as a path in design mode,
		/// or as executable directory plus file name at run time. For example, "\Apps\" plus
		/// "LOGO.BMP".
		/// </summary>
		private void LoadImage()
		{
			string sFile = "";
			
			// Load the bitmap file...
			if ( sBmp.Length > 0 )
			{
				// Close off old resources.
				if ( imImage != null )
				{
					// imImage and bmBitmap hold the same bitmap, so both are released and both
					// references cleared.
					imImage.Dispose();
					imImage = null;
				}
				
				if ( bmBitmap != null )
				{
					bmBitmap.Dispose();
					bmBitmap = null;
				}
				
				// The old stream is closed before the new file is opened, so the previous file
				// handle is not held on.
				if ( fsFile != null )
					fsFile.Close();

				// Load new bitmap...
				if ( InDesignMode )
					sFile = sBmp;
				else
					sFile = GetExecutablePath() + RemovePathInfo( sBmp );
				
				// FileShare.Read lets other readers open the file while this stream holds it. A
				// missing file throws here, and the caller wraps or swallows the error.
				fsFile = new FileStream( sFile, FileMode.Open, FileAccess.Read, FileShare.Read );

                bmBitmap = new Bitmap( fsFile );
                // imImage is the same object as bmBitmap. OnPaint draws through imImage.
                imImage = bmBitmap;
			}
			else
			{
				// User reset the ImageFile property.
				// Close off old resources.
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
				
				// Clean up file stream handle.
				if ( fsFile != null )
				{
					fsFile.Close();
					fsFile = null;
				}
			}
			
			Invalidate();
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnGotFocus"]/Method/*' />
		protected override void OnGotFocus( EventArgs e ) 
		{ 
			base.OnGotFocus( e ); 
			
			Invalidate();
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnLostFocus"]/Method/*' />
		protected override void OnLostFocus( EventArgs e ) 
		{ 
			base.OnLostFocus( e ); 
			
			Invalidate();
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnTextChanged"]/Method/*' />
		protected override void OnTextChanged( EventArgs e ) 
		{ 
			base.OnTextChanged( e ); 
			
			Invalidate();
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnResize"]/Method/*' />
		protected override void OnResize( EventArgs e ) 
		{ 
			base.OnResize( e ); 
			
			Invalidate();
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnEnabledChanged"]/Method/*' />
		protected override void OnEnabledChanged( EventArgs e ) 
		{ 
			Invalidate();
			
			base.OnEnabledChanged( e ); 
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.Dispose"]/Method/*' />
		/// <param name="disposing">Cleanup unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the managed image and stream fields are left alone.
			if ( disposing )
			{
				// Close off resources.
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
		
			// Free resources on this instance of our control....
			base.Dispose( disposing );    
		}  
		
		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnPaint"]/Method/*' />
		protected override void OnPaint( PaintEventArgs e ) 
		{ 
			// Both brushes are always assigned below and disposed after the text is drawn.
			SolidBrush bForeColorBrush = null, bBackColorBrush = null;
			Graphics g = e.Graphics;
			float fX=0.0f, fY=0.0f;

			if ( this.Enabled )
			{
				// if running in "DesignMode" placed...ignore the
				// "inverted" drawing.  We don't share an active
				// display in "DesignMode"... so no problem here.
				if ( InDesignMode )
				{
					// Design mode never draws the pressed state.
					bForeColorBrush = new SolidBrush( ForeColor );
					bBackColorBrush = new SolidBrush( BackColor );
					g.FillRectangle( bBackColorBrush, 0, 0, this.Width, this.Height );
				}				
				else
				{
					// if the mouse is not down or its not over this control....
					if ( !bDrawInverted )
					{
						bForeColorBrush = new SolidBrush( ForeColor );
						bBackColorBrush = new SolidBrush( BackColor );
						g.FillRectangle( bBackColorBrush, 0, 0, this.Width, this.Height );
					}
					else
					{
						// but... if the mouse is down and over top of this control, draw inverted...
						bForeColorBrush = new SolidBrush( BackColor );
						bBackColorBrush = new SolidBrush( ForeColor );
						g.FillRectangle( bBackColorBrush, 0, 0, this.Width, this.Height );
					}//else(bDrawInverted)					
				}//else(InDesignMode)
				
			}//if(enabled)
			else
			{
				// A disabled control ignores the pressed state and uses only the disabled colours.
				bForeColorBrush = new SolidBrush( DisabledForeColor );
				bBackColorBrush = new SolidBrush( DisabledBackColor );
				g.FillRectangle( bBackColorBrush, 0, 0, this.Width, this.Height );
			}//else
			
			// Draw the bitmap in the middle of our control.
			if ( imImage != null )
			{
				int iX=0, iY=0;
				// The source rectangle is the whole image, so it is drawn at native size without
				// scaling.
				Rectangle rctUpperLeft = new Rectangle( 0, 0, imImage.Width, imImage.Height);
				
				// Centring example: Width 100 with a 40-pixel image gives iX = 50 - 20 = 30. With
				// Width 60 and an 80-pixel image, -10 is clamped to 0, so an oversized image is
				// pinned to the left and cut off on the right.
				iX = Width/2 - imImage.Width/2;
				if ( iX < 0 ) 
					iX = 0;
				iY = Height/2 - imImage.Height/2;
				if ( iY < 0 ) 
					iY = 0;
				
				// Orgin of bitmap drawn...
				Rectangle rctCenterHomePoints = new Rectangle ( iX, iY, imImage.Width, imImage.Height);
				g.DrawImage( imImage, rctCenterHomePoints, rctUpperLeft, GraphicsUnit.Pixel );
			}
			
			if ( Text.Length > 0 )
			{
				// The measured size sets the text position. Text larger than the control is
				// clamped to the 3-pixel inset and runs off the right or bottom.
				SizeF sz = e.Graphics.MeasureString( Text, Font );

				switch ( TextLocation )
				{
					case PictureButtonTextLocationType.UpperLeft:
						// A 3-pixel inset keeps text clear of the 2-pixel borders.
						fX = 3.0f;
						fY = 3.0f;
						break;
					case PictureButtonTextLocationType.UpperCenter:
						// Width 100 with text 40 wide gives 50 - 20 = 30.
						fX = Width/2 - sz.Width/2;
						if ( fX < 3.0f ) fX = 3.0f;
						fY = 3.0f;
						break;
					case PictureButtonTextLocationType.UpperRight:
						// Width 100 with text 40 wide gives 100 - 2 - 40 = 58, so the text ends 2
						// pixels from the right edge.
						fX = Width-2 - sz.Width;
						if ( fX < 3.0f ) fX = 3.0f;
						fY = 3.0f;
						break;
					case PictureButtonTextLocationType.Left:
						fX = 3.0f;
						fY = Height/2 - sz.Height/2;
						if ( fY < 3.0f ) fY = 3.0f;
						break;
					case PictureButtonTextLocationType.Center:
						fX = Width/2 - sz.Width/2;
						if ( fX < 3.0f ) fX = 3.0f;
						fY = Height/2 - sz.Height/2;
						if ( fY < 3.0f ) fY = 3.0f;
						break;
					case PictureButtonTextLocationType.Right:
						fX = Width-2 - sz.Width;
						if ( fX < 3.0f ) fX = 3.0f;
						fY = Height/2 - sz.Height/2;
						if ( fY < 3.0f ) fY = 3.0f;
						break;
					case PictureButtonTextLocationType.LowerLeft:
						fX = 3.0f;
						// Height 30 with text 12 high gives 30 - 2 - 12 = 16.
						fY = Height-2 - sz.Height;
						if ( fY < 3.0f ) fY = 3.0f;
						break;
					case PictureButtonTextLocationType.LowerCenter:
						fX = Width/2 - sz.Width/2;
						if ( fX < 3.0f ) fX = 3.0f;
						fY = Height-2 - sz.Height;
						if ( fY < 3.0f ) fY = 3.0f;
						break;
					case PictureButtonTextLocationType.LowerRight:
						fX = Width-2 - sz.Width;
						if ( fX < 3.0f ) fX = 3.0f;
						fY = Height-2 - sz.Height;
						if ( fY < 3.0f ) fY = 3.0f;
						break;
					// An enum value outside the nine names falls back to upper left.
					default:
						fX = 3.0f;
						fY = 3.0f;
						break;
				}//switch
				
				g.DrawString( Text, Font, bForeColorBrush, fX, fY );
			}//if(Text)

			// The brushes are released before the borders are drawn, because the border methods
			// create their own pens.
			bForeColorBrush.Dispose();
			bForeColorBrush = null;
			bBackColorBrush.Dispose();
			bBackColorBrush = null;

			// paint the borders
			if ( ( border == PictureButtonBorderType.NOBORDER) )
			{
				//just give it back to the caller...
				return;
			}
			else
			{
				// Any border value other than the four names draws no border.
				if ( border == PictureButtonBorderType.CLASSICBORDER)
				{
					// paint the classicborders
					DrawClassicBorder( e );
				}
				else if ( border == PictureButtonBorderType.FLATBORDER)
				{
					// paint the flatborders
					DrawFlatBorder( e );				
				}
				else if ( border == PictureButtonBorderType.DEFAULTBORDER)
				{
					// paint the default border
					DrawDefaultBorder( e );
				}
			}
			
		} //OnPaint

		private bool IsMouseOverControl( int x, int y )
		{
			bool bIsMouseOverControl = false;

			// The bounds are inclusive, so with Width 100 an x of 100, one pixel past the right
			// edge, still counts as inside.
			if ( ( x >=0 ) && ( y >= 0 ) && ( x <= Width ) && ( y <= Height ) )
				bIsMouseOverControl = true;

			return bIsMouseOverControl;
		}

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnMouseMove"]/Method/*' />
		protected override void OnMouseMove( MouseEventArgs e ) 
		{ 
			bool bMouseIsDown = false;
			bool bInControl = false;
			
			// Moves without the left button do not change the pressed drawing.
			bMouseIsDown = ( e.Button == MouseButtons.Left );

			if ( bMouseIsDown )
			{
				bInControl = IsMouseOverControl( e.X, e.Y );
				
				// A repaint happens only when the pointer crosses the edge. Dragging out restores
				// normal colours, and dragging back in inverts them again.
				if ( bInControl && ( bMouseOverControl == false ) )
				{
					bMouseOverControl = true;
					bDrawInverted = true;
					Invalidate();
				}
				else if ( !bInControl && ( bMouseOverControl == true ) )
				{
					bMouseOverControl = false;
					bDrawInverted = false;
					Invalidate();
				}//if/else
			}//if
			
			base.OnMouseMove( e ); 
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnMouseDown"]/Method/*' />
		protected override void OnMouseDown( MouseEventArgs e ) 
		{ 
			if ( e.Button == MouseButtons.Left )
			{
				bIsMouseDown = true;// mouse button got pushed
				bDrawInverted = true;// inverts text, background
				// Marked as inside, so the first move within the control does not repaint again.
				bMouseOverControl = true;

				Invalidate();
				
				// MouseDown and MouseUp are raised only for the left button. Other buttons are
				// swallowed.
				base.OnMouseDown( e ); 
			}
		} 

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.OnMouseUp"]/Method/*' />
		protected override void OnMouseUp( MouseEventArgs e ) 
		{ 
			if ( e.Button == MouseButtons.Left )
			{
				bIsMouseDown = false;// mouse button got released
				// bMouseOverControl is left as it was. The next left press sets it again.
				bDrawInverted = false;// sets back to normal colours.

				Invalidate();
                
				base.OnMouseUp( e );
			}
		}

		private void DrawClassicBorder( PaintEventArgs e )
		{
			// The top and left edges are two black lines. The right and bottom edges are white
			// outermost with dark gray inside. With Width 50, the right edge lines fall at x 49
			// and 48.
			Pen pLinePen = new Pen( Color.Black );
			Pen pHighLight = new Pen( Color.White );
			Pen pShadow = new Pen( Color.DarkGray );

			// left and top
			e.Graphics.DrawLine( pLinePen, 0, 0, Width-1, 0 );
			e.Graphics.DrawLine( pLinePen, 0, 1, Width-1, 1 );
			
			e.Graphics.DrawLine( pLinePen, 0, 0, 0, Height-1 );
			e.Graphics.DrawLine( pLinePen, 1, 0, 1, Height-1 );

			// right and bottom
			e.Graphics.DrawLine( pShadow, Width-2, 0, Width-2, Height-1 );// thickness of 2

			e.Graphics.DrawLine( pHighLight, Width-1, 0, Width-1, Height-1 );

			e.Graphics.DrawLine( pHighLight, 0, Height-1, Width-1, Height-1 );
			e.Graphics.DrawLine( pShadow, 0, Height-2, Width-1, Height-2 );// thickness of 2

			pLinePen.Dispose();
			pHighLight.Dispose();
			pShadow.Dispose();
		}

		private void DrawFlatBorder( PaintEventArgs e )
		{
			Pen pLinePen = new Pen( Color.Black );
			Pen pFlatPen = new Pen( Color.DarkGray );

			// DrawRectangle covers its width plus one pixel. With Width 50, the outer frame spans
			// 0 to 49 and the inner one spans 1 to 48, making a 2-pixel frame, black outside and dark gray inside.
			e.Graphics.DrawRectangle( pLinePen, 0, 0, Width-1, Height-1);
			e.Graphics.DrawRectangle( pFlatPen, 1, 1, Width-3, Height-3);

			pLinePen.Dispose();
			pFlatPen.Dispose();
		}

		private void DrawDefaultBorder( PaintEventArgs e )
		{
			// DEFAULTBORDER draws the same as FLATBORDER.
			DrawFlatBorder( e );
		}


		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.GetExecutablePath"]/Method/*' />
		private string GetExecutablePath()
		{
			// Returns the directory of the executing assembly's first module, with its trailing
			// backslash. "\Apps\demo.exe" gives "\Apps\". A name with no backslash gives an empty
			// string.
			Assembly asmExecutable; 
			Module mdlExecutable;
			string sFullyQualifiedName;
			StringBuilder sbExecutablePath;
			int i;
			
			asmExecutable = System.Reflection.Assembly.GetExecutingAssembly();

			mdlExecutable = asmExecutable.GetModules()[0];
			
			sFullyQualifiedName = mdlExecutable.FullyQualifiedName;
			
			sbExecutablePath = new StringBuilder( sFullyQualifiedName );
			
			i = sbExecutablePath.Length - 1;
			
			if ( i >= 0 )
			{
				for ( i=sbExecutablePath.Length-1;i>=0;i-- )
				{
					if ( sbExecutablePath[i] == '\\' )
						break;
					
					// The character is dropped by the length decrement that follows, so only the
					// trimming matters.
					sbExecutablePath[i] = '\0';
					sbExecutablePath.Length--;
				}//for
			}//if	
			
			return sbExecutablePath.ToString();
		}//GetExecutablePath

		/// <include file='PictureButton.cs.doc.xml' path='docs/doc[@for="PictureButton.RemovePathInfo"]/Method/*' />
		private string RemovePathInfo( string sPathAndFilename )
		{
			// Keeps only what follows the last backslash. "\Apps\LOGO.BMP" gives "LOGO.BMP". A
			// name with no backslash, or with only forward slashes, is returned unchanged.
			StringBuilder sb = new StringBuilder( sPathAndFilename );
			int i = sb.Length-1;
			int iSlashPosition = -1;
			
			if ( i >= 0 )
			{
				for ( i=sb.Length-1;i>=0;i-- )
				{
					if ( sb[i] == '\\' )
					{
						iSlashPosition = i;
						break;
					}					

				}//for
			}//if

			if ( iSlashPosition >= 0 )
				sb.Remove( 0, iSlashPosition+1 );

			return sb.ToString();
		}//RemovePathInfo

	} 
} 
