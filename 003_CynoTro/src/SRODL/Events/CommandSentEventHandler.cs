namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' CommandSent event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void CommandSentEventHandler(CommandSentEventArgs e);
}
