using System;

namespace SRODL.Exceptions.DAL
{
    /// <summary>
    /// A row could not be inserted.
    /// </summary>
    public class NotInsertedException : DBException
    {
        public NotInsertedException() : base() { }
        public NotInsertedException(string message) : base(message) { }
        public NotInsertedException(string message, Exception innerException) : base(message, innerException) { }
    }
}
