/*
 * Entry point that runs the service check when the first argument asks for it, otherwise exits
 * silently.
 */
using lordaLor.Services;
using System;

namespace lordaLor
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
                return;

            // Lowercasing and trimming lets "/CS" or " -cs" match too.
            switch (args[0].ToLower().Trim())
            {
                case "/cs":
                case "-cs":
                    CheckServices.CheckAll();
                    break;
                default:
                    break;
            }
        }
    }
}
