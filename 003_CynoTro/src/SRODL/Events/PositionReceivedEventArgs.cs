using System;

namespace SRODL.Events
{
    /// <summary>
    /// A position received from a unit.
    /// </summary>
    public class PositionReceivedEventArgs : EventArgs
    {
        #region Fields
        private readonly object pPosicao;
        #endregion

        #region Constructors
        public PositionReceivedEventArgs(object posicao)
        {
            pPosicao = posicao;
        }
        #endregion

        #region Properties
        /// <summary>The position; its ToString() is what the log windows show.</summary>
        public object Posicao { get { return pPosicao; } }
        #endregion
    }
}
