using System.Configuration;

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
                settings = ConfigurationManager.ConnectionStrings[0];
            }
            else
            {
                settings = ConfigurationManager.ConnectionStrings[connectionName];
            }

            return settings.ConnectionString;
        }
    }
}
