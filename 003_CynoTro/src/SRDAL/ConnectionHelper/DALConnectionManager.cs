using System;
using MySqlConnector;
using SRODL.Exceptions.DAL;

namespace SRDAL.ConnectionHelper
{
    /// <summary>
    /// Holds the database settings and opens connections to the MariaDB server. The connection string is
    /// built from the four properties on every open, so changed settings apply to the next connection.
    /// </summary>
    public static class DALConnectionManager
    {
        #region Properties
        /// <summary>Server as "host" or "host:port".</summary>
        public static string ServerName { get; set; }
        public static string DatabaseName { get; set; }
        public static string UserName { get; set; }
        public static string Password { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Opens a new (pooled) connection with the current settings; CannotConnectException when it fails.
        /// </summary>
        public static MySqlConnection GetConnection()
        {
            return Open(ServerName, DatabaseName, UserName, Password);
        }

        /// <summary>
        /// Checks that a connection can be opened with the given values, without changing the settings.
        /// </summary>
        public static void TestarLigacao(string server, string database, string user, string password)
        {
            using (Open(server, database, user, password)) { }
        }

        private static MySqlConnection Open(string server, string database, string user, string password)
        {
            MySqlConnection con = null;
            try
            {
                if (String.IsNullOrEmpty(server))
                    throw new ArgumentException("No database server is set.", "DBService");
                MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
                string[] hostPort = server.Split(':');
                csb.Server = hostPort[0];
                if (hostPort.Length > 1)
                    csb.Port = UInt32.Parse(hostPort[1]);
                csb.Database = database ?? "";
                csb.UserID = user ?? "";
                csb.Password = password ?? "";
                csb.CharacterSet = "utf8mb4";
                csb.ConnectionTimeout = 5;
                csb.SslMode = MySqlSslMode.None;
                con = new MySqlConnection(csb.ConnectionString);
                con.Open();
                return con;
            }
            catch (Exception ex)
            {
                if (con != null)
                    con.Dispose();
                throw new CannotConnectException(ex.Message, ex);
            }
        }
        #endregion
    }
}
