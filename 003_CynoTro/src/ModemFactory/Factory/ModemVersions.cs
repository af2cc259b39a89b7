namespace ModemFactory.Factory
{
    /// <summary>
    /// The modem drivers the engine knows; the int values are stored in modem.handler, and the names are
    /// listed (in this order, the first being the default) in the modem editor.
    /// </summary>
    public enum ModemVersions
    {
        /// <summary>A GSM modem driven with standard AT commands.</summary>
        GenericoAT = 0
    }
}
