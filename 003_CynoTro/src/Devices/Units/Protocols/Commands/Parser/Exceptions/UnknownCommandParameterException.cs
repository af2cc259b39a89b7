/*
 * An exception that carries, in Parameter, the name of the command parameter that caused it.
 * Constructors without a param argument leave Parameter null. Constructors without a message
 * argument use the fixed default text.
 */
using System;

namespace CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions
{
    /// <summary>
    /// A command string names a parameter that the command does not define.
    /// </summary>
    internal class UnknownCommandParameterException : Exception
    {
        private string pParam;

        public UnknownCommandParameterException()
            : base("Unknown parameter found.")
        {
        }

        public UnknownCommandParameterException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor to get the default message, then records the
        /// name.
        /// </summary>
        public UnknownCommandParameterException(string param)
            : this()
        {
            pParam = param;
        }

        public UnknownCommandParameterException(string message, string param)
            : base(message)
        {
            pParam = param;
        }

        public UnknownCommandParameterException(string message, string param, Exception innerException)
            : this(message, innerException)
        {
            pParam = param;
        }

        public string Parameter { get { return pParam; } }
    }
}
