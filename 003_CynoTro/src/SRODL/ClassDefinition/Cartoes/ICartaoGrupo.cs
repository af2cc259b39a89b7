using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// The SIM card a device uses in an operator group, and for units the configuration list
    /// (ListaID/ProtocoloID, Int32.MinValue = none) to send them. A device has one card per group.
    /// </summary>
    public interface ICartaoGrupo : ICloneable
    {
        int DispositivoID { get; set; }
        int GrupoID { get; set; }
        int CartaoID { get; set; }
        int ListaID { get; set; }
        int ProtocoloID { get; set; }
    }
}
