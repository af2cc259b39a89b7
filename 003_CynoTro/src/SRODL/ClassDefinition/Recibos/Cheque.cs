/*
 * Holds one cheque row, using MinValue markers for missing data: no amount, no validity limit, not
 * yet returned. DataRecepcao starts at creation time, and Clone gives an independent copy because
 * every field is a value or an immutable string.
 */
using System;

namespace SRODL.ClassDefinition.Recibos
{
    /// <summary>
    /// A cheque (table cheque).
    /// </summary>
    public class Cheque : ICheque
    {
        #region Fields
        private int pChequeID = int.MinValue;
        private string pNumero = "";
        private string pTitular = "";
        private int pBancoID = int.MinValue;
        /// <summary>
        /// double.MinValue marks no amount, so an unset cheque is told apart from one of amount 0.
        /// </summary>
        private double pValor = double.MinValue;
        private DateTime pData = DateTime.MinValue;
        /// <summary>
        /// Read from the local clock when the object is built, so a new cheque counts as received
        /// now unless the DAL overwrites it.
        /// </summary>
        private DateTime pDataRecepcao = DateTime.Now;
        private DateTime pDataEntrega = DateTime.MinValue;
        private string pObs = "";
        #endregion

        #region Constructors
        public Cheque() { }
        #endregion

        #region Properties
        public int ChequeID { get { return pChequeID; } set { pChequeID = value; } }
        public string Numero { get { return pNumero; } set { pNumero = value; } }
        public string Titular { get { return pTitular; } set { pTitular = value; } }
        public int BancoID { get { return pBancoID; } set { pBancoID = value; } }
        public double Valor { get { return pValor; } set { pValor = value; } }
        public DateTime Data { get { return pData; } set { pData = value; } }
        public DateTime DataRecepcao { get { return pDataRecepcao; } set { pDataRecepcao = value; } }
        public DateTime DataEntrega { get { return pDataEntrega; } set { pDataEntrega = value; } }
        public string Obs { get { return pObs; } set { pObs = value; } }
        #endregion

        #region ICloneable
        public object Clone()
        {
            return MemberwiseClone();
        }
        #endregion
    }
}
