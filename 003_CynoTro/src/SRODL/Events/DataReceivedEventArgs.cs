using System;

namespace SRODL.Events
{
    /// <summary>
    /// Raw data received from a device, as text.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        #region Fields
        private readonly string pDados;
        #endregion

        #region Constructors
        public DataReceivedEventArgs(string dados)
        {
            pDados = dados;
        }
        #endregion

        #region Properties
        /// <summary>The data, as text.</summary>
        public string Dados { get { return pDados; } }
        #endregion
    }
}
