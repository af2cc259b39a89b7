using SRODL.Events;
using SRODL.Interfaces.Engine;

namespace SafetyEngine
{
    /// <summary>
    /// The event plumbing shared by the engines: thread-safe subscription (removal by delegate equality)
    /// and raisers for the engine's own thread.
    /// </summary>
    public abstract class EngineBase : IEngineEvents
    {
        #region Fields
        private readonly object pEventsLock = new object();
        private CommandReceivedEventHandler pCommandReceived;
        private CommandSentEventHandler pCommandSent;
        private DataReceivedEventHandler pDataReceived;
        private DataSentEventHandler pDataSent;
        private GSMLevelEventHandler pGSMLevel;
        private NetworkRegistryEventHandler pNetworkRegistry;
        private PositionReceivedEventHandler pPositionReceived;
        #endregion

        #region Subscription
        public void SubscribeCommandReceivedEventHandler(CommandReceivedEventHandler handler) { lock (pEventsLock) pCommandReceived += handler; }
        public void UnsubscribeCommandReceivedEventHandler(CommandReceivedEventHandler handler) { lock (pEventsLock) pCommandReceived -= handler; }
        public void SubscribeCommandSentEventHandler(CommandSentEventHandler handler) { lock (pEventsLock) pCommandSent += handler; }
        public void UnsubscribeCommandSentEventHandler(CommandSentEventHandler handler) { lock (pEventsLock) pCommandSent -= handler; }
        public void SubscribeDataReceivedEventHandler(DataReceivedEventHandler handler) { lock (pEventsLock) pDataReceived += handler; }
        public void UnsubscribeDataReceivedEventHandler(DataReceivedEventHandler handler) { lock (pEventsLock) pDataReceived -= handler; }
        public void SubscribeDataSentEventHandler(DataSentEventHandler handler) { lock (pEventsLock) pDataSent += handler; }
        public void UnsubscribeDataSentEventHandler(DataSentEventHandler handler) { lock (pEventsLock) pDataSent -= handler; }
        public void SubscribeGSMLevelEventHandler(GSMLevelEventHandler handler) { lock (pEventsLock) pGSMLevel += handler; }
        public void UnsubscribeGSMLevelEventHandler(GSMLevelEventHandler handler) { lock (pEventsLock) pGSMLevel -= handler; }
        public void SubscribeNetworkRegistryEventHandler(NetworkRegistryEventHandler handler) { lock (pEventsLock) pNetworkRegistry += handler; }
        public void UnsubscribeNetworkRegistryEventHandler(NetworkRegistryEventHandler handler) { lock (pEventsLock) pNetworkRegistry -= handler; }
        public void SubscribePositionReceivedEventHandler(PositionReceivedEventHandler handler) { lock (pEventsLock) pPositionReceived += handler; }
        public void UnsubscribePositionReceivedEventHandler(PositionReceivedEventHandler handler) { lock (pEventsLock) pPositionReceived -= handler; }
        #endregion

        #region Raising
        protected void OnCommandReceived(string comando) { CommandReceivedEventHandler h; lock (pEventsLock) h = pCommandReceived; if (h != null) h(new CommandReceivedEventArgs(comando)); }
        protected void OnCommandSent(string comando) { CommandSentEventHandler h; lock (pEventsLock) h = pCommandSent; if (h != null) h(new CommandSentEventArgs(comando)); }
        protected void OnDataReceived(string dados) { DataReceivedEventHandler h; lock (pEventsLock) h = pDataReceived; if (h != null) h(new DataReceivedEventArgs(dados)); }
        protected void OnDataSent(string dados) { DataSentEventHandler h; lock (pEventsLock) h = pDataSent; if (h != null) h(new DataSentEventArgs(dados)); }
        protected void OnGSMLevel(int level) { GSMLevelEventHandler h; lock (pEventsLock) h = pGSMLevel; if (h != null) h(new GSMLevelEventArgs(level)); }
        protected void OnNetworkRegistry(string network) { NetworkRegistryEventHandler h; lock (pEventsLock) h = pNetworkRegistry; if (h != null) h(new NetworkRegistryEventArgs(network)); }
        protected void OnPositionReceived(object posicao) { PositionReceivedEventHandler h; lock (pEventsLock) h = pPositionReceived; if (h != null) h(new PositionReceivedEventArgs(posicao)); }
        #endregion
    }
}
