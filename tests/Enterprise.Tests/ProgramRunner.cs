using System;
using System.IO;
using System.Reflection;

namespace Enterprise.Tests
{
    // Runs a part's own Main, as its command line would, and returns what it printed.
    static class ProgramRunner
    {
        static readonly object ConsoleLock = new object();

        public static string Run(string assemblyName, string typeName, params string[] args)
        {
            var main = Assembly.Load(assemblyName).GetType(typeName, true)
                .GetMethod("Main", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            lock (ConsoleLock)
            {
                var previous = Console.Out;
                var output = new StringWriter();
                Console.SetOut(output);
                try
                {
                    main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { args });
                }
                finally
                {
                    Console.SetOut(previous);
                }
                return output.ToString();
            }
        }
    }
}
