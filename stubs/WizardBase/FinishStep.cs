// Stand-in for the WizardBase library: the last step of a wizard (only its background image and controls are shown).
namespace WizardBase
{
    /// <summary>
    /// Last step of a wizard; on it the Next button is the Finish button.
    /// </summary>
    public class FinishStep : WizardStep
    {
    }
}
