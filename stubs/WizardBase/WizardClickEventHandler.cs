// Stand-in for the WizardBase library: handler of WizardControl.BackButtonClick.
namespace WizardBase
{
    public delegate void WizardClickEventHandler(WizardControl sender, WizardClickEventArgs args);
}
