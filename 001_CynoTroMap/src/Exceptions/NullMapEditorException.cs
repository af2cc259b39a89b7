/*
 * Exception type for a missing map editor. The parameterless constructor supplies a fixed default
 * message, and the others pass their arguments on to Exception.
 */
using System;

namespace CynoTro.Map.Exceptions
{
    public class NullMapEditorException : Exception
    {
        public NullMapEditorException() : base("MapEditor cannot be null.")
        {
        }

        public NullMapEditorException(string message) : base(message)
        {
        }

        public NullMapEditorException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
