// Stand-in for the WizardBase library's WizardControl: a plain UserControl showing one step at a time above a bar
// with Help, Back, Next (Finish on the last step) and Cancel buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    /// <summary>
    /// Wizard: shows the step at <see cref="CurrentStepIndex"/>. Next raises NextButtonClick
    /// before moving (to args.NextStepIndex when set, else to CurrentStepIndex + 1 as it is after
    /// the handler), Back raises BackButtonClick and then goes to CurrentStepIndex - 1; on the
    /// last step Next is the Finish button and raises FinishButtonClick.
    /// </summary>
    public class WizardControl : UserControl
    {
        #region Constants
        private const int BarHeight = 48;
        #endregion

        #region Vars
        private readonly WizardStepCollection pSteps;
        private readonly Panel pBar;
        private readonly Button btnHelp, btnBack, btnNext, btnCancel;
        private bool pBackEnabled = true, pNextEnabled = true;
        private string pNextText = "Next >", pFinishText = "Finish";
        private int pCurrentStepIndex;
        #endregion

        #region Events
        public event WizardNextButtonClickEventHandler NextButtonClick;
        public event WizardClickEventHandler BackButtonClick;
        public event EventHandler CancelButtonClick;
        public event EventHandler FinishButtonClick;
        public event EventHandler HelpButtonClick;
        #endregion

        public WizardControl()
        {
            pSteps = new WizardStepCollection(this);
            pBar = new Panel();
            pBar.Dock = DockStyle.Bottom;
            pBar.Height = BarHeight;
            pBar.Paint += delegate(object sender, PaintEventArgs e) { e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, pBar.Width, 0); };
            btnHelp = AddButton("Help", AnchorStyles.Left, 12);
            btnCancel = AddButton("Cancel", AnchorStyles.Right, 87);
            btnNext = AddButton(pNextText, AnchorStyles.Right, 168);
            btnBack = AddButton("< Back", AnchorStyles.Right, 249);
            btnHelp.Click += delegate { if (HelpButtonClick != null) HelpButtonClick(this, EventArgs.Empty); };
            btnCancel.Click += delegate { if (CancelButtonClick != null) CancelButtonClick(this, EventArgs.Empty); };
            btnNext.Click += delegate { NextStep(); };
            btnBack.Click += delegate { BackStep(); };
            Controls.Add(pBar);
            UpdateButtons();
        }

        /// <summary>Adds a bar button, offset pixels from the left (or from the right, for right anchored ones).</summary>
        private Button AddButton(string text, AnchorStyles side, int offset)
        {
            Button button = new Button();
            button.Text = text;
            button.Size = new Size(75, 23);
            button.Location = new Point(side == AnchorStyles.Left ? offset : pBar.Width - offset, 13);
            button.Anchor = AnchorStyles.Top | side;
            pBar.Controls.Add(button);
            return button;
        }

        #region Properties
        /// <summary>The steps, in order; adding one parents it to the wizard.</summary>
        public WizardStepCollection WizardSteps
        {
            get { return pSteps; }
        }

        /// <summary>Index of the step shown; setting it shows that step at once.</summary>
        public int CurrentStepIndex
        {
            get { return pCurrentStepIndex; }
            set
            {
                pCurrentStepIndex = Math.Max(0, Math.Min(value, pSteps.Count - 1));
                for (int i = 0; i < pSteps.Count; i++)
                {
                    pSteps[i].Visible = i == pCurrentStepIndex;
                }
                UpdateButtons();
            }
        }

        private bool OnLastStep
        {
            get { return pSteps.Count > 0 && pCurrentStepIndex == pSteps.Count - 1; }
        }

        public bool BackButtonEnabled
        {
            get { return pBackEnabled; }
            set { pBackEnabled = value; UpdateButtons(); }
        }

        public bool NextButtonEnabled
        {
            get { return pNextEnabled; }
            set { pNextEnabled = value; UpdateButtons(); }
        }

        public bool CancelButtonEnabled
        {
            get { return btnCancel.Enabled; }
            set { btnCancel.Enabled = value; }
        }

        public bool HelpButtonEnabled
        {
            get { return btnHelp.Enabled; }
            set { btnHelp.Enabled = value; }
        }

        public bool BackButtonVisible
        {
            get { return btnBack.Visible; }
            set { btnBack.Visible = value; }
        }

        public bool NextButtonVisible
        {
            get { return btnNext.Visible; }
            set { btnNext.Visible = value; }
        }

        public bool CancelButtonVisible
        {
            get { return btnCancel.Visible; }
            set { btnCancel.Visible = value; }
        }

        public bool HelpButtonVisible
        {
            get { return btnHelp.Visible; }
            set { btnHelp.Visible = value; }
        }

        public string BackButtonText
        {
            get { return btnBack.Text; }
            set { btnBack.Text = value; }
        }

        public string NextButtonText
        {
            get { return pNextText; }
            set { pNextText = value; UpdateButtons(); }
        }

        public string FinishButtonText
        {
            get { return pFinishText; }
            set { pFinishText = value; UpdateButtons(); }
        }

        public string CancelButtonText
        {
            get { return btnCancel.Text; }
            set { btnCancel.Text = value; }
        }

        public string HelpButtonText
        {
            get { return btnHelp.Text; }
            set { btnHelp.Text = value; }
        }
        #endregion

        #region Methods
        /// <summary>Does what the Next (or, on the last step, Finish) button does.</summary>
        public void NextStep()
        {
            if (OnLastStep)
            {
                if (FinishButtonClick != null)
                {
                    FinishButtonClick(this, EventArgs.Empty);
                }
                return;
            }

            WizardNextButtonClickEventArgs args = new WizardNextButtonClickEventArgs();
            WizardStep leaving = pSteps.Count > 0 ? pSteps[pCurrentStepIndex] : null;
            if (leaving != null)
            {
                leaving.Leaving = true;
            }
            try
            {
                if (NextButtonClick != null)
                {
                    NextButtonClick(this, args);
                }
            }
            finally
            {
                if (leaving != null)
                {
                    leaving.Leaving = false;
                }
            }
            if (!args.Cancel)
            {
                CurrentStepIndex = args.NextStepIndex >= 0 ? args.NextStepIndex : CurrentStepIndex + 1;
            }
        }

        /// <summary>Does what the Back button does.</summary>
        public void BackStep()
        {
            if (pCurrentStepIndex <= 0)
            {
                return;
            }
            if (BackButtonClick != null)
            {
                BackButtonClick(this, new WizardClickEventArgs());
            }
            CurrentStepIndex = CurrentStepIndex - 1;
        }

        private void UpdateButtons()
        {
            btnBack.Enabled = pBackEnabled && pCurrentStepIndex > 0;
            btnNext.Enabled = pNextEnabled;
            btnNext.Text = OnLastStep ? pFinishText : pNextText;
        }
        #endregion

        #region WizardStepCollection
        /// <summary>
        /// The steps of a wizard; adding one parents it to the wizard, filling the area above the
        /// button bar, shown only when it is the current step.
        /// </summary>
        public class WizardStepCollection : List<WizardStep>
        {
            private readonly WizardControl pOwner;

            internal WizardStepCollection(WizardControl owner)
            {
                pOwner = owner;
            }

            public new void Add(WizardStep step)
            {
                base.Add(step);
                // Sized now, before its children are added, so their anchors keep their distances.
                step.Bounds = new Rectangle(0, 0, pOwner.ClientSize.Width, Math.Max(0, pOwner.ClientSize.Height - BarHeight));
                step.Dock = DockStyle.Fill;
                step.Visible = Count - 1 == pOwner.pCurrentStepIndex;
                pOwner.Controls.Add(step);
                step.BringToFront();
                pOwner.UpdateButtons();
            }
        }
        #endregion
    }
}
