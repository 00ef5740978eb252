using System;

namespace Intermec.DataCollection
{
    /// <summary>
    /// The error delegate takes the general ErrorEventArgs type rather than a type specific to
    /// document capture.
    /// </summary>
    public delegate void DocumentCaptureEventHandler(Object sender, DocumentCaptureEventArgs e);
    public delegate void DocumentCaptureErrorEventHandler(Object sender, ErrorEventArgs e);
    public delegate void DocumentCaptureGuidanceEventHandler(Object sender, GuidanceEventArgs e);
    public delegate void DocumentSignatureEventHandler(Object sender, DocumentSignatureCaptureEventArgs e);
    public delegate void Sigcap2CaptureEventHandler(Object sender, CaptureEventArgs e);
    public delegate void Sigcap2DirectionEventHandler(Object sender, DirectionEventArgs e);
    public delegate void SnapshotEventHandler(Object sender, DocumentSnapshotCaptureEventArgs e);

    /// <summary>
    /// Imager Class
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("View and capture video from imager")]
    [Microsoft.CompactFramework.Design.ToolboxBitmapAttribute("Imager")]

    public class Imager : System.Windows.Forms.PictureBox
    {
        #region Imager Properties

        /// <summary>
        /// The property is write-only and its setter keeps nothing, so setting true does not start
        /// streaming into the picture box.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("True=video streamed to the picture box.")]
        public bool VideoRunning { set { } }

        /// <summary>
        /// This is always false, so code that checks it before using EnhanceContrast will skip
        /// contrast adjustment.
        /// </summary>
        public bool ImageConditioningAvailable { get { return false; } }

        [System.ComponentModel.DescriptionAttribute("Determines whether image will be adjusted to enhance contrast")]
        [System.ComponentModel.CategoryAttribute("Appearance")]
        public bool EnhanceContrast { set { } }

        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("True=Image flipped upside down")]
        public bool FlipPicture { set { } }

        /// <summary>
        /// Despite the stated 255 maximum, the setter applies no range check, so values above 255
        /// or below zero are accepted.
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Selects image display brightness 255=max brightness")]
        [System.ComponentModel.CategoryAttribute("Appearance")]
        public int Brightness { set { } }

        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("True=Image flipped on vertical axis")]
        public bool MirrorPicture { set { } }

        /// <summary>
        /// OnScreenInfo and the OnScreen settings below are independent; none needs the others set
        /// first.
        /// </summary>
        public bool OnScreenInfo { set { } }

        public OnScreenDateTime OnScreenDateTime { set { } }

        public OnScreenCaptionPosition OnScreenCaptionPosition { set { } }

        public string OnScreenCaption { set { } }

        public OnScreenDrawMode OnScreenDrawMode { set { } }

        public OnScreenLogo OnScreenLogo { set { } }

        /// <summary>
        /// SetIllumOn and IlluminationAimerStatus are separate setters, and neither overrides the
        /// other.
        /// </summary>
        public bool SetIllumOn { set { } }

        public IlluminationAimerStatus IlluminationAimerStatus { set { } }

        public bool SetAimerOn { set { } }

        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Determines if leds turned on for imaging request.")]
        public LightModeValue LightMode { set { } }

        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Imager optimized for Barcode Scanning? or Imager?")]
        public ImagerModeValue ImagerMode { set { } }

        /// <summary>
        /// The stated 20 to 200 range is not enforced, so 0 or 500 are accepted without error.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Brightness and aperture range 20-200 default 100")]
        public int LightGoal { set { } }

        /// <summary>
        /// Any int is accepted, including zero or a negative value.
        /// </summary>
        public int IllumLevel { set { } }

        public AimerFlash AimerFlashing { set { } }

        public IlluminationFlash IllumFlashing { set { } }

        public IOPreset Preset { set { } }
        #endregion

        #region Imager Methods

        /// <summary>
        /// This does nothing, so it is harmless to call when no read is in progress.
        /// </summary>
        public void CancelReadImage() { }

        /// <summary>
        /// BeginInit and EndInit keep no state, so unpaired or repeated calls raise no error.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// The value is discarded, so no failure code is recorded or thrown.
        /// </summary>
        protected void set_hResult(int value) { }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        public new void Dispose() { }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Equal to True if the caller explicitly called Dispose,
        /// or False if called by a destructor.</param>
        protected override void Dispose(bool disposing) { }

        /// <summary>
        /// This function generates a .bmp file containing the data that was displayed
        /// in the picture box at the time this function was executed.
        /// </summary>
        /// <param name="strFilename"> :Filename to save the picture as. </param>
        public void SnapShot(string strFilename) { }

        /// <summary>
        /// This function generates a .bmp file containing the data that was displayed
        /// in the picture box at the time this function was executed.
        /// </summary>
        /// <param name="strFilename"> : Filename to save the picture as. </param>
        public void SnapShot(string strFilename, Preset preset_bright) { }

        /// <summary>
        /// This function generates a .bmp file containing the data that was displayed
        /// in the picture box at the time this function was executed.
        /// </summary>
        /// <param name="strFilename"> : Filename to save the picture as.</param>
        /// <param name="preset_bright"> : Preset Brightness</param>
        /// <param name="illum_aimer"> : illum_aimer</param>
        public void SnapShot(string strFilename, Preset preset_bright, ImageLighting illum_aimer) { }
        #endregion
    }

    public enum Preset
    {
    }

    public enum ImageLighting
    {
    }
}
