namespace Intermec.Windows.Forms
{
  /// <summary>
  /// Summary description for FormattedNumericValueBorderType.
  /// </summary>
  public enum FormattedNumericValueBorderType
  {
      /// <summary>
      /// ClassicBorder.
      /// </summary>
      CLASSICBORDER = 0,
      /// <summary>
      /// FlatBorder.
      /// </summary>
      FLATBORDER,
      /// <summary>
      /// NoBorder.
      /// </summary>
      NOBORDER,
      /// <summary>
      /// DefaultBorder.
      /// </summary>
      DEFAULTBORDER
  };

  /// <summary>
  /// Summary description for FormattedNumericValueCurrencySignLocationType.
  /// </summary>
  public enum FormattedNumericValueCurrencySignLocationType
  {
	  /// <summary>
	  /// PrependSignThenCurrencyString.
	  /// </summary>
	  PREPENDSIGNTHENCURRENCYSTRING = 0,
	  /// <summary>
	  /// PrependCurrencyStringThenSign.
	  /// </summary>
	  PREPENDCURRENCYSTRINGTHENSIGN,
	  /// <summary>
	  /// PostpendSignThenCurrencyString.
	  /// </summary>
	  POSTPENDSIGNTHENCURRENCYSTRING,
	  /// <summary>
	  /// PostpendCurrencyStringThenSign.
	  /// </summary>
	  POSTPENDCURRENCYSTRINGTHENSIGN,
	  /// <summary>
	  /// PrependSignPostpendCurrencyString.
	  /// </summary>
	  PREPENDSIGNPOSTPENDCURRENCYSTRING,
	  /// <summary>
	  /// PrependCurrencyStringPostpendSign.
	  /// </summary>
	  PREPENDCURRENCYSTRINGPOSTPENDSIGN 
  };

  /// <summary>
  /// Summary description for FormattedNumericValueTextAlignmentType.
  /// </summary>
  public enum FormattedNumericValueTextAlignmentType
  {
	  /// <summary>
	  /// AlignedLeft.
	  /// </summary>
	  ALIGNEDLEFT = 0,
	  /// <summary>
	  /// AlignedRight.
	  /// </summary>
	  ALIGNEDRIGHT,
  };

}
