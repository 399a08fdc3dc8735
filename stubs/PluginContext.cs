// Stand-in for the host's plugin SDK: the host sets PluginContext.Log; by default it prints.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Error(string message);
        void Error(string message, Exception exception);
        void Info(string message);
        void Warn(string message);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();
    }

    public class ConsoleLog : ILog
    {
        public void Error(string message) => Console.WriteLine("Error " + message);
        public void Error(string message, Exception exception) => Console.WriteLine("Error " + message + " " + exception);
        public void Info(string message) => Console.WriteLine("Info " + message);
        public void Warn(string message) => Console.WriteLine("Warn " + message);
    }
}
