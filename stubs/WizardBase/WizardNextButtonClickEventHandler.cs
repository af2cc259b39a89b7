// Stand-in for the WizardBase library: handler of WizardControl.NextButtonClick.
namespace WizardBase
{
    public delegate void WizardNextButtonClickEventHandler(WizardControl sender, WizardNextButtonClickEventArgs args);
}
