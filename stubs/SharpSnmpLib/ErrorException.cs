// A small stand-in replacing Lextm.SharpSnmpLib for this project, written from the project's calls.
using System;
using System.Net;

namespace Lextm.SharpSnmpLib
{
    /// <summary>
    /// Thrown when an agent answers with a non-zero error status.
    /// </summary>
    public sealed class ErrorException : Exception
    {
        private ErrorException(string message) : base(message)
        {
        }

        /// <summary>
        /// Builds the exception; the message also names the agent and the response's error status
        /// and index.
        /// </summary>
        public static ErrorException Create(string message, IPAddress agent, ResponseMessage body)
        {
            string text = message;
            if (agent != null)
            {
                text += " (agent " + agent + ")";
            }
            if (body != null)
            {
                text += " error status " + body.Pdu().ErrorStatus + ", error index " + body.Pdu().ErrorIndex;
            }
            return new ErrorException(text);
        }
    }
}
