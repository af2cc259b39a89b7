using System.Collections;
using SRDAL.ConnectionHelper;
using SRODL.Exceptions.DAL;
using Xunit;

namespace CynoTro.Tests.People
{
    /// <summary>
    /// The connection the settings name, as SROptions tests it, SRMain applies it and SRDBManager lists its tables.
    /// </summary>
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            TestSupport.UseProgramDatabase();
        }

        /// <summary>"Testar" accepts the configured server and refuses a wrong one without changing the settings.</summary>
        [Fact]
        public void TestarLigacaoAcceptsTheSettingsAndRefusesAWrongServer()
        {
            DALConnectionManager.TestarLigacao(DALConnectionManager.ServerName, DALConnectionManager.DatabaseName,
                DALConnectionManager.UserName, DALConnectionManager.Password);
            Assert.Throws<CannotConnectException>(() => DALConnectionManager.TestarLigacao("127.0.0.1:1",
                DALConnectionManager.DatabaseName, DALConnectionManager.UserName, DALConnectionManager.Password));
            Assert.Contains("piloto", DALDatabase.GetTabelas().ToArray());
        }

        /// <summary>Settings applied later are used by the next query: a wrong server gives CannotConnectException.</summary>
        [Fact]
        public void AWrongServerSetLaterMakesQueriesThrowCannotConnect()
        {
            string server = DALConnectionManager.ServerName;
            try
            {
                DALConnectionManager.ServerName = "127.0.0.1:1";
                Assert.Throws<CannotConnectException>(() => new SRBL.Pilotos.BLPiloto().GetAllObjects());
            }
            finally
            {
                DALConnectionManager.ServerName = server;
            }
            Assert.IsType<ArrayList>(new SRBL.Pilotos.BLPiloto().GetAllObjects());
        }
    }
}
