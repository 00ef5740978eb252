/*
 * Exception that keeps the integer passed to its constructor in the public hResult field, beside
 * the message.
 */
using System;

namespace Intermec.DataCollection2
{
    public class ImagerCaptureException : System.Exception
    {
        public int hResult;

        public ImagerCaptureException( int inputResult, string Message ) : base( Message )
        {
            hResult = inputResult;
        }
    }
}
