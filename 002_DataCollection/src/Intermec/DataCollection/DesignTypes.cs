/*
 * Declares empty EventArgs subclasses and enums under one namespace. Enums that have members
 * either number them from 0 in declaration order or give each member an explicit number; the rest
 * have no members at all. None of these types holds state or behaviour, so callers depend only on
 * each type's name and on each member's name and number.
 */
namespace Intermec.DataCollection {
    using System;
    
    // Types that the designer metadata names as property, parameter and event types. Only the
    // enum members that the kit's own text names are listed.
    
    public class DocumentCaptureEventArgs : EventArgs {
    }
    
    /// <summary>
    /// Like every event-argument class here, it carries nothing beyond EventArgs itself, so a
    /// handler learns only that the event was raised.
    /// </summary>
    public class ErrorEventArgs : EventArgs {
    }
    
    public class GuidanceEventArgs : EventArgs {
    }
    
    public class DocumentSnapshotCaptureEventArgs : EventArgs {
    }
    
    public class DocumentSignatureCaptureEventArgs : EventArgs {
    }
    
    public class DirectionEventArgs : EventArgs {
    }
    
    public class CaptureEventArgs : EventArgs {
    }
    
    /// <summary>
    /// An enum with no members still holds any int value: default(ActionSetting) is 0 and its
    /// ToString prints "0", and a cast such as (ActionSetting)3 compiles; the same holds for each
    /// empty enum below.
    /// </summary>
    public enum ActionSetting {
    }
    
    public enum ActivationDevice {
    }
    
    public enum AimerFlash {
    }
    
    public enum AutomaticCorrection {
    }
    
    public enum BarcodeIdentifier {
    }
    
    public enum CaptionPosition {
    }
    
    /// <summary>
    /// Default numbering makes COLOR_CONVERSION_NONE 0 and COLOR_CONVERSION_GRAY_SCALE 1, so
    /// inserting a member ahead of either one shifts its value.
    /// </summary>
    public enum ColorConversion {
        COLOR_CONVERSION_NONE, COLOR_CONVERSION_GRAY_SCALE
    }
    
    public enum ColorMode {
    }
    
    public enum ColorModeBrightnessThreshold {
    }
    
    public enum ContrastEnhancement {
    }
    
    public enum DateTimePosition {
    }
    
    public enum DocumentFocusCheck {
    }
    
    public enum DocumentFocusMethod {
    }
    
    public enum EnableDocumentCapture {
    }
    
    public enum EnhancementLevel {
    }
    
    public enum FileOutputFormat {
    }
    
    public enum FilePadding {
    }
    
    public enum FlashMethod {
    }
    
    public enum FocusCheck {
    }
    
    public enum FocusMethod {
        /// <summary>
        /// Members are numbered by position: MANUAL_FOCUS 0, SINGLE_AUTO_FOCUS 1,
        /// CONTINUOUS_AUTO_FOCUS 2, so default(FocusMethod) is MANUAL_FOCUS.
        /// </summary>
        MANUAL_FOCUS, SINGLE_AUTO_FOCUS, CONTINUOUS_AUTO_FOCUS
    }
    
    public enum IlluminationAimerStatus {
    }
    
    public enum IlluminationFlash {
    }
    
    public enum ImageFileFormat {
    }
    
    public enum ImageLightingCorrection {
    }
    
    public enum ImageQuality {
    }
    
    public enum ImagerModeValue {
        /// <summary>
        /// ImagerModeBar is 0 and therefore the default value; ImagerModeImage is 1.
        /// </summary>
        ImagerModeBar, ImagerModeImage
    }
    
    public enum ImageRotation {
    }
    
    public enum IOPreset {
    }
    
    public enum LightModeValue {
    }
    
    public enum Mode {
    }
    
    public enum OnScreenCaptionPosition {
    }
    
    public enum OnScreenDateTime {
    }
    
    public enum OnScreenDrawMode {
    }
    
    public enum OnScreenLogo {
    }
    
    public enum OutputCompression {
    }
    
    public enum OutputFormat {
    }
    
    public enum PerspectiveCorrection {
    }
    
    public enum ProjectiveMappingResolution {
    }
    
    public enum ScenarioAutomaticCorrection {
    }
    
    public enum ScenarioBarcodeIdentifier {
    }
    
    public enum ScenarioEnable {
    }
    
    public enum ScenarioFocusCheck {
    }
    
    public enum ScenarioProjectiveMappingResolution {
    }
    
    public enum SignatureNotification {
    }
    
    public enum Subsampling {
    }
    
    public enum TextEnhancement {
    }
    
    public enum TorchControlMethod {
    }
    
    public enum TorchMethod {
    }
    
    public enum TriggerEnable {
    }
    
    public enum TriggerPredefinedMode {
    }
    
    /// <summary>
    /// Explicit values fix each member's number, so reordering these lines does not change what a
    /// member casts to; Disable is 0 and thus default(globalSymbologyID).
    /// </summary>
    public enum globalSymbologyID {
        Disable = 0,
        CodeMark = 1,
        AIM_ISO_IEC_standard = 2,
        User_defined = 3
    }
    
    /// <summary>
    /// Disable is 0, so a zero-initialised field of this type reads as Disable.
    /// </summary>
    public enum EnableMulticode {
        Disable = 0,
        Enable = 1,
        Exclusive = 2
    }
    
    public enum IncompleteTransmission {
        Disable = 0,
        Enable = 1
    }
    
    /// <summary>
    /// The numbers skip some values, for example 14, 18, 20, 24, 28, 29 and 32. Casting one of
    /// those, as in (Symbology)14, gives a value with no name, for which Enum.IsDefined returns
    /// false and ToString returns "14". All is 0, the default.
    /// </summary>
    public enum Symbology {
        All = 0,
        EAN_13 = 1,
        EAN_8 = 2,
        UPC_A = 3,
        UPC_E = 4,
        EAN_13_Addon_2 = 5,
        EAN_8_Addon_2 = 6,
        UPC_A_Addon_2 = 7,
        UPC_E_Addon_2 = 8,
        EAN_13_Addon_5 = 9,
        EAN_8_Addon_5 = 10,
        UPC_A_Addon_5 = 11,
        UPC_E_Addon_5 = 12,
        Code_39 = 13,
        Interleaved_2_of_5 = 15,
        Standard_2_of_5 = 16,
        Matrix_2_of_5 = 17,
        Codabar = 19,
        MSI = 21,
        Plessey = 22,
        Code_128 = 23,
        Code_93 = 25,
        Code_11 = 26,
        Telepen = 27,
        Codablock_A = 30,
        Codablock_F = 31,
        PDF417 = 33,
        GS1_128 = 34,
        ISBT128 = 35,
        Micro_PDF = 36,
        GS1_DataBar_Omni_Directional = 37,
        GS1_DataBar_Limited = 38,
        GS1_DataBar_Expanded = 39,
        DataMatrix = 40,
        QR_Code = 41,
        Maxicode = 42,
        GS1_DataBar_Omni_Dir_Composite_CC_A = 43,
        GS1_DataBar_Limited_Composite_CC_A = 44,
        GS1_DataBar_Expanded_Composite_CC_A = 45,
        GS1_Composite_GS1_128_Composite_CC_A = 46,
        EAN_13_Composite_CC_A = 47,
        EAN_8_Composite_CC_A = 48,
        UPC_A_Composite_CC_A = 49,
        UPC_E_Composite_CC_A = 50,
        GS1_DataBar_Omni_Dir_Composite_CC_B = 51,
        GS1_DataBar_Limited_Composite_CC_B = 52,
        GS1_DataBar_Expanded_Composite_CC_B = 53,
        GS1_Composite_GS1_128_Composite_CC_B = 54,
        EAN_13_Composite_CC_B = 55,
        EAN_8_Composite_CC_B = 56,
        UPC_A_Composite_CC_B = 57,
        UPC_E_Composite_CC_B = 58,
        GS1_Composite_GS1_128_Composite_CC_C = 59,
        ISBN = 60,
        Postnet = 61,
        Planet = 62,
        BPO = 63,
        Canada_Post = 64,
        Australian_Post = 65,
        Japan_Post = 66,
        Dutch_Post = 67,
        China_Post = 68,
        Korean_Post = 69,
        TLC39 = 70,
        Trioptic = 71,
        ISMN = 72,
        ISSN = 73,
        Aztec = 74,
        Sweden_Post = 75,
        Infomail = 76
    }
}
