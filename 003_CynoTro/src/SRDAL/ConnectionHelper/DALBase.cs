using System;
using System.Collections;
using MySqlConnector;
using SRODL.Exceptions.DAL;

namespace SRDAL.ConnectionHelper
{
    /// <summary>
    /// Base of the DAL classes: runs parameterised SQL on a connection of its own per call and turns
    /// server errors into the DAL exceptions (CannotConnect, NotInserted, NotUpdated, NotDeleted, DB).
    /// </summary>
    public abstract class DALBase
    {
        #region Constants
        /// <summary>MariaDB: a row is still referenced by a foreign key.</summary>
        private const int ER_ROW_IS_REFERENCED = 1451;
        private const int ER_ROW_IS_REFERENCED_2 = 1217;
        #endregion

        /// <summary>Maps one row of a reader to an entity.</summary>
        protected delegate object RowMapper(MySqlDataReader reader);

        #region Parameters
        /// <summary>A parameter; null becomes NULL.</summary>
        protected static MySqlParameter P(string name, object value)
        {
            return new MySqlParameter(name, value ?? DBNull.Value);
        }

        /// <summary>An id parameter: ids &lt;= 0 (not assigned) become NULL.</summary>
        protected static MySqlParameter PId(string name, int id)
        {
            return new MySqlParameter(name, id > 0 ? (object)id : DBNull.Value);
        }

        /// <summary>A date parameter: DateTime.MinValue (not set) becomes NULL.</summary>
        protected static MySqlParameter PDate(string name, DateTime value)
        {
            return new MySqlParameter(name, value == DateTime.MinValue ? (object)DBNull.Value : value);
        }
        #endregion

        #region Reading
        protected static int GetInt(MySqlDataReader r, string column, int nullValue)
        {
            int i = r.GetOrdinal(column);
            return r.IsDBNull(i) ? nullValue : Convert.ToInt32(r.GetValue(i));
        }

        protected static double GetDouble(MySqlDataReader r, string column, double nullValue)
        {
            int i = r.GetOrdinal(column);
            return r.IsDBNull(i) ? nullValue : Convert.ToDouble(r.GetValue(i));
        }

        protected static string GetString(MySqlDataReader r, string column)
        {
            int i = r.GetOrdinal(column);
            return r.IsDBNull(i) ? "" : Convert.ToString(r.GetValue(i));
        }

        protected static DateTime GetDate(MySqlDataReader r, string column)
        {
            int i = r.GetOrdinal(column);
            return r.IsDBNull(i) ? DateTime.MinValue : r.GetDateTime(i);
        }

        protected static bool GetBool(MySqlDataReader r, string column)
        {
            int i = r.GetOrdinal(column);
            return !r.IsDBNull(i) && Convert.ToBoolean(r.GetValue(i));
        }
        #endregion

        #region Execution
        /// <summary>Runs a query and maps every row; an empty result gives an empty list.</summary>
        protected static ArrayList Query(string sql, RowMapper map, params MySqlParameter[] parameters)
        {
            ArrayList list = new ArrayList();
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlCommand cmd = Command(con, null, sql, parameters))
            {
                try
                {
                    using (MySqlDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                            list.Add(map(r));
                }
                catch (MySqlException ex)
                {
                    throw new DBException(ex.Message, ex);
                }
            }
            return list;
        }

        /// <summary>The first mapped row, or null when there is none.</summary>
        protected static object QueryOne(string sql, RowMapper map, params MySqlParameter[] parameters)
        {
            ArrayList list = Query(sql, map, parameters);
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>The first column of the first row, or null.</summary>
        protected static object Scalar(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
            using (MySqlCommand cmd = Command(con, null, sql, parameters))
            {
                try
                {
                    object o = cmd.ExecuteScalar();
                    return o == DBNull.Value ? null : o;
                }
                catch (MySqlException ex)
                {
                    throw new DBException(ex.Message, ex);
                }
            }
        }

        /// <summary>Runs an INSERT and returns the generated key (0 when the table has none).</summary>
        protected static int Insert(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
                return Insert(con, null, sql, parameters);
        }

        /// <summary>Runs an INSERT inside a caller's connection/transaction.</summary>
        protected static int Insert(MySqlConnection con, MySqlTransaction tr, string sql, params MySqlParameter[] parameters)
        {
            using (MySqlCommand cmd = Command(con, tr, sql, parameters))
            {
                try
                {
                    cmd.ExecuteNonQuery();
                    return (int)cmd.LastInsertedId;
                }
                catch (MySqlException ex)
                {
                    throw new NotInsertedException(ex.Message, ex);
                }
            }
        }

        /// <summary>Runs an UPDATE; NotUpdatedException when it fails or finds no row.</summary>
        protected static void Update(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
                Update(con, null, sql, parameters);
        }

        protected static void Update(MySqlConnection con, MySqlTransaction tr, string sql, params MySqlParameter[] parameters)
        {
            int rows;
            using (MySqlCommand cmd = Command(con, tr, sql, parameters))
            {
                try
                {
                    rows = cmd.ExecuteNonQuery();
                }
                catch (MySqlException ex)
                {
                    throw new NotUpdatedException(ex.Message, ex);
                }
            }
            if (rows == 0)
                throw new NotUpdatedException("The row to update was not found.");
        }

        /// <summary>Runs a DELETE; NotDeletedException when it fails, finds no row or the row is still referenced.</summary>
        protected static void Delete(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection con = DALConnectionManager.GetConnection())
                Delete(con, null, sql, parameters);
        }

        protected static void Delete(MySqlConnection con, MySqlTransaction tr, string sql, params MySqlParameter[] parameters)
        {
            int rows;
            using (MySqlCommand cmd = Command(con, tr, sql, parameters))
            {
                try
                {
                    rows = cmd.ExecuteNonQuery();
                }
                catch (MySqlException ex)
                {
                    throw new NotDeletedException(ex.Message, ex);
                }
            }
            if (rows == 0)
                throw new NotDeletedException("The row to delete was not found.");
        }

        /// <summary>Runs any other statement (e.g. deleting a set that may be empty); DBException when it fails.</summary>
        protected static int Execute(MySqlConnection con, MySqlTransaction tr, string sql, params MySqlParameter[] parameters)
        {
            using (MySqlCommand cmd = Command(con, tr, sql, parameters))
            {
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (MySqlException ex)
                {
                    if (ex.Number == ER_ROW_IS_REFERENCED || ex.Number == ER_ROW_IS_REFERENCED_2)
                        throw new NotDeletedException(ex.Message, ex);
                    throw new DBException(ex.Message, ex);
                }
            }
        }

        private static MySqlCommand Command(MySqlConnection con, MySqlTransaction tr, string sql, MySqlParameter[] parameters)
        {
            MySqlCommand cmd = new MySqlCommand(sql, con, tr);
            if (parameters != null)
                cmd.Parameters.AddRange(parameters);
            return cmd;
        }
        #endregion
    }
}
