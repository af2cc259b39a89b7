/*
 * Exception for a command string changed outside the application; only the parameterless
 * constructor supplies a fixed default message.
 */
using System;

namespace CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions
{
    public class CommandOutsideModificationException : Exception
    {
        /// <summary>
        /// Chains to the single-message constructor rather than to Exception directly.
        /// </summary>
        public CommandOutsideModificationException() : this("Command string modified outside the application scope.") { }
        public CommandOutsideModificationException(string message) : base(message) { }
        public CommandOutsideModificationException(string message, Exception innerException) : base(message, innerException) { }
    }
}
