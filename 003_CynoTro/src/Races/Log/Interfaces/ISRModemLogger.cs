/*
 * Declares an internal interface exposing a single read-only integer modem operation mode.
 */
namespace CynoTro.Races.Log.Interfaces
{
    interface ISRModemLogger
    {
        int ModemOperationMode { get; }
    }
}
