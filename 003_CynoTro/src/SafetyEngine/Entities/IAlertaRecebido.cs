using System;

namespace SafetyEngine.Entities
{
    /// <summary>
    /// An alert received from a unit during a race stage, with the position it was sent from; the
    /// description, priority and sound are those of the protocol's alert code.
    /// </summary>
    public interface IAlertaRecebido : ICloneable
    {
        int ProvaID { get; }
        int EtapaID { get; }
        int VeiculoID { get; }
        int SafetyBoxID { get; }
        int ProtocoloID { get; }
        string Valor { get; }
        DateTime Data { get; }
        double Latitude { get; }
        double Longitude { get; }
        double Velocidade { get; }
        double Rumo { get; }
        int Satelites { get; }
        string Descricao { get; }
        int Prioridade { get; }
        string Som { get; }
    }
}
