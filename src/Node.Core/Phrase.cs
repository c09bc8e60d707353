/*
 * Static log path and level shared across the application domain, which the start test reads.
 */
namespace Node.Core {
    public static class Phrase {
        public static string LoggerPath;
        public static int LoggerLevel;
    }
}
