using System;
using quaviVia.DatabaseSql;

namespace telbeZo
{
    static class Program
    {
        /// <summary>
        /// Loads the local settings (after the database, which holds the DrivePad mode), then runs the
        /// single-instance application, which creates the main window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The local database; a terminal points it at its base station once its status is read.
            Database.SetConnString();
            MainSettings.LoadXmlSettings();

            SingleAppInstance app = new SingleAppInstance();
            // WMI (Win32_Process) exists on Windows only.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                app.KillAppInstanceDifferentUser();
            }
            app.Run(args);
        }
    }
}
