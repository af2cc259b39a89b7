using System.Configuration;

namespace CynoTro.Properties
{
    /// <summary>
    /// The program's settings are kept by SRSettingsProvider: Mono's own provider ignores the values of
    /// the program's config file and saves most settings empty.
    /// </summary>
    [SettingsProvider(typeof(SRSettingsProvider))]
    internal sealed partial class Settings
    {
    }
}
