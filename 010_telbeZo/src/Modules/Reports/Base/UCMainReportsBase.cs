using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Reports.Base;
using telbeZo.Models.Reports.Overview;

namespace telbeZo.Modules.Reports.Base
{
    /// <summary>
    /// The reports screen (main-menu Reports tile, and "Reports" of a vehicle or a driver): the report type on
    /// the left, the entity and interval in uSearchReports, the report laid out by XRReport in the viewer. The
    /// raw data report opens its own screen; the overview's page and event types come from its templates.
    /// </summary>
    public class UCMainReportsBase : UCStandardReport
    {
        #region Fields
        ReportModel model;
        XRReport xrReport;
        ReportLoader loader;
        DataSets.Reports templatesSource = new DataSets.Reports();
        #endregion

        #region Constructors
        public UCMainReportsBase()
            : base(UCBase.CreateModel<ReportModel>)
        {
            InitializeComponent();

            this.Caption = "Reports";

            model = GetModel<ReportModel>();
            model.OnBeforePrint += (sender, e) =>
            {
                uSearchReports.ShowReportStatus();
            };

            model.OnProgressReport += (sender, e) =>
            {
                this.uSearchReports.WriteReportProgress(e.currentPercent);
            };

            model.OnErrorReport += (sender, e) =>
            {
                ControlExt.SafeInvoke(this, () =>
                {
                    this.panelBottom.EnableAll();
                    WaitManager.CloseForm();
                }, true);

                string message = "Unable to generate the report !" + Environment.NewLine;
                message += e.error;
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };

            // Every source has filled its subreport by now: the pages are laid out and shown.
            model.OnAfterPrint += (sender, e) =>
            {
                this.uSearchReports.HideReportStatus();
                ControlExt.SafeInvoke(this, () =>
                {
                    ReportSource = xrReport;
                    AddDocumentSource();
                    this.panelBottom.EnableAll();
                    WaitManager.CloseForm();
                }, true);
            };

            radioGroup_ReportType.EditValueChanged += (sender, e) => ShowOverviewSettings();
            lookUpEdit_Templates.EditValueChanged += (sender, e) => LoadTemplate();
            btnSaveTemplate.Click += (sender, e) => SaveTemplate();
            btnDeleteTemplate.Click += (sender, e) => DeleteTemplate();
        }
        #endregion

        #region Methods
        protected internal override void OnTransitionCompleted()
        {
            // A vehicle's or a driver's details pass their entity; the Reports tile passes nothing: drivers.
            model.loadParams = model.Parameter as LoadParams ?? new LoadParams(FleetType.Drivers, LoadParams.InputType.Regular_Report);

            uSearchReports.BaseModel = model;
            LoadTemplates();
            LoadTemplate();
            base.OnTransitionCompleted();
            this.panelBottom.EnableAll();
        }

        ReportType SelectedReportType
        {
            get { return (ReportType)Conversion.ToInteger(radioGroup_ReportType.EditValue, (int)ReportType.Overview); }
        }

        void LaunchReport()
        {
            if (SelectedReportType == ReportType.Raw_Data)
            {
                OpenSubModule(MainModule.ReportsRawData, new LoadParams(model.fleetType, LoadParams.InputType.Raw_Data));
                return;
            }

            SearchResult result = uSearchReports.GetResult();
            if (result == null)
            {
                return;
            }

            WaitManager.ShowForm();
            this.panelBottom.DisableAll();
            ReportSource = null;
            ClearDocumentSource();
            Application.DoEvents();

            loader = new ReportLoader();
            loader.reportType = SelectedReportType;
            loader.loadDataType = result.ReportSource;
            loader.selectedDate = result.ReportDate;
            loader.months = model.searchInputType == SearchInputType.Managed_Service ? 2 : 1;
            loader.reportStartDate = result.ReportStartDate;
            loader.reportEndDate = result.ReportDate;
            loader.customerUid = result.CustomerUid;
            loader.locationUid = result.LocationUid;
            loader.departmentUid = result.DepartmentUid;
            loader.customerName = result.CustomerName;
            loader.locationName = result.LocationName;
            loader.departmentName = result.DepartmentName;
            loader.showOnlyReviewedEventsInEventsReport = result.showOnlyReviewedEventsInEventsReport;
            if (loader.reportType == ReportType.Overview)
            {
                loader.extraData = GetOverviewData();
            }

            // first we must load the language dictionary
            this.model.languageDictionary.Load(result.LanguageDescriptor);

            // The subreports listen to the model, so the report is laid out before the data is loaded.
            if (xrReport != null)
            {
                xrReport.ClearReports(true);
                xrReport.Dispose();
            }
            xrReport = new XRReport();
            xrReport.Model = model;
            xrReport.LoadReport(loader);

            model.LoadReport(loader);
        }

        void Print()
        {
            uInternalReport.Print();
        }

        void ExportToPdf()
        {
            if (ReportSource == null)
            {
                return;
            }
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "Pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
            savefile.FileName = ReportSource.ExportOptions.PrintPreview.DefaultFileName + ".pdf";
            savefile.RestoreDirectory = true;
            if (savefile.ShowDialog() == DialogResult.OK)
            {
                ReportSource.ExportToPdf(savefile.FileName);
            }
        }

        #region Overview templates
        void ShowOverviewSettings()
        {
            panelOverview.Visible = SelectedReportType == ReportType.Overview;
        }

        void LoadTemplates()
        {
            DbReportOverviewData.LoadTemplates(templatesSource.Tables["OverviewTemplates"]);
            lookUpEdit_Templates.Properties.DataSource = templatesSource.Tables["OverviewTemplates"];
        }

        /// <summary>
        /// The chosen template's page and event types; with none, every event type unchecked (all are shown).
        /// </summary>
        void LoadTemplate()
        {
            List<DataTable> tables = new List<DataTable> { templatesSource.Tables["OverviewTemplate"], templatesSource.Tables["OverviewEventTypes"] };
            DbReportOverviewData.LoadConfig(tables, new List<object> { lookUpEdit_Templates.EditValue });

            DataRow template = tables[0].Rows.Count > 0 ? tables[0].Rows[0] : null;
            textEdit_TemplateName.Text = template == null ? string.Empty : Conversion.ToString(template["template_name"]);
            checkEdit_Landscape.Checked = template != null && Conversion.ToBool(template["landscape"]);
            comboBoxEdit_Paper.EditValue = template == null ? ReportOverviewData.PaperKind.A4.ToString()
                : ((ReportOverviewData.PaperKind)Conversion.ToInteger(template["paper_kind"])).ToString();

            checkedList_EventTypes.Items.Clear();
            foreach (DataRow row in tables[1].Rows)
            {
                checkedList_EventTypes.Items.Add(new EventTypeItem(Conversion.ToInteger(row["event_type_id"]), Conversion.ToString(row["event_type_name"])),
                    Conversion.ToBool(row["selected"]));
            }
        }

        ReportOverviewData GetOverviewData()
        {
            ReportOverviewData data = new ReportOverviewData();
            data.landscape = checkEdit_Landscape.Checked;
            data.paperKind = (ReportOverviewData.PaperKind)Enum.Parse(typeof(ReportOverviewData.PaperKind), Conversion.ToString(comboBoxEdit_Paper.EditValue));
            data.eventTypes = checkedList_EventTypes.CheckedItems.OfType<EventTypeItem>().Select(item => item.id).ToList();
            return data;
        }

        void SaveTemplate()
        {
            string name = textEdit_TemplateName.Text.Trim();
            if (name == string.Empty)
            {
                MessageBox.Show("Please enter a template name!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ReportOverviewData data = GetOverviewData();
            List<object> dbList = new List<object> { name, data.landscape, (int)data.paperKind, string.Join(",", data.eventTypes) };
            if (!DbReportOverviewData.SaveConfig(dbList))
            {
                MessageBox.Show(telbeZo.Models.BaseDb.LastError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LoadTemplates();
            DataRow saved = templatesSource.Tables["OverviewTemplates"].AsEnumerable().FirstOrDefault(row => Conversion.ToString(row["template_name"]) == name);
            lookUpEdit_Templates.EditValue = saved == null ? null : saved["template_id"];
        }

        void DeleteTemplate()
        {
            if (lookUpEdit_Templates.EditValue == null)
            {
                return;
            }
            if (MessageBox.Show("Delete the template " + lookUpEdit_Templates.Text + "?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            DbReportOverviewData.DeleteTemplate(new List<object> { lookUpEdit_Templates.EditValue });
            lookUpEdit_Templates.EditValue = null;
            LoadTemplates();
            LoadTemplate();
        }

        class EventTypeItem
        {
            public int id;
            public string name;
            public EventTypeItem(int id, string name) { this.id = id; this.name = name; }
            public override string ToString() { return name; }
        }
        #endregion

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo()
            {
                Text = "Generate Report",
                Name = "BtnGenerate",
                MouseEventHandler = (s, e) => { LaunchReport(); }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Print",
                Name = "BtnPrint",
                MouseEventHandler = (s, e) => { Print(); }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Export to Pdf",
                Name = "BtnExportPdf",
                MouseEventHandler = (s, e) => { ExportToPdf(); }
            });

            panelBottom.InitializePanel(buttons);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && xrReport != null)
            {
                xrReport.ClearReports(true);
                xrReport.Dispose();
                xrReport = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Initialize component
        Panel panelContent;
        Panel panelLeft;
        Panel panelChoice;
        RadioGroup radioGroup_ReportType;
        Panel panelOverview;
        LookUpEdit lookUpEdit_Templates;
        TextEdit textEdit_TemplateName;
        ComboBoxEdit comboBoxEdit_Paper;
        CheckEdit checkEdit_Landscape;
        CheckedListBox checkedList_EventTypes;
        SimpleButton btnSaveTemplate;
        SimpleButton btnDeleteTemplate;
        UCSearchReports uSearchReports;

        static LabelControl CreateCaption(string text)
        {
            return new LabelControl { Text = text, Dock = DockStyle.Top, Height = 18 };
        }

        private void InitializeComponent()
        {
            this.panelContent = new Panel();
            this.panelLeft = new Panel();
            this.panelChoice = new Panel();
            this.radioGroup_ReportType = new RadioGroup();
            this.panelOverview = new Panel();
            this.lookUpEdit_Templates = new LookUpEdit();
            this.textEdit_TemplateName = new TextEdit();
            this.comboBoxEdit_Paper = new ComboBoxEdit();
            this.checkEdit_Landscape = new CheckEdit();
            this.checkedList_EventTypes = new CheckedListBox();
            this.btnSaveTemplate = new SimpleButton();
            this.btnDeleteTemplate = new SimpleButton();
            this.uSearchReports = new UCSearchReports();
            this.SuspendLayout();
            // 
            // radioGroup_ReportType: the reports UCSearchReports' entity and interval are given to
            // 
            this.radioGroup_ReportType.Dock = DockStyle.Top;
            this.radioGroup_ReportType.Size = new System.Drawing.Size(220, 330);
            this.radioGroup_ReportType.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem((int)ReportType.Overview, "Overview"),
                new RadioGroupItem((int)ReportType.Reviews_Events_Detailed, "Events"),
                new RadioGroupItem((int)ReportType.Reviews, "Reviews"),
                new RadioGroupItem((int)ReportType.Scores, "Scores"),
                new RadioGroupItem((int)ReportType.Incidents, "Incidents"),
                new RadioGroupItem((int)ReportType.Gps_Idle_Time, "GPS"),
                new RadioGroupItem((int)ReportType.Coach, "Coach"),
                new RadioGroupItem((int)ReportType.Entities, "Entities"),
                new RadioGroupItem((int)ReportType.All, "All Reports"),
                new RadioGroupItem((int)ReportType.Raw_Data, "Raw Data")});
            this.radioGroup_ReportType.EditValue = (int)ReportType.Overview;
            // 
            // panelOverview: the overview's template, page and event types
            // 
            this.lookUpEdit_Templates.Dock = DockStyle.Top;
            this.lookUpEdit_Templates.Properties.DisplayMember = "template_name";
            this.lookUpEdit_Templates.Properties.ValueMember = "template_id";
            this.lookUpEdit_Templates.Properties.NullText = "(no template)";
            this.lookUpEdit_Templates.Properties.Columns.Add(new LookUpColumnInfo("template_name", "Templates"));
            this.textEdit_TemplateName.Dock = DockStyle.Top;
            this.comboBoxEdit_Paper.Dock = DockStyle.Top;
            this.comboBoxEdit_Paper.Properties.Items.AddRange(Enum.GetNames(typeof(ReportOverviewData.PaperKind)));
            this.checkEdit_Landscape.Dock = DockStyle.Top;
            this.checkEdit_Landscape.Text = "Landscape";
            this.checkedList_EventTypes.Dock = DockStyle.Fill;
            this.checkedList_EventTypes.CheckOnClick = true;
            this.btnSaveTemplate.Dock = DockStyle.Bottom;
            this.btnSaveTemplate.Text = "Save Template";
            this.btnDeleteTemplate.Dock = DockStyle.Bottom;
            this.btnDeleteTemplate.Text = "Delete Template";
            this.panelOverview.Dock = DockStyle.Top;
            this.panelOverview.Size = new System.Drawing.Size(220, 400);
            this.panelOverview.Controls.Add(this.checkedList_EventTypes);
            this.panelOverview.Controls.Add(CreateCaption("Event types (none: all)"));
            this.panelOverview.Controls.Add(this.checkEdit_Landscape);
            this.panelOverview.Controls.Add(this.comboBoxEdit_Paper);
            this.panelOverview.Controls.Add(CreateCaption("Paper"));
            this.panelOverview.Controls.Add(this.textEdit_TemplateName);
            this.panelOverview.Controls.Add(CreateCaption("Template name"));
            this.panelOverview.Controls.Add(this.lookUpEdit_Templates);
            this.panelOverview.Controls.Add(CreateCaption("Overview template"));
            this.panelOverview.Controls.Add(this.btnSaveTemplate);
            this.panelOverview.Controls.Add(this.btnDeleteTemplate);
            // 
            // uSearchReports
            // 
            this.uSearchReports.Dock = DockStyle.Left;
            this.uSearchReports.Width = 220;
            this.uSearchReports.Name = "uSearchReports";
            // 
            // panelLeft
            // 
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Width = 450;
            this.panelChoice.Dock = DockStyle.Fill;
            this.panelChoice.AutoScroll = true;
            this.panelChoice.Controls.Add(this.panelOverview);
            this.panelChoice.Controls.Add(this.radioGroup_ReportType);
            this.panelLeft.Controls.Add(this.panelChoice);
            this.panelLeft.Controls.Add(this.uSearchReports);
            // 
            // UCMainReportsBase
            // 
            // The choices and the viewer share one panel, so a sub-screen (raw data) covers them both.
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.Controls.Add(this.uInternalReport);
            this.panelContent.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelContent);
            this.Name = "UCMainReportsBase";
            this.Controls.SetChildIndex(this.panelContent, 0);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
