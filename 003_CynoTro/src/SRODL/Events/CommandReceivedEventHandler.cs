namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' CommandReceived event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void CommandReceivedEventHandler(CommandReceivedEventArgs e);
}
