/*
 * Exception signalling that the user cancelled, with a fixed message.
 */
using System;

namespace CynoTro.Races.Visualizer.Commands.Exceptions
{
    class UserCancelException : Exception
    {
        public UserCancelException() : base("User Cancel") { }
    }
}
