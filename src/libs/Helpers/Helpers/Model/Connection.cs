/*
 * Holds one ODBC entry's database, host, user and port; Found tells whether it was located.
 */
namespace DrateVio.Tools.Helpers.Model
{
    public class Connection
    {
        public bool Found { get; set; }
        public string Database { get; set; }
        public string Host { get; set; }
        public string Username { get; set; }
        public int Port { get; set; }
    }
}
