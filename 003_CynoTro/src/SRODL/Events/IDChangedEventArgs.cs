using System;
using System.Collections;

namespace SRODL.Events
{
    /// <summary>
    /// The GPRS engine's table of connected units changed (a unit connected, identified itself or dropped).
    /// </summary>
    public class IDChangedEventArgs : EventArgs
    {
        #region Fields
        private readonly Hashtable pDataSource;
        #endregion

        #region Constructors
        /// <param name="dataSource">A fresh snapshot: keys are boxed long connection ids, values the string UnitIDs.</param>
        public IDChangedEventArgs(Hashtable dataSource)
        {
            pDataSource = dataSource;
        }
        #endregion

        #region Properties
        /// <summary>Connection id (long) to UnitID (string) of every unit connected now; never changed after it is raised.</summary>
        public Hashtable DataSource { get { return pDataSource; } }
        #endregion
    }
}
