using System;

namespace SRODL.Exceptions.DAL
{
    /// <summary>
    /// An error reported by the database server; Message carries the server's text.
    /// </summary>
    public class DBException : Exception
    {
        public DBException() : base() { }
        public DBException(string message) : base(message) { }
        public DBException(string message, Exception innerException) : base(message, innerException) { }
    }
}
