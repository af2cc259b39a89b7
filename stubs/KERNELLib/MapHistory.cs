// Stand-in for the map engine's KERNELLib type library: the view history of AxmapControl (AxmapControl.History).
using System.Collections.Generic;
using AxKERNELLib;

namespace KERNELLib
{
    /// <summary>
    /// The views (logical rectangles) the map has shown, to go back and forward through.
    /// </summary>
    public class MapHistory
    {
        #region Vars
        private readonly AxmapControl pMap;
        private readonly List<double[]> pViews = new List<double[]>();
        private int pIndex = -1;
        #endregion

        internal MapHistory(AxmapControl map)
        {
            pMap = map;
        }

        /// <summary>
        /// Moves steps views back (negative) or forward (positive); with onlyCheck only tells
        /// whether that view exists.
        /// </summary>
        public bool Move(int steps, bool onlyCheck)
        {
            Record(pMap.GetView());
            int target = pIndex + steps;
            if (target < 0 || target >= pViews.Count)
            {
                return false;
            }
            if (!onlyCheck)
            {
                pIndex = target;
                pMap.SetView(pViews[target]);
            }
            return true;
        }

        /// <summary>Records the view when it differs from the current one, dropping the forward views.</summary>
        internal void Record(double[] view)
        {
            if (pIndex >= 0 && SameView(pViews[pIndex], view))
            {
                return;
            }
            pViews.RemoveRange(pIndex + 1, pViews.Count - pIndex - 1);
            pViews.Add(view);
            pIndex = pViews.Count - 1;
        }

        private static bool SameView(double[] a, double[] b)
        {
            for (int i = 0; i < 4; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
