namespace telbeZo.Modules.Fleet.Devices.Details {
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The layout of PrintDevice (its designer file is missing): under the title, one panel per
    /// group of the device's settings in the report header, then the events length and LED table,
    /// one row per event of the events settings source.
    /// </summary>
    public partial class PrintDevice {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataSet = new telbeZo.DataSets.FleetDevicesX1();
            this.bindingSource = new BindingSource(this.components);
            this.bindingSource_EventsSettings = new BindingSource(this.components);
            this.bindingSource.DataSource = this.dataSet.Tables["Device_Info"];
            this.bindingSource_EventsSettings.DataSource = this.dataSet.Tables["Device_Info_Events_Settings"];
            float top = 50F;

            // A group panel: its heading, then one caption and value line per pair.
            XRPanel Panel(XRLabel heading, string headingText, params XRLabel[] lines) {
                XRPanel panel = new XRPanel();
                panel.Borders = BorderSide.Bottom;
                panel.LocationFloat = new DevExpress.Utils.PointFloat(0F, top);
                heading.Text = headingText;
                heading.Font = new Font("Tahoma", 10F, FontStyle.Bold);
                heading.SizeF = new SizeF(650F, 20F);
                panel.Controls.Add(heading);
                for (int i = 0; i + 1 < lines.Length; i += 2) {
                    float y = 22F + 18F * (i / 2);
                    lines[i].Font = new Font("Tahoma", 9F, FontStyle.Bold);
                    lines[i].LocationFloat = new DevExpress.Utils.PointFloat(10F, y);
                    lines[i].SizeF = new SizeF(180F, 18F);
                    lines[i + 1].Font = new Font("Tahoma", 9F);
                    lines[i + 1].LocationFloat = new DevExpress.Utils.PointFloat(190F, y);
                    lines[i + 1].SizeF = new SizeF(460F, 18F);
                    panel.Controls.AddRange(new XRControl[] { lines[i], lines[i + 1] });
                }
                panel.SizeF = new SizeF(650F, 26F + 18F * (lines.Length / 2));
                top += panel.HeightF + 6F;
                this.ReportHeader.Controls.Add(panel);
                return panel;
            }
            XRLabel Caption(string text) {
                return new XRLabel() { Text = text };
            }
            XRLabel Bound(string field, bool dashWhenEmpty = true) {
                XRLabel label = new XRLabel();
                label.DataBindings.Add(new XRBinding("Text", this.bindingSource, field));
                if (dashWhenEmpty) {
                    label.BeforePrint += this.xrLabel_BeforePrint;
                }
                return label;
            }
            XRLabel Handled(PrintEventHandler handler) {
                XRLabel label = new XRLabel();
                label.BeforePrint += handler;
                return label;
            }
            XRTableCell Cell(string text, string field) {
                XRTableCell cell = new XRTableCell();
                cell.Text = text;
                cell.Font = new Font("Tahoma", 9F, field == null ? FontStyle.Bold : FontStyle.Regular);
                cell.Borders = BorderSide.Bottom;
                cell.Padding = new PaddingInfo(2, 2, 2, 2);
                if (field != null) {
                    cell.DataBindings.Add(new XRBinding("Text", null, field));
                }
                return cell;
            }

            this.xrTitle.BeforePrint += this.xrTitle_BeforePrint;

            this.xrPanel1 = Panel(this.xrLabel1 = new XRLabel(), "Device",
                this.xrLabel2 = Caption("Serial number:"), this.xrLabel3 = Bound("serial_number"),
                this.xrLabel69 = Caption("Type:"), this.xrLabel_DeviceType = Bound("device_type"),
                this.xrLabel4 = Caption("Firmware:"), this.xrLabel5 = Bound("firmware_version"),
                this.xrLabel8 = Caption("IP address:"), this.xrLabel9 = Bound("ip"),
                this.xrLabel16 = Caption("Description:"), this.xrLabel19 = Bound("description"),
                this.xrLabel20 = Caption("Location:"), this.xrLabel28 = Bound("location_name"),
                this.xrLabel29 = Caption("Vehicle:"), this.xrLabel37 = Bound("vehicle_name"),
                this.xrLabel70 = Caption("Vehicle power up:"), this.xrLabel_PowerUp = Handled(this.xrLabel_PowerUp_BeforePrint),
                this.xrLabel75 = Caption("GSM module:"), this.xrLabel_GsmModule = Handled(this.xrLabel_GsmModule_BeforePrint));
            this.xrPanel5 = Panel(this.xrLabel57 = new XRLabel(), "Resolution",
                this.xrLabel40 = Caption("Resolution:"), this.xrLabel_Resolution = Bound("resolution_mode"),
                this.xrLabel49 = Caption("Uploaded:"), this.xrLabel_ResolutionUploaded = Handled(this.xrLabel_ResolutionUploaded_BeforePrint));
            this.xrPanel6 = Panel(this.xrLabel7 = new XRLabel(), "G-Force",
                this.xrLabel_Gforce = Handled(this.xrLabel_Gforce_BeforePrint), this.xrLabel_GforceValue = Handled(this.xrLabel_GforceValue_BeforePrint),
                this.xrLabel42 = Caption("Uploaded:"), this.xrLabel_GForceUploaded = Handled(this.xrLabel_GForceUploaded_BeforePrint),
                this.xrLabel_AxesName = Handled(this.xrLabel_AxesName_BeforePrint), this.xrLabel_AxesValue = Handled(this.xrLabel_AxesValue_BeforePrint));
            this.xrLabel_AxesName.Text = "Axes:";
            this.xrPanel7 = Panel(this.xrLabel47 = new XRLabel(), "Sleep",
                this.xrLabel46 = Caption("Sleep after:"), this.xrLabel_SleepAfter = Bound("sleep_minutes", false),
                this.xrLabel48 = Caption("Uploaded:"), this.xrLabel_SleepUploaded = Handled(this.xrLabel_SleepUploaded_BeforePrint));
            this.xrLabel_SleepAfter.BeforePrint += this.xrLabel_SleepAfter_BeforePrint;
            this.xrPanel8 = Panel(this.xrLabel51 = new XRLabel(), "Speed event",
                this.xrLabel50 = Caption("Enabled:"), this.xrLabel_TriggerSpeedEnabled = Handled(this.xrLabel_TriggerSpeedEnabled_BeforePrint),
                this.xrLabel52 = Caption("Speed:"), this.xrLabel_TriggerSpeed = Handled(this.xrLabel_TriggerSpeed_BeforePrint),
                this.xrLabel54 = Caption("Super speed:"), this.xrLabel_TriggerSuperSpeed = Handled(this.xrLabel_TriggerSuperSpeed_BeforePrint),
                this.xrLabel56 = Caption("Over speed for:"), this.xrLabel_TriggerSpeedSeconds = Bound("trigger_speed_seconds", false),
                this.xrLabel59 = Caption("Uploaded:"), this.xrLabel_TriggerSpeedUploaded = Handled(this.xrLabel_TriggerSpeedUploaded_BeforePrint));
            this.xrLabel_TriggerSpeedSeconds.BeforePrint += this.xrLabel_TriggerSpeedSeconds_BeforePrint;
            this.xrPanel9 = Panel(this.xrLabel55 = new XRLabel(), "Periodic event",
                this.xrLabel53 = Caption("Enabled:"), this.xrLabel_TriggerPeriodicEnabled = Handled(this.xrLabel_TriggerPeriodicEnabled_BeforePrint),
                this.xrLabel58 = Caption("Event type:"), this.xrLabel_PeriodicEventType = Handled(this.xrLabel_PeriodicEventType_BeforePrint),
                this.xrLabel61 = Caption("Every:"), this.xrLabel_TriggerPeriodicMinutes = Bound("periodic_minutes", false),
                this.xrLabel63 = Caption("Uploaded:"), this.xrLabel_PeriodicUploaded = Handled(this.xrLabel_PeriodicUploaded_BeforePrint));
            this.xrLabel_TriggerPeriodicMinutes.BeforePrint += this.xrLabel_TriggerPeriodicMinutes_BeforePrint;
            this.xrPanel11 = Panel(this.xrLabel67 = new XRLabel(), "Sound",
                this.xrLabel65 = Caption("Enabled:"), this.xrLabel_SoundEnabled = Handled(this.xrLabel_SoundEnabled_BeforePrint),
                this.xrLabel68 = Caption("Uploaded:"), this.xrLabel_SoundUploaded = Handled(this.xrLabel_SoundUploaded_BeforePrint));
            this.xrPanel10 = Panel(this.xrLabel62 = new XRLabel(), "Wire events",
                this.xrLabel60 = Caption("Door:"), this.xrLabel_WireDoor = Handled(this.xrLabel_WireDoor_BeforePrint),
                this.xrLabel64 = Caption("Panic:"), this.xrLabel_WirePanic = Handled(this.xrLabel_WirePanic_BeforePrint),
                this.xrLabel66 = Caption("Alarm:"), this.xrLabel_WireAlarm = Handled(this.xrLabel_WireAlarm_BeforePrint));
            this.xrPanel_ContRecordingsSetting = Panel(this.xrLabel77 = new XRLabel(), "Continuous recording",
                this.xrLabel76 = Caption("Enabled:"), this.xrLabel_ContRecordingEnabled = Handled(this.xrLabel_ContRecordingEnabled_BeforePrint),
                this.xrLabel72 = Caption("Uploaded:"), this.xrLabel_ContRecordingUploaded = Handled(this.xrLabel_ContRecordingUploaded_BeforePrint));
            this.xrPanel_InsideCameraSettings = Panel(this.xrLabel74 = new XRLabel(), "Inside camera",
                this.xrLabel73 = Caption("Enabled:"), this.xrLabel_InsideCameraEnabled = Handled(this.xrLabel_InsideCameraEnabled_BeforePrint),
                this.xrLabel71 = Caption("Uploaded:"), this.xrLabel_InsideCameraUploaded = Handled(this.xrLabel_InsideCameraUploaded_BeforePrint));

            // The events length and LED settings: the table's header closes the report header.
            this.xrPanel_LengthSettings = Panel(this.xrLabel41 = new XRLabel(), "Events length and LED");
            this.xrTable5 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell17 = Cell("Event", null), this.xrTableCell18 = Cell("Length", null),
                this.xrTableCell19 = Cell("LED", null), this.xrTableCell20 = Cell("Uploaded", null) });
            this.xrTable5.Rows.Add(this.xrTableRow5);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22F);
            this.xrTable5.SizeF = new SizeF(650F, 20F);
            this.xrPanel_LengthSettings.Controls.Add(this.xrTable5);
            this.xrPanel_LengthSettings.HeightF = 44F;
            this.ReportHeader.HeightF = this.xrPanel_LengthSettings.LocationF.Y + this.xrPanel_LengthSettings.HeightF;

            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell4 = Cell("", "event_name"), this.xrTableCell5 = Cell("", "length"),
                this.xrTableCell6 = Cell("", "led"), this.xrTableCell11 = Cell("", "length_led_uploaded") });
            this.xrTable2.Rows.Add(this.xrTableRow2);
            this.xrTable2.SizeF = new SizeF(650F, 20F);
            this.Detail1 = new DetailBand();
            this.Detail1.HeightF = 20F;
            this.Detail1.Controls.Add(this.xrTable2);
            this.DetailReport = new DetailReportBand();
            this.DetailReport.DataSource = this.bindingSource_EventsSettings;
            this.DetailReport.Bands.Add(this.Detail1);

            DetailBand detail = new DetailBand();
            detail.HeightF = 0F;
            this.Bands.AddRange(new Band[] { detail, this.DetailReport });
            this.BeforePrint += this.PrintDevice_BeforePrint;
        }
    }
}
