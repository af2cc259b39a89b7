// Stand-in for the WizardBase library: arguments of WizardControl.NextButtonClick.
using System;

namespace WizardBase
{
    /// <summary>
    /// Arguments of a Next click, raised before the wizard moves: Cancel keeps the step,
    /// NextStepIndex (when set) is the step to go to.
    /// </summary>
    public class WizardNextButtonClickEventArgs : EventArgs
    {
        #region Vars
        private bool pCancel;
        private int pNextStepIndex = -1;
        #endregion

        #region Properties
        public bool Cancel
        {
            get { return pCancel; }
            set { pCancel = value; }
        }

        /// <summary>Step to go to; -1 (not set) goes to the step after the current one.</summary>
        public int NextStepIndex
        {
            get { return pNextStepIndex; }
            set { pNextStepIndex = value; }
        }
        #endregion
    }
}
