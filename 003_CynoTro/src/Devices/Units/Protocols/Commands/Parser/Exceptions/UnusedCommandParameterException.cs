/*
 * Exception for an unused command parameter, carrying the offending parameter's name through
 * Parameter alongside the usual message and inner exception.
 */
using System;

namespace CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions
{
    internal class UnusedCommandParameterException : Exception
    {
        private string pParam;

        public UnusedCommandParameterException()
            : base("Unused parameter found.")
        {
        }

        public UnusedCommandParameterException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// The single string here is the parameter, not the message, unlike the usual
        /// Exception(string) form; the message comes from the parameterless constructor.
        /// </summary>
        public UnusedCommandParameterException(string param)
            : this()
        {
            pParam = param;
        }

        public UnusedCommandParameterException(string message, string param)
            : base(message)
        {
            pParam = param;
        }

        public UnusedCommandParameterException(string message, string param, Exception innerException)
            : this(message, innerException)
        {
            pParam = param;
        }

        /// <summary>
        /// Null when built by either constructor that takes no param argument.
        /// </summary>
        public string Parameter { get { return pParam; } }
    }
}
