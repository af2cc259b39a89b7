using SRODL.ClassDefinition.Dispositivos;

namespace SRODL.Interfaces.Dispositivos
{
    /// <summary>
    /// Business logic of the device marks.
    /// </summary>
    public interface IBLMarca : SRBL.IBLStructure
    {
        IMarca GetMarcaByID(int marcaID);
    }
}
