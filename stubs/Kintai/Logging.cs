// Stand-in for the maker's framework (Kintai.Logging, also named Garretor.Logging): LoggerFactory
// hands out Microsoft.Extensions.Logging loggers that append to
// <application data folder>/Logs/<yyyy-MM-dd>.log (the folder Config was given, see Kintai.App).
using System;
using System.IO;
using System.Text;
using Kintai.App;
using Microsoft.Extensions.Logging;

namespace Kintai.Logging
{
    public class LoggerFactory
    {
        public static LoggerFactory Instance { get; } = new LoggerFactory();

        protected LoggerFactory()
        {
        }

        public ILogger<T> CreateLogger<T>()
        {
            return new FileLogger<T>();
        }
    }

    internal class FileLogger<T> : ILogger<T>
    {
        private static readonly object fileLock = new object();

        public IDisposable BeginScope<TState>(TState state)
        {
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            return logLevel != LogLevel.None;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            if (!IsEnabled(logLevel))
                return;
            StringBuilder line = new StringBuilder();
            line.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(" [").Append(logLevel).Append("] ")
                .Append(typeof(T).FullName).Append(": ").Append(formatter(state, exception));
            if (exception != null)
                line.AppendLine().Append(exception);
            line.AppendLine();
            string dir = Path.Combine(DefaultAppBuilder.DataFolder, "Logs");
            lock (fileLock)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), line.ToString(), Encoding.UTF8);
            }
        }
    }
}
