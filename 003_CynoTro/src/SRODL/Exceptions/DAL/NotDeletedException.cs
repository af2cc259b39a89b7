using System;

namespace SRODL.Exceptions.DAL
{
    /// <summary>
    /// A row could not be deleted (it failed, no longer exists, or is still referenced).
    /// </summary>
    public class NotDeletedException : DBException
    {
        public NotDeletedException() : base() { }
        public NotDeletedException(string message) : base(message) { }
        public NotDeletedException(string message, Exception innerException) : base(message, innerException) { }
    }
}
