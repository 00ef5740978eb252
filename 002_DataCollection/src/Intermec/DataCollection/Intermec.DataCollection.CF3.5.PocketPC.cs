/*
 * Declares settings, capture and reader classes whose members keep no state. Every setter body is
 * empty, every getter returns a fixed false, 0 or null, and every method returns at once.
 * Assigning a value, calling a method or subscribing to an event changes nothing that any other
 * member later reads. No member raises any of the declared events. Because no field is written,
 * instances share nothing with one another, and no order of calls matters: an object answers the
 * same before and after any sequence of assignments.
 */
namespace Intermec.DataCollection {
    using System;
    
    
    /// <summary>
    /// Holds scenario settings as write-only properties. Each setter body is empty, so an
    /// assignment runs but stores nothing. With no get accessor, a caller can't read a value back
    /// or use compound assignment such as += on it.
    /// </summary>
    public class DocumentSignatureScenario {
        
        /// <summary>
        /// Any ContrastEnhancement value is accepted without validation and then dropped, including
        /// one cast from an int that matches no named member.
        /// </summary>
        public ContrastEnhancement ICScenarioContrastEnhancement {
            set {
            }
        }
        public TextEnhancement ICScenarioTextEnhancement {
            set {
            }
        }
        public ImageRotation ICScenarioImageRotation {
            set {
            }
        }
        /// <summary>
        /// No range check: 0, a negative number and int.MaxValue all return normally and are
        /// discarded alike.
        /// </summary>
        public int ICScenarioNoiseReduction {
            set {
            }
        }
        public ImageLightingCorrection ICScenarioImageLightingCorrection {
            set {
            }
        }
        public int ICScenarioBrightness {
            set {
            }
        }
        public ColorMode ICScenarioColorMode {
            set {
            }
        }
        /// <summary>
        /// The threshold is not tied to ICScenarioColorMode; setting either leaves the other
        /// unaffected.
        /// </summary>
        public ColorModeBrightnessThreshold ICScenarioColorModeBrightnessThreshold {
            set {
            }
        }
        public OutputCompression ICScenarioOutputCompression {
            set {
            }
        }
        /// <summary>
        /// Quality is not clamped; 0, 100 and -1 behave identically because the value is never
        /// read.
        /// </summary>
        public int ICScenarioOutputCompressionQuality {
            set {
            }
        }
        /// <summary>
        /// The property shares its type's name. C# allows this, and in type positions the name
        /// still resolves to the type.
        /// </summary>
        public ScenarioEnable ScenarioEnable {
            set {
            }
        }
        public ScenarioBarcodeIdentifier ScenarioBarcodeIdentifier {
            set {
            }
        }
        public int ScenarioBarcodeLength {
            set {
            }
        }
        /// <summary>
        /// Null and empty strings are accepted; nothing dereferences the value, so null does not
        /// throw here.
        /// </summary>
        public string ScenarioBarcodeMask {
            set {
            }
        }
        /// <summary>
        /// The array is neither copied nor referenced after the call, so later edits by the caller
        /// to the same array reach nothing.
        /// </summary>
        public byte[] ScenarioBarcodeBinaryMask {
            set {
            }
        }
        public int ScenarioBarcodeWidth {
            set {
            }
        }
        public int ScenarioBarcodeHeight {
            set {
            }
        }
        /// <summary>
        /// This offset and the area sizes that follow are not checked against each other. An offset
        /// of 500 with an area width of 100 is accepted just like 0 and 100.
        /// </summary>
        public int ScenarioHorizontalOffset {
            set {
            }
        }
        public int ScenarioVerticalOffset {
            set {
            }
        }
        public int ScenarioAreaWidth {
            set {
            }
        }
        public int ScenarioAreaHeight {
            set {
            }
        }
        public ScenarioAutomaticCorrection ScenarioAutomaticCorrection {
            set {
            }
        }
        public ScenarioFocusCheck ScenarioFocusCheck {
            set {
            }
        }
        /// <summary>
        /// An int with no range; for example 0, 50 and 1000 are all accepted.
        /// </summary>
        public int ScenarioImageRatioCheck {
            set {
            }
        }
        public ScenarioProjectiveMappingResolution ScenarioProjectiveMappingResolution {
            set {
            }
        }
    }

    /// <summary>
    /// The lowercase class name is used as it stands. Like the other settings classes, its
    /// properties are write-only with empty setters, and Apply is its only method.
    /// </summary>
    public class scenario {
        
        /// <summary>
        /// A separate setter from the ICScenario setters in DocumentSignatureScenario; instances of
        /// the two classes share no values.
        /// </summary>
        public ContrastEnhancement ICContrastEnhancement {
            set {
            }
        }
        public TextEnhancement ICTextEnhancement {
            set {
            }
        }
        public ImageRotation ICImageRotation {
            set {
            }
        }
        public int ICNoiseReduction {
            set {
            }
        }
        public ImageLightingCorrection ICImageLightingCorrection {
            set {
            }
        }
        public int ICBrightness {
            set {
            }
        }
        public ColorMode ICColorMode {
            set {
            }
        }
        public ColorModeBrightnessThreshold ICColorModeBrightnessThreshold {
            set {
            }
        }
        public OutputCompression ICOutputCompression {
            set {
            }
        }
        public int ICOutputCompressionQuality {
            set {
            }
        }
        /// <summary>
        /// Mode and BarcodeIdentifier take types of the same name. C# member lookup and type lookup
        /// keep them apart.
        /// </summary>
        public Mode Mode {
            set {
            }
        }
        public BarcodeIdentifier BarcodeIdentifier {
            set {
            }
        }
        public int BarcodeLength {
            set {
            }
        }
        /// <summary>
        /// The mask is not checked against BarcodeLength; a 3-character mask with a length of 10 is
        /// accepted.
        /// </summary>
        public string BarcodeMask {
            set {
            }
        }
        public int BarcodeWidth {
            set {
            }
        }
        public int BarcodeHeight {
            set {
            }
        }
        public int HorizontalOffset {
            set {
            }
        }
        public int VerticalOffset {
            set {
            }
        }
        public int AreaWidth {
            set {
            }
        }
        public int AreaHeight {
            set {
            }
        }
        public AutomaticCorrection AutomaticCorrection {
            set {
            }
        }
        public FocusCheck FocusCheck {
            set {
            }
        }
        public int ImageRatioCheck {
            set {
            }
        }
        public ProjectiveMappingResolution ProjectiveMappingResolution {
            set {
            }
        }
        public OutputFormat OutputFormat {
            set {
            }
        }
        /// <summary>
        /// A byte limits the value to 0–255. An int argument needs an explicit cast, which wraps in
        /// an unchecked context: (byte)300 gives 44.
        /// </summary>
        public byte QualitySetting {
            set {
            }
        }
        /// <summary>
        /// This one takes an EnhancementLevel, unlike ICContrastEnhancement. In type positions, the
        /// name ContrastEnhancement still means the type, because C# type lookup skips non-type
        /// members.
        /// </summary>
        public EnhancementLevel ContrastEnhancement {
            set {
            }
        }
        public EnhancementLevel Sharpening {
            set {
            }
        }
        /// <summary>
        /// Also a byte, 0–255. It is independent of Sharpening and ContrastEnhancement above.
        /// </summary>
        public byte Filtering {
            set {
            }
        }
        /// <summary>
        /// The path is not validated or opened, so an invalid or null name raises nothing here.
        /// </summary>
        public string Filename {
            set {
            }
        }
        public FilePadding FilePadding {
            set {
            }
        }
        public FileOutputFormat FileOutputFormat {
            set {
            }
        }
        /// <summary>
        /// The position is not linked to CaptionPosition; both may be set to the same value without
        /// any conflict check.
        /// </summary>
        public DateTimePosition DateTimePosition {
            set {
            }
        }
        public CaptionPosition CaptionPosition {
            set {
            }
        }
        public string CaptionString {
            set {
            }
        }
        /// <summary>
        /// Setting both FlipPicture and MirrorPicture to true is accepted; no combined transform is
        /// computed.
        /// </summary>
        public bool FlipPicture {
            set {
            }
        }
        public bool MirrorPicture {
            set {
            }
        }
        /// <summary>
        /// Returns at once without reading any earlier assignment. Calling it before, after or
        /// without setting properties gives the same result, and it can be called any number of
        /// times.
        /// </summary>
        public void Apply() {
        }
    }

    /// <summary>
    /// A Component subclass, so it can be sited in a designer container. Its two events and its
    /// methods do no capture work.
    /// </summary>
    public class SignatureCapture2 : System.ComponentModel.Component {
        
        /// <summary>
        /// Subscribed handlers are held by the event, but nothing in this class invokes Capture, so
        /// they don't run.
        /// </summary>
        public event Sigcap2CaptureEventHandler Capture;
        /// <summary>
        /// Any int is accepted, with no range; the value is discarded.
        /// </summary>
        public int LightGoal {
            set {
            }
        }
        /// <summary>
        /// A constant false: any check of this flag takes the unsupported branch, whatever
        /// LightGoal was set to.
        /// </summary>
        public bool SupportSigCapImageConditioning {
            get {
                return false;
            }
        }
        public event Sigcap2DirectionEventHandler Direction;
        /// <summary>
        /// Protected, so only this class and its subclasses can call it. The hresult is ignored, so
        /// no error code turns into an exception or a stored result.
        /// </summary>
        protected void set_hResult(int hresult) {
        }
        /// <summary>
        /// Declared without new, this public Dispose() hides Component.Dispose(). A call through a
        /// SignatureCapture2 reference runs this empty body, while a call through Component or
        /// IDisposable runs the base method, which calls the override below.
        /// </summary>
        public void Dispose() {
        }
        /// <summary>
        /// Returns immediately whether or not a capture was started, and raises no event.
        /// </summary>
        public void CancelSignatureCapture() {
        }
        /// <summary>
        /// Overrides Component.Dispose(bool) with an empty body and no base call, so disposing true
        /// or false does nothing here.
        /// </summary>
        protected override void Dispose(bool disposing) {
        }
    }

    /// <summary>
    /// The same conditioning setters as the scenario classes, plus Subsampling and ColorConversion.
    /// All discard their values.
    /// </summary>
    public class ImageConditioning {
        
        public ContrastEnhancement ContrastEnhancement {
            set {
            }
        }
        public TextEnhancement TextEnhancement {
            set {
            }
        }
        public ImageRotation ImageRotation {
            set {
            }
        }
        /// <summary>
        /// Subsampling is accepted and dropped; it has no effect on OutputCompression or any other
        /// member.
        /// </summary>
        public Subsampling Subsampling {
            set {
            }
        }
        public int NoiseReduction {
            set {
            }
        }
        public ImageLightingCorrection ImageLightingCorrection {
            set {
            }
        }
        /// <summary>
        /// Brightness is not clamped; -1 and 1000 return normally.
        /// </summary>
        public int Brightness {
            set {
            }
        }
        public ColorMode ColorMode {
            set {
            }
        }
        public ColorModeBrightnessThreshold ColorModeBrightnessThreshold {
            set {
            }
        }
        public OutputCompression OutputCompression {
            set {
            }
        }
        public int OutputCompressionQuality {
            set {
            }
        }
        public ColorConversion ColorConversion {
            set {
            }
        }
        /// <summary>
        /// Fixed at 0, so any version test fails. For example, version &gt;= 3 evaluates 0 &gt;= 3,
        /// which is false.
        /// </summary>
        public double CurrentImageConditioningVersion {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Protected and named as it stands. The hresult argument is discarded, so no result is
        /// recorded.
        /// </summary>
        protected void set_ImageConditioningResult(int hresult) {
        }
    }

    /// <summary>
    /// Mixes write-only switches with read-only status getters. The switches don't feed the
    /// getters, so setting ScannerEnable to true leaves Online at false.
    /// </summary>
    public class Device {
        
        public bool ScannerEnable {
            set {
            }
        }
        /// <summary>
        /// The name is used as it stands. True or false is accepted and dropped.
        /// </summary>
        public bool ContinuesScan {
            set {
            }
        }
        /// <summary>
        /// Setting true triggers no scan and does not change Online or any other getter.
        /// </summary>
        public bool TriggerScanner {
            set {
            }
        }
        public bool ReadLED {
            set {
            }
        }
        public bool Online {
            get {
                return false;
            }
        }
        /// <summary>
        /// Always 0, whatever the switches above were set to.
        /// </summary>
        public int PortID {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Also fixed at 0. It is not updated by ScannerEnable or TriggerScanner.
        /// </summary>
        public int DeviceHandle {
            get {
                return 0;
            }
        }
        /// <summary>
        /// default(string) is null, so calling a method on the result, such as DeviceType.Trim(),
        /// throws NullReferenceException; check with string.IsNullOrEmpty first.
        /// </summary>
        public string DeviceType {
            get {
                return default(string);
            }
        }
        /// <summary>
        /// Also null. String concatenation treats null as empty, so "Name: " + FriendlyName gives
        /// "Name: ".
        /// </summary>
        public string FriendlyName {
            get {
                return default(string);
            }
        }
        /// <summary>
        /// Null too. The static string.Equals(PortName, "x") returns false without throwing, unlike
        /// PortName.Equals("x").
        /// </summary>
        public string PortName {
            get {
                return default(string);
            }
        }
    }

    /// <summary>
    /// Both attributes only inform design-time tools, as description text and toolbox image name;
    /// they change nothing at run time.
    /// </summary>
    [System.ComponentModel.DescriptionAttribute("Class provided to support explicitly receiving scanned data, and confiugring the scanners")]
    [Microsoft.CompactFramework.Design.ToolboxBitmapAttribute("BarcodeReader")]
    public class BarcodeReader : System.ComponentModel.Component {
        
        /// <summary>
        /// Sets device name
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public string DeviceName {
            // BrowsableAttribute(false) keeps this out of the designer's property grid. The name
            // is not used to open a device, since the setter is empty.
            set {
            }
        }
        /// <summary>
        /// Sets Action of the BarcodeRead call to the next available barcode reader
        /// </summary>
        public int SetActionOnNextDevice {
            // Any int is accepted; it does not redirect a later Read call to another device.
            set {
            }
        }
        /// <summary>
        /// Handlers can subscribe, but neither Read overload nor ThreadedRead invokes BarcodeRead.
        /// </summary>
        public event BarcodeReadEventHandler BarcodeRead;
        /// <summary>
        /// Sets and gets the Grid Filter.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Sets (and gets) the grid filter.")]
        public string FilterGrid {
            // Only a set accessor exists, so reading FilterGrid does not compile; the assigned
            // grid string is dropped.
            set {
            }
        }
        /// <summary>
        /// Starts the scanner scanning.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Starts the scanner scanning.")]
        public bool ScannerOn {
            // Setting true starts nothing. This setter, Read and ThreadedRead are independent, and
            // none raises BarcodeRead.
            set {
            }
        }
        /// <summary>
        /// Turns the Data LED on or off.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Turnes Data LED on or off")]
        public bool DataLED {
            // DataLED and ReadLED are separate setters; setting one does not affect the other.
            set {
            }
        }
        /// <summary>
        /// Turns the Read LED on or off.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Turnes Read LED on or off")]
        public bool ReadLED {
            set {
            }
        }
        /// <summary>
        /// Enables or disables the scanner
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Enables or disables the scanner")]
        public bool ScannerEnable {
            // Enabling or disabling has no effect on whether Read returns; Read returns at once
            // either way.
            set {
            }
        }
        /// <summary>
        /// Enable event if no data recieved
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool EnableNoBarcodeReadEvent {
            // Setting true does not make NoBarcodeRead fire after a read with no data.
            set {
            }
        }
        /// <summary>
        /// Neither BarcodeReadError nor NoBarcodeRead is raised by any member of this class.
        /// </summary>
        public event BarcodeReadErrorEventHandler BarcodeReadError;
        public event NoBarcodeReadEventHandler NoBarcodeRead;
        [System.ComponentModel.BrowsableAttribute(false)]
        public int SymbologyMask {
            // Any bit pattern is accepted, including 0 and -1 (all bits set); no bit is examined.
            set {
            }
        }
        public bool ContinuesScan {
            set {
            }
        }
        /// <summary>
        /// CancelRead(true) does not raise BarcodeReadCanceled, and nothing raises ScannerNotify.
        /// </summary>
        public event BarcodeReadCancelEventHandler BarcodeReadCanceled;
        public event ScannerNotifyEventHandler ScannerNotify;
        /// <summary>
        /// Hides Component.Dispose() in the same way as in SignatureCapture2; the member that runs
        /// depends on the static type of the reference.
        /// </summary>
        public void Dispose() {
        }
        protected override void Dispose(bool disposing) {
        }
        /// <summary>
        /// Returns at once rather than waiting for a scan; no BarcodeRead or NoBarcodeRead follows.
        /// </summary>
        public void Read() {
        }
        /// <summary>
        /// The timeout is not read, so 0, a negative value and int.MaxValue all return immediately.
        /// </summary>
        public void Read(int iTimeout) {
        }
        /// <summary>
        /// With nothing pending, passing true still raises no BarcodeReadCanceled.
        /// </summary>
        public void CancelRead(bool FireCanceledEvent) {
        }
        /// <summary>
        /// Both arguments are bytes, 0–255 each; they are not validated or sent anywhere.
        /// </summary>
        public void SetAttribute(byte scannerAttribute, byte ByteSetting) {
        }
        /// <summary>
        /// Starts no thread. The flag is ignored, and the call returns on the caller's thread.
        /// </summary>
        public void ThreadedRead(bool NoDefaultProcessing) {
        }
    }

    /// <summary>
    /// A settings holder that is not a Component. Its four setters are independent and store
    /// nothing.
    /// </summary>
    public class VirtualWedge {
        
        public bool Enabled {
            set {
            }
        }
        /// <summary>
        /// Any string, including null, is accepted; it is not parsed.
        /// </summary>
        public string DataGrid {
            set {
            }
        }
        /// <summary>
        /// Preamble and Postamble are separate setters; setting both does not wrap any data with
        /// them.
        /// </summary>
        public string Preamble {
            set {
            }
        }
        public string Postamble {
            set {
            }
        }
        /// <summary>
        /// The same protected pattern as in SignatureCapture2; the hresult is discarded.
        /// </summary>
        protected void set_hResult(int hresult) {
        }
    }
    
    /// <summary>
    /// Every capability getter returns false and the version returns 0, so the object reports no
    /// support whenever it is queried.
    /// </summary>
    public class ImageSupportInfo {
        
        public bool SupportImage {
            get {
                return false;
            }
        }
        public bool SupportSigCap {
            get {
                return false;
            }
        }
        public bool SupportDocCap {
            get {
                return false;
            }
        }
        public bool SupportDocCapCamera {
            get {
                return false;
            }
        }
        /// <summary>
        /// Fixed at 0, matching the other CurrentImageConditioningVersion getters in this
        /// namespace.
        /// </summary>
        public double ImageConditioningVersion {
            get {
                return 0;
            }
        }
    }

    /// <summary>
    /// The largest settings surface here. It has separate document, video, snapshot and signature
    /// groups of setters, many capability getters fixed at false or 0, and methods that return
    /// without work.
    /// </summary>
    public class DocumentCapture : System.ComponentModel.Component {
        
        public event DocumentCaptureEventHandler Capture;
        /// <summary>
        /// Get the image source string for the current image
        /// </summary>
        public string CurrentImageSource {
            // Returns null, so CurrentImageSource.Length throws NullReferenceException.
            get {
                return default(string);
            }
        }
        /// <summary>
        /// Specifies the location of the output folder containing the image files.
        ///            The default value is "\My Documents\MDI". The default action is
        ///            CONDITION_COPY_AND_EVENT. 
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("\"\\My Documents\\MDI\"")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Path to folder for all doucment captured files.")]
        public string CapturedDocumentLocation {
            // The DefaultValueAttribute argument contains escaped quote characters, so its value
            // is the path with surrounding double quotes rather than the bare path.
            set {
            }
        }
        /// <summary>
        /// Specifies the default file name. The default action is
        ///            CONDITION_COPY_AND_EVENT.            
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("\"doc_$(num)\"")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Defines the default file name")]
        public string FileNameTemplate {
            // The designer default carries literal quote characters, as with
            // CapturedDocumentLocation; the setter keeps no template.
            set {
            }
        }
        /// <summary>
        /// Specifying the memory limit in MB for the output folder containing the imge
        ///           files. Setting this value to 0 will disable the memory limit check and
        ///           files may be added without limit. The default value is 13. The
        ///           default action is CONDITION_COPY_AND_EVENT. 
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(int), "13")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Specifying the memory limit in MB for the output folder containing th" +
            "e imge files. Setting this value to 0 will disable the memory limit check and f" +
            "iles may be added without limit.")]
        public int FolderMemoryLimit {
            // DefaultValueAttribute converts the string "13" to the int 13. The setter keeps
            // nothing, so neither 0 nor 13 changes any behaviour.
            set {
            }
        }
        /// <summary>
        /// Specifying the maximum value used when incrementing the NextFileNumber value for
        ///           saved document images. The default value is 9999. The default demand apply.            
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(int), "9999")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Specifying the maximum value used when incrementing the NextFileNumber " +
            "value for saved document images.")]
        public int MaxFileNumber {
            // Takes an int, while DocumentCaptureMaxFileNumber below takes a uint. The two don't
            // forward to each other, so setting one leaves nothing in the other.
            set {
            }
        }
        /// <summary>
        /// A uint. A negative int converted in an unchecked context wraps: (uint)-1 gives
        /// 4294967295.
        /// </summary>
        public uint DocumentCaptureMaxFileNumber {
            set {
            }
        }
        /// <summary>
        /// Specifying the next file number of saved document image. The default value is 1.
        ///           The default demand apply.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(int), "1")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Specifying the next file number of saved document image.")]
        public int NextFileNumber {
            // Not compared with MaxFileNumber; setting 10000 when the maximum is 9999 is accepted.
            set {
            }
        }
        public uint DocumentCaptureNextFileNumber {
            set {
            }
        }
        public bool EnableLocation {
            set {
            }
        }
        public bool ViewFinderEnable {
            set {
            }
        }
        public event DocumentCaptureGuidanceEventHandler Guidance;
        public event DocumentCaptureErrorEventHandler Error;
        public event SnapshotEventHandler SnapshotCapture;
        /// <summary>
        /// The snapshot naming setters are independent of the document ones; a template set here
        /// does not reach FileNameTemplate.
        /// </summary>
        public string SnapShotFileNameTemplate {
            set {
            }
        }
        public uint SnapShotMaxFileNumber {
            set {
            }
        }
        public uint SnapShotNextFileNumber {
            set {
            }
        }
        /// <summary>
        /// Determines what events will be fired to indicate the status of the
        ///           signature capture process. None, signature capture start event
        ///           only, signature capture start event, signature capture status
        ///           event, signature capture stop event. For all possible combinations
        ///           see the DocumentSignature class.           
        /// </summary>
        public SignatureNotification SignatureNotification {
            // Any SignatureNotification value, including combined flags, is accepted; it doesn't
            // enable the SignatureCapture event.
            set {
            }
        }
        public string SignatureFileNameTemplate {
            set {
            }
        }
        public uint SignatureMaxFileNumber {
            set {
            }
        }
        public uint SignatureNextFileNumber {
            set {
            }
        }
        /// <summary>
        /// Setting this does not change SupportDocumentCapture, which stays false.
        /// </summary>
        public EnableDocumentCapture EnableDocumentCapture {
            set {
            }
        }
        public DocumentFocusCheck FocusCheck {
            set {
            }
        }
        /// <summary>
        /// It verify the lenght of at least one side of the area to captureÊ(HrizontalÊor
        ///   vericial) respects the chosen ratio when compared to the same horizontal or
        ///   vertical length of the total image seen by the scanner.Ê
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(typeof(int), "80")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute(@"
        It verify the lenght of at least one side of the area to capture
        (Hrizontal or vericial) respects the chosen ratio when compared to
        the same horizontal or vertical length of the total image seen by
        the scanner.
      ")]
        public int ImageAreaCaptureRatio {
            // DefaultValueAttribute gives 80. The verbatim @ description keeps its line breaks and
            // indentation literally in the designer text.
            set {
            }
        }
        public PerspectiveCorrection PerspectiveCorrection {
            set {
            }
        }
        /// <summary>
        /// Not clamped to any range; the value is discarded like TorchIntensitySetting.
        /// </summary>
        public int IlluminationLevel {
            set {
            }
        }
        public TriggerEnable TriggerEnable {
            set {
            }
        }
        public TriggerPredefinedMode TriggerPredefinedMode {
            set {
            }
        }
        /// <summary>
        /// The scene name is not looked up or validated.
        /// </summary>
        public string CurrentScene {
            set {
            }
        }
        /// <summary>
        /// This group repeats the ImageConditioning setters on the capture object; no value is
        /// shared with an ImageConditioning instance.
        /// </summary>
        public ContrastEnhancement ContrastEnhancement {
            set {
            }
        }
        public TextEnhancement TextEnhancement {
            set {
            }
        }
        public ImageRotation ImageRotation {
            set {
            }
        }
        public int NoiseReduction {
            set {
            }
        }
        public ImageLightingCorrection ImageLightingCorrection {
            set {
            }
        }
        public int Brightness {
            set {
            }
        }
        public ColorMode ColorMode {
            set {
            }
        }
        public ColorModeBrightnessThreshold ColorModeBrightnessThreshold {
            set {
            }
        }
        public OutputCompression OutputCompression {
            set {
            }
        }
        public int OutputCompressionQuality {
            set {
            }
        }
        /// <summary>
        /// Accepted even though isDocumentColorConversionSupported returns false; no support check
        /// runs.
        /// </summary>
        public ColorConversion DocumentColorConversion {
            set {
            }
        }
        public bool isDocumentColorConversionSupported {
            get {
                return false;
            }
        }
        /// <summary>
        /// The Video, SnapShot and unprefixed groups are separate setters. Setting VideoBrightness
        /// changes neither Brightness nor SnapShotBrightness.
        /// </summary>
        public ContrastEnhancement VideoContrastEnhancement {
            set {
            }
        }
        public TextEnhancement VideoTextEnhancement {
            set {
            }
        }
        public Subsampling VideoSubsampling {
            set {
            }
        }
        public int VideoNoiseReduction {
            set {
            }
        }
        public ImageLightingCorrection VideoImageLightingCorrection {
            set {
            }
        }
        public ColorMode VideoColorMode {
            set {
            }
        }
        public ColorModeBrightnessThreshold VideoColorModeBrightnessThreshold {
            set {
            }
        }
        public OutputCompression VideoOutputCompression {
            set {
            }
        }
        public int VideoOutputCompressionQuality {
            set {
            }
        }
        public int VideoBrightness {
            set {
            }
        }
        /// <summary>
        /// The snapshot conditioning group mirrors the video group and is equally independent.
        /// </summary>
        public ContrastEnhancement SnapShotContrastEnhancement {
            set {
            }
        }
        public TextEnhancement SnapShotTextEnhancement {
            set {
            }
        }
        public Subsampling SnapShotSubsampling {
            set {
            }
        }
        public int SnapShotNoiseReduction {
            set {
            }
        }
        public ImageLightingCorrection SnapShotImageLightingCorrection {
            set {
            }
        }
        public ColorMode SnapShotColorMode {
            set {
            }
        }
        public ColorModeBrightnessThreshold SnapShotColorModeBrightnessThreshold {
            set {
            }
        }
        public OutputCompression SnapShotOutputCompression {
            set {
            }
        }
        public int SnapShotOutputCompressionQuality {
            set {
            }
        }
        public int SnapShotBrightness {
            set {
            }
        }
        /// <summary>
        /// Converts color image to Gray scale(Rec 601) on capture.
        ///            Allowed modesÊ COLOR_CONVERSION_NONE and COLOR_CONVERSION_GRAY_SCALE
        /// </summary>
        public ColorConversion SnapShotColorConversion {
            // Any ColorConversion value is accepted; the setter does not restrict it to the two
            // modes the summary names.
            set {
            }
        }
        /// <summary>
        /// Behaves as a boolean. True - if supported, else false.
        /// </summary>
        public bool isSnapShotColorConversionSupported {
            get {
                return false;
            }
        }
        /// <summary>
        /// Version number of the current Image Conditioning package.
        ///            Version 1 does not exist. Version 2 is the first version for Sigcap1.
        ///            Version 3 is the first version for Sigcap2.
        /// </summary>
        public double CurrentImageConditioningVersion {
            // Returns 0. By the numbering the summary gives, a caller testing for version 3 or
            // above sees 0 >= 3, which is false.
            get {
                return 0;
            }
        }
        /// <summary>
        /// Retrieves the default focus position.
        /// </summary>
        public short DefaultFocusValue {
            // The default focus value is 0, equal to both MinimumFocusValue and MaximumFocusValue.
            get {
                return 0;
            }
        }
        /// <summary>
        /// Retrieves the minimum incrementing change in focus position supported by the
        ///   device.
        /// </summary>
        public short FocusIncrementValue {
            // Also 0. A caller computing (MaximumFocusValue - MinimumFocusValue) /
            // FocusIncrementValue gets 0 / 0 in int arithmetic, which throws
            // DivideByZeroException.
            get {
                return 0;
            }
        }
        /// <summary>
        /// Returns the extreme near focus value (for example, the minimum valid focus
        ///           position.)            
        /// </summary>
        public short MinimumFocusValue {
            // Minimum and maximum both return 0, so the reported range holds the single value 0.
            get {
                return 0;
            }
        }
        /// <summary>
        /// Returns the extreme far focus value (for example, the maximum valid focus
        ///           position).            
        /// </summary>
        public short MaximumFocusValue {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Sets the current focus method, either to be MANUAL_FOCUS, SINGLE_AUTO_FOCUS, or
        ///   CONTINUOUS_AUTO_FOCUS.
        /// </summary>
        public FocusMethod FocusMethod {
            // Accepted even though all the focus support flags below return false.
            set {
            }
        }
        /// <summary>
        /// Identifies the device as supporting focus configuration.
        /// </summary>
        public bool isFocusConfigSupported {
            // Each focus support flag returns false, so a caller choosing among the focus methods
            // by these flags finds none available.
            get {
                return false;
            }
        }
        /// <summary>
        /// Identifies the device as supporting manual focus.
        /// </summary>
        public bool isManualFocusSupported {
            get {
                return false;
            }
        }
        /// <summary>
        /// Identifies the device as supporting continuous automatic focus.
        /// </summary>
        public bool isAutomaticContinuousFocusSupported {
            get {
                return false;
            }
        }
        /// <summary>
        /// Identifies the device as supporting single automatic focus.
        /// </summary>
        public bool isAutomaticSingleFocusSupported {
            get {
                return false;
            }
        }
        /// <summary>
        /// Sets the focus position to the specified focus value.
        /// </summary>
        public short ManualFocusSetting {
            // A short, -32768 to 32767. It is not clamped to the minimum and maximum getters, so
            // 500 is accepted and dropped.
            set {
            }
        }
        /// <summary>
        /// Retrieves the default flash value.
        /// </summary>
        public short DefaultFlashValue {
            // The flash default, increment, minimum and maximum getters all return 0, giving the
            // same one-value range as focus.
            get {
                return 0;
            }
        }
        /// <summary>
        /// Retrieves the minimum incrementing change in flash intensity supported by the
        ///   device, in milliseconds.
        /// </summary>
        public short FlashIncrementValue {
            // Dividing by this 0 in integer arithmetic throws, as with FocusIncrementValue.
            get {
                return 0;
            }
        }
        /// <summary>
        /// Available flash exists.
        /// </summary>
        public bool isFlashConfigSupported {
            // The flash support flags all return false, independent of FlashMethod or
            // FlashSetting.
            get {
                return false;
            }
        }
        /// <summary>
        /// Identifies the device as supporting automatic flash.
        /// </summary>
        public bool isAutomaticFlashSupported {
            get {
                return false;
            }
        }
        /// <summary>
        /// Identifies the device as supporting manual flash.
        /// </summary>
        public bool isManualFlashSupported {
            get {
                return false;
            }
        }
        /// <summary>
        /// Returns the minimum flash value.
        /// </summary>
        public short MinimumFlashValue {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Returns the maximum flash value.
        /// </summary>
        public short MaximumFlashValue {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Sets the current flash.
        /// </summary>
        public FlashMethod FlashMethod {
            set {
            }
        }
        /// <summary>
        /// Sets the flash value to the specified flash value.
        /// </summary>
        public short FlashSetting {
            // Not checked against MinimumFlashValue and MaximumFlashValue (both 0); any short is
            // accepted.
            set {
            }
        }
        /// <summary>
        /// Retrieves the default torch value.
        /// </summary>
        public short DefaultTorchValue {
            // The torch getters return 0 like the flash ones, so the reported intensity range is 0
            // to 0.
            get {
                return 0;
            }
        }
        /// <summary>
        /// Retrieves the minimum incrementing change in torch intensity supported by the
        ///   device, in milliseconds.
        /// </summary>
        public short TorchIncrementValue {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Returns the minimum torch value.
        /// </summary>
        public short TorchIntensityMinimumValue {
            get {
                return 0;
            }
        }
        /// <summary>
        /// Returns the maximum torch value.
        /// </summary>
        public short TorchIntensityMaximumValue {
            get {
                return 0;
            }
        }
        public TorchMethod TorchMethod {
            set {
            }
        }
        /// <summary>
        /// Not clamped to TorchIntensityMinimumValue or TorchIntensityMaximumValue.
        /// </summary>
        public short TorchIntensitySetting {
            set {
            }
        }
        /// <summary>
        /// This property returns true (1) if still images are supported.
        /// </summary>
        public bool SupportImageCapture {
            // The three Support getters return false; they are bools, not the integer 1 the
            // summaries mention.
            get {
                return false;
            }
        }
        /// <summary>
        /// This property returns true (1) if signature capture is supported
        /// </summary>
        public bool SupportSignatureCapture {
            get {
                return false;
            }
        }
        /// <summary>
        /// This property returns true (1) if document capture is supported.
        /// </summary>
        public bool SupportDocumentCapture {
            get {
                return false;
            }
        }
        /// <summary>
        /// Subscribers to SignatureCapture, like those of Capture, Guidance, Error and
        /// SnapshotCapture, are never called by this class.
        /// </summary>
        public event DocumentSignatureEventHandler SignatureCapture;
        /// <summary>
        /// The torch method argument is ignored; no torch state changes and no getter moves off 0.
        /// </summary>
        public void ManualTorchControl(TorchControlMethod manualTorchMethod) {
        }
        /// <summary>
        /// Returns without using the focus method or changing ManualFocusSetting.
        /// </summary>
        public void FocusControl(DocumentFocusMethod DocFocusMethod) {
        }
        /// <summary>
        /// Takes no picture, writes no file, and raises no SnapshotCapture event.
        /// </summary>
        public void SnapShot() {
        }
        /// <summary>
        /// Sets the display rectangle to display this preview image at. 
        /// </summary>
        public void SetViewFinderCoordinates(int hStartX, int hEndX, int hStartY, int hEndY) {
        }
        /// <summary>
        /// The action is not stored, so a later GetButtonAction call does not return it.
        /// </summary>
        public void SetButtonAction(ActivationDevice inputDevice, ActionSetting action) {
        }
        /// <summary>
        /// The ref argument is never assigned, so the caller's variable keeps whatever it held
        /// before the call.
        /// </summary>
        public void GetButtonAction(ActivationDevice inputDevice, ref ActionSetting action) {
        }
        /// <summary>
        /// Hides Component.Dispose() as in the other Component subclasses here.
        /// </summary>
        public void Dispose() {
        }
        protected override void Dispose(bool disposing) {
        }
        /// <summary>
        /// The hresult is ignored, so no capture error surfaces through the Error event or an
        /// exception.
        /// </summary>
        protected void set_DocCapResult(int hresult) {
        }
        /// <summary>
        /// The CancelSignatureCapture method cancels the signature capture that was initiated
        ///   using the SnapshotCapture method. 
        /// </summary>
        public void CancelSignatureCapture() {
        }
    }

    /// <summary>
    /// Type declaration for the datamapper GetSymbologyOptions properties.
    /// </summary>
    public class SymbologyOptions {
        
        /// <summary>
        /// The lowercase name is used as it stands. The port string is dropped and is not passed to
        /// the nested CBARCODE classes.
        /// </summary>
        public string scannerPort {
            set {
            }
        }
        public string Preamble {
            set {
            }
        }
        public string Postamble {
            set {
            }
        }
        /// <summary>
        /// The property and its type share the name globalSymbologyID; type lookup in C# skips the
        /// property, so the declaration compiles.
        /// </summary>
        public globalSymbologyID globalSymbologyID {
            set {
            }
        }
        public EnableMulticode EnableMulticode {
            set {
            }
        }
        /// <summary>
        /// Not checked against how many CBARCODE classes exist; 0, 8 and 100 are all accepted.
        /// </summary>
        public int NumberOfBarcodes {
            set {
            }
        }
        /// <summary>
        /// The separator, the complete and incomplete strings, and the timeout below are
        /// independent setters with no cross checks.
        /// </summary>
        public string BarcodeSeparator {
            set {
            }
        }
        public string CompleteMulticode {
            set {
            }
        }
        public string IncompleteMulticode {
            set {
            }
        }
        public IncompleteTransmission IncompleteTransmission {
            set {
            }
        }
        /// <summary>
        /// Any int is accepted, including negative timeouts.
        /// </summary>
        public int IncompleteTransmissionTimeout {
            set {
            }
        }
        /// <summary>
        /// Passing true produces no exceptions: CheckSymbologyOptionsSetOrGet is empty, so no
        /// hresult becomes an exception.
        /// </summary>
        public void EnableSymbologyOptionsExceptions(bool setExceptionsOn) {
        }
        /// <summary>
        /// No log is opened or written whether true or false is passed.
        /// </summary>
        public void EnableDataMapperLog(bool enableLog) {
        }
        /// <summary>
        /// Static and protected, so subclasses can call it without an instance; its hresult is
        /// discarded.
        /// </summary>
        protected static void CheckSymbologyOptionsSetOrGet(int hresult) {
        }
        /// <summary>
        /// The class does not declare IDisposable, so a using block won't accept it; Dispose must
        /// be called directly.
        /// </summary>
        public void Dispose() {
        }
        /// <summary>
        /// Virtual, so a subclass can override it. This base body does nothing for either value of
        /// disposing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
        }
        /// <summary>
        /// CBARCODE1 through CBARCODE8 have identical members. Nested classes hold no link to an
        /// outer instance, so setting Length on one affects neither another nor the
        /// SymbologyOptions object.
        /// </summary>
        public class CBARCODE1 {
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            /// <summary>
            /// Separate from the outer scannerPort setter; passing a port here updates nothing
            /// else.
            /// </summary>
            public void setScannerPort(string scannerPort) {
            }
        }
        /// <summary>
        /// The same shape as CBARCODE1; its setters and setScannerPort discard their arguments.
        /// </summary>
        public class CBARCODE2 {
            
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            public void setScannerPort(string scannerPort) {
            }
        }
        public class CBARCODE3 {
            
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            public void setScannerPort(string scannerPort) {
            }
        }
        public class CBARCODE4 {
            
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            public void setScannerPort(string scannerPort) {
            }
        }
        public class CBARCODE5 {
            
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            public void setScannerPort(string scannerPort) {
            }
        }
        public class CBARCODE6 {
            
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            public void setScannerPort(string scannerPort) {
            }
        }
        public class CBARCODE7 {
            
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            public void setScannerPort(string scannerPort) {
            }
        }
        public class CBARCODE8 {
            
            public Symbology Symbology {
                set {
                }
            }
            public int Length {
                set {
                }
            }
            public string Mask {
                set {
                }
            }
            public void setScannerPort(string scannerPort) {
            }
        }
    }

    /// <summary>
    /// A PictureBox subclass, so it inherits the Windows Forms control members such as Image. None
    /// of the members below assigns Image or paints anything.
    /// </summary>
    [Microsoft.CompactFramework.Design.ToolboxBitmapAttribute("Imager")]
    [System.ComponentModel.DescriptionAttribute("View and capture video from imager")]
    public class Imager : System.Windows.Forms.PictureBox {
        
        /// <summary>
        /// Control and view the imager
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("True=video streamed to the picture box.")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public bool VideoRunning {
            // Setting true streams nothing into the picture box; the inherited Image stays as the
            // caller left it.
            set {
            }
        }
        /// <summary>
        /// A constant false, regardless of EnhanceContrast or the other appearance setters.
        /// </summary>
        public bool ImageConditioningAvailable {
            get {
                return false;
            }
        }
        [System.ComponentModel.DescriptionAttribute("Determines whether image will be adjusted to enhance contrast")]
        [System.ComponentModel.CategoryAttribute("Appearance")]
        public bool EnhanceContrast {
            set {
            }
        }
        [System.ComponentModel.DescriptionAttribute("True=Image flipped upside down")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public bool FlipPicture {
            set {
            }
        }
        [System.ComponentModel.CategoryAttribute("Appearance")]
        [System.ComponentModel.DescriptionAttribute("Selects image display brightness 255=max brightness")]
        public int Brightness {
            // The description gives 255 as maximum, but no clamp exists; 300 and -5 are accepted
            // and dropped.
            set {
            }
        }
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("True=Image flipped on vertical axis")]
        public bool MirrorPicture {
            set {
            }
        }
        /// <summary>
        /// The OnScreen setters are independent. Setting OnScreenCaption does not require
        /// OnScreenInfo to be true, and nothing is drawn either way.
        /// </summary>
        public bool OnScreenInfo {
            set {
            }
        }
        /// <summary>
        /// Setting/Getting OnScreenDateTime Event
        /// </summary>
        public OnScreenDateTime OnScreenDateTime {
            set {
            }
        }
        public OnScreenCaptionPosition OnScreenCaptionPosition {
            set {
            }
        }
        public string OnScreenCaption {
            set {
            }
        }
        public OnScreenDrawMode OnScreenDrawMode {
            set {
            }
        }
        public OnScreenLogo OnScreenLogo {
            set {
            }
        }
        /// <summary>
        /// SetIllumOn, IlluminationAimerStatus and SetAimerOn don't affect each other; no light or
        /// aimer state is kept.
        /// </summary>
        public bool SetIllumOn {
            set {
            }
        }
        /// <summary>
        /// Setting Illumination
        /// </summary>
        public IlluminationAimerStatus IlluminationAimerStatus {
            set {
            }
        }
        /// <summary>
        /// Setting Aimer On Off
        /// </summary>
        public bool SetAimerOn {
            set {
            }
        }
        /// <summary>
        /// Setting Illumination Always On Off or Be controlled by the camera self
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Determines if leds turned on for imaging request.")]
        public LightModeValue LightMode {
            // The light mode is not related to SetIllumOn; each setter drops its own value.
            set {
            }
        }
        /// <summary>
        /// Imager optimized for Barcode Scanning? or Imager?
        ///<br>      Default: ImagerModeBar</br>
        ///<br>      Range: ImagerModeBar, ImagerModeImage</br>
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Imager optimized for Barcode Scanning? or Imager?")]
        [System.ComponentModel.CategoryAttribute("Behavior")]
        public ImagerModeValue ImagerMode {
            // Any ImagerModeValue is accepted; the default the summary gives is not applied by any
            // code here.
            set {
            }
        }
        /// <summary>
        /// Bright and aperture range 20-200 Default to 100
        /// </summary>
        [System.ComponentModel.CategoryAttribute("Behavior")]
        [System.ComponentModel.DescriptionAttribute("Brightness and aperture range 20-200 default 100")]
        public int LightGoal {
            // The 20–200 range in the summary isn't enforced: 10 and 500 both return normally.
            set {
            }
        }
        public int IllumLevel {
            set {
            }
        }
        /// <summary>
        /// Aimer Flashing
        /// </summary>
        public AimerFlash AimerFlashing {
            // The AimerFlashing and IllumFlashing settings are dropped and don't interact with
            // SetAimerOn or SetIllumOn.
            set {
            }
        }
        /// <summary>
        /// Illuminator Flashing
        /// </summary>
        public IlluminationFlash IllumFlashing {
            set {
            }
        }
        /// <summary>
        /// Preset
        /// </summary>
        public IOPreset Preset {
            // Setting a preset does not change any other property in this class.
            set {
            }
        }
        /// <summary>
        /// Returns immediately whether or not a snapshot or video is in progress.
        /// </summary>
        public void CancelReadImage() {
        }
        /// <summary>
        /// The class does not declare ISupportInitialize, so BeginInit and EndInit are plain
        /// methods. Calling EndInit without BeginInit, or either twice, returns normally because
        /// neither keeps a flag.
        /// </summary>
        public void BeginInit() {
        }
        public void EndInit() {
        }
        /// <summary>
        /// Protected. The hresult is ignored, so no error is raised or stored.
        /// </summary>
        protected void set_hResult(int hresult) {
        }
        /// <summary>
        /// Hides Component.Dispose() for references typed as Imager; through Control or Component,
        /// the base Dispose runs and calls the override below.
        /// </summary>
        public void Dispose() {
        }
        /// <summary>
        /// Overrides Control's Dispose(bool) with an empty body and no base call.
        /// </summary>
        protected override void Dispose(bool disposing) {
        }
        /// <summary>
        /// Writes no file. fileName is not checked, so null or a path in a missing folder returns
        /// without an exception.
        /// </summary>
        public void SnapShot(string fileName) {
        }
        public void SnapShot(string fileName, ImageFileFormat imageFormat) {
        }
        /// <summary>
        /// JPEGquality and imageFormat are ignored in the same way as fileName; all three overloads
        /// behave identically.
        /// </summary>
        public void SnapShot(string fileName, ImageFileFormat imageFormat, ImageQuality JPEGquality) {
        }
    }
}
