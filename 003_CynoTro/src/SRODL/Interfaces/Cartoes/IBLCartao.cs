using SRODL.ClassDefinition.Cartoes;

namespace SRODL.Interfaces.Cartoes
{
    /// <summary>
    /// Business logic of the SIM cards.
    /// </summary>
    public interface IBLCartao : SRBL.IBLStructure
    {
        ICartaoSIM GetCartaoByID(int cartaoID);
        void InserirGama(string primeiroNumero, int quantidade, string prefixoNome, int primeiroNumeroNome, bool hasPin, string pin, int statusID);
    }
}
