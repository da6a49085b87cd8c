/*
 * Draws a bar chart of total incidents per week or per day for one entity, filtered by EntityID,
 * and shows a no-data footer when there are no rows. The constructor replaces the designer's
 * diagram and series with ones built in code. When a ReportEntitiesIncidents report launches it,
 * LaunchReport binds the first source list, stores the interval title and fleet type, switches the
 * axis unit, and translates the labels. The caption is composed later, in xrCaption_BeforePrint,
 * from those stored values. GroupHeader1_BeforePrint then chooses between the chart and the
 * no-data footer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Entities.Incidents;

namespace telbeZo.Modules.Reports.Entities.Incidents
{
    /// <summary>
    /// Incidents subreport
    /// </summary>
    class XRSubreportEntitiesIncidents : Base.XRSubreportBase
    {
        #region Fields

        /// <summary>
        /// Container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomControls.XRCaption xrCaption;
        private XRChart xrChart;
        /// <summary>
        /// No-data message in the report footer, shown only when the group has no entity row.
        /// </summary>
        private XRLabel xrLabel_NoData;
        /// <summary>
        /// Holds the Incidents label and the chart, and is laid out by ArrangePageHeader.
        /// </summary>
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel_Incident;

        /// <summary>
        /// Empty until LaunchReport runs, and the caption adds no "for" suffix while it is empty.
        /// </summary>
        private String reportInterval = String.Empty;
        /// <summary>
        /// Chooses driver or vehicle wording for the caption; defaults to drivers.
        /// </summary>
        private FleetType fleetType = FleetType.Drivers;

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new XRSubreportEntitiesIncidents instance
        /// </summary>
        public XRSubreportEntitiesIncidents()
        {
            InitializeComponent();

            this.EntityID = new Parameter()
            {
                Name = "EntityID",
                Type = typeof(Int32),
                Value = 0,
                Visible = false
            };

            FilterString = "[entity_id] = ?EntityID";
            Parameters.AddRange(new Parameter[] { this.EntityID });

            // The designer does not bind this chart, so it is bound here, before SetChart builds
            // the series that also use bindingSource.
            xrChart.DataSource = bindingSource;
            // Must run after InitializeComponent, because it discards the designer's diagram and
            // series.
            SetChart();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets the EntityID parameter
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter EntityID { get; private set; }

        #endregion
        #region Event Handlers

        /// <summary>
        /// Launches the report with the given ReportOutputArgs
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        protected override void LaunchReport(Object sender, Models.Reports.Base.ReportOutputArgs e)
        {
            if (sender is Models.Reports.Entities.Incidents.ReportEntitiesIncidents)
            {
                // Index 0 is the incidents list, read through the ReportEntitiesIncidents data
                // member.
                bindingSource.DataSource = e.ReportSourceList[0];
                // Stored for xrCaption_BeforePrint, which runs later during printing.
                reportInterval = e.PrimaryInterval.ReportTitle(languageDictionary, Models.Reports.Base.ReportTitleFormat.Last, false, false);
                fleetType = e.ReportEntityInfo.FleetType;

                // Intervals measured in days get a daily axis with staggered labels, and any other
                // interval type gets a weekly axis.
                if (e.PrimaryInterval.IntervalType == Models.Reports.Base.IntervalType.Days)
                {
                    SetAxisDateTimeMeasureUnit(true);
                }
                else
                {
                    SetAxisDateTimeMeasureUnit(false);
                }

                // Falls back to the label's current text, which is the English designer text.
                xrLabel_Incident.Text = languageDictionary.GetTranslation("Incidents", xrLabel_Incident.Text);
                xrLabel_NoData.Text = languageDictionary.GetTranslation("No_Data_Available", xrLabel_NoData.Text);

                // Called only for the matching sender, after all stored state is set.
                base.LaunchReport(sender, e);
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Arranges the Report Header properly
        /// </summary>
        /// <param name="width">Report width without margins</param>
        protected override void ArrangeHeader(Single width)
        {
            // Running vertical offset, passed by reference to caption placement.
            Single locationF = 0;

            //Caption
            ArrangeCaption(xrCaption, width, ref locationF);

            // The header is exactly as tall as the caption area.
            ReportHeader.HeightF = locationF;
        }

        /// <summary>
        /// Arranges the Report Page Header properly
        /// </summary>
        /// <param name="width">Report width without margins</param>
        protected override void ArrangePageHeader(Single width)
        {
            //Label
            Single graphicHeight = 130F;
            // Used as the label's left offset.
            Single labelWidth = 34F;
            // Centers the label vertically in the 130-high chart area: with the designer's 26-high
            // label, (130 - 26) / 2 = 52.
            Single locationY = (graphicHeight - xrLabel_Incident.HeightF) / 2F;
            xrLabel_Incident.LocationF = new PointF(labelWidth, locationY);

            //Chart
            Int32 spacing = 5;
            // The chart starts 5 units right of the label: with the designer's 100-wide label, 34
            // + 100 + 5 = 139.
            Single locationX = xrLabel_Incident.LocationF.X + xrLabel_Incident.WidthF + spacing;
            xrChart.LocationF = new PointF(locationX, 0);
            // The chart takes the rest of the width, e.g. 139 less than the report width, and is
            // 130 high instead of the designer's 150.
            xrChart.SizeF = new SizeF(width - locationX, graphicHeight);

            //Group Header
            GroupHeader1.HeightF = xrChart.HeightF;
        }

        /// <summary>
        /// Arranges the Report Footer properly
        /// </summary>
        /// <param name="width">Report width without margins</param>
        protected override void ArrangeFooter(Single width)
        {
            // The no-data label spans the full width, and the footer is as tall as the label.
            xrLabel_NoData.LocationF = new PointF(0, 0);
            xrLabel_NoData.WidthF = width;
            ReportFooter.HeightF = xrLabel_NoData.HeightF;
        }

        /// <summary>
        /// The English text is built first so that it serves as the fallback for the translation
        /// key chosen by fleet type; any fleet type other than Drivers gets vehicle wording.
        /// </summary>
        private void xrCaption_BeforePrint(Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (fleetType == FleetType.Drivers)
            {
                xrCaption.Caption = "Driver's ";
            }
            else
            {
                xrCaption.Caption = "Vehicle's ";
            }
            xrCaption.Caption += "Observation in Incidents";

            if (fleetType == FleetType.Drivers)
            {
                xrCaption.Caption = languageDictionary.GetTranslation("Drivers_Observation_In_Incidents", xrCaption.Caption);
            }
            else
            {
                xrCaption.Caption = languageDictionary.GetTranslation("Vehicles_Observation_In_Incidents", xrCaption.Caption);
            }

            // Before LaunchReport sets the interval, the caption ends without a "for" clause.
            if (reportInterval != String.Empty)
            {
                xrCaption.Caption += " " + languageDictionary.GetTranslation("For", "for", false) + " " + reportInterval;
            }
        }

        /// <summary>
        /// A group with no entity_id value, for example null when there are no rows, shows the
        /// no-data footer and cancels printing the chart's group header. Otherwise the footer is
        /// hidden.
        /// </summary>
        private void GroupHeader1_BeforePrint(Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (GetCurrentColumnValue("entity_id") != null)
            {
                ReportFooter.Visible = false;
            }
            else
            {
                ReportFooter.Visible = true;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sets the chart style and properties
        /// </summary>
        private void SetChart()
        {
            ((System.ComponentModel.ISupportInitialize)xrChart).BeginInit();
            // Removes the designer's placeholder series so that only the series built below
            // remains.
            xrChart.Series.Clear();

            SetDiagram();
            SetSeries();

            ((System.ComponentModel.ISupportInitialize)xrChart).EndInit();
        }

        /// <summary>
        /// Sets the diagram of the chart
        /// </summary>
        private void SetDiagram()
        {
            // A fresh diagram that replaces the designer's xyDiagram1 when it is assigned below.
            XYDiagram xyDiagram = new XYDiagram();
            ((System.ComponentModel.ISupportInitialize)xyDiagram).BeginInit();
            xyDiagram.DefaultPane.BorderVisible = true;
            xyDiagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisX.Label.Visible = true;
            xyDiagram.AxisX.Label.Font = new Font("Verdana", 7.75F);  
            xyDiagram.AxisX.VisualRange.AutoSideMargins = true;
            xyDiagram.AxisX.WholeRange.AutoSideMargins = true;             
            xyDiagram.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram.AxisX.Tickmarks.Visible = true;

            xyDiagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisX.GridLines.Visible = true;
            // Shows arguments as short dates.
            xyDiagram.AxisX.Label.TextPattern = "{A:d}";
            // Week is only the starting unit; SetAxisDateTimeMeasureUnit overrides it at launch.
            xyDiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Week;
            xyDiagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            // With the automatic grid off and a spacing of 1, every unit on the axis (day or week)
            // gets its own grid line and label.
            xyDiagram.AxisX.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram.AxisX.DateTimeScaleOptions.GridSpacing = 1D;

            xyDiagram.AxisY.GridLines.Visible = false;
            // The Y axis is hidden, so the bar labels carry the values.
            xyDiagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;

            xrChart.Diagram = xyDiagram;
            ((System.ComponentModel.ISupportInitialize)xyDiagram).EndInit();
        }

        /// <summary>
        /// Sets the series of the chart
        /// </summary>
        private void SetSeries()
        {
            // A single bar series bound to bindingSource, with week dates as arguments and
            // incident totals as values.
            Series series = new Series("series", DevExpress.XtraCharts.ViewType.Bar);
            ((System.ComponentModel.ISupportInitialize)series).BeginInit();

            series.ArgumentDataMember = "week";
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series.ValueDataMembersSerializable = "total_incidents";
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            // Formats values as whole numbers.
            series.Label.TextPattern = "{V:d}";
            series.DataSource = bindingSource;

            SideBySideBarSeriesView myView = new SideBySideBarSeriesView();
            myView.FillStyle.FillMode = FillMode.Solid;
            // Keeps the bars narrow relative to the space for each argument.
            myView.BarWidth = .2;
            myView.Color = Color.Green;

            series.View = myView;

            SideBySideBarSeriesLabel sideBySideBarSeriesLabel = new SideBySideBarSeriesLabel();
            sideBySideBarSeriesLabel.Font = new Font("Verdana", 8);
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series.Label.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            sideBySideBarSeriesLabel.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;

            // Replaces the series label with the bordered Verdana 8 label configured above.
            series.Label = sideBySideBarSeriesLabel;
                
            // The only series, so no legend entry is needed.
            series.ShowInLegend = false;
            xrChart.Series.Add(series);

            ((System.ComponentModel.ISupportInitialize)series).EndInit();
        }

        /// <summary>
        /// Switches between daily and weekly axis units; returns early if the chart has no diagram.
        /// </summary>
        private void SetAxisDateTimeMeasureUnit(Boolean days)
        {
            XYDiagram diagram = (XYDiagram)xrChart.Diagram;
            if (diagram == null)
            {
                return;
            }

            if (days)
            {
                diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day;
                // Staggered labels alternate rows so that dense daily dates do not overlap.
                diagram.AxisX.Label.Staggered = true;
            }
            else
            {
                diagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Week;
                diagram.AxisX.Label.Staggered = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed</param>
        protected override void Dispose(Boolean disposing)
        {
            // Disposes the container before the base report releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the report layout
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            this.xrCaption = new CustomControls.XRCaption();
            this.xrChart = new XRChart();
            this.xrLabel_NoData = new XRLabel();
            this.GroupHeader1 = new GroupHeaderBand();
            this.xrLabel_Incident = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrCaption });
            this.ReportHeader.HeightF = 67F;

            this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrLabel_NoData });
            this.ReportFooter.HeightF = 30F;

            this.bindingSource.DataMember = "ReportEntitiesIncidents";
            this.bindingSource.Position = -1;

            this.xrCaption.Caption = "xrCaption1";
            this.xrCaption.Dpi = 100F;
            this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(25F, 12.5F);
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.SizeF = new SizeF(803.5417F, 40F);
            this.xrCaption.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrCaption_BeforePrint);

            this.xrChart.BorderColor = SystemColors.ControlText;
            this.xrChart.Borders = BorderSide.None;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.xrChart.Diagram = xyDiagram1;
            this.xrChart.Dpi = 100F;
            this.xrChart.Legend.Name = "Default Legend";
            this.xrChart.LocationFloat = new DevExpress.Utils.PointFloat(162.0833F, 0F);
            this.xrChart.Name = "xrChart";
            series1.Name = "Series 1";
            this.xrChart.SeriesSerializable = new Series[] { series1 };
            this.xrChart.SizeF = new SizeF(687.9166F, 150F);

            this.xrLabel_NoData.Borders = BorderSide.None;
            this.xrLabel_NoData.Dpi = 100F;
            this.xrLabel_NoData.Font = new Font("Verdana", 8.25F);
            this.xrLabel_NoData.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLabel_NoData.Name = "xrLabel_NoData";
            this.xrLabel_NoData.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_NoData.SizeF = new SizeF(800F, 30F);
            this.xrLabel_NoData.StylePriority.UseBorders = false;
            this.xrLabel_NoData.StylePriority.UseFont = false;
            this.xrLabel_NoData.StylePriority.UseTextAlignment = false;
            this.xrLabel_NoData.Text = "No data available";
            this.xrLabel_NoData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrLabel_Incident, this.xrChart });
            this.GroupHeader1.Dpi = 100F;
            this.GroupHeader1.HeightF = 150F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader1_BeforePrint);

            this.xrLabel_Incident.Dpi = 100F;
            this.xrLabel_Incident.Font = new Font("Verdana", 8.25F);
            this.xrLabel_Incident.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 50.99999F);
            this.xrLabel_Incident.Name = "xrLabel_Incident";
            this.xrLabel_Incident.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel_Incident.SizeF = new SizeF(100F, 26F);
            this.xrLabel_Incident.StylePriority.UseFont = false;
            this.xrLabel_Incident.StylePriority.UseTextAlignment = false;
            this.xrLabel_Incident.Text = "Incidents";
            this.xrLabel_Incident.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader, this.PageHeader, this.PageFooter, this.ReportFooter, this.GroupHeader1 });
            this.Version = "16.2";
            this.Controls.SetChildIndex(this.GroupHeader1, 0);
            this.Controls.SetChildIndex(this.ReportFooter, 0);
            this.Controls.SetChildIndex(this.PageFooter, 0);
            this.Controls.SetChildIndex(this.PageHeader, 0);
            this.Controls.SetChildIndex(this.ReportHeader, 0);
            this.Controls.SetChildIndex(this.BottomMargin, 0);
            this.Controls.SetChildIndex(this.TopMargin, 0);
            this.Controls.SetChildIndex(this.Detail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
