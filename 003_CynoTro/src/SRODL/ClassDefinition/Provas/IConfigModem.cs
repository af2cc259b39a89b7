using System;

namespace SRODL.ClassDefinition.Provas
{
    /// <summary>
    /// A modem used in a race and its operating mode; its key is (ProvaID, DispositivoID).
    /// </summary>
    public interface IConfigModem : ICloneable
    {
        /// <summary>Race.</summary>
        int ProvaID { get; set; }
        /// <summary>Modem (IModem.PK_ID).</summary>
        int DispositivoID { get; set; }
        /// <summary>Operating mode (IModoFuncionamento.PK_ID).</summary>
        int ModoID { get; set; }
    }
}
