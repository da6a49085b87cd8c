/*
 * Combines five score charts, one per severity level from four down to one plus a total, into a
 * single report header under one caption. Each chart is its own XRSubreportScore hosted in an
 * XRSubreport control. The model, Clear calls and the week-interval axis flag are forwarded to all
 * five. ArrangeHeader stacks the caption and then the charts top to bottom, passing one running Y
 * offset through each step and sizing each child report to its slot.
 */
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Scores;
using telbeZo.Modules.Reports.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace telbeZo.Modules.Reports.Scores {
  internal class XRSubreportScoresAll : XRSubreportBase {

    private XRSubreportScore Score4;
    private XRSubreportScore Score3;
    private XRSubreportScore Score2;
    private XRSubreportScore Score1;
    private XRSubreportScore ScoreTotal;

    private System.ComponentModel.IContainer components;
    private CustomControls.XRCaption xrCaption;
    private DevExpress.XtraReports.UI.XRSubreport xrSubreport_Score4;
    private DevExpress.XtraReports.UI.XRSubreport xrSubreport_Score3;
    private DevExpress.XtraReports.UI.XRSubreport xrSubreport_Score2;
    private DevExpress.XtraReports.UI.XRSubreport xrSubreport_Score1;
    private DevExpress.XtraReports.UI.XRSubreport xrSubreport_ScoreTotal;

    /// <summary>
    /// Write-only: the same model goes to the base and to all five child reports, so every chart
    /// reads from one shared model.
    /// </summary>
    public override Models.Reports.Base.ReportModel Model {
      set {
        base.Model = value;
        Score4.Model = value;
        Score3.Model = value;
        Score2.Model = value;
        Score1.Model = value;
        ScoreTotal.Model = value;
      }
    }

    /// <summary>
    /// Height budget shared by the five charts; only ArrangeHeader reads it.
    /// </summary>
    private int reportHeight = 550;

    public XRSubreportScoresAll() {
      // Must run first, because it creates the five XRSubreport controls that the ReportSource
      // assignments below need.
      InitializeComponent();
      Score4 = new XRSubreportScore();
      Score3 = new XRSubreportScore();
      Score2 = new XRSubreportScore();
      Score1 = new XRSubreportScore();
      ScoreTotal = new XRSubreportScore();
      xrSubreport_Score4.ReportSource = Score4;
      xrSubreport_Score3.ReportSource = Score3;
      xrSubreport_Score2.ReportSource = Score2;
      xrSubreport_Score1.ReportSource = Score1;
      xrSubreport_ScoreTotal.ReportSource = ScoreTotal;
    }

    public override void Clear() {
      base.Clear();
      Score4.Clear();
      Score3.Clear();
      Score2.Clear();
      Score1.Clear();
      ScoreTotal.Clear();
    }

    protected override void LaunchReport(object sender, ReportOutputArgs e) {
      // Any other sender is ignored entirely, including the base launch, so the caption and axis
      // settings keep their previous values.
      if (sender is ReportScores) {
        xrCaption.Caption = languageDictionary.GetTranslation("Reviewed_Events_Over", "Reviewed Events over") + " " +
          e.PrimaryInterval.ReportTitle(languageDictionary, ReportTitleFormat.Last, false, false) + ", ";
        xrCaption.Caption += languageDictionary.GetTranslation("By_Severity", "by Severity");
        // True only for week intervals; every chart gets the same flag before the base launch
        // runs.
        bool setAxisDateTimeMeasureUnit = e.PrimaryInterval.IntervalType == IntervalType.Week;
        Score4.SetAxisDateTimeMeasureUnit(setAxisDateTimeMeasureUnit);
        Score3.SetAxisDateTimeMeasureUnit(setAxisDateTimeMeasureUnit);
        Score2.SetAxisDateTimeMeasureUnit(setAxisDateTimeMeasureUnit);
        Score1.SetAxisDateTimeMeasureUnit(setAxisDateTimeMeasureUnit);
        ScoreTotal.SetAxisDateTimeMeasureUnit(setAxisDateTimeMeasureUnit);
        base.LaunchReport(sender, e);
      }
    }

    protected override void ArrangeHeader(float width) {
      float startY = 0;
      // ArrangeCaption advances startY past the caption; the first chart starts one spaceY below
      // it.
      ArrangeCaption(xrCaption, width, ref startY);
      startY += spaceY;
      // Height withheld from each severity chart, passed on as its DiffHeightImage.
      int diffHeightImage = 10;
      // Splits the fixed 550 height into five equal slots after removing four gaps and the image
      // allowance; e.g. with spaceY 10: (550 - 40 - 10) / 5 = 100. Integer division truncates, so
      // leftover pixels are dropped.
      int rsHeight = (reportHeight - (4 * spaceY) - diffHeightImage) / 5;
      ArrangeReportScore(xrSubreport_Score4, XRSubreportScore.ScoreType.Four, width, rsHeight, diffHeightImage, ref startY);
      ArrangeReportScore(xrSubreport_Score3, XRSubreportScore.ScoreType.Three, width, rsHeight, diffHeightImage, ref startY);
      ArrangeReportScore(xrSubreport_Score2, XRSubreportScore.ScoreType.Two, width, rsHeight, diffHeightImage, ref startY);
      ArrangeReportScore(xrSubreport_Score1, XRSubreportScore.ScoreType.One, width, rsHeight, diffHeightImage, ref startY);
      // The total chart gets no image allowance, so its slot is enlarged by diffHeightImage to keep the
      // five charts summing to the same overall height.
      ArrangeReportScore(xrSubreport_ScoreTotal, XRSubreportScore.ScoreType.Total, width, rsHeight + diffHeightImage, 0, ref startY);
      // The header height includes the trailing spaceY added after the total chart.
      ReportHeader.HeightF = startY;
    }

    private void ArrangeReportScore(DevExpress.XtraReports.UI.XRSubreport xrSubreport, XRSubreportScore.ScoreType scoreType, float width,
                                    float height, int diffHeightImage, ref float startY) {
      xrSubreport.LocationF = new PointF(0, startY);
      xrSubreport.SizeF = new SizeF(width, height);
      // The cast holds because the constructor gave each of the five controls an XRSubreportScore
      // as its source.
      XRSubreportScore rs = (XRSubreportScore)xrSubreport.ReportSource;
      rs.ReportHeight = height;
      rs.DiffHeightImage = diffHeightImage;
      rs.SetWidth = width;
      rs.SetScoreType = scoreType;
      // HeightF now equals height, so with height 100 and spaceY 10 the next chart starts 110
      // below this one.
      startY += xrSubreport.HeightF + spaceY;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the fixed positions, the 50-high sizes, the 380 header height and the
    /// English caption are starting values that ArrangeHeader and LaunchReport overwrite when they
    /// run.
    /// </summary>
    private void InitializeComponent() {
      this.xrCaption = new CustomControls.XRCaption();
      this.xrSubreport_Score4 = new DevExpress.XtraReports.UI.XRSubreport();
      this.xrSubreport_Score3 = new DevExpress.XtraReports.UI.XRSubreport();
      this.xrSubreport_Score2 = new DevExpress.XtraReports.UI.XRSubreport();
      this.xrSubreport_Score1 = new DevExpress.XtraReports.UI.XRSubreport();
      this.xrSubreport_ScoreTotal = new DevExpress.XtraReports.UI.XRSubreport();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // ReportHeader
      // 
      this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport_ScoreTotal,
            this.xrSubreport_Score1,
            this.xrSubreport_Score2,
            this.xrSubreport_Score3,
            this.xrSubreport_Score4,
            this.xrCaption});
      this.ReportHeader.HeightF = 380F;

      // 
      // xrCaption
      // 
      this.xrCaption.Caption = "Events Reviewed over Last Three Months, by Severity";
      this.xrCaption.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
      this.xrCaption.Name = "xrCaption";
      this.xrCaption.SizeF = new System.Drawing.SizeF(809.9998F, 40F);
      // 
      // xrSubreport_Score4
      // 
      this.xrSubreport_Score4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 63.54167F);
      this.xrSubreport_Score4.Name = "xrSubreport_Score4";
      this.xrSubreport_Score4.SizeF = new System.Drawing.SizeF(810F, 50F);
      // 
      // xrSubreport_Score3
      // 
      this.xrSubreport_Score3.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 129.1667F);
      this.xrSubreport_Score3.Name = "xrSubreport_Score3";
      this.xrSubreport_Score3.SizeF = new System.Drawing.SizeF(810F, 50F);
      // 
      // xrSubreport_Score2
      // 
      this.xrSubreport_Score2.LocationFloat = new DevExpress.Utils.PointFloat(9.999816F, 192.7083F);
      this.xrSubreport_Score2.Name = "xrSubreport_Score2";
      this.xrSubreport_Score2.SizeF = new System.Drawing.SizeF(810F, 50F);
      // 
      // xrSubreport_Score1
      // 
      this.xrSubreport_Score1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 257.2917F);
      this.xrSubreport_Score1.Name = "xrSubreport_Score1";
      this.xrSubreport_Score1.SizeF = new System.Drawing.SizeF(810F, 50F);
      // 
      // xrSubreport_ScoreTotal
      // 
      this.xrSubreport_ScoreTotal.LocationFloat = new DevExpress.Utils.PointFloat(9.999816F, 320F);
      this.xrSubreport_ScoreTotal.Name = "xrSubreport_ScoreTotal";
      this.xrSubreport_ScoreTotal.SizeF = new System.Drawing.SizeF(810F, 50F);

      // 
      // xrSubreportScoresAll
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter});
      this.Version = "10.1";
      ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

  }
}
