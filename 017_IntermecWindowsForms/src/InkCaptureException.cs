using System;

namespace Intermec.Windows.Forms
{
  /// <summary>
  /// This class describes the Intermec Ink Capture Exception class object
  /// </summary>
  public class InkCaptureException : Exception 
	{ 

    /// <summary>
    /// This constructs a default Intermec Ink Capture Exception object
    /// </summary>
    public InkCaptureException():base() { }

    /// <summary>
    /// This constructs a Intermec Ink Capture Exception object with user specified exception string
    /// </summary>
    /// <param name="e"> the user specified exception string</param>
    public InkCaptureException(string e):base(e) { }
	
    /// <summary>
    /// This constructs a Intermec Ink Capture Exception object with user specified exception string and 
    /// an inner exception
    /// </summary>
    /// <param name="e"> the user specified exception string</param>
    /// <param name="inner">the inner exception that triggered this exception</param>
		public InkCaptureException(string e,Exception inner):base(e,inner) { }
	}
}
