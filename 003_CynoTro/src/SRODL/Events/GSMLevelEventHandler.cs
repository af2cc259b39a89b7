namespace SRODL.Events
{
    /// <summary>
    /// Handler of the engines' GSMLevel event (single argument, as the log windows subscribe).
    /// </summary>
    public delegate void GSMLevelEventHandler(GSMLevelEventArgs e);
}
