// Stand-in for the WizardBase library: arguments of WizardControl.BackButtonClick.
using System;

namespace WizardBase
{
    /// <summary>
    /// Arguments of a wizard button click.
    /// </summary>
    public class WizardClickEventArgs : EventArgs
    {
    }
}
