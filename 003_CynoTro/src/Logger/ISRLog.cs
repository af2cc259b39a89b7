using log4net;

namespace CynoTro.Logger
{
    /// <summary>
    /// The program's logger: a log4net logger, so it can be kept in an ILog field.
    /// </summary>
    public interface ISRLog : ILog
    {
    }
}
