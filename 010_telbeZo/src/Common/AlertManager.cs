/*
 * Closes the alert windows open in a DevExpress alert control, looping over an array copy of its
 * form list so that closing a form cannot change the collection being iterated.
 */
using quaviVia.Settings;
using DevExpress.XtraBars.Alerter;
using System.Linq;

namespace telbeZo.Common
{
    class AlertManager
    {

        public static void CloseForms(AlertControl alertControl) {
            try
            {
                if (alertControl.AlertFormList.Count > 0)
                {
                    foreach (AlertForm alert in alertControl.AlertFormList.ToArray())
                    {
                        alert.Close();
                    }
                }
            }
            catch
            {
                
            }
        }
    }
}
