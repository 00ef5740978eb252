/*
 * An exception that carries an integer error code next to its message. Constructors given no code
 * store the fixed value 0x80004005, and ErrorCode can still be read or replaced after
 * construction.
 */
using System;

namespace Intermec.Windows.Forms 
{
    public class PictureButtonException : Exception
    {
        private int m_errorcode = 0;
     
        public PictureButtonException() : base()
        {
            // The unchecked cast is needed because 0x80004005 exceeds int.MaxValue; the bits are
            // reinterpreted as the negative int -2147467259.
            m_errorcode = unchecked((int)(0x80004005));
        }

        public PictureButtonException(String e) : base(e) 
        {
            m_errorcode = unchecked((int)(0x80004005));
        }

        public PictureButtonException(String e, int errorcode) : base(e) 
        {
            m_errorcode = errorcode;
        }

        public PictureButtonException(String e, Exception inner) : base(e, inner)
        {
            m_errorcode = unchecked((int)(0x80004005));
        }

        public PictureButtonException(String e, Exception inner, int errorcode) : base(e, inner)
        {
            m_errorcode = errorcode;
        }

        /// <summary>
        /// The setter lets a catcher change the code before rethrowing.
        /// </summary>
        public int ErrorCode 
        {
            get
            {
                return m_errorcode;
            }
            set
            {
                m_errorcode = value;
            }
            
        }
    } // PictureButtonException

} // Intermec.Windows.Forms
