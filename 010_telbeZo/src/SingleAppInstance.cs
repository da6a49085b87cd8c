using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace telbeZo
{
    /// <summary>
    /// Runs the app through the Visual Basic application model so a second launch reaches the first
    /// copy instead of opening another window.
    /// </summary>
    class SingleAppInstance : WindowsFormsApplicationBase
    {
        //Constructor
        public SingleAppInstance()
        {
            // Makes a second launch by the same user raise StartupNextInstance in the running copy
            // and then exit.
            IsSingleInstance = true;

            EnableVisualStyles = true;
            // The process ends when the main form closes, even if other forms are still open.
            ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
            StartupNextInstance += new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventHandler(this.SIApp_StartupNextInstance);
        }

        /// <summary>
        /// Called by the base class at startup; the form set here becomes the window whose closing
        /// ends the app.
        /// </summary>
        protected override void OnCreateMainForm()
        {
            MainForm = new MainForm();
        }

        /// <summary>
        /// Runs in the first copy when the app is launched again, on a thread that is not the UI
        /// thread.
        /// </summary>
        protected void SIApp_StartupNextInstance(object sender, Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs eventArgs)
        {
            Action primerPlanoDelegado = () => {
                this.MainForm.Activate();
            };
            // MainForm can still be null if a relaunch arrives before the form is created.
            if (this.MainForm != null)
            {
                // Invoke moves Activate onto the form's UI thread, because Windows Forms controls
                // must only be touched from their own thread.
                this.MainForm.Invoke(primerPlanoDelegado);
            }
        }

        /// <summary>
        /// Ends every process with this executable's name that is owned by a different Windows user
        /// name.
        /// </summary>
        public void KillAppInstanceDifferentUser()
        {
            var filtro = new System.Management.SelectQuery("Win32_Process");
            var searcher = new System.Management.ManagementObjectSearcher(filtro);

            var methodoptions = new System.Management.ManagementOperationObserver();

            foreach (System.Management.ManagementObject oReturn in searcher.Get())
            {
                // Matches on module file name only, ignoring case, so any executable with the same
                // file name also matches.
                if (oReturn["name"].ToString().ToLower() == Process.GetCurrentProcess().MainModule.ModuleName.ToLower())
                {
                    var args = new string[2];

                    // GetOwner fills args in place, with the owner user name in args[0] and the
                    // domain in args[1].
                    oReturn.InvokeMethod("GetOwner", args);

                    string owner = args[0];
                    // Compares the bare user name without the domain, so a same-named account on
                    // another domain counts as the current user.
                    if (owner != System.Environment.UserName)
                    {
                        // Terminate is started asynchronously through the observer, and this
                        // method does not wait for the process to end.
                        oReturn.InvokeMethod(methodoptions, "Terminate", null);
                    }
                }
            }
        }
    }
}
