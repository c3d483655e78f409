using System;
using Rain.Conf;
using Rain.Report;

namespace RainExample
{
    /// <summary>
    /// What the add-in does at start: choose the configuration from the registry, then report.
    /// Arguments: user action office.
    /// </summary>
    public class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: RainExample.exe user action office");
                return;
            }

            ConfigHelper.InitConfig((message, level) => Console.WriteLine(level + ": " + message));
            Console.WriteLine("PRODUCT_NAME: " + Config.PRODUCT_NAME);
            Console.WriteLine("SERVER_HOST: " + Config.SERVER_HOST);

            InstallationReporter.Report(args[0], args[1], args[2]);
        }
    }
}
