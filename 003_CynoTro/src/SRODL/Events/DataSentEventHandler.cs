namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' DataSent event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void DataSentEventHandler(DataSentEventArgs e);
}
