/*
 * Carries the value that one configuration list assigns to one parameter of one command of a
 * protocol. The four ids are fixed when the object is built, and only Valor can change afterwards.
 */
namespace SRODL.ClassDefinition
{
    /// <summary>
    /// The value a configuration list gives to one command parameter.
    /// </summary>
    public class ConfiguracaoParametro : IConfiguracaoParametro
    {
        #region Fields
        /// <summary>
        /// These fields have no initialisers and are set only in the constructor. The ids together
        /// identify which parameter the value belongs to.
        /// </summary>
        private int pListaID;
        private int pComandoID;
        private int pProtocoloID;
        private int pParametroID;
        private string pValor;
        #endregion

        #region Constructors
        /// <summary>
        /// This is the only constructor, so every instance must be given its four ids and a value
        /// up front.
        /// </summary>
        public ConfiguracaoParametro(int listaID, int comandoID, int protocoloID, int parametroID, string valor)
        {
            pListaID = listaID;
            pComandoID = comandoID;
            pProtocoloID = protocoloID;
            pParametroID = parametroID;
            pValor = valor;
        }
        #endregion

        #region Properties
        public int ListaID { get { return pListaID; } }
        public int ComandoID { get { return pComandoID; } }
        public int ProtocoloID { get { return pProtocoloID; } }
        public int ParametroID { get { return pParametroID; } }
        /// <summary>
        /// Valor is the only setter, so editing a parameter never changes which parameter it
        /// belongs to. It holds whatever string was given and may be null.
        /// </summary>
        public string Valor { get { return pValor; } set { pValor = value; } }
        #endregion
    }
}
