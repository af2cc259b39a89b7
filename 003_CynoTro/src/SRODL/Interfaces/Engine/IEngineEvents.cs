using SRODL.Events;

namespace SRODL.Interfaces.Engine
{
    /// <summary>
    /// The events every engine (modem, GPRS server, serial cable) raises. Handlers are removed by
    /// delegate equality (a new delegate over the same method and target removes the old one).
    /// Events are raised on the engine's own thread.
    /// </summary>
    public interface IEngineEvents
    {
        void SubscribeCommandReceivedEventHandler(CommandReceivedEventHandler handler);
        void UnsubscribeCommandReceivedEventHandler(CommandReceivedEventHandler handler);
        void SubscribeCommandSentEventHandler(CommandSentEventHandler handler);
        void UnsubscribeCommandSentEventHandler(CommandSentEventHandler handler);
        void SubscribeDataReceivedEventHandler(DataReceivedEventHandler handler);
        void UnsubscribeDataReceivedEventHandler(DataReceivedEventHandler handler);
        void SubscribeDataSentEventHandler(DataSentEventHandler handler);
        void UnsubscribeDataSentEventHandler(DataSentEventHandler handler);
        void SubscribeGSMLevelEventHandler(GSMLevelEventHandler handler);
        void UnsubscribeGSMLevelEventHandler(GSMLevelEventHandler handler);
        void SubscribeNetworkRegistryEventHandler(NetworkRegistryEventHandler handler);
        void UnsubscribeNetworkRegistryEventHandler(NetworkRegistryEventHandler handler);
        void SubscribePositionReceivedEventHandler(PositionReceivedEventHandler handler);
        void UnsubscribePositionReceivedEventHandler(PositionReceivedEventHandler handler);
    }
}
