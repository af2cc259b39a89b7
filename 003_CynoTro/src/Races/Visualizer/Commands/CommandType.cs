
/*
 * Declares how commands are sent and what kind they are. CommandSendMode gives several names to
 * the same value: None, SMS and GSM are 0; DATA, Data and ByteBlocked are 1; GPRS and GPRS_SERVER
 * are 3; and GPRS_EXTERNAL has three aliases at 5.
 */
namespace CynoTro.Races.Visualizer.Commands
{
    #region Enums

    public enum CommandSendMode
    {
        None = 0,
        SMS = 0,
        DATA = 1,
        VOICE = 2,
        GPRS = 3,
        COM = 4,
        GPRS_EXTERNAL = 5,
        // Names the send buttons use (as in SROngoingRaceAnalyser: SMS, data, GPRS, external GPRS).
        GSM = None,
        Data = DATA,
        ByteBlocked = DATA,
        GPRS_SERVER = GPRS,
        WebService = GPRS_EXTERNAL,
        GPRSExtern = GPRS_EXTERNAL,
        GPRS_SERVER_EXT = GPRS_EXTERNAL,
    }

    /// <summary>
    /// Implicitly numbered from GetPosition (0) through Config (5).
    /// </summary>
    public enum CommandType
    {
        GetPosition = 0,
        ExtractRoute,
        VoiceCall,
        Information,
        UserDefined,
        Config
    }
    #endregion
}
