using System;

namespace CynoTro.Devices.Units.Protocols.Commands.Parser.Exceptions
{
    /// <summary>
    /// Signifies that parsing an instance of CommandParameterInfo.Position encountered
    /// one or more errors.
    /// </summary>
    public class InvalidCommandParameterPosition : Exception
    {
        /// <summary>
        /// Only the constructors that take a param assign this field, so Parameter is null for
        /// instances built with the parameterless or message-and-inner-exception constructors. The
        /// name is never folded into Message: the param-only constructor keeps the fixed "Invalid
        /// parameter position." text, so callers reporting the failing parameter must read
        /// Parameter and allow for null.
        /// </summary>
        string pParam;

        /// <summary>
        /// Initialises a new instance of InvalidCommandParameterPosition.
        /// </summary>
        public InvalidCommandParameterPosition()
            : base("Invalid parameter position.") { }

        /// <summary>
        /// Initialises a new instance of InvalidCommandParameterPosition.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="innerException">The exception that caused this error.</param>
        public InvalidCommandParameterPosition(String message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Initialises a new instance of InvalidCommandParameterPosition.
        /// </summary>
        /// <param name="param">Name of the parameter that contained the offending position argument.</param>
        public InvalidCommandParameterPosition(String param)
            : this() { this.pParam = param; }

        /// <summary>
        /// Initialises a new instance of InvalidCommandParameterPosition.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="param">Name of the parameter that contained the offending position argument.</param>
        public InvalidCommandParameterPosition(String message, String param)
            : base(message) { this.pParam = param; }

        /// <summary>
        /// Initialises a new instance of InvalidCommandParameterPosition.
        /// </summary>
        /// <param name="message">The error message.</param>
        /// <param name="param">Name of the parameter that contained the offending position argument.</param>
        /// <param name="innerException">The exception that caused this error.</param>
        public InvalidCommandParameterPosition(
          String message,
          String param,
          Exception innerException)
            : this(message, innerException) { this.pParam = param; }

        /// <summary>
        /// Gets the name of the parameter that contained the offending position argument.
        /// </summary>
        public String Parameter { get { return this.pParam; } }
    }
}
