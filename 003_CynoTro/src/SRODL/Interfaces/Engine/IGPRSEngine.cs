using SRODL.Events;

namespace SRODL.Interfaces.Engine
{
    /// <summary>
    /// The TCP server the units connect to over GPRS (ProvaEngine.GPRSEngine).
    /// </summary>
    public interface IGPRSEngine : IEngineEvents
    {
        /// <summary>Raised with a fresh table of connected units whenever one connects, identifies itself or drops.</summary>
        void SubscribeIDChangedEventHandler(IDChangedEventHandler handler);
        void UnsubscribeIDChangedEventHandler(IDChangedEventHandler handler);

        /// <summary>Restarts the server; true on success.</summary>
        bool ReiniciaServico();
    }
}
