using cyteTec.Lib;
using quaviVia.Settings;

namespace cyteTec.WiFi
{
    /// <summary>
    /// The command waiting for a device (TT_Connection_GetInfo_Initial wifi_command_id and
    /// wifi_command_key); saving it closes it in the database.
    /// </summary>
    internal class WiFiCommand
    {
        private int commandID;

        public WifiCommandType CommandType { get; private set; }

        public WiFiCommand(object commandID, object commandKey)
        {
            this.commandID = Conversion.ToInteger(commandID, 0);
            CommandType = (WifiCommandType)Conversion.ToInteger(commandKey, (int)WifiCommandType.None);
        }

        public void SaveWiFiCommand(bool commandSucceeded, Logger logger)
        {
            if (commandID == 0)
                return;

            logger.WriteLog("- Execute SQL TT_WiFiCommand_Update (" + System.DateTime.Now.ToString() + ")", true);
            string error;
            DbTransfer.UpdateWifiCommand(commandID, commandSucceeded, out error);
            if (error != string.Empty)
                logger.WriteLog("- TT_WiFiCommand_Update error (" + System.DateTime.Now.ToString() + "): " + error, true);
            else
                logger.WriteLog("- TT_WiFiCommand_Update OK (" + System.DateTime.Now.ToString() + ")", true);
        }
    }
}
