using log4net;
using SRODL.Interfaces.SafetyProtocols;

namespace SRODL.Interfaces.Engine
{
    /// <summary>
    /// A serial cable to one unit. All settings are assigned before IniciaServico.
    /// </summary>
    public interface ICOMEngine : IEngineEvents
    {
        /// <summary>Race the received positions are stored for.</summary>
        int ProvaID { get; set; }
        /// <summary>Stage the received positions are stored for.</summary>
        int EtapaID { get; set; }
        /// <summary>Serial port name (e.g. "COM1").</summary>
        string PortaCOM { get; set; }
        /// <summary>The unit's baud rate.</summary>
        int Baudrate { get; set; }
        /// <summary>Logger of the cable traffic.</summary>
        ILog Log { get; set; }
        /// <summary>Handlers tried, in order, to decode what the unit sends.</summary>
        IProtocolHandler[] ProtocolsUsed { get; set; }

        /// <summary>Opens the port and starts reading.</summary>
        void IniciaServico();
        /// <summary>Stops reading and closes the port.</summary>
        void TerminaServico();
        /// <summary>Writes an output (OutputMode.COM) to the unit.</summary>
        void Push(IOutputComunication output);
    }
}
