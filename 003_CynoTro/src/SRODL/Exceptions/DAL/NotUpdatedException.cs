using System;

namespace SRODL.Exceptions.DAL
{
    /// <summary>
    /// A row could not be updated (it failed or no longer exists).
    /// </summary>
    public class NotUpdatedException : DBException
    {
        public NotUpdatedException() : base() { }
        public NotUpdatedException(string message) : base(message) { }
        public NotUpdatedException(string message, Exception innerException) : base(message, innerException) { }
    }
}
