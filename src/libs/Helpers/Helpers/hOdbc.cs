/*
 * Reads the settings of an ODBC data source name from the Windows registry into a Connection,
 * trying the current user's entries before the machine-wide ones; Found tells callers whether
 * either key existed.
 */
using Microsoft.Win32;

namespace DrateVio.Tools.Helpers
{
    public class hOdbc
    {
        public static Model.Connection GetConnectionData(string dsn)
        {
            Model.Connection _connection = new Model.Connection();
            string _keyPath = string.Format(@"Software\ODBC\ODBC.INI\{0}", dsn);
            _connection.Found = false;

            // Checking CurrentUser first lets a user DSN shadow a system DSN of the same name.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(_keyPath);
            if (regKey == null)
            {
                regKey = Registry.LocalMachine.OpenSubKey(_keyPath);
            }
            if (regKey != null)
            {
                _connection.Database = (string)regKey.GetValue("Database");
                _connection.Host = (string)regKey.GetValue("Servername");
                _connection.Username = (string)regKey.GetValue("Username");
                // A missing Port yields 0; going through ToString parses both string and numeric
                // registry values, so "5432" becomes 5432.
                _connection.Port = int.Parse(regKey.GetValue("Port", 0).ToString());
                _connection.Found = true;
            }

            return _connection;
        }
    }
}
