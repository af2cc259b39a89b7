using System.Collections.Generic;
using SRODL.ClassDefinition.Dispositivos;

namespace SafetyEngine.Utilities
{
    /// <summary>
    /// Device helpers of the engine.
    /// </summary>
    public interface IUtilities
    {
        /// <summary>
        /// Scans the PC's serial ports for the given modems (keyed by IMEI) and returns the ones found, keyed by IMEI,
        /// with PortaCOM set to the port they answered on.
        /// </summary>
        Dictionary<string, IModem> DetectModemCOM(Dictionary<string, IModem> modems);
    }
}
