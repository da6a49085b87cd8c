/*
 * Polls a MySQL database for a consent request and a notification addressed to this location and
 * user, and shows each one as a modal dialog through the parent control. Start runs the consent
 * check and one notification check on a background task, then enables a 12-hour timer whose
 * Elapsed handler repeats only the notification check. Each query opens its own connection through
 * GetConnection and closes it afterwards. An unreachable database or a failed query yields default
 * data, so no dialog appears. Declining consent, or closing a notification flagged killApp, exits
 * the application.
 */
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using telbeZo.Modules.Notifications;
using Devart.Data.MySql;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;


namespace telbeZo.Models.Notifications
{
    class NotificationsModel:IDisposable
    {
        #region NotificationData
        /// <summary>
        /// Holds the first row of a notification check. launchNotification requires the show flag
        /// plus a non-empty title and message.
        /// </summary>
        class NotificationData
        {
            public bool showNotification = false;
            public string title = "";
            public string message = "";
            public bool killApp = false;
            public bool isHtmlMessage = false;
            public bool launchNotification
            {
                get
                {
                    return this.showNotification && !string.IsNullOrEmpty(title) && !string.IsNullOrEmpty(message);
                }
            }
        }
        #endregion
        #region GdprData
        class GdprData
        {
            public bool showNotification = false;
        }
        #endregion

        #region Variables
        private System.Timers.Timer timer;
        /// <summary>
        /// Keeps CheckNotification from running again while a check is already under way, for
        /// example when a timer tick arrives during the startup check.
        /// </summary>
        private bool runningNotification;
        private Control parentControl;
        #endregion

        public NotificationsModel(Control parentControl)
        {
            this.parentControl = parentControl;
            timer = new System.Timers.Timer();
            // 12*60*60*1000 = 43,200,000 ms. Elapsed is raised on a thread-pool thread, which is
            // why the dialogs below go through parentControl.SafeInvoke.
            timer.Interval = 12*60*60*1000; //12 hours;
            timer.Elapsed += (param0, param1) => { CheckNotification(); };
        }
        public void Start()
        {
            // The first checks run off the caller's thread, consent before notification. Any
            // exception is swallowed, so a failure here does not affect the caller.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    CheckGdprData();
                    CheckNotification();
                }
                catch
                {
                }
            });
            try
            {
                // Calling Start again leaves a running timer as it is, but still triggers an
                // immediate round of checks.
                if (!timer.Enabled)
                {
                    timer.Start();
                }
            }
            catch { }
        }
        public void Stop()
        {
            timer.Stop();
        }
        public void Dispose()
        {
            timer.Dispose();
        }

        private void CheckGdprData()
        {
            GdprData gData = GetGdprData();
            LaunchGdprData(gData);
        }
        private GdprData GetGdprData()
        {
            GdprData gData = new GdprData();
            MySqlConnectionEx conn = GetConnection();
            if (conn == null)
            {
                return gData;
            }

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = conn;
            cmd.CommandText = "CALL CC_Agreement_Get (:locationGuid, :userGuid)";
            AddGuidParameters(cmd);
            try
            {
                // A scalar equal to 1 means the consent dialog must be shown. Any other value, or
                // a query error, means it is not shown.
                gData.showNotification = Conversion.ToInteger(cmd.ExecuteScalar(), 0) == 1;
            }
            catch
            {
                gData.showNotification = false;
            }
            conn.Close();
            return gData;
        }
        private void GdprDataAccepted()
        {
            MySqlConnectionEx conn = GetConnection();
            if (conn == null)
            {
                return;
            }

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = conn;
            cmd.CommandText = "CALL CC_Agreement_Add (:locationGuid, :userGuid)";
            AddGuidParameters(cmd);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            conn.Close();
        }
        private void LaunchGdprData(GdprData gData)
        {
            if (!gData.showNotification)
            {
                return;
            }

            Action fAction = () =>
            {
                UCMainGdpr ucMainGdpr = new UCMainGdpr();
                ucMainGdpr.OnTransitionCompleted();
                ucMainGdpr.ShowDialog();
                bool accepted = ucMainGdpr.Accepted;
                ucMainGdpr.Dispose();

                // Acceptance is recorded on a background task. Errors from that call are ignored
                // inside GdprDataAccepted.
                if (accepted)
                {
                    Task.Factory.StartNew(() => { GdprDataAccepted(); });
                }
                else
                {
                    // Declining consent closes the whole application.
                    Application.Exit();
                }
            };
            parentControl.SafeInvoke(fAction, true);
        }

        private void CheckNotification()
        {
            // A call made while another check is still in progress returns at once. The flag is
            // cleared only after LaunchNotification returns.
            if (runningNotification)
            {
                return;
            }
            runningNotification = true;

            NotificationData nData = GetNotificationData();
            LaunchNotification(nData);

            runningNotification = false;
        }
        private NotificationData GetNotificationData()
        {
            NotificationData nData = new NotificationData();
            MySqlConnectionEx conn = GetConnection();
            if (conn == null)
            {
                return nData;
            }

            MySqlCommand cmd = new MySqlCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Connection = conn;
            cmd.CommandText = "CALL CC_NotificationsCheck (:locationGuid, :userGuid)";
            AddGuidParameters(cmd);
            MySqlDataReader dataReader = null;
            try
            {
                dataReader = cmd.ExecuteReader();
                // Only the first row is read. Columns are taken by position: show, kill, title,
                // message, HTML flag. Unconvertible values fall back to the given defaults.
                if (dataReader.Read())
                {
                    nData.showNotification = Conversion.ToBool(dataReader[0], false);
                    nData.killApp = Conversion.ToBool(dataReader[1], false);
                    nData.title = Conversion.ToString(dataReader[2], string.Empty);
                    nData.message = Conversion.ToString(dataReader[3], string.Empty);
                    nData.isHtmlMessage = Conversion.ToBool(dataReader[4], false);
                }
            }
            catch
            {
            }
            // Because exceptions are caught above, the reader and connection are closed whether or
            // not the query succeeded.
            if (dataReader != null)
            {
                dataReader.Close();
            }
            conn.Close();
            return nData;
        }
        private void LaunchNotification(NotificationData nData)
        {
            if (!nData.launchNotification)
            {
                return;
            }
            Action fAction = () =>
            {
                UCMainNotifications ucMainNotification = new UCMainNotifications();
                ucMainNotification.Caption = nData.title;
                ucMainNotification.LoadNotification(nData.message, nData.isHtmlMessage);
                ucMainNotification.ShowDialog();
                ucMainNotification.Dispose();

                // The exit happens only after the user has closed the notification dialog.
                if (nData.killApp)
                {
                    Application.Exit();
                }
            };
            parentControl.SafeInvoke(fAction, true);
        }

        private static void AddGuidParameters(MySqlCommand cmd)
        {
            // Dashes are stripped from the GUID strings, so a 36-character dashed GUID becomes 32
            // hex characters.
            cmd.Parameters.Add(new MySqlParameter("locationGuid", MainSettings.LocationGuid.Replace("-", "")));
            cmd.Parameters.Add(new MySqlParameter("userGuid", MainSettings.UserGuid.Replace("-", "")));
        }

        private static MySqlConnectionEx GetConnection()
        {
            MySqlConnectionEx conn = new MySqlConnectionEx(MainSettings.MySqlHost, MainSettings.MySqlPort, MainSettings.MySqlUser, MainSettings.MySqlPassword, MainSettings.MySqlDatabase);
            string error;
            // On a failed open the connection is closed and null is returned. Callers treat null
            // as "nothing to show".
            if (!conn.TryOpen(out error))
            {
                conn.Close();
                return null;
            }
            else
            {
                return conn;
            }
        }
    }
}
