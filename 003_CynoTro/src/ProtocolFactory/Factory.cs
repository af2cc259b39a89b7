using System;
using SRODL.Interfaces.SafetyProtocols;

namespace ProtocolFactory
{
    /// <summary>
    /// Hands out the handlers of the unit protocols. IProtocolo.Handler stores a SafetyVersions value.
    /// </summary>
    public static class Factory
    {
        /// <summary>
        /// The protocol handlers the program knows; the int values are stored in protocolo.handler,
        /// and the names are listed (in this order, the first being the default) in the protocol editor.
        /// </summary>
        public enum SafetyVersions
        {
            SafetyHost2010 = 0
        }

        /// <summary>The handler of a protocol version.</summary>
        public static IProtocolHandler GetProtocolHandler(SafetyVersions version)
        {
            switch (version)
            {
                case SafetyVersions.SafetyHost2010:
                    return new SafetyHost2010();
            }
            throw new ArgumentOutOfRangeException("version", version, "Protocolo desconhecido.");
        }

        /// <summary>One handler of every known version, in declaration order (a cable link tries them all).</summary>
        public static IProtocolHandler[] GetProtocolArray()
        {
            Array versions = Enum.GetValues(typeof(SafetyVersions));
            IProtocolHandler[] handlers = new IProtocolHandler[versions.Length];
            for (int i = 0; i < versions.Length; i++)
                handlers[i] = GetProtocolHandler((SafetyVersions)versions.GetValue(i));
            return handlers;
        }
    }
}
