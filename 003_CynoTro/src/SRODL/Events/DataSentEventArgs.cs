using System;

namespace SRODL.Events
{
    /// <summary>
    /// Raw data written to a device, as text.
    /// </summary>
    public class DataSentEventArgs : EventArgs
    {
        #region Fields
        private readonly string pDados;
        #endregion

        #region Constructors
        public DataSentEventArgs(string dados)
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
