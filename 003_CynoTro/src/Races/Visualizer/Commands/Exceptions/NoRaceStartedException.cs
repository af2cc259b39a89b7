using System;

namespace CynoTro.Races.Visualizer.Commands.Exceptions
{
    /// <summary>
    /// Thrown when no race is started when it should be.
    /// </summary>
    public class NoRaceStartedException : Exception
    {
        /// <summary>
        /// Thrown when no race is started when it should be.
        /// </summary>
        public NoRaceStartedException() : this("No Race started.") {}
        /// <summary>
        /// Thrown when no race is started when it should be.
        /// </summary>
        /// <param name="message">A message that describes the error.</param>
        public NoRaceStartedException(string message) : base(message) {}
    }
}
