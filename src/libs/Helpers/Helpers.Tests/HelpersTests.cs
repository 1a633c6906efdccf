/*
 * Checks two helper lookups: connection strings fetched by default or by name, and ODBC connection
 * data read from registry keys that the test first creates under both hives.
 */
using Microsoft.Win32;
using Xunit;

namespace DrateVio.Tools.Helpers.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void GetConnectionStringReadsFirstAndNamed()
        {
            // With no name, the first configured connection string is expected; with a name, the
            // matching entry.
            Assert.Equal("Server=a", hDatabaseTools.GetConnectionString());
            Assert.Equal("Server=b", hDatabaseTools.GetConnectionString("second"));
        }

        [Fact]
        public void GetConnectionDataReadsCurrentUserThenLocalMachine()
        {
            const string path = @"Software\ODBC\ODBC.INI\";
            RegistryKey key = Registry.LocalMachine.CreateSubKey(path + "tLm");
            key.SetValue("Database", "db");
            key.SetValue("Servername", "host");
            key.SetValue("Username", "user");
            key.SetValue("Port", "5432");
            // tBoth exists in both hives, but only its LocalMachine key holds Port; the expected 0
            // shows the CurrentUser key is read instead of merged.
            Registry.LocalMachine.CreateSubKey(path + "tBoth").SetValue("Port", "1");
            Registry.CurrentUser.CreateSubKey(path + "tBoth").SetValue("Database", "cu");

            Model.Connection lm = hOdbc.GetConnectionData("tLm");
            Assert.True(lm.Found);
            Assert.Equal("db", lm.Database);
            Assert.Equal("host", lm.Host);
            Assert.Equal("user", lm.Username);
            Assert.Equal(5432, lm.Port);
            Assert.Equal(0, hOdbc.GetConnectionData("tBoth").Port);
            Assert.False(hOdbc.GetConnectionData("tMissing").Found);
        }
    }
}
