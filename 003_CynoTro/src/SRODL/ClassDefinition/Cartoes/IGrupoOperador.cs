using System;

namespace SRODL.ClassDefinition.Cartoes
{
    /// <summary>
    /// An operator's group of SIM cards (a race uses one): its country code and SMS centre.
    /// </summary>
    public interface IGrupoOperador : ICloneable
    {
        int PK_ID { get; set; }
        string Description { get; set; }
        int IndicativoID { get; set; }
        string Smsc { get; set; }
    }
}
