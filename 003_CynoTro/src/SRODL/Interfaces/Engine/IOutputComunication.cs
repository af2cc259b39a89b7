using SRODL.Enums;
using SRODL.Interfaces.SafetyProtocols;

namespace SRODL.Interfaces.Engine
{
    /// <summary>
    /// One ready-to-send output queued on an engine (ProvaEngine.Push/PushConfig, ICOMEngine.Push).
    /// </summary>
    public interface IOutputComunication
    {
        /// <summary>Channel to send it on.</summary>
        OutputMode Modo { get; }
        /// <summary>Type of command, written to the communication log.</summary>
        TipoComandoEnum TipoComando { get; }
        /// <summary>The encoded command text ("" for a voice call).</summary>
        string Comando { get; }
        /// <summary>International number without "+" (SMS, data, voice) or the unit's UnitID (GPRS, GPRS_EXTERNAL, COM).</summary>
        string Destino { get; }
        /// <summary>Handler of the unit's protocol, which decodes the reply; null for a voice call.</summary>
        IProtocolHandler Handler { get; }
    }
}
