// Replaces ProjectBase.Tools.Logging.Logger, the logging library the parts use: one line a message,
// with its level, written to the console unless another writer is given.
using System;
using System.IO;

namespace ProjectBase.Tools.Logging
{
    public class Logger
    {
        private readonly TextWriter _writer;

        public Logger() : this(Console.Out)
        {
        }

        public Logger(TextWriter writer)
        {
            _writer = writer;
        }

        public void LogDebug(string message)
        {
            Write("DEBUG", message);
        }

        public void LogError(Exception exception)
        {
            Write("ERROR", exception.ToString());
        }

        public void LogCritical(Exception exception)
        {
            Write("CRITICAL", exception.ToString());
        }

        private void Write(string level, string message)
        {
            lock (_writer)
            {
                _writer.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}", DateTime.Now, level, message);
                _writer.Flush();
            }
        }
    }
}
