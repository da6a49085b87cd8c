/*
 * Hooks the application's install and uninstall lifecycle. Before uninstall it stops "telbeZo".
 * During install it runs the database patch step. After install it grants folder permissions and
 * applies the manifest to "telbeZo.exe".
 */
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.ComponentModel;
using System.ServiceProcess;
using quaviVia.Installer;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace InstallTerminal
{
    /// <summary>
    /// RunInstaller(true) lets installation tools such as InstallUtil find and run this installer.
    /// </summary>
    [RunInstaller(true)]
    public class InstallMain : Installer
    {
        private IContainer components;

        public InstallMain()
        {
            InitializeComponent();
        }


        protected override void OnBeforeUninstall(IDictionary savedState)
        {
            base.OnBeforeUninstall(savedState);

            InstallUtils.StopApp("telbeZo");
        }


        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            bool isOk;
            // The boolean result and the out flag are not read here.
            Patch.PatchDatabase.Patch(out isOk);
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);

            InstallUtils.AddFullPermissionAppFolder();

            InstallUtils.ElevateApp("telbeZo.exe.manifest", "telbeZo.exe");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
