// Stand-in for the maker's framework (Kintai.App, also named Garretor.App): the process-wide app
// builder. Config keeps the command line and the application data folder for the logger and the
// data bus; AddDataBus sets up the bus that DataBusManager<T>.Start opens.
using System;
using System.IO;
using Garretor.App.DataBus;

namespace Kintai.App
{
    public interface IAppBuilder
    {
        // Either argument left null keeps what an earlier Config call set.
        IAppBuilder Config(string[] args = null, string appDataPath = null);

        IAppBuilder AddDataBus(Action<DataBusOptions> configure);
    }

    public class DefaultAppBuilder : IAppBuilder
    {
        internal static string[] Args = new string[0];
        internal static string AppDataPath;

        public IAppBuilder Config(string[] args = null, string appDataPath = null)
        {
            if (args != null)
                Args = args;
            if (appDataPath != null)
                AppDataPath = appDataPath;
            return this;
        }

        public IAppBuilder AddDataBus(Action<DataBusOptions> configure)
        {
            DataBusOptions options = DataBusOptions.FromArgs(Args);
            configure(options);
            DataBusOptions.Current = options;
            return this;
        }

        // The application data folder: the one given to Config, else the AppDomain's
        // "DataDirectory", else the working directory. Backslashes become the host's separator.
        internal static string DataFolder
        {
            get
            {
                string path = AppDataPath ?? AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(path))
                    path = Directory.GetCurrentDirectory();
                return HostPath(path);
            }
        }

        internal static string HostPath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
