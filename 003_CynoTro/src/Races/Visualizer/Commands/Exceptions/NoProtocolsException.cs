/*
 * Exception raised when no protocols are found, with that text as the default message.
 */
using System;

namespace CynoTro.Races.Visualizer.Commands.Exceptions
{
    public class NoProtocolsException : Exception
    {
        public NoProtocolsException()
            : this("No protocols found.")
        {
        }

        public NoProtocolsException(string message)
            : base(message)
        {
        }
    }
}
