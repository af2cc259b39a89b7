using System;
using System.Collections.Generic;
using SRODL.ClassDefinition.Dispositivos;

namespace SafetyEngine.Utilities
{
    /// <summary>
    /// Detection of the modems on the PC's serial ports.
    /// </summary>
    public class Utilities : IUtilities
    {
        /// <summary>A modem was reached during detection (raised on the detecting thread).</summary>
        public delegate void ProgressStepDelegate(string modem, int totalModems);

        /// <summary>Raised once for every modem reached by DetectModemCOM.</summary>
        public static event ProgressStepDelegate ProgressStepEvent;

        public Dictionary<string, IModem> DetectModemCOM(Dictionary<string, IModem> modems)
        {
            // Talking to the modems (IMEI query per port) is written with the device stand-ins (issue 12).
            throw new NotImplementedException("Modem detection is not available yet.");
        }
    }
}
