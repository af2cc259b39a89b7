using System;

namespace SRODL.Events
{
    /// <summary>
    /// The GSM signal level a modem reported (0-31, 99 = unknown).
    /// </summary>
    public class GSMLevelEventArgs : EventArgs
    {
        #region Fields
        private readonly int pLevel;
        #endregion

        #region Constructors
        public GSMLevelEventArgs(int level)
        {
            pLevel = level;
        }
        #endregion

        #region Properties
        /// <summary>The signal level.</summary>
        public int Level { get { return pLevel; } }
        #endregion
    }
}
