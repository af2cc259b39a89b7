/*
 * Holds one configuration list row, linking a list id and name to a protocol and an operator
 * group. Built empty, its ids stay int.MinValue and its name stays empty until set. The
 * four-argument constructor fills all of them at once.
 */
using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// A configuration list of a protocol and an operator group.
    /// </summary>
    public class ListaConfiguracoes : IListaConfiguracoes
    {
        #region Fields
        private int pListaID = int.MinValue;
        private int pProtocoloID = int.MinValue;
        private int pGrupoOperadorID = int.MinValue;
        private string pNome = "";
        #endregion

        #region Constructors
        public ListaConfiguracoes() { }

        public ListaConfiguracoes(int listaID, int protocoloID, int grupoOperadorID, string nome)
        {
            pListaID = listaID;
            pProtocoloID = protocoloID;
            pGrupoOperadorID = grupoOperadorID;
            pNome = nome;
        }
        #endregion

        #region Properties
        public int ListaID { get { return pListaID; } set { pListaID = value; } }
        public int ProtocoloID { get { return pProtocoloID; } set { pProtocoloID = value; } }
        public int GrupoOperadorID { get { return pGrupoOperadorID; } set { pGrupoOperadorID = value; } }
        public string Nome { get { return pNome; } set { pNome = value; } }
        #endregion

        #region ICloneable
        /// <summary>
        /// Copies all four fields. They are ints and a string, so changes to the copy leave the
        /// original as it was.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        #endregion
    }
}
