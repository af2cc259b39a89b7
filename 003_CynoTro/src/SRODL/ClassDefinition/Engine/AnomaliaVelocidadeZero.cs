/*
 * Carries a vehicle's stop state within a stage: its id, last position time and count of
 * consecutive stops. All three values are set once in the constructor and cannot be changed
 * afterwards.
 */
using System;
using SRODL.Interfaces.Engine.Anomalias;

namespace SRODL.ClassDefinition.Engine
{
    /// <summary>
    /// The stop state of one vehicle in a stage (SafetyEngine.Anomalias.Anomalias.GetVeiculosByVelocidadeZero).
    /// </summary>
    public class AnomaliaVelocidadeZero : IAnomaliaVelocidadeZero
    {
        #region Fields
        /// <summary>
        /// All three fields are readonly, so an instance never changes after it is built.
        /// </summary>
        private readonly int pVeiculoID;
        private readonly DateTime pUltimaPosicao;
        private readonly int pParagensConsecutivas;
        #endregion

        #region Constructors
        /// <summary>
        /// This is the only constructor, and callers must supply all three values.
        /// </summary>
        public AnomaliaVelocidadeZero(int veiculoID, DateTime ultimaPosicao, int paragensConsecutivas)
        {
            pVeiculoID = veiculoID;
            pUltimaPosicao = ultimaPosicao;
            pParagensConsecutivas = paragensConsecutivas;
        }
        #endregion

        #region Properties
        /// <summary>The vehicle.</summary>
        public int VeiculoID { get { return pVeiculoID; } }
        /// <summary>
        /// The time of the vehicle's last position, as passed in.
        /// </summary>
        public DateTime UltimaPosicao { get { return pUltimaPosicao; } }
        /// <summary>
        /// The number of consecutive stops, as passed in. Nothing here checks it for being
        /// negative.
        /// </summary>
        public int ParagensConsecutivas { get { return pParagensConsecutivas; } }
        #endregion
    }
}
