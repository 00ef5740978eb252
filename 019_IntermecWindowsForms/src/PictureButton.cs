using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Intermec.Windows.Forms
{
	/// <summary>
	/// This control allows you to set a image on a button control and 
	/// also set font properties for text on the image.
	/// </summary>
	/// 
	[ToolboxBitmap(typeof(PictureButton),"PictureButton.bmp")]
	public class PictureButton : System.Windows.Forms.Control
	{
		/*
		* Member variables
		*/
		
		//default border type to use
		private PictureButtonBorderType border = PictureButtonBorderType.DEFAULTBORDER;

		//location of the text on the image
		private PictureButtonTextLocationType tlTextLocation;


		//filename of the image to display
		private string sBmp = "";

		//defult back color
		private Color cBackColor = Color.White;

		//default fore color
		private Color cForeColor = Color.Black;
		
		//default disabled back color
		private Color cDisabledBackColor = Color.LightGray;
		
		//default disabled fore color
		private Color cDisabledForeColor = Color.Black;

		//image pointers
		private Bitmap bmBitmap;
		/// <summary>
		/// imImage and bmBitmap point at the same Bitmap once an image is loaded, so the dispose
		/// blocks release it twice; Bitmap.Dispose tolerates a second call.
		/// </summary>
		private Image imImage;
		/// <summary>
		/// The stream stays open for as long as the bitmap lives, because a Bitmap built from a
		/// stream needs that stream to remain readable.
		/// </summary>
		private FileStream fsFile;

		//false when the mouse is up
		private bool bIsMouseDown;

		//true is you want to draw the control inverted
		private bool bDrawInverted;

		//true is the mouse is over the control
		private bool bMouseOverControl;

		/// <summary>
		/// test for design time
		/// </summary>
		private bool indesignmode;
		
		/// <summary>
		/// returns true if in design mode
		/// </summary>
		/// <value></value>
		[System.ComponentModel.Browsable(false)]
		private bool InDesignMode
		{
			get
			{
				// DesignMode is false inside the constructor because no site is assigned yet, so
				// the constructor always takes the runtime branches.
				indesignmode = this.DesignMode;
				return (indesignmode);
			}
		}

		/// <summary>
		/// Gets or sets the location of the text within the control's boundaries.
		/// </summary>
		/// <value></value>
		[System.ComponentModel.DefaultValue(PictureButtonTextLocationType.UpperLeft),
		System.ComponentModel.Category("Appearance"),
		System.ComponentModel.Description("The location of the text within the control's boundaries.")]
		public PictureButtonTextLocationType TextLocation
		{
			get
			{
				return (tlTextLocation);
			}
			set
			{
				// An unchanged value returns early, so setting the same location again does not
				// repaint.
				if (tlTextLocation.Equals(value) == true)
				{
					return;
				}
				tlTextLocation = value;
				
				try
				{
					Invalidate();
				}
				catch(Exception ex)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:TextLocation,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:TextLocation,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}
			}
		}
		/// <summary>
		/// Serializes the text location property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeTextLocation()
		{
			// The designer writes this property to code only when it differs from UpperLeft, which
			// matches the DefaultValue attribute.
			return(!(tlTextLocation == PictureButtonTextLocationType.UpperLeft));
		}

		private bool CanResetTextLocation()
		{
			return(!(tlTextLocation == PictureButtonTextLocationType.UpperLeft));
		}

		private void ResetTextLocation()
		{
			tlTextLocation = PictureButtonTextLocationType.UpperLeft;
			
			try
			{
				Invalidate();
			}
			catch(Exception ex)
			{
				string stemp;

				//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:TextLocation,error:Exception]" is basically a error key
				//This is used to find out exactly where the error occured in the field.
				//The error key does not need to follow that format but it is a good method
				//to organize errors.
				stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:TextLocation,error:Exception]";
				throw new PictureButtonException(stemp, ex);
			}
		}

		/// <summary>
		/// returns the border type to use
		/// </summary>
		/// <value></value>
		/// <returns>PictureButtonBorderType</returns>
		[System.ComponentModel.Description("The border type to draw around the control."),
		System.ComponentModel.Category("Appearance"),
		System.ComponentModel.DefaultValue(PictureButtonBorderType.DEFAULTBORDER)]
		public PictureButtonBorderType Border
		{
			get
			{
				return (border);
			}

			//determines if it draws the border
			set
			{
				if (border.Equals(value) == true)
				{
					return;
				}
				border = value;
				
				try
				{
					Invalidate();
				}
				catch(Exception ex)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:BorderType,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:BorderType,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}
			}
		}
		/// <summary>
		/// Serializes the border property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeBorder()
		{
			return(!(border == PictureButtonBorderType.DEFAULTBORDER));
		}

		private bool CanResetBorder()
		{
			return(!(border == PictureButtonBorderType.DEFAULTBORDER));
		}

		private void ResetBorder()
		{

			border = PictureButtonBorderType.DEFAULTBORDER;
			
			try
			{
				Invalidate();
			}
			catch(Exception ex)
			{
				string stemp;

				//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:BorderType,error:Exception]" is basically a error key
				//This is used to find out exactly where the error occured in the field.
				//The error key does not need to follow that format but it is a good method
				//to organize errors.
				stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:BorderType,error:Exception]";
				throw new PictureButtonException(stemp, ex);
			}
		}
		/// <summary>
		/// Gets or sets the control's background color.
		/// </summary>
		/// <value></value>
		public override Color BackColor
		{
			get
			{
				return (cBackColor);
			}
			set
			{
				// The value is kept in a private field and also passed to the base class, so the
				// override getter and the base painting agree.
				if (cBackColor.Equals(value) == true)
				{
					return;
				}
				cBackColor = value;
				base.BackColor = cBackColor;
				
				try
				{
					Invalidate();
				}
				catch(Exception ex)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:BackColor,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:BackColor,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}
			}
		}

		/// <summary>
		/// Gets or sets the control's foreground color.
		/// </summary>
		/// <value></value>
		public override Color ForeColor
		{
			get
			{
				return (cForeColor);
			}
			set
			{
				if (cForeColor.Equals(value) == true)
				{
					return;
				}
				cForeColor = value;
				base.ForeColor = cForeColor;
				
				try
				{
					Invalidate();
				}
				catch(Exception ex)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ForeColor,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ForeColor,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}
			}			
		}

		/// <summary>
		/// Gets or sets the background color when the control is disabled.
		/// </summary>
		/// <value></value>
		[System.ComponentModel.Description("The background color when the control is disabled."),
		System.ComponentModel.Category("Appearance")]
		public Color DisabledBackColor
		{
			get
			{
				return (cDisabledBackColor);
			}
			set
			{
				// Here the equality check sits inside the try, unlike BackColor and ForeColor, so
				// any failure is wrapped with the same error key.
				try
				{
					if (cDisabledBackColor.Equals(value) == true)
					{
						return;
					}
					cDisabledBackColor = value;
					Invalidate();
				}
				catch(Exception ex)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledBackColor,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledBackColor,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}
			}
		}
		/// <summary>
		/// Serializes the DisabledBackColor property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeDisabledBackColor()
		{
			// LightGray matches the field initialiser; without a DefaultValue attribute these
			// methods tell the designer when to serialise and reset.
			return (!(cDisabledBackColor == Color.LightGray));
		}

		private bool CanResetDisabledBackColor()
		{
			return (!(cDisabledBackColor == Color.LightGray));
		}

		private void ResetDisabledBackColor()
		{
			try
			{
				if (cDisabledBackColor.Equals(Color.LightGray) == true)
				{
					return;
				}
				cDisabledBackColor = Color.LightGray;
				Invalidate();
			}
			catch(Exception ex)
			{
				string stemp;

				//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledBackColor,error:Exception]" is basically a error key
				//This is used to find out exactly where the error occured in the field.
				//The error key does not need to follow that format but it is a good method
				//to organize errors.
				stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledBackColor,error:Exception]";
				throw new PictureButtonException(stemp, ex);
			}
		}
		
		/// <summary>
		/// Gets or sets the foreground color when the control is disabled.
		/// </summary>
		/// <value></value>
		[System.ComponentModel.Category("Appearance"),
		System.ComponentModel.Description("The foreground color when the control is disabled.")]
		public Color DisabledForeColor
		{
			get
			{
				return (cDisabledForeColor);
			}
			set
			{
				try
				{
					if (cDisabledForeColor.Equals(value) == true)
					{
						return;
					}
					cDisabledForeColor = value;
					Invalidate();
				}
				catch(Exception ex)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledForeColor,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledForeColor,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}
			}			
		}
		/// <summary>
		/// Serializes the DisabledForeColor property.
		/// </summary>
		/// <returns></returns>
		private bool ShouldSerializeDisabledForeColor()
		{
			// Black matches the initialiser of cDisabledForeColor.
			return (!(cDisabledForeColor == Color.Black));
		}

		private bool CanResetDisabledForeColor()
		{
			return (!(cDisabledForeColor == Color.Black));
		}

		private void ResetDisabledForeColor()
		{
			try
			{
				if (cDisabledForeColor.Equals(Color.Black) == true)
				{
					return;
				}
				cDisabledForeColor = Color.Black;
				Invalidate();
			}
			catch(Exception ex)
			{
				string stemp;

				//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledForeColor,error:Exception]" is basically a error key
				//This is used to find out exactly where the error occured in the field.
				//The error key does not need to follow that format but it is a good method
				//to organize errors.
				stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:DisabledForeColor,error:Exception]";
				throw new PictureButtonException(stemp, ex);
			}
		}
		
		/// <summary>
		/// Background image is an invalid property on this control. 
		/// Control designers should be able to complain about properties that aren't valid.
		/// </summary>
		/// <value></value>
		[System.ComponentModel.Browsable(false)]
		public override Image BackgroundImage
		{
			get
			{
				return base.BackgroundImage;
			}
			set
			{
				base.BackgroundImage=value;
			}
		}

		/// <summary>
		/// Direction is an invalid property on this control. 
		/// Control designers should be able to complain about properties that aren't valid.
		/// </summary>
		/// <value></value>
		[System.ComponentModel.Browsable(false)]
		public override RightToLeft RightToLeft
		{
			get
			{
				return base.RightToLeft;
			}
			set
			{
				base.RightToLeft=value;
			}
		}

		/// <summary>
		/// Raises the<see cref="E:System.Windows.Forms.Control.Click"></see> event when the control is clicked.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClick(EventArgs e)
		{
			// The repaint comes first so the pressed look clears even when the click is swallowed.
			Invalidate();
			// Click is raised only while the left button is recorded as down, so clicks from other
			// buttons or paths where OnMouseDown did not set the flag do not fire.
			if (bIsMouseDown == true)
			{
				base.OnClick(e);
			}
		}

		/// <summary>
		/// Gets or sets the image file to display.
		/// </summary>
		/// <value></value>
		[System.ComponentModel.DefaultValue(""),
		System.ComponentModel.Editor(typeof(PBFileNameEditor), typeof(System.Drawing.Design.UITypeEditor)),
		System.ComponentModel.Description("The image file to display (BMP|JPG)."),
		System.ComponentModel.Category("Appearance")]
		public string ImageFile
		{
			get
			{
				try
				{
					// At design time the full path chosen in the picker is returned; at run time
					// only the file name is returned, because the file is looked up next to the
					// executable.
					if (InDesignMode == true)
					{
						return (sBmp);			
					}
					else
					{
						return (RemovePathInfo(sBmp));			
					}
				}
				catch(Exception ex)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}
			}
			set
			{
				try
				{
					// Stored upper-cased, so the serialised name and any later comparison ignore
					// case; a null value throws here and is wrapped at run time.
					sBmp = value.ToUpper();
					LoadImage();
				}
				catch(Exception ex)
				{
					// At design time load failures are swallowed so a missing file does not break
					// the form designer, but the new name is still kept.
					if (InDesignMode == false)
					{
						string stemp;

						//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]" is basically a error key
						//This is used to find out exactly where the error occured in the field.
						//The error key does not need to follow that format but it is a good method
						//to organize errors.
						stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]";
						throw new PictureButtonException(stemp, ex);
					}			
				}
			}
		}

		/// <summary>
		/// Performs the construction of a <see cref="T:Intermec.Windows.Forms.PictureButton"></see> object.
		/// </summary>
		public PictureButton()
		{
			try
			{
				// sBmp starts empty, so this call only clears state and repaints.
				LoadImage();
			}
			catch(Exception ex)
			{
				if (InDesignMode == false)
				{
					string stemp;

					//@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]" is basically a error key
					//This is used to find out exactly where the error occured in the field.
					//The error key does not need to follow that format but it is a good method
					//to organize errors.
					stemp=@"[namespace:Intermec.Windows.Forms,class:PictureButton,property:ImageFile,error:Exception]";
					throw new PictureButtonException(stemp, ex);
				}			
			}
		}

		/// <summary>
		/// test to determine if it can get the image file and 
		/// load it into the control
		/// </summary>
		private void LoadImage()
		{
			string stemp="";

			// An empty name releases the current image and draws no picture.
			if (sBmp.Length > 0)
			{
				//dispose of our objects if they already exists
				if (imImage != null)
				{
					imImage.Dispose();
					imImage= null;
				}
				if (bmBitmap != null)
				{
					bmBitmap.Dispose();
					bmBitmap = null;
				}
				if (fsFile != null)
				{
					// The old stream is closed but not set to null here, since it is replaced a
					// few lines below.
					fsFile.Close();
				}
					

				if (InDesignMode == true)
				{
					stemp = sBmp;
				}
				else
				{
					//Get the full path and file name
					stemp = GetExecutablePath() + RemovePathInfo(sBmp);
				}

				// FileShare.Read lets other readers open the file while this control holds it
				// open.
				fsFile = new FileStream(stemp, FileMode.Open, FileAccess.Read, FileShare.Read);
				bmBitmap = new Bitmap(fsFile);
				imImage = bmBitmap;
			}
			else
			{
				if(imImage != null)
				{
					//dispose of our objects
					imImage.Dispose();
					imImage=null;
				}
				if (bmBitmap != null)
				{
					bmBitmap.Dispose();
					bmBitmap=null;
				}
				if (fsFile != null)
				{
					fsFile.Close();
					fsFile=null;
				}
			}
			Invalidate();
		}

		/// <summary>
		/// Raises the<see cref="E:System.Windows.Forms.Control.GotFocus"></see> event when the control receives focus.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}

		/// <summary>
		/// Raises the<see cref="E:System.Windows.Forms.Control.LostFocus"></see> event when the control loses focus.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Invalidate();
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.TextChanged"></see> event when the text of the property is changed.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.Resize"></see> event when the control is resized.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			Invalidate();
		}

		/// <summary>
		/// Raises the<see cref="E:System.Windows.Forms.Control.EnabledChanged"></see> event when the<see cref="E:System.Windows.Forms.Control.Enabled"></see> property value of the control has changed.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnEnabledChanged(EventArgs e)
		{
			// Here the repaint is requested before the base raises EnabledChanged, so the new
			// colours are already queued when handlers run.
			Invalidate();
			base.OnEnabledChanged(e);
		}

		/// <summary>
		/// makes sure we clean up our objects
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Managed image and stream objects are released only on an explicit Dispose, not from
			// a finaliser.
			if (disposing == true)
			{
				if (imImage != null)
				{
					imImage.Dispose();
					imImage=null;
				}
				if (bmBitmap != null)
				{
					bmBitmap.Dispose();
					bmBitmap=null;
				}
				if (fsFile != null)
				{
					fsFile.Close();
					fsFile=null;
				}
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// draws you control
		/// </summary>
		/// <param name="eParms"></param>
		protected override void OnPaint(PaintEventArgs eParms)
		{
			SolidBrush bForeColorBrush=null;
			SolidBrush bBackColorBrush=null;
			Graphics g = eParms.Graphics;

			//text location variables
			float fStartX = 0.0f;
			float fStartY = 0.0f;

			if (Enabled == true)
			{
				// In the designer the normal colours are always used, so a stale pressed state
				// never shows while editing.
				if (InDesignMode == true)
				{
					bForeColorBrush = new SolidBrush(ForeColor);
					bBackColorBrush = new SolidBrush(BackColor);
					g.FillRectangle(bBackColorBrush, 0, 0, Width, Height);
				}
				else if (bDrawInverted == true)
				{
					//invert the colors
					bForeColorBrush = new SolidBrush(BackColor);
					bBackColorBrush = new SolidBrush(ForeColor);
					g.FillRectangle(bBackColorBrush, 0, 0, Width, Height);
				}
				else
				{
					bForeColorBrush = new SolidBrush(ForeColor);
					bBackColorBrush = new SolidBrush(BackColor);
					g.FillRectangle(bBackColorBrush, 0, 0, Width, Height);
				}
			}
			else
			{
				bForeColorBrush = new SolidBrush(DisabledForeColor);
				bBackColorBrush = new SolidBrush(DisabledBackColor);
				g.FillRectangle(bBackColorBrush, 0, 0, Width, Height);
			}

			//draw the image
			if (imImage != null)
			{
				int x=0;
				int y=0;

				// The portion of the image being drawn. copied in the bigger pic
				Rectangle rcSourceRect = new Rectangle(0,0,imImage.Width,imImage.Height);

				// Calculate the x-coord
				x=(Width / 2)-(imImage.Width / 2);
				// Images larger than the control are pinned to the top-left and clipped rather
				// than given a negative offset; for Width 100 and image width 60, x = 50 - 30 =
				// 20.
				if (x < 0)
				{
					x = 0;
				}

				// Calculate the y-coord
				y=(Height / 2)-(imImage.Height / 2);
				if (y < 0)
				{
					y = 0;
				}

				// The portion of the graphics target that receives the copy operation
				Rectangle rcTargetRect = new Rectangle(x, y,imImage.Width,imImage.Height);
				
				//draw the image to the control				
				g.DrawImage(imImage, rcTargetRect, rcSourceRect, GraphicsUnit.Pixel);				
			}
			

			//set the text location
			if (Text.Length > 0)
			{
				//get the length of the text based on the fonts setting
				SizeF sSize = eParms.Graphics.MeasureString(this.Text, this.Font);

				// Text keeps a 3-pixel inset on the left and top and a 2-pixel gap at the right
				// and bottom; every computed start is clamped to at least 3 so text never starts
				// off the control.
				switch (TextLocation)
				{
					case PictureButtonTextLocationType.UpperLeft:
						fStartX = 3;
						fStartY = 3;
						break;

					case PictureButtonTextLocationType.UpperCenter:
						// Integer Width/2 mixes with float text width; for Width 101 and text
						// width 40, 50 - 20 = 30.
						fStartX = (Width/2) - (sSize.Width/2);
						if (fStartX < 3)
						{
							fStartX = 3;
						}

						fStartY = 3;
						break;

					case PictureButtonTextLocationType.UpperRight:
						// For Width 120 and text width 50, 120 - 2 - 50 = 68.
						fStartX = Width - 2 - sSize.Width;
						if (fStartX < 3)
						{
							fStartX = 3;
						}

						fStartY = 3;
						break;

					case PictureButtonTextLocationType.Left:
						fStartX = 3;

						fStartY = (Height/2) - (sSize.Height/2);
						if (fStartY < 3)
						{
							fStartY = 3;
						}
						break;

					case PictureButtonTextLocationType.Center:
						fStartX = (Width/2) - (sSize.Width/2);
						if (fStartX < 3)
						{
							fStartX = 3;
						}
						
						fStartY = (Height/2) - (sSize.Height/2);
						if (fStartY < 3)
						{
							fStartY = 3;
						}
						break;

					case PictureButtonTextLocationType.Right:
						fStartX = Width - 2 - sSize.Width;
						if (fStartX < 3)
						{
							fStartX = 3;
						}
						
						fStartY = (Height/2) - (sSize.Height/2);
						if (fStartY < 3)
						{
							fStartY = 3;
						}

						break;

					case PictureButtonTextLocationType.LowerLeft:
						fStartX = 3;

						fStartY = Height - 2 - sSize.Height;
						if (fStartY < 3)
						{
							fStartY = 3;
						}
						break;

					case PictureButtonTextLocationType.LowerCenter:
						fStartX = (Width/2) - (sSize.Width/2);
						if (fStartX < 3)
						{
							fStartX = 3;
						}

						fStartY = Height - 2 - sSize.Height;
						if (fStartY < 3)
						{
							fStartY = 3;
						}
						break;

					case PictureButtonTextLocationType.LowerRight:
						fStartX = Width - 2 - sSize.Width;
						if (fStartX < 3)
						{
							fStartX = 3;
						}

						fStartY = Height - 2 - sSize.Height;
						if (fStartY < 3)
						{
							fStartY = 3;
						}
						break;

					default:
						fStartX = 3;
						fStartY = 3;
						break;
					
				}				
				//Draw the string
				g.DrawString(Text, Font, bForeColorBrush, fStartX, fStartY);
				
			}
			//dispose of our objects
			bForeColorBrush.Dispose();
			bForeColorBrush=null;
			bBackColorBrush.Dispose();
			bBackColorBrush=null;

			//draw the border if they want one
			if (border != PictureButtonBorderType.NOBORDER)
			{
				switch (border)
				{
					case PictureButtonBorderType.NOBORDER:
						//do nothing
						break;
					case PictureButtonBorderType.CLASSICBORDER:
						//call the function that draws a classic border
						DrawClassicBorder(eParms);
						break;

					case PictureButtonBorderType.FLATBORDER:
						DrawFlatBorder(eParms);
						break;

					case PictureButtonBorderType.DEFAULTBORDER:
						//call the function that draws a classic border
						DrawDefaultBorder(eParms);
						break;
				}
			}

			
		}

		/// <summary>
		/// Return true if the mouse is within the boundaries of the button.
		/// </summary>
		/// <param name="x">the X location of the mouse</param>
		/// <param name="y">the Y location of the mouse</param>
		/// <returns>true if the mouse is within the PictureButton boundary</returns>
		private bool IsMouseOverControl(int x, int y)
		{
			bool bIsOver = false;
		
			// The bounds include Width and Height themselves, one pixel past the last drawable
			// column and row.
			if (((x >= 0) && (y >= 0)) && ((x <= this.Width) && (y <= this.Height))) 
			{
				bIsOver = true;
			}
		
			return bIsOver;
		}

		/// <summary>
		/// Raises the <see cref="E:System.Windows.Forms.Control.MouseMove"></see> event when the mouse pointer is moved over the control.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			bool bOver = false;

			// Hover tracking only changes state while the left button is held, so the inverted
			// look follows the pointer in and out during a press.
			if (e.Button == MouseButtons.Left)
			{
				bOver = IsMouseOverControl(e.X, e.Y);
				
				//if the button is left mouse button and the mouse is within the control
				if (bOver == true && bMouseOverControl == false)
				{
					//draw the control inverted
					bMouseOverControl = true;
					bDrawInverted = true;
					Invalidate();
				}
				//if the button is left mouse button and the mouse is NOT within the control
				else if (bOver == false && bMouseOverControl == true)
				{
					bMouseOverControl = false;
					bDrawInverted = false;
					Invalidate();
				}
			}
			base.OnMouseMove (e);
		}

		/// <summary>
		/// Raises the<see cref="E:System.Windows.Forms.Control.MouseDown"></see> event when the mouse pointer is over the control and a mouse button is pressed.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the left button starts a press, and only then is the base MouseDown event
			// raised.
			if (e.Button == MouseButtons.Left)
			{
				//set the bmousdown to true
				bIsMouseDown = true;
				bDrawInverted = true;
				bMouseOverControl = true;
				Invalidate();

				base.OnMouseDown (e);
			}
		}

		/// <summary>
		/// Raises the<see cref="E:System.Windows.Forms.Control.MouseUp"></see> event when the mouse pointer is over the control and a mouse button is released.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Only the left button ends a press; other buttons do not reach base.OnMouseUp, so
			// MouseUp handlers see only left-button releases.
			if (e.Button == MouseButtons.Left)
			{
				//set the bmousdown to false
				bIsMouseDown = false;
				bDrawInverted = false;
				Invalidate();

				base.OnMouseUp (e);
			}
		}

		/// <summary>
		/// draws a classic border
		/// </summary>
		/// <param name="e"></param>
		private void DrawClassicBorder(PaintEventArgs e)
		{
			//1 pixel widthe line
			Pen pLinePen = new Pen(Color.Black);
			Pen pHighLight = new Pen(Color.White);
			Pen pShadow = new Pen(Color.DarkGray);

			// Two black lines along the top and left form a 2-pixel dark edge; the right and
			// bottom get a dark grey inner line and a white outer line.
			e.Graphics.DrawLine(pLinePen, 0, 0, this.Width-1, 0);
			e.Graphics.DrawLine(pLinePen, 0, 1, this.Width-1, 1);
			e.Graphics.DrawLine(pLinePen, 0, 0, 0, this.Height-1);
			e.Graphics.DrawLine(pLinePen, 1, 0, 1, this.Height-1);

			e.Graphics.DrawLine(pShadow, this.Width-2, 0, this.Width-2, this.Height-1);
			e.Graphics.DrawLine(pHighLight, this.Width-1, 0, this.Width-1, this.Height-1);
			
			e.Graphics.DrawLine(pHighLight, 0, this.Height-1, this.Width-1, this.Height-1);
			e.Graphics.DrawLine(pShadow, 0, this.Height-2, this.Width-1, this.Height-2);

			//dispose of your pen
			pLinePen.Dispose();
			pLinePen=null;

			pHighLight.Dispose();
			pHighLight=null;

			pShadow.Dispose();
			pShadow=null;
		}

		/// <summary>
		/// draws a flat border
		/// </summary>
		/// <param name="e"></param>
		private void DrawFlatBorder(PaintEventArgs e)
		{
			//1 pixel width
			Pen pLinePen = new Pen(Color.Black);
			Pen pFlatPen = new Pen(Color.DarkGray);

			// A black rectangle around a dark gray one gives a 2-pixel flat frame; for a 50x20 control the outer
			// is 0,0 49x19 and the inner 1,1 47x17.
			e.Graphics.DrawRectangle(pLinePen, 0, 0, this.Width-1, this.Height-1);
			e.Graphics.DrawRectangle(pFlatPen, 1, 1, this.Width-3, this.Height-3);
		

			//dispose of your pen
			pLinePen.Dispose();
			pFlatPen.Dispose();
		}

		/// <summary>
		/// draws the default border
		/// </summary>
		/// <param name="e"></param>
		private void DrawDefaultBorder(PaintEventArgs e)
		{
			// The default border is drawn the same as the classic border.
			DrawClassicBorder(e);
		}

		/// <summary>
		/// Gets the executable path.
		/// </summary>
		/// <returns></returns>
		private string GetExecutablePath()
		{
			// Get the full path and file name of the executing assembly
			Assembly asmExecutable = System.Reflection.Assembly.GetExecutingAssembly();	
			// The first module's full name is the assembly file path; trimming back to the last
			// separator leaves the folder with its trailing separator.
			Module mdlExecutable = asmExecutable.GetModules()[0];
			
			//get the file name and path			
			string oldPathAndFilename = mdlExecutable.FullyQualifiedName;
			StringBuilder pathAndFilename = new StringBuilder(oldPathAndFilename);
			int pathLength = pathAndFilename.Length - 1;
	
			//remove filename
			if (pathLength >= 0)
			{
				// The loop cuts characters from the end until a backslash or the system's own
				// separator is met; with none the result is empty.
				for (int i = (pathAndFilename.Length - 1); i >= 0; i--)
				{
					if (pathAndFilename[i] == '\\' || pathAndFilename[i] == Path.DirectorySeparatorChar)
					{
						break;
					}
					pathAndFilename[i] = '\0'; //remove filename
					pathAndFilename.Length = (pathAndFilename.Length - 1); //reset string length
				}
			}

			return(pathAndFilename.ToString());
		} //end of GetExecutablePath

		/// <summary>
		/// Removes the path info.
		/// </summary>
		/// <param name="sPathAndFilename"></param>
		/// <returns></returns>
		private string RemovePathInfo( string sPathAndFilename)
		{
			//@"c:\temp\Camera1st.bmp"
			
			StringBuilder pathAndFilename = new StringBuilder(sPathAndFilename);
	
			int pathLength = pathAndFilename.Length - 1;
			int intPathBegin = -1;
	
			//find the last "\" so we can remove the path info
			if (pathLength >= 0)
			{
				// Only the backslash counts as a separator; a path using forward slashes comes
				// back whole.
				for (int i = (pathAndFilename.Length - 1); i >= 0; i--)
				{
					if (pathAndFilename[i] == '\\')
					{
						intPathBegin = i;
						break;
					}
				}
			}

			//we found a "\" so remove the path info
			if (intPathBegin >= 0)
			{
				// Removes everything up to and including the last backslash, so C:\TEMP\A.BMP
				// becomes A.BMP.
				pathAndFilename.Remove(0, intPathBegin+1);
			}

			//return just the file name
			//Camera1st.bmp
			return (pathAndFilename.ToString());
		}
	}
}
