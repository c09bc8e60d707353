/*
 * Appends an exception's text, prefixed with the local time, to a file, but only when the level
 * given at construction is 2 or higher.
 */
namespace Node.Core.Logging {
    using System;
    using System.IO;

    public class Logger {
        private string path;
        private int level;

        public Logger(string path, int level) {
            this.path = path;
            this.level = level;
        }

        public void Log(Exception e) {
            if (level >= 2) {
                File.AppendAllText(path, DateTime.Now + " " + e + Environment.NewLine);
            }
        }
    }
}
