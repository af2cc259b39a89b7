/*
 * Keeps one multicast delegate per engine event behind a single lock, with paired subscribe and
 * unsubscribe methods and protected raisers for subclasses such as GPRSEngine and ModemEngine.
 * Each raiser copies its delegate under the lock and hands the call to Lancar. Lancar posts the
 * call to the SynchronizationContext captured when the instance was built, or runs it at once on
 * the raising thread when there was none. A handler's exception is caught inside that callback and
 * logged, so it never unwinds the engine thread.
 */
using System;
using System.Threading;
using CynoTro.Logger;
using SRODL.Events;
using SRODL.Interfaces.Engine;

namespace SafetyEngine
{
    /// <summary>
    /// The event plumbing shared by the engines: thread-safe subscription (removal by delegate equality) and
    /// raisers. Events are posted to the synchronization context the engine was created on (the UI thread: the log
    /// windows touch their lists in the handlers), or raised on the engine's thread when there is none.
    /// </summary>
    public abstract class EngineBase : IEngineEvents
    {
        #region Fields
        /// <summary>
        /// One lock guards all seven delegate fields: every subscribe, unsubscribe and raiser
        /// snapshot takes it, so a raise sees either the old or the new invocation list, never a
        /// mix.
        /// </summary>
        private readonly object pEventsLock = new object();
        private CommandReceivedEventHandler pCommandReceived;
        private CommandSentEventHandler pCommandSent;
        private DataReceivedEventHandler pDataReceived;
        private DataSentEventHandler pDataSent;
        private GSMLevelEventHandler pGSMLevel;
        private NetworkRegistryEventHandler pNetworkRegistry;
        private PositionReceivedEventHandler pPositionReceived;
        /// <summary>
        /// Captured by the field initialiser, so it is the context of the thread that runs the
        /// constructor; an engine built on a thread with no context gets null here, and its
        /// handlers then run synchronously on whichever engine thread raises the event.
        /// </summary>
        private readonly SynchronizationContext pContexto = SynchronizationContext.Current;
        /// <summary>
        /// Used only to record exceptions thrown by subscribers.
        /// </summary>
        private readonly ISRLog pLogEventos = SRLogManager.GetCommonLogger();
        #endregion

        #region Subscription
        public void SubscribeCommandReceivedEventHandler(CommandReceivedEventHandler handler) { lock (pEventsLock) pCommandReceived += handler; }
        /// <summary>
        /// Removal follows Delegate.Remove: the last matching occurrence goes, an unknown handler
        /// leaves the list unchanged, and a handler subscribed twice runs twice per event until it
        /// is removed twice.
        /// </summary>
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
        /// <summary>
        /// The delegate is read under the lock and invoked outside it, so a handler that subscribes
        /// or unsubscribes cannot deadlock; changes made after the snapshot only affect later
        /// raises.
        /// </summary>
        protected internal void OnCommandReceived(string comando) { CommandReceivedEventHandler h; lock (pEventsLock) h = pCommandReceived; if (h != null) Lancar(() => h(new CommandReceivedEventArgs(comando))); }
        protected internal void OnCommandSent(string comando) { CommandSentEventHandler h; lock (pEventsLock) h = pCommandSent; if (h != null) Lancar(() => h(new CommandSentEventArgs(comando))); }
        protected internal void OnDataReceived(string dados) { DataReceivedEventHandler h; lock (pEventsLock) h = pDataReceived; if (h != null) Lancar(() => h(new DataReceivedEventArgs(dados))); }
        protected internal void OnDataSent(string dados) { DataSentEventHandler h; lock (pEventsLock) h = pDataSent; if (h != null) Lancar(() => h(new DataSentEventArgs(dados))); }
        protected internal void OnGSMLevel(int level) { GSMLevelEventHandler h; lock (pEventsLock) h = pGSMLevel; if (h != null) Lancar(() => h(new GSMLevelEventArgs(level))); }
        protected internal void OnNetworkRegistry(string network) { NetworkRegistryEventHandler h; lock (pEventsLock) h = pNetworkRegistry; if (h != null) Lancar(() => h(new NetworkRegistryEventArgs(network))); }
        /// <summary>
        /// The position is passed on as an untyped object, exactly as the engine supplied it.
        /// </summary>
        protected internal void OnPositionReceived(object posicao) { PositionReceivedEventHandler h; lock (pEventsLock) h = pPositionReceived; if (h != null) Lancar(() => h(new PositionReceivedEventArgs(posicao))); }

        /// <summary>Runs a handler call on the engine's context; a handler's failure is logged, not passed to the engine.</summary>
        protected void Lancar(Action chamada)
        {
            // The try/catch sits inside the callback so it protects whichever thread finally runs
            // it: the context's thread when posted, the engine's thread otherwise.
            SendOrPostCallback c = delegate
            {
                try { chamada(); }
                catch (Exception ex) { pLogEventos.Error("Exception in an engine event handler.", ex); }
            };
            // Post is asynchronous, so with a context the raiser returns before any handler has
            // run and the engine thread never waits on the UI.
            if (pContexto != null)
                pContexto.Post(c, null);
            else
                c(null);
        }
        #endregion
    }
}
