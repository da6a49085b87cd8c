/*
 * Checks a typed driver key and raises an event to assign it to a driver or unassign it.
 * ValidateKey splits the 16-character input and checks its CRC. SaveDriverKey sends the key and
 * current location to the database, filling the one-row DriverKeySource table. Assign then reports
 * that row's key_id through OnAssignationResult, and Unassign reports null instead. loadParams
 * must be set before canAssign, Assign or Unassign are used.
 */
using System;
using System.Data;
using quaviVia;
using quaviVia.Settings;

namespace telbeZo.Models.Fleet.Users.AssignationKey
{
    public class AssignationModel : BaseModel
    {
        internal LoadParams loadParams { get; set; }

        internal event EventHandler<DriverKeyAssignationResult> OnAssignationResult;
        /// <summary>
        /// True when there is no driver or the driver has no key serial. Assign works only in that
        /// state, and Unassign only outside it.
        /// </summary>
        internal bool canAssign
        {
            get
            {
                if (!loadParams.driverID.HasValue)
                {
                    return true;
                }
                return loadParams.keySerialNumber == string.Empty;
            }
        }
        private DataTable KeySource
        {
            get
            {
                return DataSource.Tables["DriverKeySource"];
            }
        }
        private DataRow KeyLine
        {
            get
            {
                if (KeySource.Rows.Count == 0)
                {
                    return null;
                }
                return KeySource.Rows[0];
            }
        }

        public AssignationModel()
        {
            DataSource = new DataSet();
            DataTable Table = DataSource.Tables.Add("DriverKeySource");
            Table.Columns.Add("key_id", typeof(int));
            Table.Columns.Add("driver_id", typeof(int));
            Table.Columns.Add("driver_name", typeof(string));
        }

        /// <summary>
        /// The input is 2 CRC characters, 12 key characters and 2 more characters. For example,
        /// "AA0123456789ABCD" gives driverKey "0123456789AB", with the CRC taken over "CD" plus the
        /// pair-reversed key and compared with "AA". driverKey keeps the 12 characters even when
        /// the check fails.
        /// </summary>
        internal bool ValidateKey(string input, out string driverKey)
        {
            driverKey = string.Empty;
            if (input.Length != 16)
            {
                return false;
            }

            bool Valid = true;

            try
            {
                string inputCrc = input.Substring(0, 2);
                driverKey = input.Substring(2, 12);
                string keyCrc = input.Substring(14, 2);

                string RevKey = ReverseKey(driverKey);
                string Key = keyCrc + RevKey;
                Valid = ValidateCrc(Key, inputCrc);
            }
            catch
            {
                // A non-hex character makes Convert.ToInt32 throw, which ends up here and fails
                // validation.
                Valid = false;
            }

            return Valid;
        }

        internal bool SaveDriverKey(string driverKey, out string error)
        {
            var InputList = new System.Collections.Generic.List<object>();
            InputList.Add(driverKey);
            InputList.Add(MainSettings.LocationID);
            // The procedure's row lands in KeySource. A null driver_id there means the key is
            // free.
            var IsLoaded = DbAssignation.CheckDriverKey(KeySource, InputList, out error);
            if (!IsLoaded)
            {
                return false;
            }
            // A successful call that returns no row still counts as failure, because Assign needs
            // key_id from that row.
            if (KeyLine == null)
            {
                error = "Bad database response !";
                return false;
            }
            if (!KeyLine.IsNullOrDbNull("driver_id"))
            {
                string driverName = KeyLine.GetText("driver_name");
                error = "The driver key is already assigned to the driver " + driverName + Environment.NewLine;
                error += "Please unassign the key and repeat the operation !";
                return false;
            }
            return true;
        }

        internal bool Assign()
        {
            if (!canAssign)
            {
                return false;
            }
            if (KeyLine == null)
            {
                return false;
            }
            // SaveDriverKey must have succeeded first; otherwise there is no key id to report.
            if (KeyLine.IsNullOrDbNull("key_id"))
            {
                return false;
            }
            if (OnAssignationResult != null)
            {
                OnAssignationResult(
                    this,
                    new DriverKeyAssignationResult(KeyLine.GetValue<int>("key_id").Value));
            }

            return true;
        }

        internal bool Unassign()
        {
            if (canAssign)
            {
                return false;
            }
            if (OnAssignationResult != null)
            {
                OnAssignationResult(
                    this,
                    new DriverKeyAssignationResult(null));
            }
            return true;
        }

        /// <summary>
        /// Reverses the order of two-character pairs, not single characters: "A1B2C3" becomes
        /// "C3B2A1". It is only called with the 12-character key, so every pair is whole.
        /// </summary>
        private static string ReverseKey(string key)
        {
            string strReverse = string.Empty;
            for (int i = key.Length; i > 0; i -= 2)
            {
                string strHex = key.Substring(i - 2, 2);
                strReverse += strHex;
            }
            return strReverse;
        }

        /// <summary>
        /// Bitwise CRC-8: each byte is fed in lowest bit first. The CRC is shifted right and XORed
        /// with 0x8C whenever the outgoing bit and the data bit differ. The result is compared as
        /// two uppercase hex digits, so a lowercase CRC in the input never matches.
        /// </summary>
        private static bool ValidateCrc(string key, string strCrc)
        {
            byte crc = 0x00;

            for (int j = 0; j < key.Length; j += 2)
            {
                string strHex = key.Substring(j, 2);
                int intHex = Convert.ToInt32(strHex.ToString(), 16);
                byte data = Convert.ToByte(intHex);

                for (int k = 0; k < 8; k++)
                {
                    byte mix = (byte)(crc ^ data);
                    mix &= 0x01;

                    crc >>= 1;
                    if (mix > 0)
                    {
                        crc ^= 0x8C;
                    }
                    data >>= 1;
                }
            }
            return crc.ToString("X2") == strCrc;
        }
    }
}
