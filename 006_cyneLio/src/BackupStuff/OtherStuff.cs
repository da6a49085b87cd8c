using System;
using System.Data;
using Devart.Data.MySql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Util;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Tells the central server which version runs on this station and on which machine
    /// (CC_BaseStationInfo_Update).
    /// </summary>
    internal class OtherStuff : StorageJob
    {
        public OtherStuff(string locationUID) : base(locationUID)
        { }

        public bool DoJob()
        {
            MySqlConnectionEx myConn = OpenMySql(out lastError);
            if (myConn == null)
                return false;

            MySqlCommand myCmd = new MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;
            myCmd.CommandText = "CALL CC_BaseStationInfo_Update (:location_uid, :version, :machine, :os)";
            myCmd.Parameters.AddWithValue("location_uid", locationUID);
            myCmd.Parameters.AddWithValue("version", GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION);
            myCmd.Parameters.AddWithValue("machine", Environment.MachineName);
            myCmd.Parameters.AddWithValue("os", Environment.OSVersion.ToString());

            bool res = true;
            try
            {
                myCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                lastError = myCmd.CommandText + "---" + ex.Message;
                res = false;
            }
            finally
            {
                myConn.Close();
            }

            return res;
        }
    }
}
