/*
 * Holds one SIM card status entry: its id, status text and remarks. New instances have id
 * int.MinValue and empty strings.
 */
using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// A SIM card status.
    /// </summary>
    public class EstadoCartaoSIM : IEstadoCartaoSIM
    {
        #region Fields
        /// <summary>
        /// int.MinValue marks a status that has no id yet.
        /// </summary>
        private int pPK_ID = int.MinValue;
        private string pStatus = "";
        private string pObservacoes = "";
        #endregion

        #region Constructors
        public EstadoCartaoSIM() { }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Status { get { return pStatus; } set { pStatus = value; } }
        public string Observacoes { get { return pObservacoes; } set { pObservacoes = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// All fields are immutable or value types, so the memberwise copy can be edited apart from
        /// the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
