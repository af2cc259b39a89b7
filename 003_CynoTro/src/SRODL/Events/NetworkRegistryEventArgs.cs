using System;

namespace SRODL.Events
{
    /// <summary>
    /// The network registration state a modem reported.
    /// </summary>
    public class NetworkRegistryEventArgs : EventArgs
    {
        #region Fields
        private readonly string pNetwork;
        #endregion

        #region Constructors
        public NetworkRegistryEventArgs(string network)
        {
            pNetwork = network;
        }
        #endregion

        #region Properties
        /// <summary>The registration state.</summary>
        public string Network { get { return pNetwork; } }
        #endregion
    }
}
