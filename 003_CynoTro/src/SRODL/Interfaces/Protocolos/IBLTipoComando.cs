using SRODL.ClassDefinition.Protocolos;

namespace SRODL.Interfaces.Protocolos
{
    /// <summary>
    /// Reading of the command types (a fixed lookup).
    /// </summary>
    public interface IBLTipoComando : SRBL.IBLStructure
    {
        ITipoComando GetTipoComandoByID(int tipoComandoID);
    }
}
