namespace SRODL.Interfaces.Engine
{
    /// <summary>
    /// Channel an output is sent on. None and SMS are one value: the screens send SMS as None.
    /// </summary>
    public enum OutputMode
    {
        /// <summary>SMS (the screens' default channel).</summary>
        None = 0,
        SMS = None,
        /// <summary>A command sent over a GSM data call.</summary>
        GSM,
        /// <summary>A route extraction over a GSM data call (serial dump).</summary>
        SERIE,
        /// <summary>A voice call to the unit's SIM (no text).</summary>
        VOICE,
        /// <summary>The unit's open connection to the GPRS server, addressed by UnitID.</summary>
        GPRS,
        /// <summary>An external GPRS route, addressed by UnitID.</summary>
        GPRS_EXTERNAL,
        /// <summary>A serial cable to the unit (COMEngine), addressed by UnitID.</summary>
        COM
    }
}
