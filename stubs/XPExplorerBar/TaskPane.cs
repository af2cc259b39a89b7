// Stand-in for the XPExplorerBar library's TaskPane (a side pane of collapsible groups): a plain scrollable control that
// parents its Expandos and stacks them vertically.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPExplorerBar
{
    /// <summary>
    /// Pane that stacks its <see cref="Expando"/>s from the top, 12 pixels apart.
    /// </summary>
    public class TaskPane : ScrollableControl, ISupportInitialize
    {
        #region Constants
        private const int Spacing = 12;
        #endregion

        #region Vars
        private readonly ExpandoCollection pExpandos;
        private bool pClassicTheme;
        #endregion

        public TaskPane()
        {
            pExpandos = new ExpandoCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.FromArgb(123, 162, 231);
        }

        #region Properties
        /// <summary>The expandos of the pane, top to bottom.</summary>
        public ExpandoCollection Expandos
        {
            get { return pExpandos; }
        }

        internal bool ClassicTheme
        {
            get { return pClassicTheme; }
        }
        #endregion

        #region Methods
        /// <summary>Uses system colours instead of the blue theme.</summary>
        public void UseClassicTheme()
        {
            pClassicTheme = true;
            BackColor = SystemColors.Window;
            foreach (Expando expando in pExpandos)
            {
                expando.Invalidate(true);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int y = AutoScrollPosition.Y + Spacing;
            foreach (Expando expando in pExpandos)
            {
                if (expando.Visible)
                {
                    expando.SetBounds(Spacing, y, ClientSize.Width - 2 * Spacing, expando.Height);
                    y += expando.Height + Spacing;
                }
            }
            base.OnLayout(levent);
        }
        #endregion

        #region ExpandoCollection
        /// <summary>
        /// The expandos of a pane; adding one parents it to the pane.
        /// </summary>
        public class ExpandoCollection : List<Expando>
        {
            private readonly TaskPane pOwner;

            internal ExpandoCollection(TaskPane owner)
            {
                pOwner = owner;
            }

            public new void Add(Expando expando)
            {
                base.Add(expando);
                pOwner.Controls.Add(expando);
                pOwner.PerformLayout();
            }

            public new void AddRange(IEnumerable<Expando> expandos)
            {
                foreach (Expando expando in expandos)
                {
                    Add(expando);
                }
            }
        }
        #endregion
    }
}
