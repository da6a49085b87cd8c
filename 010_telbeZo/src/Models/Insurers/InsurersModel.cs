/*
 * Backs an insurer and agent editor with one typed dataset. The insurers and agents tables hold
 * the loaded lists, while the insurer and agent tables each hold a single working row that edits
 * are made against. Loading fills both lists, copies the selected insurer into its working row,
 * sends a filtered agent view to OnRefreshAgentList subscribers, and copies the selected agent.
 * Saving reads a working row, chooses insert or update by whether the current ID is 0, and reports
 * update conflicts through UpdateStatus. The insurerID and agentID properties and the saved flag
 * are the state shared by loads, saves and deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using telbeZo.DataSets;
using quaviVia.Settings;

namespace telbeZo.Models.Insurers
{
    public class InsurersModel : BaseModel
    {
        /// <summary>
        /// Raised by LoadAgents with a view of one insurer's agents. When there are no subscribers,
        /// nothing is raised.
        /// </summary>
        internal delegate void OnRefreshAgentListHandler(DataView View);
        internal event OnRefreshAgentListHandler OnRefreshAgentList;

        internal DataTable InsurersSource
        {
            get
            {
                return this.DataSource.Tables["insurers"];
            }
        }
        internal DataTable AgentsSource
        {
            get
            {
                return this.DataSource.Tables["agents"];
            }
        }
        internal DataTable InsurerSource
        {
            get
            {
                return this.DataSource.Tables["insurer"];
            }
        }
        internal DataTable AgentSource
        {
            get
            {
                return this.DataSource.Tables["agent"];
            }
        }
        /// <summary>
        /// Returns the first list row whose insurer_id equals insurerID, or null when none matches,
        /// for example when insurerID is 0.
        /// </summary>
        internal DataRow GetSelectedInsurer
        {
            get
            {
                List<DataRow> list =
                this.InsurersSource.AsEnumerable().Where
                (dataRow => dataRow.GetValue<int>("insurer_id") == insurerID).ToList();
                if (list.Count() != 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
        }
        internal DataRow GetSelectedAgent
        {
            get
            {
                List<DataRow> list =
                this.AgentsSource.AsEnumerable().Where
                (dataRow => dataRow.GetValue<int>("agent_id") == agentID).ToList();
                if (list.Count() != 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
        }
        internal int insurerID { get; set; }
        internal int agentID { get; set; }
        /// <summary>
        /// Rows[0] exists only because the constructor adds one row. Without that row, this getter
        /// throws IndexOutOfRangeException.
        /// </summary>
        private DataRow AgentRow
        {
            get
            {
                return this.AgentSource.Rows[0];
            }
        }
        private DataRow InsurerRow
        {
            get
            {
                return this.InsurerSource.Rows[0];
            }
        }
        /// <summary>
        /// Set true after a successful insert, a delete, or an update that reports no conflict.
        /// Only the constructor sets it false.
        /// </summary>
        internal bool saved { get; private set; }
        public InsurersModel()
            : base()
        {
            // The dataset must be assigned before the working rows are added, because the source
            // properties read their tables from it.
            this.DataSource = new telbeZo.DataSets.Insurers();
            InsurerSource.Rows.Add(InsurerSource.NewRow());
            AgentSource.Rows.Add(AgentSource.NewRow());

            insurerID = 0;
            agentID = 0;
            saved = false;
        }
        protected override bool LoadingData(object param = null)
        {
            // param must be a boxed int, and a null or any other type throws on this cast. The
            // lists are loaded first so the copies below can find their rows. The insurer row is
            // refilled from the insurerID property, while the agent list is filtered by this param
            // value.
            int insurerID = (int)param;
            DbInsurers.LoadInsurersAgents(new List<DataTable> { this.InsurersSource, this.AgentsSource});
            this.LoadInsurer(this.insurerID);
            this.LoadAgents(insurerID);
            this.LoadAgent(this.agentID);
            return true;
        }
        internal void LoadInsurer(int _insurerID)
        {
            insurerID = _insurerID;

            // ID 0 means a new insurer, so the working row is blanked with empty strings and no
            // timestamp.
            if (insurerID == 0)
            {
                InsurerRow["insurer_id"] = 0;
                InsurerRow["insurer_name"] = string.Empty;
                InsurerRow["comments"] = string.Empty;
                InsurerRow["last_update"] = DBNull.Value;
                return;
            }
            List<DataRow> list =
                this.InsurersSource.AsEnumerable().Where
                (dataRow => dataRow.GetValue<int>("insurer_id") == insurerID).ToList();
            // Every match is copied in turn, so with duplicate IDs the last match wins.
            list.ForEach(dataRow =>
            {
                InsurerRow["insurer_id"] = dataRow["insurer_id"];
                InsurerRow["insurer_name"] = dataRow["insurer_name"];
                InsurerRow["comments"] = dataRow["comments"];
                InsurerRow["last_update"] = dataRow["last_update"];
            });

            // An ID that is not in the list falls back to the blank new-insurer state with
            // insurerID reset to 0; for example, 7 does this when no row has insurer_id 7.
            if (list.Count == 0)
            {
                insurerID = 0;
                InsurerRow["insurer_id"] = 0;
                InsurerRow["insurer_name"] = string.Empty;
                InsurerRow["comments"] = string.Empty;
                InsurerRow["last_update"] = DBNull.Value;
            }

        }
        internal void LoadAgents(int insurerID)
        {
            // The view is built from a LINQ query over the table, so it shows only rows with this
            // insurer_id.
            DataView View = this.AgentsSource.AsEnumerable().Where
                (dataRow => dataRow.GetValue<int>("insurer_id") == insurerID).AsDataView();

            if (this.OnRefreshAgentList != null)
            {
                this.OnRefreshAgentList(View);
            }
        }
        internal void LoadAgent(int _agentID)
        {
            agentID = _agentID;

            // Unlike the insurer row, blank agent fields are set to DBNull rather than to empty
            // strings.
            if (agentID == 0)
            {
                AgentRow["agent_id"] = 0;
                AgentRow["first_name"] = DBNull.Value;
                AgentRow["last_name"] = DBNull.Value;
                AgentRow["email"] = DBNull.Value;
                AgentRow["phone"] = DBNull.Value;
                AgentRow["last_update"] = DBNull.Value;
                return;
            }
            List<DataRow> list =
                this.AgentsSource.AsEnumerable().Where
                (dataRow => dataRow.GetValue<int>("agent_id") == agentID).ToList();
            list.ForEach(dataRow =>
            {
                AgentRow["agent_id"] = dataRow["agent_id"];
                AgentRow["first_name"] = dataRow["first_name"];
                AgentRow["last_name"] = dataRow["last_name"];
                AgentRow["email"] = dataRow["email"];
                AgentRow["phone"] = dataRow["phone"];
                AgentRow["last_update"] = dataRow["last_update"];
            });

            if (list.Count == 0)
            {
                agentID = 0;
                AgentRow["agent_id"] = 0;
                AgentRow["first_name"] = DBNull.Value;
                AgentRow["last_name"] = DBNull.Value;
                AgentRow["email"] = DBNull.Value;
                AgentRow["phone"] = DBNull.Value;
                AgentRow["last_update"] = DBNull.Value;
            }
        }
        internal bool SaveInsurer(out UpdateStatus updateStatus)
        {
            updateStatus = UpdateStatus.UpdateOk;
            List<Object> DbList = new List<Object>();
            // The parameter list is positional. An insert sends user, name and comments. An update
            // also sends insurerID after the user and the last_update bytes at the end, five
            // entries in all.
            DbList.Add(MainSettings.UserID);
            if (insurerID != 0)
            {
                DbList.Add(insurerID);
            }
            DbList.Add(InsurerRow.GetText("insurer_name"));
            DbList.Add(InsurerRow.GetText("comments"));
            if (insurerID != 0)
            {
                // last_update must hold a byte array here, because a DBNull value makes this cast
                // throw InvalidCastException.
                DbList.Add((byte[])(InsurerRow["last_update"]));
            }

            bool result;
            if (insurerID == 0)
            {
                int _insurerID = insurerID;
                // A copy is passed so that insurerID changes only when the insert succeeds.
                result = DbInsurers.InsertInsurer(DbList, ref _insurerID);
                if (result == true)
                {
                    insurerID = _insurerID;
                    agentID = 0;
                    saved = true;
                }
            }
            else
            {
                int updateMessage = 1;
                result = DbInsurers.UpdateInsurer(DbList, ref updateMessage);
                if (result == true)
                {
                    // The procedure returns -1 or -2 for the two conflict cases. The method still
                    // returns true in those cases, so callers must check updateStatus as well, and
                    // neither saved nor agentID changes.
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
                        agentID = 0;
                        saved = true;
                    }
                }
            }
            return result;
        }
        internal bool DeleteInsurer(int _insurerID)
        {
            bool result =
                DbInsurers.DeleteInsurer(
                new List<object> { MainSettings.UserID, _insurerID });
            if (result == true)
            {
                // insurerID is cleared only when the deleted insurer was the selected one, but
                // agentID is cleared on every successful delete.
                if (_insurerID == insurerID)
                {
                    insurerID = 0;
                }
                agentID = 0;
                saved = true;
            }
            return result;
        }
        internal bool SaveAgent(int _insurerID, out UpdateStatus updateStatus)
        { 
            updateStatus = UpdateStatus.UpdateOk;
            // An insert sends six entries: user, insurer and four text fields. An update adds
            // agentID after the user and last_update at the end, eight entries in all.
            List<Object> DbList = new List<Object>();
            DbList.Add(MainSettings.UserID);
            if (agentID != 0)
            {
                DbList.Add(agentID);
            }
            DbList.Add(_insurerID);
            DbList.Add(AgentRow.GetText("first_name"));
            DbList.Add(AgentRow.GetText("last_name"));
            DbList.Add(AgentRow.GetText("email"));
            DbList.Add(AgentRow.GetText("phone"));
            if (agentID != 0)
            {
                DbList.Add((byte[])(AgentRow["last_update"]));
            }

            bool result;
            if (agentID == 0)
            {
                int _agentID = agentID;
                result = DbInsurers.InsertAgent(DbList, ref _agentID);
                if (result == true)
                {
                    agentID = _agentID;
                    // A successful agent insert or update sets insurerID to 0, in the same way
                    // that insurer saves clear agentID.
                    insurerID = 0;
                    saved = true;
                }
            }
            else
            {
                int updateMessage = 1;
                result = DbInsurers.UpdateAgent(DbList, ref updateMessage);
                if (result == true)
                {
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
                        insurerID = 0;
                        saved = true;
                    }
                }
            }
            return result;
        }
        internal bool DeleteAgent(int _agentID)
        {
            bool result =
                DbInsurers.DeleteAgent(
                new List<object> { MainSettings.UserID, _agentID });
            if (result == true)
            {
                // Only the selected agent's ID is cleared, and insurerID is left unchanged.
                if (_agentID == agentID)
                {
                    agentID = 0;
                }

                saved = true;
            }
            return result;
        }
        /// <summary>
        /// Insurer and agent permissions are read from the FleetManager module setting.
        /// </summary>
        internal UserPermisionType PermsInsurerAgent()
        {
            SoftwareModules module = SoftwareModules.FleetManager;
            return MainSettings.GetUserPermission(module);
        }
    }
}
