namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' NetworkRegistry event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void NetworkRegistryEventHandler(NetworkRegistryEventArgs e);
}
