using log4net.Core;

namespace CynoTro.Logger
{
    /// <summary>
    /// ISRLog over a log4net logger.
    /// </summary>
    internal class SRLog : LogImpl, ISRLog
    {
        public SRLog(ILogger logger) : base(logger)
        {
        }
    }
}
