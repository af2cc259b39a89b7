using System;
using System.Collections;

namespace SRDAL.ConnectionHelper
{
    /// <summary>
    /// What the database of the current connection settings holds.
    /// </summary>
    public class DALDatabase : DALBase
    {
        /// <summary>
        /// The names of the database's tables (SHOW TABLES), as strings.
        /// </summary>
        public static ArrayList GetTabelas()
        {
            return Query("SHOW TABLES", r => r.GetString(0));
        }
    }
}
