/*
 * Edits one kind of nomenclator, selected by nomenclatorType, using two tables of the Nomenclator
 * DataSet. "nomenclators" holds the list loaded for that type, and "nomenclator" holds the copy
 * being edited. LoadingData refills the list and then rebuilds the edit copy from nomenclatorID,
 * so that table must be filled before SaveNomenclator runs. A nomenclatorID of 0 means a new
 * record, and saving then inserts it and stores the returned id. Any other id updates the record
 * with its last_update value and maps the routine's reply to an UpdateStatus.
 */
using telbeZo.DataSets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Nomenclator
{
    public class NomenclatorModel : BaseModel
    {
        #region Variables
        /// <summary>
        /// The enum's ToString name is the value sent to every routine. For example, VehicleType is
        /// sent as "VehicleType".
        /// </summary>
        internal NomenclatorType nomenclatorType { get; set; }
        /// <summary>
        /// 0 marks a new, unsaved record. Any other value is the id of the list row being edited.
        /// </summary>
        internal int nomenclatorID = 0;
        /// <summary>
        /// Set to true after a successful insert, update or delete, and never reset in this class.
        /// </summary>
        internal bool saved { get; private set; }
        #endregion

        public NomenclatorModel()
        {
            DataSource = new DataSets.Nomenclator();
        }

        #region Properties
        /// <summary>
        /// Returns the singular label for the two known types and an empty string for any other
        /// type.
        /// </summary>
        internal string strNomenclator
        {
            get
            {
                if (nomenclatorType == NomenclatorType.Department)
                {
                    return "Group/department";
                }
                if (nomenclatorType == NomenclatorType.VehicleType)
                {
                    return "Vehicle type";
                }
                return string.Empty;
            }

        }
        internal string strNomenclators
        {
            get
            {
                if (nomenclatorType == NomenclatorType.Department)
                {
                    return "Groups/departments";
                }
                if (nomenclatorType == NomenclatorType.VehicleType)
                {
                    return "Vehicle types";
                }
                return string.Empty;
            }

        }
        internal DataTable NomenclatorsSource
        {
            get { return DataSource.Tables["nomenclators"]; }
        }
        internal DataTable NomenclatorSource
        {
            get { return DataSource.Tables["nomenclator"]; }
        }
        internal DataRow GetSelectedNomenclator
        {
            get
            {
                // Returns the first list row whose id equals nomenclatorID, or null when no row
                // matches.
                List<DataRow> lstData = NomenclatorsSource.AsEnumerable().Where(dataRow => dataRow.GetValue<int>("id") == nomenclatorID).ToList<DataRow>();
                return (lstData.Count() > 0) ? lstData[0] : null;
            }
        }
        #endregion

        #region Methods

        protected override bool LoadingData(object param = null)
        {
            List<object> parameters = new List<object>();
            parameters.Add(nomenclatorType.ToString());
            DbNomenclator.LoadNomenclator(NomenclatorsSource, parameters);
            // Rebuilds the edit copy after the list refreshes, so a reload keeps the current
            // record if it still exists.
            LoadNomenclator(nomenclatorID);
            return true;
        }
        internal void LoadNomenclator(int _nomenclatorID)
        {
            NomenclatorSource.Clear();
            nomenclatorID = _nomenclatorID;
            // A new record gets one blank row so the edit table always has a row to bind to.
            if (nomenclatorID == 0)
            {
                DataRow dataRow = NomenclatorSource.NewRow();
                NomenclatorSource.Rows.Add(dataRow);

                return;
            }

            // Only id, name and last_update are copied. Other columns in the edit row keep their
            // defaults.
            List<DataRow> source = NomenclatorsSource.AsEnumerable().Where(dataRow => dataRow.GetValue<int>("id") == nomenclatorID).ToList();
            source.ForEach(dataRow =>
            {
                DataRow newDataRow = NomenclatorSource.NewRow();

                newDataRow["id"] = dataRow["id"];
                newDataRow["name"] = dataRow["name"];
                newDataRow["last_update"] = dataRow["last_update"];

                NomenclatorSource.Rows.Add(newDataRow);
            });
            // If the id is no longer in the list, the model falls back to new-record mode: the id
            // is reset to 0 and a blank row is added, so a later save inserts.
            if (NomenclatorSource.Rows.Count == 0)
            {
                nomenclatorID = 0;
                DataRow dataRow = NomenclatorSource.NewRow();
                NomenclatorSource.Rows.Add(dataRow);
            }
        }
        internal bool SaveNomenclator(out UpdateStatus updateStatus)
        {
            updateStatus = UpdateStatus.UpdateOk;
            // With no edit row there is nothing to send, so the method reports success with
            // UpdateOk.
            if (NomenclatorSource.Rows.Count == 0)
            {
                return true;
            }

            DataRow dataRow = NomenclatorSource.Rows[0];
            // The parameter order is user id, type, [id], name, [last_update]. An insert of
            // "Trucks" as a vehicle type sends {UserID, "VehicleType", "Trucks"}, and an update
            // sends five values.
            List<object> parameters = new List<object>();
            parameters.Add(MainSettings.UserID);
            parameters.Add(nomenclatorType.ToString());
            if (nomenclatorID != 0)
            {
                parameters.Add(nomenclatorID);
            }
            parameters.Add(dataRow.GetText("name"));
            if (nomenclatorID != 0)
            {
                // The edit row's last_update must hold a byte array here. It is copied from the
                // list row by LoadNomenclator.
                parameters.Add((byte[])dataRow["last_update"]);
            }

            bool result;
            if (nomenclatorID == 0)
            {
                // Working on a local copy means a failed insert leaves nomenclatorID at 0.
                int _nomenclatorID = nomenclatorID;
                result = DbNomenclator.InsertNomenclator(parameters, ref _nomenclatorID);
                if (result)
                {
                    nomenclatorID = _nomenclatorID;
                    saved = true;
                }
            }
            else
            {
                int updateMessage = 1;
                result = DbNomenclator.UpdateNomenclator(parameters, ref updateMessage);
                if (result)
                {
                    // A reply of -1 gives Modified and -2 gives Deleted. In both cases result
                    // stays true but saved is not set. Any other reply, for example 1, counts as a
                    // normal save.
                    if (updateMessage == -1)
                    {
                        updateStatus = UpdateStatus.Modified;
                    }
                    else if (updateMessage == -2)
                    {
                        updateStatus = UpdateStatus.Deleted;
                    }
                    else
                    {
                        saved = true;
                    }
                }
            }
            return result;
        }
        internal bool DeleteNomenclator(int _nomenclatorID)
        {
            bool result = DbNomenclator.DeleteNomenclator(new List<object>() { MainSettings.UserID, nomenclatorType.ToString(), _nomenclatorID });
            if (result)
            {
                // Deleting the record being edited returns the model to new-record mode. The edit
                // table itself is not cleared here.
                if (_nomenclatorID == nomenclatorID)
                {
                    nomenclatorID = 0;
                }
                saved = true;
            }
            return result;
        }

        /// <summary>
        /// Permission is looked up for the FleetManager module whatever nomenclatorType is.
        /// </summary>
        internal UserPermisionType PermsNomenclator()
        {
            SoftwareModules sm = SoftwareModules.FleetManager;

            return MainSettings.GetUserPermission(sm);
        }

        #endregion
    }
}
