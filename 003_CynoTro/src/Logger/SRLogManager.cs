using System;
using System.Collections.Generic;
using log4net;
using log4net.Config;

namespace CynoTro.Logger
{
    /// <summary>
    /// Hands out the program's loggers. Called from field initialisers of every form, so it is cheap
    /// and never throws, even before Configure runs (log4net stays silent until then).
    /// </summary>
    public static class SRLogManager
    {
        #region Constants
        private const string COMMON_LOGGER = "CynoTro";
        #endregion

        private static readonly Dictionary<string, ISRLog> pLoggers = new Dictionary<string, ISRLog>();

        /// <summary>
        /// Loads the log4net section of the program's configuration file (a file log beside the program).
        /// </summary>
        public static void Configure()
        {
            try
            {
                XmlConfigurator.Configure();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The logger shared by the whole program.
        /// </summary>
        public static ISRLog GetCommonLogger()
        {
            return GetDeviceLogger(COMMON_LOGGER);
        }

        /// <summary>
        /// A named logger for one device channel (e.g. "COMLogger").
        /// </summary>
        public static ISRLog GetDeviceLogger(string name)
        {
            lock (pLoggers)
            {
                ISRLog log;
                if (!pLoggers.TryGetValue(name, out log))
                {
                    log = new SRLog(LogManager.GetLogger(typeof(SRLogManager).Assembly, name).Logger);
                    pLoggers.Add(name, log);
                }
                return log;
            }
        }
    }
}
