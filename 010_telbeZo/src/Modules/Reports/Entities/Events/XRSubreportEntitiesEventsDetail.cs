/*
 * Builds a detail subreport that prints one event as a label-and-value table in the report header,
 * showing only the rows whose event_type_report and entity_id match the hidden ReportType and
 * EntityID parameters. LaunchReport binds the first source list, stores the fleet type and
 * translates captions, then calls the base. Per-row BeforePrint handlers then restyle cells, add
 * units and fill the event type label. ArrangeHeader stretches the table to the width it is given.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Entities.Events;
using telbeZo.Modules.Reports.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

namespace telbeZo.Modules.Reports.Entities.Events
{
    /// <summary>
    /// Callers set EntityID and EventTypeReport before printing, because FilterString compares both
    /// parameters against each row.
    /// </summary>
    internal class XRSubreportEntitiesEventsDetail : XRSubreportBase
    {
        /// <summary>
        /// Holds the enum name as a string, so the filter and the handlers below compare it as text
        /// against the event_type_report column.
        /// </summary>
        private Parameter ReportType;
        public Parameter EntityID { get; private set; }
        /// <summary>
        /// This property is write-only. It converts the enum with ToString, so the enum member
        /// names have to match the column values exactly.
        /// </summary>
        public ReportEntitiesEvents.EventTypeReport EventTypeReport
        {
            set { ReportType.Value = value.ToString(); }
        }

        /// <summary>
        /// Starts as Drivers and is replaced in LaunchReport. It is read only by the entity caption
        /// handler.
        /// </summary>
        private FleetType fleetType = FleetType.Drivers;
        /// <summary>
        /// Construtor
        /// </summary>
        public XRSubreportEntitiesEventsDetail()
        {
            InitializeComponent();

            // parameterization
            EntityID = new Parameter();
            EntityID.Name = "EntityID";
            EntityID.Type = typeof(Int32);
            // Defaults to 0 until a caller sets a real entity.
            EntityID.Value = 0;
            EntityID.Visible = false;
            ReportType = new Parameter();
            ReportType.Name = "ReportType";
            ReportType.Type = typeof(String);
            // Defaults to the MaxScore event type.
            ReportType.Value = ReportEntitiesEvents.EventTypeReport.MaxScore.ToString();
            ReportType.Visible = false;

            // Report Specific
            this.FilterString = "[event_type_report] = ?ReportType And [entity_id] = ?EntityID";
            // building parameters list
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { ReportType, EntityID });

            //aesthetics
            xrTableEvents.BorderColor = MainColor;
            xrTableCell_EventType.BackColor = MainColor;
        }

        /// <summary>
        /// This method does nothing, not even the base call, unless the sender is a
        /// ReportEntitiesEvents. It binds only element 0 of ReportSourceList.
        /// </summary>
        override protected void LaunchReport(object sender, ReportOutputArgs e) //launch
        {
            if (sender is ReportEntitiesEvents)
            {
                bindingSource.DataSource = e.ReportSourceList[0];
                fleetType = e.ReportEntityInfo.FleetType;

                //language
                xrTableCell_EventIdCaption.Text = languageDictionary.GetTranslation("Event_Id", xrTableCell_EventIdCaption.Text);
                // Each caption passes its current designer text as the fallback, so a key that has
                // no translation keeps the English caption.
                xrTableCell_EventTypeCaption.Text = languageDictionary.GetTranslation("Event_Type", xrTableCell_EventTypeCaption.Text);
                xrTableCell_EventScoreCaption.Text = languageDictionary.GetTranslation("Event_Score", xrTableCell_EventScoreCaption.Text);
                xrTableCell_RecordDateCaption.Text = languageDictionary.GetTranslation("Record_Date", xrTableCell_RecordDateCaption.Text);
                xrTableCell_MaxGforceCaption.Text = languageDictionary.GetTranslation("Max_Gforce", xrTableCell_MaxGforceCaption.Text);
                xrTableCell_MaxSpeedCaption.Text = languageDictionary.GetTranslation("Max_Speed", xrTableCell_MaxSpeedCaption.Text);
                xrTableCell_ReviewsCaption.Text = languageDictionary.GetTranslation("Reviews", xrTableCell_ReviewsCaption.Text);
                xrTableCell_CommentsCaption.Text = languageDictionary.GetTranslation("Comments", xrTableCell_CommentsCaption.Text);

                base.LaunchReport(sender, e);
            }
        }

        /// <summary>
        /// The designer places the table at x=25. Here it moves to x=0 and takes the full width,
        /// and the header height is set to the table height so the band ends where the table ends.
        /// </summary>
        override protected void ArrangeHeader(float width)
        {
            xrTableEvents.LocationF = new PointF(0, 0);
            xrTableEvents.WidthF = width;
            ReportHeader.HeightF = xrTableEvents.HeightF;

            //custom process
            ArrangeScoreImage(xrPictureBox_EventScore, xrTableCell_EventScore, false);
        }

        private void xrTableCell_EventId_BeforePrint(object sender, PrintEventArgs e)
        {
            #region deleted
            // Both branches assign a font because the same cell prints every row. Without the
            // Regular branch, a strikeout from a deleted row would carry over to the rows after
            // it.
            bool deleted = Conversion.ToBool(GetCurrentColumnValue("deleted"));
            if (deleted)
            {
                xrTableCell_EventId.Font = new Font("Verdana", 8.25F, FontStyle.Strikeout);
            }
            else
            {
                xrTableCell_EventId.Font = new Font("Verdana", 8.25F, FontStyle.Regular);
            }
            #endregion
        }
        /// <summary>
        /// There are two labelling schemes, chosen by ReportEntitiesEvents.UseMaxSpeedReport. In
        /// the max-speed scheme an unrecognised type clears the text. In the other scheme only
        /// MaxScore and MaxScore2 assign text.
        /// </summary>
        private void xrTableCell_EventType_BeforePrint(object sender, PrintEventArgs e)
        {
            #region event type report
            string type = Conversion.ToString(GetCurrentColumnValue("event_type_report"));
            if (ReportEntitiesEvents.UseMaxSpeedReport)
            {
                if (type == ReportEntitiesEvents.EventTypeReport.MaxScore.ToString())
                {
                    xrTableCell_EventType.Text = languageDictionary.GetTranslation("Max_Severity_Event", "Max Severity Event");
                }
                else if (type == ReportEntitiesEvents.EventTypeReport.MaxSpeed.ToString())
                {
                    xrTableCell_EventType.Text = languageDictionary.GetTranslation("Max_Speed_Event", "Max Speed Event");
                }
                else
                {
                    xrTableCell_EventType.Text = string.Empty;
                }
            }
            else
            {
                if (type == ReportEntitiesEvents.EventTypeReport.MaxScore.ToString())
                {
                    xrTableCell_EventType.Text = languageDictionary.GetTranslation("Example", "Example") + " 1";
                }
                else if (type == ReportEntitiesEvents.EventTypeReport.MaxScore2.ToString())
                {
                    xrTableCell_EventType.Text = languageDictionary.GetTranslation("Example", "Example") + " 2";
                }
            }
            #endregion
        }
        /// <summary>
        /// Reads event_score with 0 as the conversion fallback. The picture box and its sender cast
        /// are then handed to SetScoreImage.
        /// </summary>
        private void xrPictureBox_BeforePrint(object sender, PrintEventArgs e)
        {
            if (sender is XRPictureBox)
            {
                XRPictureBox pictureBox = (XRPictureBox)sender;
                int score = Conversion.ToInteger(GetCurrentColumnValue("event_score"), 0);
                SetScoreImage(pictureBox, score);
            }
        }
        /// <summary>
        /// The caption names the counterpart entity: a Drivers fleet shows "Vehicle", and any other
        /// fleet type shows "Driver".
        /// </summary>
        private void xrTableCell_EntityCaption_BeforePrint(object sender, PrintEventArgs e)
        {
            xrTableCell_EntityCaption.Text = fleetType == FleetType.Drivers ?
                languageDictionary.GetTranslation("Vehicle", "Vehicle") :
                languageDictionary.GetTranslation("Driver", "Driver");
        }
        private void xrTableCell_MaxGforce_BeforePrint(object sender, PrintEventArgs e)
        {
            // The bound value is already formatted as {0:n2}, so 1.234 prints as "1.23 G". An
            // empty value gets no unit.
            if (xrTableCell_MaxGforce.Text != string.Empty)
            {
                xrTableCell_MaxGforce.Text += " G";
            }
        }
        /// <summary>
        /// The caption turns red on the row for the max-speed event and is reset to black
        /// otherwise, so the colour does not stay on later rows.
        /// </summary>
        private void xrTableCell_MaxSpeedCaption_BeforePrint(object sender, PrintEventArgs e)
        {
            string type = Conversion.ToString(GetCurrentColumnValue("event_type_report"));
            if (type == ReportEntitiesEvents.EventTypeReport.MaxSpeed.ToString())
            {
                xrTableCell_MaxSpeedCaption.ForeColor = Color.Red;
            }
            else
            {
                xrTableCell_MaxSpeedCaption.ForeColor = Color.Black;
            }
        }
        private void xrTableCell_MaxSpeed_BeforePrint(object sender, PrintEventArgs e)
        {
            // For example, 87.5 with miles per hour enabled becomes "87.50 MPH". The colour is
            // only set when a value exists, so an empty cell keeps its previous colour.
            if (xrTableCell_MaxSpeed.Text != string.Empty)
            {
                xrTableCell_MaxSpeed.Text += (MainSettings.UseMilesPerHour ? " MPH" : " Km/H");
                string type = Conversion.ToString(GetCurrentColumnValue("event_type_report"));
                if (type == ReportEntitiesEvents.EventTypeReport.MaxSpeed.ToString())
                {
                    xrTableCell_MaxSpeed.ForeColor = Color.Red;
                }
                else
                {
                    xrTableCell_MaxSpeed.ForeColor = Color.Black;
                }
            }
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        private XRTable xrTableEvents;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell_EventType;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell_EventIdCaption;
        private XRTableCell xrTableCell_EventId;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell_EventTypeCaption;
        /// <summary>
        /// The numbered cells hold values bound in InitializeComponent: 6 to event_type, 8 to
        /// event_date, 9 to driver_vehicle_name, 15 to reviews and 17 to comments.
        /// </summary>
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell_EventScoreCaption;
        private XRTableCell xrTableCell_EventScore;
        private XRPictureBox xrPictureBox_EventScore;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell_RecordDateCaption;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell_EntityCaption;
        private XRTableCell xrTableCell9;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell_MaxGforceCaption;
        private XRTableCell xrTableCell_MaxGforce;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell_MaxSpeedCaption;
        private XRTableCell xrTableCell_MaxSpeed;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell_ReviewsCaption;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell_CommentsCaption;
        private XRTableCell xrTableCell17;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds ten rows. The first row is a single cell of weight 3, and each other row is a
        /// caption and a value of weight about 1.5 each, so the columns split evenly. The
        /// BeforePrint handlers above are attached here, so renaming a handler means updating its
        /// attachment here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrTableEvents = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell_EventType = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell_EventIdCaption = new XRTableCell();
            this.xrTableCell_EventId = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell_EventTypeCaption = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell_EventScoreCaption = new XRTableCell();
            this.xrTableCell_EventScore = new XRTableCell();
            this.xrPictureBox_EventScore = new XRPictureBox();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell_RecordDateCaption = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell_EntityCaption = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell_MaxGforceCaption = new XRTableCell();
            this.xrTableCell_MaxGforce = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell_MaxSpeedCaption = new XRTableCell();
            this.xrTableCell_MaxSpeed = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell_ReviewsCaption = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell_CommentsCaption = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrTableEvents });
            this.ReportHeader.HeightF = 300F;
            this.ReportHeader.KeepTogether = true;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportEntitiesEvents";
            this.bindingSource.Position = -1;
            // 
            // xrTableEvents
            // 
            this.xrTableEvents.Borders = BorderSide.All;
            this.xrTableEvents.Dpi = 100F;
            this.xrTableEvents.Font = new Font("Verdana", 8.25F);
            this.xrTableEvents.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrTableEvents.Name = "xrTableEvents";
            this.xrTableEvents.Padding = new PaddingInfo(5, 5, 5, 5, 100F);
            this.xrTableEvents.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow1,
                this.xrTableRow2,
                this.xrTableRow3,
                this.xrTableRow10,
                this.xrTableRow4,
                this.xrTableRow5,
                this.xrTableRow6,
                this.xrTableRow7,
                this.xrTableRow8,
                this.xrTableRow9 });
            this.xrTableEvents.SizeF = new SizeF(800F, 300F);
            this.xrTableEvents.StylePriority.UseBorders = false;
            this.xrTableEvents.StylePriority.UseFont = false;
            this.xrTableEvents.StylePriority.UsePadding = false;
            this.xrTableEvents.StylePriority.UseTextAlignment = false;
            this.xrTableEvents.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell_EventType });
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell_EventType
            // 
            this.xrTableCell_EventType.Dpi = 100F;
            this.xrTableCell_EventType.Name = "xrTableCell_EventType";
            this.xrTableCell_EventType.Weight = 3D;
            this.xrTableCell_EventType.BeforePrint += new PrintEventHandler(this.xrTableCell_EventType_BeforePrint);
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell_EventIdCaption, this.xrTableCell_EventId });
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell_EventIdCaption
            // 
            this.xrTableCell_EventIdCaption.Dpi = 100F;
            this.xrTableCell_EventIdCaption.Name = "xrTableCell_EventIdCaption";
            this.xrTableCell_EventIdCaption.Text = "Event ID";
            this.xrTableCell_EventIdCaption.Weight = 1.5000000381469727D;
            // 
            // xrTableCell_EventId
            // 
            this.xrTableCell_EventId.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "brivedor_id") });
            this.xrTableCell_EventId.Dpi = 100F;
            this.xrTableCell_EventId.Name = "xrTableCell_EventId";
            this.xrTableCell_EventId.Text = "xrTableCell_EventId";
            this.xrTableCell_EventId.Weight = 1.4999999618530273D;
            this.xrTableCell_EventId.BeforePrint += new PrintEventHandler(this.xrTableCell_EventId_BeforePrint);
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell_EventTypeCaption, this.xrTableCell6 });
            this.xrTableRow3.Dpi = 100F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell_EventTypeCaption
            // 
            this.xrTableCell_EventTypeCaption.Dpi = 100F;
            this.xrTableCell_EventTypeCaption.Name = "xrTableCell_EventTypeCaption";
            this.xrTableCell_EventTypeCaption.Text = "Event Type";
            this.xrTableCell_EventTypeCaption.Weight = 1.5000000381469727D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "event_type") });
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 1.4999999618530273D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new XRTableCell[] { this.xrTableCell_EventScoreCaption, this.xrTableCell_EventScore });
            this.xrTableRow10.Dpi = 100F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell_EventScoreCaption
            // 
            this.xrTableCell_EventScoreCaption.Dpi = 100F;
            this.xrTableCell_EventScoreCaption.Name = "xrTableCell_EventScoreCaption";
            this.xrTableCell_EventScoreCaption.Text = "Event Score";
            this.xrTableCell_EventScoreCaption.Weight = 1.5000000381469727D;
            // 
            // xrTableCell_EventScore
            // 
            this.xrTableCell_EventScore.Controls.AddRange(new XRControl[] { this.xrPictureBox_EventScore });
            this.xrTableCell_EventScore.Dpi = 100F;
            this.xrTableCell_EventScore.Name = "xrTableCell_EventScore";
            this.xrTableCell_EventScore.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrTableCell_EventScore.StylePriority.UsePadding = false;
            this.xrTableCell_EventScore.Weight = 1.4999999618530273D;
            // 
            // xrPictureBox_EventScore
            // 
            this.xrPictureBox_EventScore.Borders = BorderSide.None;
            this.xrPictureBox_EventScore.Dpi = 100F;
            this.xrPictureBox_EventScore.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox_EventScore.Name = "xrPictureBox_EventScore";
            this.xrPictureBox_EventScore.SizeF = new SizeF(34F, 26F);
            this.xrPictureBox_EventScore.Sizing = ImageSizeMode.AutoSize;
            this.xrPictureBox_EventScore.StylePriority.UseBorders = false;
            this.xrPictureBox_EventScore.BeforePrint += new PrintEventHandler(this.xrPictureBox_BeforePrint);
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell_RecordDateCaption, this.xrTableCell8 });
            this.xrTableRow4.Dpi = 100F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell_RecordDateCaption
            // 
            this.xrTableCell_RecordDateCaption.Dpi = 100F;
            this.xrTableCell_RecordDateCaption.Name = "xrTableCell_RecordDateCaption";
            this.xrTableCell_RecordDateCaption.Text = "Record Date";
            this.xrTableCell_RecordDateCaption.Weight = 1.5000000381469727D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "event_date") });
            this.xrTableCell8.Dpi = 100F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.4999999618530273D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell_EntityCaption, this.xrTableCell9 });
            this.xrTableRow5.Dpi = 100F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell_EntityCaption
            // 
            this.xrTableCell_EntityCaption.Dpi = 100F;
            this.xrTableCell_EntityCaption.Name = "xrTableCell_EntityCaption";
            this.xrTableCell_EntityCaption.Text = "Vehicle";
            this.xrTableCell_EntityCaption.Weight = 1.5000000381469727D;
            this.xrTableCell_EntityCaption.BeforePrint += new PrintEventHandler(this.xrTableCell_EntityCaption_BeforePrint);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "driver_vehicle_name") });
            this.xrTableCell9.Dpi = 100F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "xrTableCell9";
            this.xrTableCell9.Weight = 1.4999999618530273D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell_MaxGforceCaption, this.xrTableCell_MaxGforce });
            this.xrTableRow6.Dpi = 100F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell_MaxGforceCaption
            // 
            this.xrTableCell_MaxGforceCaption.Dpi = 100F;
            this.xrTableCell_MaxGforceCaption.Name = "xrTableCell_MaxGforceCaption";
            this.xrTableCell_MaxGforceCaption.Text = "Max G-Force";
            this.xrTableCell_MaxGforceCaption.Weight = 1.5000000381469727D;
            // 
            // xrTableCell_MaxGforce
            // 
            this.xrTableCell_MaxGforce.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "max_gforce", "{0:n2}") });
            this.xrTableCell_MaxGforce.Dpi = 100F;
            this.xrTableCell_MaxGforce.Name = "xrTableCell_MaxGforce";
            this.xrTableCell_MaxGforce.Text = "xrTableCell_MaxGforce";
            this.xrTableCell_MaxGforce.Weight = 1.4999999618530273D;
            this.xrTableCell_MaxGforce.BeforePrint += new PrintEventHandler(this.xrTableCell_MaxGforce_BeforePrint);
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new XRTableCell[] { this.xrTableCell_MaxSpeedCaption, this.xrTableCell_MaxSpeed });
            this.xrTableRow7.Dpi = 100F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell_MaxSpeedCaption
            // 
            this.xrTableCell_MaxSpeedCaption.Dpi = 100F;
            this.xrTableCell_MaxSpeedCaption.Name = "xrTableCell_MaxSpeedCaption";
            this.xrTableCell_MaxSpeedCaption.Text = "Max Speed";
            this.xrTableCell_MaxSpeedCaption.Weight = 1.5000000381469727D;
            this.xrTableCell_MaxSpeedCaption.BeforePrint += new PrintEventHandler(this.xrTableCell_MaxSpeedCaption_BeforePrint);
            // 
            // xrTableCell_MaxSpeed
            // 
            this.xrTableCell_MaxSpeed.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "max_speed", "{0:n2}") });
            this.xrTableCell_MaxSpeed.Dpi = 100F;
            this.xrTableCell_MaxSpeed.Name = "xrTableCell_MaxSpeed";
            this.xrTableCell_MaxSpeed.Text = "xrTableCell_MaxSpeed";
            this.xrTableCell_MaxSpeed.Weight = 1.4999999618530273D;
            this.xrTableCell_MaxSpeed.BeforePrint += new PrintEventHandler(this.xrTableCell_MaxSpeed_BeforePrint);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] { this.xrTableCell_ReviewsCaption, this.xrTableCell15 });
            this.xrTableRow8.Dpi = 100F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell_ReviewsCaption
            // 
            this.xrTableCell_ReviewsCaption.Dpi = 100F;
            this.xrTableCell_ReviewsCaption.Name = "xrTableCell_ReviewsCaption";
            this.xrTableCell_ReviewsCaption.Text = "Reviews";
            this.xrTableCell_ReviewsCaption.Weight = 1.5000000381469727D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "reviews") });
            this.xrTableCell15.Dpi = 100F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.Weight = 1.4999999618530273D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new XRTableCell[] { this.xrTableCell_CommentsCaption, this.xrTableCell17 });
            this.xrTableRow9.Dpi = 100F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell_CommentsCaption
            // 
            this.xrTableCell_CommentsCaption.Dpi = 100F;
            this.xrTableCell_CommentsCaption.Name = "xrTableCell_CommentsCaption";
            this.xrTableCell_CommentsCaption.Text = "Comments";
            this.xrTableCell_CommentsCaption.Weight = 1.5000000381469727D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "comments") });
            this.xrTableCell17.Dpi = 100F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "xrTableCell17";
            this.xrTableCell17.Weight = 1.4999999618530273D;
            // 
            // XRSubreportEntitiesEventsDetail
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin,
                this.ReportHeader,
                this.PageHeader,
                this.PageFooter,
                this.ReportFooter });
            this.Version = "16.2";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
