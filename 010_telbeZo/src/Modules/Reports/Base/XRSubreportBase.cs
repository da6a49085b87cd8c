using quaviVia.Settings;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;
using telbeZo.Modules.Reports.CustomControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace telbeZo.Modules.Reports.Base {
	#region Namespace XRSubreportBase

	/// <summary>
	/// This class are functions about XRSubreportBase 
	/// </summary>
	internal class XRSubreportBase : XtraReport {
		#region Variables

		/// <summary>
		/// model variable for telbeZo.Models.Reports.Base.ReportModel class
		/// </summary>
		private ReportModel model;

		/// <summary>
		/// the color of variable
		/// </summary>
		protected Color MainColor;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Detail variable for DevExpress.XtraReports.UI.DetailBand class
		/// </summary>
		protected DetailBand Detail;

		/// <summary>
		/// TopMargin variable for DevExpress.XtraReports.UI.TopMarginBand class
		/// </summary>
		protected TopMarginBand TopMargin;

		/// <summary>
		/// BottomMargin variable for DevExpress.XtraReports.UI.BottomMarginBand class
		/// </summary>
		protected BottomMarginBand BottomMargin;

		/// <summary>
		/// ReportHeader variable for DevExpress.XtraReports.UI.ReportHeaderBand class
		/// </summary>
		protected ReportHeaderBand ReportHeader;

		/// <summary>
		/// PageHeader variable for DevExpress.XtraReports.UI.PageHeaderBand class
		/// </summary>
		protected PageHeaderBand PageHeader;

		/// <summary>
		/// PageFooter variable for DevExpress.XtraReports.UI.PageFooterBand class
		/// </summary>
		protected PageFooterBand PageFooter;

		/// <summary>
		/// ReportFooter variable for DevExpress.XtraReports.UI.ReportFooterBand class
		/// </summary>
		protected ReportFooterBand ReportFooter;

		/// <summary>
		/// dataSet variable for telbeZo.DataSets.Reports class
		/// </summary>
		protected telbeZo.DataSets.Reports dataSet;

		/// <summary>
		/// bindingSource variable for System.Windows.Forms.BindingSource class
		/// </summary>
		protected BindingSource bindingSource;

		/// <summary>
		/// The height of the row
		/// </summary>
		protected int spaceY = 15;
		#endregion

		#region Property

		/// <summary>
		/// Model property is used telbeZo.Models.Reports.Base.ReportModel class
		/// </summary>
		public virtual ReportModel Model {
			// Only the first model is taken; later assignments are ignored while a model is held,
			// so the LaunchReport handler is subscribed once. Clear resets the field to null,
			// which lets a new model be attached.
			set {
				if(model == null) {
					model = value;
					model.OnLaunchReport += LaunchReport;
				}
			}
		}

		/// <summary>
		/// Language Dictionary property is used telbeZo.Common.Language.LanguageDictionary class
		/// </summary>
		protected LanguageDictionary languageDictionary {
			// Reading this before a model is set, or after Clear, throws because the model field
			// is null.
			get { return this.model.languageDictionary; }
		}

		/// <summary>
		/// SetWidth property is used float
		/// </summary>
		public float SetWidth {
			// Setting the width lays out every band in the order header, page header, detail, page
			// footer, footer. Derived classes place their controls in the Arrange overrides.
			set { ArrangeControls(value); }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The XRSubreportBase constructor 
		/// </summary>
		public XRSubreportBase() {
			InitializeComponent();
			this.MainColor = ColorExt.GetHexaColor(new Color(), "C5D7EF");
		}
		#endregion

		#region Functions
		/// <summary>
		/// A function which clears the presented report
		/// </summary>
		public virtual void Clear() {
			// The bound table is cleared and disposed before the data set, and the model event is
			// unhooked last. The model field is then set to null, so a later Model assignment is
			// accepted again.
			this.Clear(this.bindingSource);
			this.dataSet.Clear();
			this.dataSet.Dispose();

			if(this.model != null) {
				this.model.OnLaunchReport -= LaunchReport;
			}
			this.model = null;
		}

		/// <summary>
		/// Clear function is for the datatable
		/// </summary>
		/// <param name="bindingSource">bindingSource is used System.Windows.Forms.BindingSource class</param>
		protected void Clear(BindingSource bindingSource) {
			// A DataView source is cleared through its underlying Table, so the view's rows are
			// emptied at their source. Any other source type is only detached, not disposed.
			if(bindingSource.DataSource != null) {
				if(bindingSource.DataSource is DataTable) {
					DataTable dt = (DataTable)bindingSource.DataSource;
					dt.Clear();
					dt.Dispose();
				} else if(bindingSource.DataSource is DataView) {
					DataTable dt = ((DataView)bindingSource.DataSource).Table;
					dt.Clear();
					dt.Dispose();
				}
				bindingSource.DataSource = null;
			}
			// The binding source is disposed even when it has no data source.
			bindingSource.Dispose();
		}

		/// <summary>
		/// LaunchReport function is launch from ReportModel object
		/// </summary>
		/// <param name="sender">sender are undefined var type</param>
		/// <param name="e">The e is used telbeZo.Models.Reports.Base.ReportOutputArgs class</param>
		protected virtual void LaunchReport(object sender, ReportOutputArgs e) {
			// The handler unhooks itself on the first launch, so each attached model triggers
			// LaunchReport at most once. Overrides should call this base so the subscription is
			// released.
			if(this.model != null) {
				this.model.OnLaunchReport -= LaunchReport;
			}
		}

		/// <summary>
		/// ArrangeHeader function is for setting the header 
		/// </summary>
		/// <param name="width">The width are using modify float</param>
		protected virtual void ArrangeHeader(float width) { }

		/// <summary>
		/// ArrangePageHeader function is for setting the page header 
		/// </summary>
		/// <param name="width">The width are using modify float</param>
		protected virtual void ArrangePageHeader(float width) { }

		/// <summary>
		/// ArrangeDetail function is for setting the body
		/// </summary>
		/// <param name="width">The width are using modify float</param>
		protected virtual void ArrangeDetail(float width) { }

		/// <summary>
		///ArrangePageFooter function is for setting the page footer
		/// </summary>
		/// <param name="width">The width are using modify float</param>
		protected virtual void ArrangePageFooter(float width) { }

		/// <summary>
		/// ArrangeFooter function is for setting the footer 
		/// </summary>
		/// <param name="width">The width are using modify float</param>
		protected virtual void ArrangeFooter(float width) { }

		/// <summary>
		/// ArrangeCaption function is for setting the caption area 
		/// </summary>
		/// <param name="xrCaption">The xrCaption is used telbeZo.Modules.Reports.CustomControls.XRCaption class</param>
		/// <param name="width">The width are using modify float</param>
		/// <param name="startY">The startY are using modify ref float</param>
		protected void ArrangeCaption(XRCaption xrCaption, float width, ref float startY) {
			// The default caption height is 30. For example, with startY at 0, the caption sits at
			// y 0 and startY becomes 30.
			ArrangeCaption(xrCaption, width, 30, ref startY);
		}

		/// <summary>
		/// ArrangeCaption function is for setting the caption area 
		/// </summary>
		/// <param name="xrCaption">The xrCaption is used telbeZo.Modules.Reports.CustomControls.XRCaption class</param>
		/// <param name="width">The width are using modify float</param>
		/// <param name="height">The height are using modify float</param>
		/// <param name="startY">The startY are using modify ref float</param>
		protected void ArrangeCaption(XRCaption xrCaption, float width, float height, ref float startY) {
			xrCaption.LocationF = new PointF(0, startY);
			xrCaption.SizeF = new SizeF(width, height);
			// startY is advanced by the caption's actual height as read back from the control, so
			// the next control is stacked directly below it.
			startY += xrCaption.HeightF;
		}

		/// <summary>
		/// ArrangeScoreImage function is for setting the score image
		/// </summary>
		/// <param name="xrPictureBox">The xrPictureBox is used DevExpress.XtraReports.UI.XRPictureBox class</param>
		/// <param name="xrTableCell">The xrTableCell is used DevExpress.XtraReports.UI.XRTableCell class</param>
		/// <param name="alignX">The alignX are using bool var type</param>
		protected void ArrangeScoreImage(XRPictureBox xrPictureBox, XRTableCell xrTableCell, bool alignX) {
			float width = xrTableCell.SizeF.Width;
			float height = xrTableCell.SizeF.Height;
			float imageWidth = xrPictureBox.SizeF.Width;
			float imageHeight = xrPictureBox.SizeF.Height;
			// The image is centred vertically within the cell. For a cell 40 high and an image 20
			// high, the image is placed at y 10.
			float totalHeight = (height - imageHeight) / 2;

			// When alignX is false the image is kept at the left edge of the cell. For a cell 100
			// wide and an image 20 wide with centring, the image is placed at x 40.
			float totalWidth = alignX ? (width - imageWidth) / 2 : 0;

			xrPictureBox.LocationF = new PointF(totalWidth, totalHeight);
		}

		/// <summary>
		/// ArrangeScoreImage function is for setting the score image
		/// </summary>
		/// <param name="xrPictureBox">The xrPictureBox is used DevExpress.XtraReports.UI.XRPictureBox class</param>
		/// <param name="xrTableCell">The xrTableCell is used DevExpress.XtraReports.UI.XRTableCell class</param>
		protected void ArrangeScoreImage(XRPictureBox xrPictureBox, XRTableCell xrTableCell) {
			ArrangeScoreImage(xrPictureBox, xrTableCell, true);
		}

		/// <summary>
		/// ArrangeProgressBar function is for setup the progressbar
		/// </summary>
		/// <param name="xrProgressBar">The xrProgressBar is used telbeZo.Modules.Reports.CustomControls.XRProgressBar class</param>
		/// <param name="xrTableCell">The xrTableCell is used DevExpress.XtraReports.UI.XRTableCell class</param>
		protected void ArrangeProgressBar(XRProgressBar xrProgressBar, XRTableCell xrTableCell) {
			xrProgressBar.LocationF = new PointF(0, 0);
			// The bar is placed at the cell origin and given the cell's size rather than its own
			// size.
			xrProgressBar.ParentControlSizeF = xrTableCell.SizeF;
		}

		/// <summary>
		/// ArrangeProgressBar function is for setup the progressbar
		/// </summary>
		/// <param name="xrProgressBar">The xrProgressBar is used telbeZo.Modules.Reports.CustomControls.XRProgressBarTrend class</param>
		/// <param name="xrTableCell">The xrTableCell is used DevExpress.XtraReports.UI.XRTableCell class</param>
		protected void ArrangeProgressBar(XRProgressBarTrend xrProgressBar, XRTableCell xrTableCell) {
			xrProgressBar.LocationF = new PointF(0, 0);
			xrProgressBar.ParentControlSizeF = xrTableCell.SizeF;
		}

		/// <summary>
		/// The function to set the score image 
		/// </summary>
		/// <param name="xrPictureBox">The xrPictureBox is used DevExpress.XtraReports.UI.XRPictureBox class</param>
		/// <param name="score">The score is used int var type</param>
		protected void SetScoreImage(XRPictureBox xrPictureBox, int score) {
			// Scores other than 1 to 4 yield a null image, which leaves the picture box empty.
			xrPictureBox.Image = GetScoreImage(score, xrPictureBox.SizeF);
		}

		/// <summary>
		/// The function to set the table cell add % symbol
		/// </summary>
		/// <param name="sender">sender are undefined var type</param>
		protected void SetPercentTableCell(object sender) {
			if(sender is XRTableCell) {
				XRTableCell xrTableCell = (XRTableCell)sender;
				// Empty cells are left untouched, so a blank value never shows a bare "%". Because
				// the sign is appended, this must run only once per print of the cell.
				if(xrTableCell.Text != string.Empty) {
					xrTableCell.Text += "%";
				}
			}
		}

		/// <summary>
		/// The function to set the table cell
		/// </summary>
		/// <param name="sender">sender are undefined var type</param>
		/// <param name="deletedColumnName">The deletedColumnName is used string var type</param>
		protected void SetExampleTableCell(object sender, string deletedColumnName) {
			if(sender is XRTableCell) {
				// The translation is looked up under "Example" with "Example" as the default
				// value.
				string exampleString = languageDictionary.GetTranslation("Example", "Example") + ": ";
				XRTableCell xrTableCell = (XRTableCell)sender;
				if(xrTableCell.Text != string.Empty) {
					bool isNATranslation = false;
					if(!string.IsNullOrEmpty(deletedColumnName)) {
						// The N/A flag is read from the named column of the current data row, and
						// only when a column name is given.
						isNATranslation = Conversion.ToBool(base.GetCurrentColumnValue(deletedColumnName));
					}
					xrTableCell.Text = exampleString + xrTableCell.Text;
					if(isNATranslation) {
						xrTableCell.Text += " (N/A)";
					}
				} else {
					// An empty cell still gets the label, with "-" as the value, and is never
					// marked N/A.
					xrTableCell.Text = exampleString + "-";
				}
			}
		}

		/// <summary>
		/// The function to set the table only examples
		/// </summary>
		/// <param name="sender">sender are undefined var type</param>
		protected void SetExampleTableCell(object sender) {
			// Passing no column name means the N/A suffix is never added.
			SetExampleTableCell(sender, string.Empty);
		}

		/// <summary>
		/// ArrangeControls function is for setting the XRControl style
		/// </summary>
		/// <param name="width">width variable for float var type</param>
		private void ArrangeControls(float width) {
			ArrangeHeader(width);
			ArrangePageHeader(width);
			ArrangeDetail(width);
			ArrangePageFooter(width);
			ArrangeFooter(width);
		}

		/// <summary>
		/// The function of the getting the score image
		/// </summary>
		/// <param name="score">The score is used var type int</param>
		/// <param name="imageSizeF">The imageSizeF is used System.Drawing.SizeF class</param>
		/// <returns>The score image</returns>
		private static Image GetScoreImage(int score, SizeF imageSizeF) {
			Image image = null;
			// The float size is truncated to whole pixels. For example, 24.9 by 24.9 becomes 24 by
			// 24.
			Size imageSize = new Size((int)imageSizeF.Width, (int)imageSizeF.Height);
			if(score == 4) {
				image = new Bitmap(telbeZo.Properties.Resources.event_score_large_4, imageSize);
			} else if(score == 3) {
				image = new Bitmap(telbeZo.Properties.Resources.event_score_large_3, imageSize);
			} else if(score == 2) {
				image = new Bitmap(telbeZo.Properties.Resources.event_score_large_2, imageSize);
			} else if(score == 1) {
				image = new Bitmap(telbeZo.Properties.Resources.event_score_large_1, imageSize);
			}
			return image;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			components = new Container();
			Detail = new DetailBand();
			TopMargin = new TopMarginBand();
			BottomMargin = new BottomMarginBand();
			ReportHeader = new ReportHeaderBand();
			PageHeader = new PageHeaderBand();
			PageFooter = new PageFooterBand();
			ReportFooter = new ReportFooterBand();
			dataSet = new telbeZo.DataSets.Reports();
			bindingSource = new BindingSource(components);
			((ISupportInitialize)(dataSet)).BeginInit();
			((ISupportInitialize)(bindingSource)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			Detail.HeightF = 0F;
			Detail.Name = "Detail";
			Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100);
			Detail.TextAlignment = TextAlignment.TopLeft;
			TopMargin.HeightF = 0F;
			TopMargin.Name = "TopMargin";
			TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100);
			TopMargin.TextAlignment = TextAlignment.TopLeft;
			BottomMargin.HeightF = 0F;
			BottomMargin.Name = "BottomMargin";
			BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100);
			BottomMargin.TextAlignment = TextAlignment.TopLeft;
			ReportHeader.HeightF = 0F;
			ReportHeader.Name = "ReportHeader";
			PageHeader.HeightF = 0F;
			PageHeader.Name = "PageHeader";
			PageFooter.HeightF = 0F;
			PageFooter.Name = "PageFooter";
			ReportFooter.HeightF = 0F;
			ReportFooter.Name = "ReportFooter";
			dataSet.DataSetName = "Reports";
			dataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
			bindingSource.DataSource = dataSet;
			bindingSource.Position = 0;
			this.Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, ReportHeader, PageHeader, PageFooter, ReportFooter });
			this.DataSource = bindingSource;
			this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
			this.Version = "10.1";
			((ISupportInitialize)(dataSet)).EndInit();
			((ISupportInitialize)(bindingSource)).EndInit();
			((ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
	#endregion
}
