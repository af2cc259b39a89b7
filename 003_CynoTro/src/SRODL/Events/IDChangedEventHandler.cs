namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' IDChanged event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void IDChangedEventHandler(IDChangedEventArgs e);
}
