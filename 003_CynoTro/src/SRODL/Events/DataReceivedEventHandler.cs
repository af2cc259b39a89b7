namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' DataReceived event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void DataReceivedEventHandler(DataReceivedEventArgs e);
}
