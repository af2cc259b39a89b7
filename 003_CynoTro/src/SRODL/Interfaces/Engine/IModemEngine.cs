using SRODL.ClassDefinition.Dispositivos;

namespace SRODL.Interfaces.Engine
{
    /// <summary>
    /// One GSM modem of the running race (ProvaEngine.ModemCollection).
    /// </summary>
    public interface IModemEngine : IEngineEvents
    {
        /// <summary>The modem this engine drives.</summary>
        IModem Modem { get; }

        /// <summary>Restarts the modem; true on success. Called from a worker thread.</summary>
        bool ReiniciaModem();
    }
}
