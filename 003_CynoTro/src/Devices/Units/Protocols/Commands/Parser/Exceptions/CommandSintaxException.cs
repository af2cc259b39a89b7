/*
 * Defines an exception for malformed command syntax whose constructors pass a message and optional
 * inner exception to Exception.
 */
using System;

namespace CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions
{
    public class CommandSintaxException : Exception
    {
        /// <summary>
        /// Chains to the message constructor with a fixed default text.
        /// </summary>
        public CommandSintaxException()
            : this("Malformed Command sintax.") { }

        public CommandSintaxException(string message)
            : base(message) { }

        public CommandSintaxException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
