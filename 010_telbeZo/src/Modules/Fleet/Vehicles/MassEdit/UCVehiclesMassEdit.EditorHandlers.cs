/*
 * Event handlers for the vehicles mass-edit editor. A weight choice passes its g-force window and
 * threshold values to the model, and the threshold track bar sends its percent to the model; both
 * then redraw the threshold from the model. Changing an insurer clears its agent, and each agent
 * list is filtered to the chosen insurer. Buttons open the insurer or nomenclator dialogs, whose
 * refresh callbacks reload the matching lookups. The loadingData flag and the shared model tie
 * these handlers together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Vehicles.MassEdit;
using telbeZo.Modules.Nomenclator;
using telbeZo.Modules.Insurers;

namespace telbeZo.Modules.Fleet.Vehicles.MassEdit
{
    public partial class UCVehiclesMassEdit : UCInternal
    {
        #region Weight

        /// <summary>
        /// Weight value changed
        /// </summary>
        /// <param name="sender">Weight look up edit object</param>
        /// <param name="e">Event</param>
        private void WeightValueChanged(object sender, EventArgs e)
        {
            // Nothing runs while loadingData is set, so filling the editors during load does not
            // push values into the model.
            if (loadingData) return;

            LookUpEdit weightRecord = (sender as LookUpEdit);
            decimal gforceValue = Conversion.ToDecimal(weightRecord.GetColumnValue("gforce_value"), 0);

            // Only a nonzero g-force value overwrites the g-force editor, so a weight row without
            // one keeps the value already shown.
            if (gforceValue != 0)
            {
                lookUpEdit_bind1_gforce_value.EditValue = gforceValue;
            }

            // The window and threshold columns of the selected weight row go to the model as raw
            // column values, and the model does the conversion.
            model.WeightChanged(weightRecord.GetColumnValue("gforce_window_x"),
                weightRecord.GetColumnValue("gforce_window_y"),
                weightRecord.GetColumnValue("gforce_threshold_min_x"),
                weightRecord.GetColumnValue("gforce_threshold_max_x"),
                weightRecord.GetColumnValue("gforce_threshold_min_y"),
                weightRecord.GetColumnValue("gforce_threshold_max_y"));

            // Runs after the model has taken the new weight data, so the label and track bar show
            // the updated threshold.
            InitGforceThresholds();
        }

        #endregion


        #region Threshold

        /// <summary>
        /// Initiate gforce Threshold
        /// </summary>
        private void InitGforceThresholds()
        {
            // Label and track bar both read model.gforceThreshold, so this is called after each
            // model change to keep them in step.
            layoutControlItem_GforceThreshold.Text = "Threshold: " + model.gforceThreshold.Sensitivity;
            trackBarControl_Threshold.Value = model.gforceThreshold.Percent;
        }


        /// <summary>
        /// gforce Threshold changing
        /// </summary>
        /// <param name="sender">gforce Track bar</param>
        /// <param name="e">Event arguments</param>
        private void GforceThresholdChanging(object sender, ChangingEventArgs e)
        {
            TrackBarControl trackBarControl = (sender as TrackBarControl);
            int value = Convert.ToInt32(e.NewValue);
            // Cancels any position that is not a multiple of SmallChange, so the bar stops only on
            // steps; with SmallChange 5, 15 is accepted and 17 is cancelled.
            e.Cancel = !(value % trackBarControl.Properties.SmallChange == 0);
        }

        /// <summary>
        /// gforce Threshold changed
        /// </summary>
        /// <param name="sender">gforce Track bar</param>
        /// <param name="e">Event arguments</param>
        private void GforceThresholdChanged(object sender, EventArgs e)
        {
            if (loadingData) return;

            TrackBarControl trackBarControl = (sender as TrackBarControl);

            // The model works out the new threshold from the percent, and the redraw that follows
            // shows the Sensitivity it produced.
            model.ThresholdPercentChanged(trackBarControl.Value);
            InitGforceThresholds();
        }

        #endregion


        #region Insurer

        /// <summary>
        /// Insurer value changed
        /// </summary>
        /// <param name="sender">Insurer look up edit object</param>
        /// <param name="e">Event</param>
        private void InsurerValueChanged(object sender, EventArgs e)
        {
            if (loadingData) return;
            try
            {
                var lue = (sender as LookUpEdit);
                // One handler serves both insurer editors, so the sender's Name tells which one
                // changed.
                if (lue.Name == lookUpEdit_bind1_insurer_first_id.Name)
                {
                    // The selected agent is cleared because it may belong to the insurer that was
                    // just replaced.
                    lookUpEdit_bind1_insurer_first_agent_id.EditValue = null;
                }
                else if (lue.Name == lookUpEdit_bind1_insurer_second_id.Name)
                {
                    lookUpEdit_bind1_insurer_second_agent_id.EditValue = null;
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Filter agent
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterAgent(object sender, EventArgs e)
        {
            try
            {
                var lue = (sender as LookUpEdit);
                int insurerID = 0;
                // The agent editor that raised the event decides which insurer editor is read; any
                // other sender leaves insurerID at 0.
                if (lue.Name == lookUpEdit_bind1_insurer_first_agent_id.Name)
                {
                    insurerID = Conversion.ToInteger(lookUpEdit_bind1_insurer_first_id.EditValue, 0);
                }
                else if (lue.Name == lookUpEdit_bind1_insurer_second_agent_id.Name)
                {
                    insurerID = Conversion.ToInteger(lookUpEdit_bind1_insurer_second_id.EditValue, 0);
                }

                var item = (lue.Properties.DataSource as DataView);
                // Keeps rows with no agent_id plus the agents of the chosen insurer; with insurer
                // 7 the filter is "agent_id IS NULL or insurer_id = 7", and with no insurer it
                // compares against 0.
                item.RowFilter = "agent_id IS NULL or insurer_id = " + insurerID;
            }
            catch { }
        }

        /// <summary>
        /// Open insurer
        /// </summary>
        /// <param name="sender">Add insurer object</param>
        /// <param name="e">Events</param>
        private void OpenInsurers(object sender, EventArgs e)
        {
            /// Create insurer
            UCInsurers ucInsurers = new UCInsurers();
            // When the dialog reports a change, both insurer lookups and each agent lookup are
            // reloaded, so new entries appear in this editor.
            ucInsurers.OnRefreshParentSource += new MethodInvoker(() => 
            {
                CommonEditors.Set_Insurers(new[] { lookUpEdit_bind1_insurer_first_id, lookUpEdit_bind1_insurer_second_id }, true);
                CommonEditors.Set_Insurers_Agents(new[] { lookUpEdit_bind1_insurer_first_agent_id }, false);
                CommonEditors.Set_Insurers_Agents(new[] { lookUpEdit_bind1_insurer_second_agent_id }, false);
            });

            int insurerID = 0, agentID = 0;
            SimpleButton sb = (sender as SimpleButton);
            // Insurer buttons open the dialog in insurer mode with ID 0. Agent buttons open it in
            // agent mode and pass the insurer chosen in the matching editor.
            if (sb.Name == btnInsurerFirst.Name)
            {
                insurerID = 0;
                ucInsurers.selection = Selection.Insurer;
            }
            else if (sb.Name == btnInsurerSecond.Name)
            {
                insurerID = 0;
                ucInsurers.selection = Selection.Insurer;
            }
            else if (sb.Name == btnInsurerAgentFirst.Name)
            {
                insurerID = Conversion.ToInteger(lookUpEdit_bind1_insurer_first_id.EditValue, 0);
                agentID = 0;
                ucInsurers.selection = Selection.Agent;
            }
            else if (sb.Name == btnInsurerAgentSecond.Name)
            {
                insurerID = Conversion.ToInteger(lookUpEdit_bind1_insurer_second_id.EditValue, 0);
                agentID = 0;
                ucInsurers.selection = Selection.Agent;
            }

            // The IDs and mode are set before OnTransitionCompleted and the modal ShowDialog are
            // called.
            ucInsurers.insurerID = insurerID;
            ucInsurers.agentID = agentID;
            ucInsurers.OnTransitionCompleted();
            ucInsurers.ShowDialog();
        }

        #endregion
       
        #region Nomenclator

        /// <summary>
        /// Open nomecnlator
        /// </summary>
        /// <param name="sender">Look up edit object</param>
        /// <param name="e">Event</param>
        private void OpenNomenclator(object sender, EventArgs e)
        {
            /// Create nomenclator
            UCNomenclator ucNomenclator = new UCNomenclator();
            // The callback gets the type that changed, and only the lookup for that type is
            // reloaded; other types reload nothing here.
            ucNomenclator.OnRefreshParentSource += new UCNomenclator.OnRefreshParentSourceHandler((nomencatorType) =>
            {
                if (nomencatorType == NomenclatorType.Department)
                {
                    CommonEditors.Set_Departments(SoftwareModules.FleetManager, new[] { lookUpEdit_bind1_department_id }, true);
                }
                else if (nomencatorType == NomenclatorType.VehicleType)
                {
                    CommonEditors.Set_Vehicles_Types(new[] { lookUpEdit_bind1_vehicle_type_id }, true);
                }
            });

            SimpleButton sb = (sender as SimpleButton);
            // A sender other than these two buttons leaves nomenclatorID and nomenclatorType as
            // the new dialog set them.
            if (sb.Name == btnGroup.Name)
            {
                ucNomenclator.nomenclatorID = 0;
                ucNomenclator.nomenclatorType = NomenclatorType.Department;
            }
            else if (sb.Name == btnVehicleType.Name)
            {
                ucNomenclator.nomenclatorID = 0;
                ucNomenclator.nomenclatorType = NomenclatorType.VehicleType;
            }

            ucNomenclator.OnTransitionCompleted();
            ucNomenclator.ShowDialog();
        }

        #endregion


        /// <summary>
        /// Get location name
        /// </summary>
        /// <param name="locationID">Location ID</param>
        /// <returns>Location name</returns>
        private string GetLocationName(int locationID)
        {
            // The name is read from the row currently selected in the location editor.
            return Conversion.ToString(lookUpEdit_bind1_location_id.GetColumnValue("location_name"));
        }


        /// <summary>
        /// Get department name
        /// </summary>
        /// <param name="departmentID">Department ID</param>
        /// <returns>Department name</returns>
        private string GetDepartmentName(int departmentID)
        {
            // The name is read from the row currently selected in the department editor.
            return Conversion.ToString(lookUpEdit_bind1_department_id.GetColumnValue("department_name"));
        }


        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only when disposing is true; the base call
            // then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
