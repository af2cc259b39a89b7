using System;

namespace SRODL.Events
{
    /// <summary>
    /// A command (text line) written to a device.
    /// </summary>
    public class CommandSentEventArgs : EventArgs
    {
        #region Fields
        private readonly string pComando;
        #endregion

        #region Constructors
        public CommandSentEventArgs(string comando)
        {
            pComando = comando;
        }
        #endregion

        #region Properties
        /// <summary>The command text.</summary>
        public string Comando { get { return pComando; } }
        #endregion
    }
}
