/*
 * Lets the user pick search criteria, has a report model build a raw-data report, shows the
 * returned table in a grid and exports that grid to CSV, Excel or PDF. The flow starts at the
 * Generate Report button, which calls the parameterless LaunchReport. That method reads the search
 * panel's result, shows the wait form, disables the bottom buttons, fills a ReportLoader and
 * passes it to model.LoadReport. Results come back through the model subscriptions made in the
 * constructor, and the after-print and error handlers re-enable the buttons and close the wait
 * form. OnTransitionCompleted must run before a report is generated, because it gives the search
 * panel its model and sets loadParams.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using quaviVia.DevExpressEx;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Reports.Base;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace telbeZo.Modules.Reports.Base
{
    public partial class UCMainReportsRawData : UCStandard
    {
        #region Fields
        /// <summary>
        /// Report model returned by the base class; it carries loadParams, fleetType and the
        /// language dictionary, and it runs every report load.
        /// </summary>
        ReportModel model;

        /// <summary>
        /// Selects both the save-dialog filter and the grid export call in Export, so a new member
        /// needs a branch in both places.
        /// </summary>
        enum ExportType
        {
            Csv,
            Excel,
            Pdf
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The base receives a ReportModel factory, and GetModel&lt;ReportModel&gt; below retrieves
        /// that model as its concrete type.
        /// </summary>
        public UCMainReportsRawData()
            : base(UCBase.CreateModel<ReportModel>)
        {
            InitializeComponent();

            this.Caption = "Raw data reports";

            bindingSource.Parent = this;

            //MODEL 
            model = GetModel<ReportModel>();
            // Binds the (sender, ReportOutputArgs) overload of LaunchReport, which receives the
            // generated tables; the parameterless overload only starts a load.
            model.OnLaunchReport += LaunchReport;
            model.OnBeforePrint += (sender, e) =>
            {
                uSearchReports.ShowReportStatus();
            };

            model.OnProgressReport += (sender, e) =>
            {
                this.uSearchReports.WriteReportProgress(e.currentPercent);
            };

            // Undoes the DisableAll and ShowForm done when the load started. The UI work is
            // marshalled through SafeInvoke, and the message box is shown only after that.
            model.OnErrorReport += (sender, e) =>
            {
                //UI ERROR
                ControlExt.SafeInvoke(this, () =>
                {
                    this.panelBottom.EnableAll();
                    WaitManager.CloseForm();
                }, true);

                string message = "Unable to generate the report !" + Environment.NewLine;
                message += e.error;
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };

            // Successful end of a load: hides the search panel's status, then re-enables the
            // buttons and closes the wait form on the UI thread.
            model.OnAfterPrint += (sender, e) =>
            {
                //UI INVOKE
                this.uSearchReports.HideReportStatus();
                ControlExt.SafeInvoke(this, () =>
                {
                    this.panelBottom.EnableAll();
                    WaitManager.CloseForm();
                }, true);
            };

            //CAPTIONS
            this.col_distance.Caption = "Distance (" + CommonStrings.GetDistanceSufix() + ")";
            this.col_max_speed.Caption = "Max Speed (" + CommonStrings.GetSpeedSufix() + ")";
            // Sorts rows by total events, highest first, whatever table is bound later.
            this.col_total_events.SortOrder = ColumnSortOrder.Descending;
        }
        #endregion

        #region Methods

        protected internal override void OnTransitionCompleted()
        {
            // Uses the navigation parameter when it is a LoadParams. On null or any other type, it
            // falls back to drivers with raw-data input.
            model.loadParams = model.Parameter as LoadParams ?? new LoadParams(FleetType.Drivers, LoadParams.InputType.Raw_Data);

            uSearchReports.BaseModel = model;
            this.panelBottom.EnableAll();
        }

        void LaunchReport()
        {
            // A null result means the search panel gave no criteria. Nothing has been disabled at
            // this point, so returning leaves the screen usable.
            SearchResult result = uSearchReports.GetResult();

            if(result == null)
            {
                return;
            }

            WaitManager.ShowForm();
            this.panelBottom.DisableAll();

            // Captions are rebuilt on each run because fleet type and unit suffixes can differ
            // from the values set in the constructor.
            this.col_entity_name.Caption = model.fleetType == FleetType.Drivers ? "Drivers" : "Vehicles";
            this.col_distance.Caption = "Distance (" + CommonStrings.GetDistanceSufix() + ")";
            this.col_max_speed.Caption = "Max Speed (" + CommonStrings.GetSpeedSufix() + ")";
            // Empties the grid before the load. DoEvents pumps pending messages so the cleared
            // grid and the wait form paint before the work starts.
            bindingSource.DataSource = null;
            Application.DoEvents();

            // The start date fills both startDate and reportStartDate, and the end date fills both
            // selectedDate and reportEndDate.
            ReportLoader l = new ReportLoader();

            l.reportType = ReportType.Raw_Data;
            l.loadDataType = result.ReportSource;
            l.startDate = result.ReportStartDate;
            l.selectedDate = result.ReportDate;
            l.reportStartDate = result.ReportStartDate;
            l.reportEndDate = result.ReportDate;
            l.customerUid = result.CustomerUid;
            l.locationUid = result.LocationUid;
            l.departmentUid = result.DepartmentUid;
            l.customerName = result.CustomerName;
            l.locationName = result.LocationName;
            l.departmentName = result.DepartmentName;

            // first we must load the language dictionary
            this.model.languageDictionary.Load(result.LanguageDescriptor);

            l.showOnlyReviewedEventsInEventsReport = result.showOnlyReviewedEventsInEventsReport;

            // Results and failures arrive through the model's events. The buttons stay disabled
            // until OnAfterPrint or OnErrorReport fires.
            model.LoadReport(l);

        }
        
        void LaunchReport(object sender, ReportOutputArgs e)
        {
            // Only the first output table is used; the 'as' cast yields null if that entry is not
            // a DataTable.
            DataTable ReportSource = e.ReportSourceList[0] as DataTable;
            // Marshals to the UI thread. Columns are rebuilt before binding so the new table's
            // extra fields already have grid columns.
            ControlExt.SafeInvoke(this, () =>
            {
                CreateReviewsColumns(ReportSource);
                bindingSource.DataSource = ReportSource;
            }, true);
        }

        /// <summary>
        /// Exports whatever the grid currently holds, including the added review columns.
        /// Cancelling the dialog writes nothing.
        /// </summary>
        void Export(ExportType exportType)
        {
            SaveFileDialog savefile = new SaveFileDialog();

            if (exportType == ExportType.Csv)
            {
                savefile.Filter = "Csv files (*.csv)|*.csv|All files (*.*)|*.*";
            }
            else if (exportType == ExportType.Excel)
            {
                savefile.Filter = "Excel files (*.xlsx)|*.xlsx|All files (*.*)|*.*";
            }
            else if (exportType == ExportType.Pdf)
            {
                savefile.Filter = "Pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
            }

            savefile.RestoreDirectory = true;

            if (savefile.ShowDialog() == DialogResult.OK)
            {
                string path = savefile.FileName;

                if (exportType == ExportType.Csv)
                {
                    gridControl.ExportToCsv(path);
                }
                else if (exportType == ExportType.Excel)
                {
                    gridControl.ExportToXlsx(path);
                }
                else if (exportType == ExportType.Pdf)
                {
                    gridControl.ExportToPdf(path);
                }
            }
        }

        /// <summary>
        /// Keeps the nine designer columns and adds one grid column for each remaining field of the
        /// table. Example: with extra fields A and B and col_max_speed at visible index 8, A gets
        /// index 8 and B gets index 9.
        /// </summary>
        void CreateReviewsColumns(DataTable Source)
        {
            // BeginUpdate/EndUpdate batch all the removals and additions into a single refresh.
            gridControl.BeginUpdate();

            // Removes the extra columns from a previous report first; without this, each run would
            // pile up duplicate or stale columns.
            this.gridView.Columns.OfType<GridColumn>()
                .Where(gridColumn => gridColumn != col_entity_name
                    && gridColumn != col_total_events
                    && gridColumn != col_total_incidents                                            
                    && gridColumn != col_score_4
                    && gridColumn != col_score_3
                    && gridColumn != col_score_2
                    && gridColumn != col_score_1
                    && gridColumn != col_distance
                    && gridColumn != col_max_speed)
                .ToList<GridColumn>()
                .ForEach(gridColumn =>
                {
                    this.gridView.Columns.Remove(gridColumn);
                });

            int visibleIndex = this.col_max_speed.VisibleIndex;

            // entity_id is excluded along with the fixed fields, so it never gets a column.
            Source.Columns.OfType<DataColumn>()
                .Where(column => column.ColumnName != "entity_id"
                            && column.ColumnName != "entity_name"
                            && column.ColumnName != "total_events"
                            && column.ColumnName != "total_incidents"                            
                            && column.ColumnName != "total_events_score_4"
                            && column.ColumnName != "total_events_score_3"
                            && column.ColumnName != "total_events_score_2"
                            && column.ColumnName != "total_events_score_1"
                            && column.ColumnName != "distance"
                            && column.ColumnName != "max_speed"
                )
                .ToList<DataColumn>()
                .ForEach((dataColumn) =>
                {
                    // The header uses DataColumn.Caption, which in ADO.NET falls back to the
                    // column name when no caption was set.
                    GridColumn gridColumn = new GridColumn()
                    {
                        AppearanceHeader =
                            {
                                Options =
                                {
                                    UseTextOptions = true
                                },
                                TextOptions =
                                {
                                    HAlignment = HorzAlignment.Center,
                                    WordWrap = DevExpress.Utils.WordWrap.Wrap
                                }
                            },

                        Caption = dataColumn.Caption,
                        FieldName = dataColumn.ColumnName,
                        OptionsColumn =
                            {
                                AllowEdit = false
                            },

                        Visible = true,                        
                        VisibleIndex = visibleIndex++,
                        Width = 85
                    };

                    this.gridView.Columns.Add(gridColumn);
                });

            gridControl.EndUpdate();
        }

        /// <summary>
        /// Each button forwards to a method of this control; Generate Report calls the
        /// parameterless LaunchReport.
        /// </summary>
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
                Text = "Export to Csv",
                Name = "BtnExportCsv",
                MouseEventHandler = (s, e) =>
                {
                    Export(ExportType.Csv);
                }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Export to Excel",
                Name = "BtnExportExcel",
                MouseEventHandler = (s, e) =>
                {
                    Export(ExportType.Excel);
                }
            });

            buttons.Add(new ButtonInfo()
            {
                Text = "Export to Pdf",
                Name = "BtnExportPdf",
                MouseEventHandler = (s, e) =>
                {
                    Export(ExportType.Pdf);
                }
            });

            panelBottom.InitializePanel(buttons);
        }
        #endregion
    }
}
