using System;

namespace SRODL.ClassDefinition.Recibos
{
    /// <summary>
    /// A deposit (pledge) paid for a participant of a race, by cash or cheque; CaucaoID is the receipt number.
    /// </summary>
    public interface ICaucao
    {
        int CaucaoID { get; set; }
        int ProvaID { get; set; }
        int VeiculoID { get; set; }
        /// <summary>Unit of the participant; negative = none.</summary>
        int SafetyBoxID { get; set; }
        /// <summary>True once the original receipt was printed.</summary>
        bool Original { get; set; }
        DateTime Data { get; set; }
        double Valor { get; set; }
        bool Numerario { get; set; }
        /// <summary>Cheque used; negative = cash.</summary>
        int ChequeID { get; set; }
        string Contacto { get; set; }
    }
}
