using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A race organiser.
    /// </summary>
    public class Organizador : IOrganizador
    {
        #region Fields
        private int pPK_ID;
        private string pNome = "";
        #endregion

        #region Constructors
        /// <summary>An empty instance, filled by the caller or the DAL.</summary>
        public Organizador() { }

        /// <summary>An organiser with its id and name.</summary>
        public Organizador(int id, string nome)
        {
            pPK_ID = id;
            pNome = nome;
        }
        #endregion

        #region Properties
        public int PK_ID { get { return pPK_ID; } set { pPK_ID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        #endregion
    }
}
