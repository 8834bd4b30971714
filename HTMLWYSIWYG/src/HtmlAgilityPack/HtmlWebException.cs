/*
 * Exception type that carries only a message, handed to Exception.
 */
using System;

namespace HtmlAgilityPack
{
    public class HtmlWebException : Exception

    {
        #region Constructors

        public HtmlWebException(string message) :
            base(message)
        {
        }
        #endregion
    }
}
