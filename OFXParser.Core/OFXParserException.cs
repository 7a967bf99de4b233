/*
 * Declares an internal exception type whose only constructor takes a message.
 */
using System;

namespace OFXParser.Core
{
    internal class OFXParserException : Exception
    {
        /// <summary>
        /// No inner exception is recorded.
        /// </summary>
        public OFXParserException(string message) : base(message)
        {
        }
    }
}
