using System;

namespace SRODL.ClassDefinition
{
    /// <summary>
    /// An alert of a unit's protocol switched on or off for that unit in a race; the key is
    /// (ProvaID, SafetyBoxID, Valor).
    /// </summary>
    public interface IAlertasProva : ICloneable
    {
        int ProvaID { get; set; }
        int SafetyBoxID { get; set; }
        int ProtocoloID { get; set; }
        string Valor { get; set; }
        bool Activo { get; set; }
    }
}
