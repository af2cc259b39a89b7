using System;

namespace SRODL.Events
{
    /// <summary>
    /// A command (text line) received from a device.
    /// </summary>
    public class CommandReceivedEventArgs : EventArgs
    {
        #region Fields
        private readonly string pComando;
        #endregion

        #region Constructors
        public CommandReceivedEventArgs(string comando)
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
