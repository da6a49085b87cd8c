/*
 * Colors a vehicle's reminder date editors by urgency and releases the control's components on
 * disposal. ApplyReminderStyle picks, per reminder type, a pair of row columns (lead days and end
 * date) and the matching date editor. It then sets that editor's text color from how the alert
 * date compares with today.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using quaviVia.Settings;

namespace telbeZo.Modules.Fleet.Vehicles.Details {
    public partial class UCVehicleDetails : UCInternal
    {
        private void ApplyReminderStyle(ReminderTypes reminderType, DataRow VehicleInfoLine)
        {
            int reminderDays;
            DateTime reminder;
            DateEdit reminderDataEdit;

            if (reminderType == ReminderTypes.License)
            {
                reminderDays = DataRowExt.GetValue<int>(VehicleInfoLine,"license_remainder_days").Value;
                reminder = DataRowExt.GetValue<DateTime>(VehicleInfoLine,"license_end_date").Value;
                reminderDataEdit = dateEdit_bind_license_end_date;

            }
            else if (reminderType == ReminderTypes.Inspection)
            {
                reminderDays = DataRowExt.GetValue<int>(VehicleInfoLine,"inspection_remainder_days").Value;
                reminder = DataRowExt.GetValue<DateTime>(VehicleInfoLine,"inspection_end_date").Value;
                reminderDataEdit = dateEdit_bind_inspection_end_date;

            }
            else if (reminderType == ReminderTypes.FirstInsurance)
            {
                reminderDays = DataRowExt.GetValue<int>(VehicleInfoLine,"first_insurance_remainder_days").Value;
                reminder = DataRowExt.GetValue<DateTime>(VehicleInfoLine,"first_insurance_end_date").Value;
                reminderDataEdit = dateEdit_bind_first_insurance_end_date;

            }
            else
            {
                reminderDays = DataRowExt.GetValue<int>(VehicleInfoLine,"second_insurance_remainder_days").Value;
                reminder = DataRowExt.GetValue<DateTime>(VehicleInfoLine,"second_insurance_end_date").Value;
                reminderDataEdit = dateEdit_bind_second_insurance_end_date;

            }
            // An end date of DateTime.MinValue skips the styling, so the editor keeps whatever
            // color it already had.
            if (reminder != DateTime.MinValue)
            {
                // The alert date is the end date moved back by the lead days. For example, an end
                // date 40 days away with 30 lead days gives an alert date 10 days away.
                var remainderDate = reminder.AddDays(-1 * reminderDays);

                // Red once the day difference from the alert date to today is zero or more,
                // otherwise green. In the example the editor stays green for 10 more days.
                if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, remainderDate, DateTime.Today) >= 0)
                    reminderDataEdit.ForeColor = System.Drawing.Color.Red;
                else
                    reminderDataEdit.ForeColor = Color.Green;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true; base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
