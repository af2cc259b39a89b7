/*
 * Exception for when there are no commands to send, with a default message.
 */
using System;

namespace CynoTro.Races.Visualizer.Commands.Exceptions
{
    public class NoCommandsException : Exception
    {
        public NoCommandsException() : this("No Commands found to send.") { }
        public NoCommandsException(string message) : base(message) { }
    }
}
