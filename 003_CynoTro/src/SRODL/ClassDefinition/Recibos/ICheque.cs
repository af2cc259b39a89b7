using System;

namespace SRODL.ClassDefinition.Recibos
{
    /// <summary>
    /// A cheque received as a deposit guarantee.
    /// </summary>
    public interface ICheque : ICloneable
    {
        int ChequeID { get; set; }
        string Numero { get; set; }
        string Titular { get; set; }
        /// <summary>Id of the bank (IBanco.BancoID).</summary>
        int BancoID { get; set; }
        /// <summary>Amount; double.MinValue = no amount.</summary>
        double Valor { get; set; }
        /// <summary>Validity date; DateTime.MinValue = no limit ("Vitalicio").</summary>
        DateTime Data { get; set; }
        DateTime DataRecepcao { get; set; }
        /// <summary>Date it was given back; DateTime.MinValue = not returned.</summary>
        DateTime DataEntrega { get; set; }
        string Obs { get; set; }
    }
}
