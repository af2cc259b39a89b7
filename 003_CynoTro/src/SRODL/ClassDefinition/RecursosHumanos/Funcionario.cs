/*
 * Adds an employee number and hiring date to the person data inherited from Pessoa. Cloning comes
 * from Pessoa.Clone, whose MemberwiseClone copies the runtime type, so these two fields are copied
 * too.
 */
using System;

namespace SRODL.ClassDefinition.RecursosHumanos
{
    /// <summary>
    /// An employee (tables pessoa + funcionario).
    /// </summary>
    public class Funcionario : Pessoa, IFuncionario
    {
        #region Fields
        private string pNumeroFuncionario = "";
        /// <summary>
        /// Today's local date at midnight, captured at construction.
        /// </summary>
        private DateTime pDataContratacao = DateTime.Today;
        #endregion

        #region Constructors
        public Funcionario() { }
        #endregion

        #region Properties
        public string NumeroFuncionario { get { return pNumeroFuncionario; } set { pNumeroFuncionario = value; } }
        /// <summary>Hiring date.</summary>
        public DateTime DataContratacao { get { return pDataContratacao; } set { pDataContratacao = value; } }
        #endregion
    }
}
