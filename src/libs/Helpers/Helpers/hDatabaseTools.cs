/*
 * Reads a connection string from the application configuration, either by the given name or, when
 * none is given, the first declared entry.
 */
using System.Configuration;
using System.Linq;

namespace DrateVio.Tools.Helpers
{
    public class hDatabaseTools
    {
        public static string GetConnectionString()
        {
            return GetConnectionString(string.Empty);
        }

        public static string GetConnectionString(string connectionName)
        {
            ConnectionStringSettings settings;

            if (string.IsNullOrEmpty(connectionName))
            {
                // Null or empty names land here; IsPresent keeps only entries actually declared in
                // the loaded configuration, and First throws if none are.
                settings = ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().First(s => s.ElementInformation.IsPresent);
            }
            else
            {
                settings = ConfigurationManager.ConnectionStrings[connectionName];
            }

            return settings.ConnectionString;
        }
    }
}
