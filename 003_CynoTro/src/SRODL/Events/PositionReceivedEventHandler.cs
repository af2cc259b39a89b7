namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' PositionReceived event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void PositionReceivedEventHandler(PositionReceivedEventArgs e);
}
