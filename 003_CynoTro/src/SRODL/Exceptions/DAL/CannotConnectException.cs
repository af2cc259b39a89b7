using System;

namespace SRODL.Exceptions.DAL
{
    /// <summary>
    /// The database server could not be reached with the connection settings.
    /// </summary>
    public class CannotConnectException : DBException
    {
        public CannotConnectException() : base() { }
        public CannotConnectException(string message) : base(message) { }
        public CannotConnectException(string message, Exception innerException) : base(message, innerException) { }
    }
}
