/*
 * Parses the app setting LOG_LEVEL_ plus the application name as an int, so a missing key makes
 * int.Parse throw.
 */
namespace Node.Core.Biz.Objects {
    using System.Configuration;

    public class SystemConfiguration {
        public int GetLoggingLevel(string application) {
            return int.Parse(ConfigurationManager.AppSettings["LOG_LEVEL_" + application]);
        }
    }
}
