/*
 * Adds a pilot number and a last team name to the person data inherited from Pessoa.
 */
using SRODL.ClassDefinition.RecursosHumanos;

namespace SRODL.ClassDefinition.Pilotos
{
    /// <summary>
    /// A pilot (tables pessoa + piloto).
    /// </summary>
    public class Piloto : Pessoa, IPiloto
    {
        #region Fields
        private string pNumeroPiloto = "";
        private string pUltimaEquipa = "";
        #endregion

        #region Constructors
        public Piloto() { }

        public Piloto(int pkID, string nome, string numeroPiloto, string bi, string contribuinte, string morada,
            string telefone, string ultimaEquipa)
        {
            // Person fields go through the inherited Pessoa properties; only the two pilot fields
            // are set directly.
            PK_ID = pkID;
            Nome = nome;
            pNumeroPiloto = numeroPiloto;
            BI = bi;
            Contribuinte = contribuinte;
            Morada = morada;
            Telefone = telefone;
            pUltimaEquipa = ultimaEquipa;
        }
        #endregion

        #region Properties
        public string NumeroPiloto { get { return pNumeroPiloto; } set { pNumeroPiloto = value; } }
        /// <summary>
        /// Has no setter, so only the eight-argument constructor fills it; the empty constructor
        /// leaves it as an empty string.
        /// </summary>
        public string UltimaEquipa { get { return pUltimaEquipa; } }
        #endregion
    }
}
