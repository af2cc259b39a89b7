/*
 * Holds one deposit row: the race, vehicle and unit it is for, when it was taken, how much, and
 * whether it was paid in cash or by the cheque ChequeID names. The parameterless constructor keeps
 * the unset markers for the caller or DAL to fill, while the full constructor sets every field at
 * once.
 */
using System;

namespace SRODL.ClassDefinition.Recibos
{
    /// <summary>
    /// A deposit of a race participant (table caucao).
    /// </summary>
    public class Caucao : ICaucao
    {
        #region Fields
        /// <summary>
        /// Id fields start at int.MinValue, a negative value that ICaucao reads as none (no unit,
        /// no cheque) until real ids are assigned.
        /// </summary>
        private int pCaucaoID = int.MinValue;
        private int pProvaID = int.MinValue;
        private int pVeiculoID = int.MinValue;
        private int pSafetyBoxID = int.MinValue;
        private bool pOriginal;
        /// <summary>
        /// Field initialisers run before either constructor body, so this is the creation time
        /// unless the full constructor overwrites it.
        /// </summary>
        private DateTime pData = DateTime.Now;
        private double pValor;
        private bool pNumerario;
        private int pChequeID = int.MinValue;
        private string pContacto = "";
        #endregion

        #region Constructors
        public Caucao() { }

        /// <summary>
        /// Arguments go straight into the fields in order with no checks; pass a negative
        /// safetyBoxID or chequeID for none.
        /// </summary>
        public Caucao(int caucaoID, int provaID, int veiculoID, int safetyBoxID, bool original, DateTime data,
            double valor, bool numerario, int chequeID, string contacto)
        {
            pCaucaoID = caucaoID;
            pProvaID = provaID;
            pVeiculoID = veiculoID;
            pSafetyBoxID = safetyBoxID;
            pOriginal = original;
            pData = data;
            pValor = valor;
            pNumerario = numerario;
            pChequeID = chequeID;
            pContacto = contacto;
        }
        #endregion

        #region Properties
        public int CaucaoID { get { return pCaucaoID; } set { pCaucaoID = value; } }
        public int ProvaID { get { return pProvaID; } set { pProvaID = value; } }
        public int VeiculoID { get { return pVeiculoID; } set { pVeiculoID = value; } }
        public int SafetyBoxID { get { return pSafetyBoxID; } set { pSafetyBoxID = value; } }
        public bool Original { get { return pOriginal; } set { pOriginal = value; } }
        public DateTime Data { get { return pData; } set { pData = value; } }
        public double Valor { get { return pValor; } set { pValor = value; } }
        public bool Numerario { get { return pNumerario; } set { pNumerario = value; } }
        public int ChequeID { get { return pChequeID; } set { pChequeID = value; } }
        public string Contacto { get { return pContacto; } set { pContacto = value; } }
        #endregion
    }
}
