/*
 * Validates and classifies the filters of the events search control and builds its bottom button
 * bar. ValidateSearch checks that enabled date and time intervals are filled in and, for X1
 * searches, that the speed and g-force ranges have both ends or neither. IsCustomSearch decides
 * whether any filter narrows the search; when none does, it reports which plain total applies.
 * Every button first calls HideFocus, so focus moves off the filter editors before its action
 * runs. Which buttons appear depends on the search event type and on MainSettings.RunAsDrivePad.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using quaviVia.Settings;
using telbeZo.Common.EventsTypes;
using telbeZo.Common.ReviewsTree;
using telbeZo.Common.Scores;
using telbeZo.Models.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;

namespace telbeZo.Modules.Events.Base
{
    public partial class UCEventsSearch : UCStandard
    {
        #region Functions

        /// <summary>
        /// Stops at the first failing check and returns false, so only one warning is raised at a
        /// time. The interval editors are checked only while their checkbox is enabled.
        /// </summary>
        bool ValidateSearch()
        {
            if (checkEdit_bind_interval_days.Checked)
            {
                if (!Validation.ValidateTextEdit(dateEdit_bind_start_date, "Please insert the date interval !"))
                    return false;
                if (!Validation.ValidateTextEdit(dateEdit_bind_end_date, "Please insert the date interval !"))
                    return false;
            }
            if (checkEdit_bind_interval_times.Checked)
            {
                if (!Validation.ValidateTextEdit(timeEdit_bind_start_time, "Please insert the time interval !"))
                    return false;
                if (!Validation.ValidateTextEdit(timeEdit_bind_end_time, "Please insert the time interval !"))
                    return false;
            }

            if (model.searchParams.searchEventType == SearchEventType.X1)
            {
                string valueMinSpeedBetween = textEdit_bind_max_speed_between_start.Text;
                string valueMaxSpeedBetween = textEdit_bind_max_speed_between_end.Text;

                // Rejects a range that has exactly one end filled. For example, start "40" with an
                // empty end fails, while two empty ends pass as no speed filter. Two filled ends
                // are accepted without comparing start and end.
                if (string.IsNullOrEmpty(valueMinSpeedBetween) && !string.IsNullOrEmpty(valueMaxSpeedBetween) || 
                    !string.IsNullOrEmpty(valueMinSpeedBetween) && string.IsNullOrEmpty(valueMaxSpeedBetween))
                {
                    MessageBox.Show("Please select a valid interval for max speed !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The g-force ends come from the lookup editors' display text rather than their
                // EditValue, and follow the same one-end rule as speed.
                string GsensorMinSpeedBetween = lookUpEdit_bind_g_force_between_start.Text;
                string GsensorMaxSpeedBetween = lookUpEdit_bind_g_force_between_end.Text;

                if (string.IsNullOrEmpty(GsensorMinSpeedBetween) && !string.IsNullOrEmpty(GsensorMaxSpeedBetween) ||
                    !string.IsNullOrEmpty(GsensorMinSpeedBetween) && string.IsNullOrEmpty(GsensorMaxSpeedBetween))
                {
                    MessageBox.Show("Please select a valid interval for g-force !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Moving focus to the date group takes it away from whichever filter editor held it before
        /// a button action runs.
        /// </summary>
        void HideFocus()
        {
            groupControl_Date.Focus();
        }

        /// <summary>
        /// Returns true as soon as any filter beyond the date range is set. Only when none is set
        /// does it return false and set searchEventTotal to the total that applies.
        /// </summary>
        bool IsCustomSearch(string xmlSelectedTypes, string xmlSelectedReviews, out SearchEventTotal searchEventTotal)
        {
            searchEventTotal = SearchEventTotal.All;

            // An enabled time interval always makes the search custom.
            if (checkEdit_bind_interval_times.Checked)
                return true;

            int evtStatus = 0;
            if (lookUpEdit_bind_event_status.EditValue != null && lookUpEdit_bind_event_status.EditValue != DBNull.Value)
            {
                evtStatus = quaviVia.Settings.Conversion.ToInteger(lookUpEdit_bind_event_status.EditValue, 1);

                // Only statuses 4 and 5 can still count as non-custom; any other selected status
                // makes the search custom right away.
                if (evtStatus != 5 && evtStatus != 4)
                    return true;
            }

            if (uScores.scoreSelected)
                return true;

            if (checkEdit_bind_locked_events.Checked)
                return true;

            if (checkEdit_bind_sleep_events.Checked)
                return true;

            if (checkEdit_bind_unassigned_keys_events.Checked)
                return true;

            if (checkEdit_bind_extended_video_events.Checked)
                return true;

            if (lookUpEdit_bind_vehicle_id.EditValue != null && lookUpEdit_bind_vehicle_id.EditValue != DBNull.Value)
                return true;

            if (lookUpEdit_bind_driver_id.EditValue != null && lookUpEdit_bind_driver_id.EditValue != DBNull.Value)
                return true;

            if (lookUpEdit_bind_location_id.EditValue != null && lookUpEdit_bind_location_id.EditValue != DBNull.Value)
                return true;

            if (lookUpEdit_bind_department_id.EditValue != null && lookUpEdit_bind_department_id.EditValue != DBNull.Value)
                return true;

            if (lookUpEdit_bind_device_id.EditValue != null && lookUpEdit_bind_device_id.EditValue != DBNull.Value)
                return true;

            // These checks compare against string.Empty, so even whitespace typed into a speed
            // field counts as a filter.
            if (textEdit_bind_max_speed_higher_value.Text != string.Empty)
                return true;

            if (textEdit_bind_max_speed_between_start.Text != string.Empty)
                return true;

            if (textEdit_bind_max_speed_between_end.Text != string.Empty)
                return true;

            if (lookUpEdit_bind_g_force_higher_value.EditValue != null && lookUpEdit_bind_g_force_higher_value.EditValue != DBNull.Value)
                return true;

            if (lookUpEdit_bind_g_force_between_start.EditValue != null && lookUpEdit_bind_g_force_between_start.EditValue != DBNull.Value)
                return true;

            if (lookUpEdit_bind_g_force_between_end.EditValue != null && lookUpEdit_bind_g_force_between_end.EditValue != DBNull.Value)
                return true;

            // Only an exactly empty string counts as no selection of types or reviews.
            if (xmlSelectedTypes != string.Empty)
                return true;

            if (xmlSelectedReviews != string.Empty)
                return true;

            // A status of 4 or 5 combined with the new-events checkbox is treated as custom, since
            // only one total can be reported.
            if (evtStatus != 0 && checkEdit_bind_new_events.Checked)
                return true;

            // Examples: new events checked with no status gives New; status 5 gives Incidents;
            // status 4 gives Reviewed; no filters at all leaves All. New and a status cannot both
            // reach this point, because the check above already returned true for that case.
            if (checkEdit_bind_new_events.Checked)
                searchEventTotal = SearchEventTotal.New;
            if (evtStatus == 5)
                searchEventTotal = SearchEventTotal.Incidents;
            else if (evtStatus == 4)
                searchEventTotal = SearchEventTotal.Reviewed;

            return false;
        }

        protected override void InitializeBottomPanel()
        {
            // The Search button is always present and always comes first in the bar.
            List<ButtonInfo> topButtons = new List<ButtonInfo>()
            {
                new ButtonInfo() {
                   Text = "Search",
                   Name = "BtnSearch",
                   MouseEventHandler = (s, e) =>
                   {
                        HideFocus();

                        DoSearch();
                    }
                }           
            };

            // The buttons that select or clear all event types are added only for X1 searches.
            if (model.searchParams.searchEventType == SearchEventType.X1)
            {
                topButtons.Add( new ButtonInfo()
                {
                    Text = "Select All Types",
                    Name = "BtnSelectAll",
                    MouseEventHandler = (s, e) =>
                    {
                        HideFocus();

                        uEventsTypes.SelectAll();
                    }
                });
                topButtons.Add(new ButtonInfo()
                {
                    Text = "Unselect All Types",
                    Name = "BtnUnSelectAll",
                    MouseEventHandler = (s, e) =>
                    {
                        HideFocus();

                        uEventsTypes.UnselectAll();
                    }
                });
            }

            // The expand and collapse buttons for the reviews tree are left out when running as
            // DrivePad.
            if (!MainSettings.RunAsDrivePad)
            {
                topButtons.Add(new ButtonInfo()
                {
                    Text = "Expand Reviews",
                    Name = "BtnExpand",
                    MouseEventHandler = (s, e) =>
                    {
                        HideFocus();

                        uReviewsTree.ExpandAll();
                    }
                });
                topButtons.Add(new ButtonInfo()
                {
                    Text = "Collapse Reviews",
                    Name = "BtnCollapse",
                    MouseEventHandler = (s, e) =>
                    {
                        HideFocus();

                        uReviewsTree.ColapseAll();
                    }
                });
            }

            // The panel receives the buttons in the order they were added.
            panelBottom.InitializePanel(topButtons);
        }

        #endregion

        #region Designer Mode

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization; the base cleanup runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
