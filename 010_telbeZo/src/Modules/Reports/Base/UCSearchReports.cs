/*
 * Runs the report search panel, and ModelAdded must run before the rest because inputType and
 * fleetType read through the model it assigns. That call sets captions, fleet-type choice,
 * data-source choices and a default date interval, all picked by the model's search input type.
 * The calendar, the start and end date editors and the interval label are kept in step by
 * InitReportInterval, or by InitReportIntervalRawData for raw data, with loadingDataInterval
 * stopping the change events they raise in each other from re-entering. Cloud customer, location
 * and department lists are built empty in the constructor, then filled by DbReports calls when
 * their buttons are pressed. GetResult reads the fields the interval methods store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using quaviVia.Settings;
using telbeZo.Models.Reports.Base;
using telbeZo.Modules;
using DevExpress.XtraEditors.Controls;
using telbeZo.Common.Language;
using telbeZo.Common;
using quaviVia.DevExpressEx;

namespace telbeZo.Modules.Reports.Base
{
  internal partial class UCSearchReports : UCInternal
  {
    /*   V A R I A B L E S   S E C T I O N   */
    const int maxSelectionRawData = 90;
    /// <summary>
    /// Says which input changed the interval: the calendar, the start editor, the end editor, or
    /// the Last radio, which anchors the interval on today.
    /// </summary>
    private enum ReportIntervalType { Calendar, StartDate, EndDate, Last }
    /// <summary>
    /// Reads through model, so it throws until ModelAdded has assigned model; every handler that
    /// calls it depends on that order.
    /// </summary>
    SearchInputType inputType {get {return model.searchInputType;}}

    FleetType fleetType { get { return model.fleetType; } }

    /// <summary>
    /// Set only in ModelAdded, by casting baseModel; ChangeFleetType writes the chosen fleet type
    /// back into it.
    /// </summary>
    ReportModel model;
    /// <summary>
    /// loadingDataInterval blocks re-entry into both interval methods while they set date controls,
    /// and loadingDataFleetType stops InitFleetType's own radio update from being written back by
    /// ChangeFleetType.
    /// </summary>
    bool loadingDataInterval, loadingDataFleetType;
    /// <summary>
    /// Last interval computed by the interval methods; GetResult sends reportEndDate as ReportDate
    /// and reportStartDate as ReportStartDate.
    /// </summary>
    DateTime reportStartDate, reportEndDate;
    /// <summary>
    /// True only for a BrivedorUser in Managed_Service, Raw_Data or Client_Report mode with source
    /// item 2 selected. Any other source value, or a null value (which falls back to 1), turns the
    /// cloud fields off.
    /// </summary>
    bool cloudSettingsEnabled { get 
    {
      bool UseCloudData = false;
      if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
      {
        switch (inputType)
        {
          case SearchInputType.Managed_Service:
          case SearchInputType.Raw_Data:
          case SearchInputType.Client_Report:
            {
              // A null EditValue converts to 1, the local source, so the cloud fields stay off
              // until item 2 is actually selected.
              UseCloudData = Conversion.ToInteger(radioGroup_ReportSource.EditValue, 1) == 2;
            } break;
        }
      }
      return UseCloudData;
    } }

    /*   C O N S T R U C T O R S     S E C T I O N   */
    public UCSearchReports()
    {
      InitializeComponent();

      dateNavigator.SelectionMode = DevExpress.XtraEditors.Repository.CalendarSelectionMode.Single;
      // Set before the CheckedChanged handler below is attached, so the default does not compute
      // an interval here; ModelAdded does that once the model exists.
      checkEdit_Last_Week.Checked = true;
      dateNavigator.EditValueChanged += (object sender, EventArgs e) => 
      {
        // In raw-data mode the calendar is switched to multiple selection in ModelAdded, so its
        // change goes to the capped range method; other modes derive a fixed span from one date.
        if (inputType == SearchInputType.Raw_Data) InitReportIntervalRawData(ReportIntervalType.Calendar);
        else InitReportInterval(ReportIntervalType.Calendar);
      };
      checkEdit_Last_Week.CheckedChanged += (object sender, EventArgs e) => 
      {
        // Only the radio that became checked acts, because the one being unchecked also raises
        // CheckedChanged. Last always goes through InitReportInterval, raw-data mode included.
        if (checkEdit_Last_Week.Checked)
          InitReportInterval(ReportIntervalType.Last);
      };
      checkEdit_Interval.CheckedChanged += (object sender, EventArgs e) => 
      {
        if (checkEdit_Interval.Checked)
        {
          if (inputType == SearchInputType.Raw_Data)
            InitReportIntervalRawData(ReportIntervalType.StartDate);
          else
            InitReportInterval(ReportIntervalType.StartDate);
        }
      };
      // MinValue marks the editor as never filled; the Last branch of InitReportInterval fills
      // both editors only while either still holds it. It is set before the handler is attached,
      // so no event runs here.
      dateEdit_StartDate.DateTime = DateTime.MinValue;
      dateEdit_StartDate.EditValueChanged += (object sender, EventArgs e) => 
      {
        if (inputType == SearchInputType.Raw_Data) InitReportIntervalRawData(ReportIntervalType.StartDate);
        else InitReportInterval(ReportIntervalType.StartDate);
      };
      dateEdit_EndDate.DateTime = DateTime.MinValue;
      dateEdit_EndDate.EditValueChanged += (object sender, EventArgs e) => 
      {
        if (inputType == SearchInputType.Raw_Data) InitReportIntervalRawData(ReportIntervalType.EndDate);
        else InitReportInterval(ReportIntervalType.EndDate);
      };
      
      // Every optional layout item starts hidden; ModelAdded, InitReportSource and
      // InitCloudSettings reveal the ones that apply to the model's input type and the account.
      layoutControlItem_SelectedIntervalCaption.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_CurrentWeek.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_FleetType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

      layoutControlItem_ReportSource.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem_Cloud_12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

      layoutControlItem_ProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      radioGroup_FleetType.EditValueChanged += (object sender, EventArgs e) => { ChangeFleetType(); };

      radioGroup_ReportSource.EditValueChanged += (object sender, EventArgs e) => 
      {
        InitCloudSettings();
      };
      // Seeds the speed radio from the setting before attaching its handler, so starting up does
      // not write the setting back. Item 1 is miles per hour, item 2 kilometres per hour.
      radioGroup_Speed_Type.EditValue = MainSettings.UseMilesPerHour ? 1 : 2;
      radioGroup_Speed_Type.EditValueChanged += (object sender, EventArgs e) => 
        { MainSettings.UseMilesPerHour = (Conversion.ToInteger(radioGroup_Speed_Type.EditValue, 1) == 1); };
      btnGetCustomers.Click += (object sender, EventArgs e) => { GetCloudCompanies(); };
      btnGetCustomerLocations.Click += (object sender, EventArgs e) => { GetCloudCompanyLocations(); };
      btnGetCustomerDepartments.Click += (object sender, EventArgs e) => { GetCloudCompanyDepartments(); };
      // Each of these builds the DataTable that its Get and SetDefault methods later cast back
      // from DataSource, so they must run before any button click or customer change.
      InitCloudCompanies();
      InitCloudCompanyLocations();
      InitCloudCompanyDepartments();
      lookUpEdit_Customers.EditValueChanged += (object sender, EventArgs e) =>
      {
        // Locations and departments were loaded for the previous customer, so both lists drop back
        // to their single "All" row and their selections are cleared.
        SetDefaultCompanyLocations();
        SetDefaultCompanyDepartments();
        lookUpEdit_Customer_Locations.EditValue = null;
        lookUpEdit_Customer_Departments.EditValue = null;
      };
    }
    protected override void ModelAdded()
    {
      model = (ReportModel)baseModel;
      // Raw-data reports accept a range picked directly on the calendar, so multiple selection is
      // allowed; other types keep single selection and derive the span.
      if (inputType == SearchInputType.Raw_Data)
        dateNavigator.SelectionMode = DevExpress.XtraEditors.Repository.CalendarSelectionMode.Multiple;
      // Order matters: captions and fleet type first, then the source radio, whose change event
      // shows or hides the cloud fields, then the default Last interval, which also fills the
      // empty date editors.
      InitReportType();
      InitFleetType();
      InitReportSource();
      InitReportInterval(ReportIntervalType.Last);
      ShowReportInterval();
      HideReportStatus();
      CommonEditors.Set_Languages(new DevExpress.XtraEditors.LookUpEdit[] { lookUpEdit_Language });
    }
    /*   M E T H O D S      S E C T I O N   */
    public SearchResult GetResult()
    {
      // Get cloud settings.
      string customerUid = string.Empty;
      string locationUid = string.Empty;
      string departmentUid = string.Empty;
      string customerName = string.Empty;
      string locationName = string.Empty;
      string departmentName = string.Empty;
      LanguageDescriptor ld = null;
      // Cloud fields are read only while they are shown; otherwise every uid and name stays empty
      // and no language descriptor is returned.
      if (cloudSettingsEnabled)
      {
        customerUid = Conversion.ToString(lookUpEdit_Customers.EditValue);
        // A cloud report needs a customer, so the user is warned and GetResult returns null;
        // callers must treat null as no search.
        if (customerUid == string.Empty)
        {
          System.Windows.Forms.MessageBox.Show("Please select a customer from the list!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
          lookUpEdit_Customers.Focus();
          return null;
        }
        locationUid = Conversion.ToString(lookUpEdit_Customer_Locations.EditValue);
        departmentUid = Conversion.ToString(lookUpEdit_Customer_Departments.EditValue);
        customerName = Conversion.ToString(lookUpEdit_Customers.GetColumnValue("company_name"));
        // An empty uid is the "All" row added by the SetDefault methods, so its name is skipped
        // and stays empty rather than carrying the "All" text.
        if (locationUid != string.Empty) locationName = Conversion.ToString(lookUpEdit_Customer_Locations.GetColumnValue("location_name"));
        if (departmentUid != string.Empty) departmentName = Conversion.ToString(lookUpEdit_Customer_Departments.GetColumnValue("department_name"));
        ld = GetSelectedLanguageDescriptor();
      }

      // Get source to load data for report.
      LoadDataType LDT;
      // Item 1 maps to Local and 2 to Server; any other value, including 3, maps to Random. A null
      // value converts to 1 and so gives Local.
      int SelectedValue = Conversion.ToInteger(radioGroup_ReportSource.EditValue, 1);
      if (SelectedValue == 1) LDT = LoadDataType.Local;
      else if (SelectedValue == 2) LDT = LoadDataType.Server;
      else LDT = LoadDataType.Random;

      bool showOnlyReviewedEventsInReport = false;
      // The reviews check box is honoured only for the server source; local and random reports
      // always get false.
      if (LDT == LoadDataType.Server)
      {
        showOnlyReviewedEventsInReport = checkEdit_Reviews_Validation.Checked;
      }

      // Return results.
      return new SearchResult
      {
        ReportSource = LDT, 
        ReportDate = reportEndDate, 
        ReportStartDate = reportStartDate,
        CustomerUid = customerUid,
        LocationUid = locationUid,
        DepartmentUid = departmentUid,
        CustomerName = customerName,
        LocationName = locationName,
        DepartmentName = departmentName,
        LanguageDescriptor = ld,
        showOnlyReviewedEventsInEventsReport = showOnlyReviewedEventsInReport
      };
    }

    public void ShowReportStatus() 
    {
      ShowHideReportStatus(true);
    }
    public void HideReportStatus() 
    {
      ShowHideReportStatus(false);
    }
    public void WriteReportProgress(int percent) 
    {
      // Captures percent in a closure and hands the assignment to ControlExt.SafeInvoke instead of
      // setting Position directly, the same path ShowHideReportStatus uses.
      Action action = () => { progressBarControl.Position = percent; };
      ControlExt.SafeInvoke(this, action, true);
    }

    /*   P R I V A T E       S E C T I O N     */
    void InitReportType()
    {
      if (inputType == SearchInputType.Raw_Data)
      {
        checkEdit_Last_Week.Text = "Last Week";
        // With maxSelectionRawData at 90, the caption reads "Interval (max 90 days)", matching the
        // clamp in InitReportIntervalRawData.
        checkEdit_Interval.Text = "Interval (max " + maxSelectionRawData.ToString() + " days)";
        lblSelectedIntervalCaption.Text = "Report Interval:";
      }
      else
      {
        // Managed_Service intervals span two months, matching GetReportSecondDate, so its captions
        // say two months; every other non-raw type uses one week.
        checkEdit_Last_Week.Text = inputType == SearchInputType.Managed_Service ? "Last Two Months" : "Last Week";
        checkEdit_Interval.Text = inputType == SearchInputType.Managed_Service ? "Two Months Interval" : "Week Interval";
        lblSelectedIntervalCaption.Text = inputType == SearchInputType.Managed_Service ? "Report Interval:" : "Selected Week:";
      }
    }
 
    void InitFleetType()
    {
      // The flag makes ChangeFleetType ignore the EditValueChanged raised when the radio is set
      // from the model below.
      loadingDataFleetType = true;
      // The radio is offered only when the model already holds Drivers or Vehicles and the type is
      // not Managed_Service; any other fleet type hides it and leaves the model untouched.
      if (inputType == SearchInputType.Managed_Service || (fleetType != FleetType.Drivers && fleetType != FleetType.Vehicles))
      {
        layoutControlItem_FleetType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      }
      else
      {
        layoutControlItem_FleetType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        if (fleetType == FleetType.Drivers)
          radioGroup_FleetType.EditValue = 1;
        else
          radioGroup_FleetType.EditValue = 2;
      }
      loadingDataFleetType = false;
    }

    void ChangeFleetType()
    {
      if (loadingDataFleetType)
        return;
      // A null value converts to 1 and selects Drivers; values other than 1 or 2 leave
      // model.fleetType as it was.
      int res = Conversion.ToInteger(radioGroup_FleetType.EditValue, 1);
      if (res == 1)
      {
        model.fleetType = FleetType.Drivers;
      }
      else if (res == 2)
      {
        model.fleetType = FleetType.Vehicles;
      }
    }

    void InitReportSource()
    {
      // Drops the three items placed in the designer so that only the sources allowed for this
      // user and input type remain.
      radioGroup_ReportSource.Properties.Items.Clear();
      if (inputType == SearchInputType.Managed_Service)
      {
        radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(1, "Use This Location"));
        radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(2, "Use Brivedor Cloud"));
        radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(3, "Build Random Data"));
        // The Managed_Service branch never makes the source item visible, so it stays hidden as
        // the constructor left it and item 2 stays selected. Setting EditValue raises the change
        // handler, which runs InitCloudSettings.
        radioGroup_ReportSource.EditValue = 2;
      }
      else
      {
        radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(1, "Use This Location"));
        if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
        {
          radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(2, "Use Brivedor Cloud"));
          radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(3, "Build Random Data"));
          // Three items need a height of 90, so minimum and maximum are pinned to it; widths keep
          // their designer values.
          layoutControlItem_ReportSource.MinSize = new System.Drawing.Size(layoutControlItem_ReportSource.MinSize.Width, 90);
          layoutControlItem_ReportSource.MaxSize = new System.Drawing.Size(layoutControlItem_ReportSource.MaxSize.Width, 90);
          layoutControlItem_ReportSource.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        else
        {
          // With both optional sources off only "Use This Location" remains, so the selector is
          // hidden and the value 1 set below decides the source.
          if (!MainSettings.ActivateGlobalCenterSourceReport && !MainSettings.ActivateRandomDataSourceReport)
            layoutControlItem_ReportSource.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
          else
          {
            if (MainSettings.ActivateGlobalCenterSourceReport)
              radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(2, "Use Brivedor Cloud"));
            if (MainSettings.ActivateRandomDataSourceReport)
              radioGroup_ReportSource.Properties.Items.Add(new RadioGroupItem(3, "Build Random Data"));
            // Two sources plus the local one make three items and need 90; a single optional
            // source makes two items and needs 60. For example, cloud on and random off gives 60.
            int height = MainSettings.ActivateGlobalCenterSourceReport && MainSettings.ActivateRandomDataSourceReport ? 90 : 60;
            layoutControlItem_ReportSource.MinSize = new System.Drawing.Size(layoutControlItem_ReportSource.MinSize.Width, height);
            layoutControlItem_ReportSource.MaxSize = new System.Drawing.Size(layoutControlItem_ReportSource.MaxSize.Width, height);
            layoutControlItem_ReportSource.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
          }
        }
        radioGroup_ReportSource.EditValue = 1;
      }
    }

    void InitCloudSettings()
    {
      // All twelve cloud items switch together. They also hold the speed unit, reviews check box
      // and language picker, so those show only for cloud reports.
      if (cloudSettingsEnabled)
      {
        layoutControlItem_Cloud_1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        layoutControlItem_Cloud_12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      }
      else
      {
        layoutControlItem_Cloud_1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_11.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        layoutControlItem_Cloud_12.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      }              
    }

    void InitCloudCompanies()
    {
      DataTable ds = new DataTable();
      ds.Columns.Add(new DataColumn("uid", typeof(System.String)));
      ds.Columns.Add(new DataColumn("company_name", typeof(System.String)));
      // The blank row gives the list one empty entry before any fetch; GetCloudCompanies adds the
      // same blank row again after clearing.
      DataRow dr = ds.NewRow();
      ds.Rows.Add(dr);

      // The uid column is hidden and kept only as the value member; users see only the name
      // column.
      LookUpColumnInfo ci1 = new LookUpColumnInfo("uid", "uid", 20, DevExpress.Utils.FormatType.None, "", false,DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
      LookUpColumnInfo ci2 = new LookUpColumnInfo("company_name", "Companies", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
      lookUpEdit_Customers.Properties.Columns.Clear();
      lookUpEdit_Customers.Properties.Columns.Add(ci1);
      lookUpEdit_Customers.Properties.Columns.Add(ci2);
      lookUpEdit_Customers.Properties.DisplayMember = "company_name";
      lookUpEdit_Customers.Properties.ValueMember = "uid";
      lookUpEdit_Customers.Properties.DataSource = ds;

      lookUpEdit_Customers.Properties.PopupWidth = 400;
      lookUpEdit_Customers.Properties.DropDownRows = 100;
    }
    void GetCloudCompanies()
    {
      telbeZo.Common.WaitManager.ShowForm();
      // Reuses the table built in InitCloudCompanies so the editor's binding is kept;
      // DbReports.GetCloudCompanies fills it in place after the blank row.
      DataTable ds = (DataTable)lookUpEdit_Customers.Properties.DataSource;
      ds.Clear();
      DataRow dr = ds.NewRow();
      ds.Rows.Add(dr);
      string Error;
      bool result = telbeZo.Models.Reports.Base.DbReports.GetCloudCompanies(ds, out Error);
      // The wait form closes before any message, so an error box is never hidden behind it; the
      // popup opens only on success.
      telbeZo.Common.WaitManager.CloseForm();
      if (!result)
      {
        System.Windows.Forms.MessageBox.Show(Error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        return;
      }
      lookUpEdit_Customers.ShowPopup();
    }
    void InitCloudCompanyLocations()
    {
      DataTable dt = new DataTable();
      dt.Columns.Add(new DataColumn("uid", typeof(System.String)));
      dt.Columns.Add(new DataColumn("location_name", typeof(System.String)));
      // Starts with the single "All locations" row, whose empty uid means no location filter in
      // GetResult.
      SetDefaultCompanyLocations(dt);

      LookUpColumnInfo ci1 = new LookUpColumnInfo("uid", "uid", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
      LookUpColumnInfo ci2 = new LookUpColumnInfo("location_name", "Locations", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
      lookUpEdit_Customer_Locations.Properties.Columns.Clear();
      lookUpEdit_Customer_Locations.Properties.Columns.Add(ci1);
      lookUpEdit_Customer_Locations.Properties.Columns.Add(ci2);
      lookUpEdit_Customer_Locations.Properties.DisplayMember = "location_name";
      lookUpEdit_Customer_Locations.Properties.ValueMember = "uid";
      lookUpEdit_Customer_Locations.Properties.DataSource = dt;

      lookUpEdit_Customer_Locations.Properties.PopupWidth = 400;
      lookUpEdit_Customer_Locations.Properties.DropDownRows = 20;
    }
    void InitCloudCompanyDepartments()
    {
      DataTable dt = new DataTable();
      dt.Columns.Add(new DataColumn("uid", typeof(System.String)));
      dt.Columns.Add(new DataColumn("department_name", typeof(System.String)));
      SetDefaultCompanyDepartments(dt);

      LookUpColumnInfo ci1 = new LookUpColumnInfo("uid", "uid", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
      LookUpColumnInfo ci2 = new LookUpColumnInfo("department_name", "Departments", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None);
      lookUpEdit_Customer_Departments.Properties.Columns.Clear();
      lookUpEdit_Customer_Departments.Properties.Columns.Add(ci1);
      lookUpEdit_Customer_Departments.Properties.Columns.Add(ci2);
      lookUpEdit_Customer_Departments.Properties.DisplayMember = "department_name";
      lookUpEdit_Customer_Departments.Properties.ValueMember = "uid";
      lookUpEdit_Customer_Departments.Properties.DataSource = dt;

      lookUpEdit_Customer_Departments.Properties.PopupWidth = 400;
      lookUpEdit_Customer_Departments.Properties.DropDownRows = 20;
    }
    void GetCloudCompanyLocations()
    {
      // Locations depend on the chosen customer, so without one the user is warned and no request
      // is made.
      string CustomerUid = Conversion.ToString(lookUpEdit_Customers.EditValue);
      if (CustomerUid == string.Empty)
      {
        System.Windows.Forms.MessageBox.Show("Please select a customer from the list!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        lookUpEdit_Customers.Focus();
        return;
      }
      telbeZo.Common.WaitManager.ShowForm();
      DataTable ds = (DataTable)lookUpEdit_Customer_Locations.Properties.DataSource;
      // Resets to the "All locations" row first, so DbReports.GetCloudLocations appends after it
      // and "All" stays first.
      SetDefaultCompanyLocations(ds);
      string Error;
      bool result = telbeZo.Models.Reports.Base.DbReports.GetCloudLocations(ds, CustomerUid, out Error);
      telbeZo.Common.WaitManager.CloseForm();
      if (!result)
      {
        System.Windows.Forms.MessageBox.Show(Error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        return;
      }
      lookUpEdit_Customer_Locations.ShowPopup();
    }
    void GetCloudCompanyDepartments()
    {
      string CustomerUid = Conversion.ToString(lookUpEdit_Customers.EditValue);
      if (CustomerUid == string.Empty)
      {
        System.Windows.Forms.MessageBox.Show("Please select a customer from the list!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        lookUpEdit_Customers.Focus();
        return;
      }
      telbeZo.Common.WaitManager.ShowForm();
      DataTable ds = (DataTable)lookUpEdit_Customer_Departments.Properties.DataSource;
      // Same reset as for locations: "All departments" stays first and the fetched rows follow it.
      SetDefaultCompanyDepartments(ds);
      string Error;
      bool result = telbeZo.Models.Reports.Base.DbReports.GetCloudDepartments(ds, CustomerUid, out Error);
      telbeZo.Common.WaitManager.CloseForm();
      if (!result)
      {
        System.Windows.Forms.MessageBox.Show(Error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        return;
      }
      lookUpEdit_Customer_Departments.ShowPopup();
    }

    void SetDefaultCompanyLocations() 
    {
      DataTable ds = (DataTable)lookUpEdit_Customer_Locations.Properties.DataSource;
      SetDefaultCompanyLocations(ds);
    }
    /// <summary>
    /// Static so InitCloudCompanyLocations can seed a table before it is bound; Clear removes every
    /// row, so calling it twice still leaves exactly one "All" row.
    /// </summary>
    static void SetDefaultCompanyLocations(DataTable LocationsSource)
    {
      LocationsSource.Clear();
      DataRow dr = LocationsSource.NewRow();
      dr["uid"] = string.Empty;
      dr["location_name"] = "All locations";
      LocationsSource.Rows.Add(dr);
    }
    void SetDefaultCompanyDepartments()
    {
      DataTable ds = (DataTable)lookUpEdit_Customer_Departments.Properties.DataSource;
      SetDefaultCompanyDepartments(ds);
    }
    static void SetDefaultCompanyDepartments(DataTable DepartmentsSource)
    {
      DepartmentsSource.Clear();
      DataRow dr = DepartmentsSource.NewRow();
      dr["uid"] = string.Empty;
      dr["department_name"] = "All departments";
      DepartmentsSource.Rows.Add(dr);
    }

    void InitReportInterval(ReportIntervalType reportType)
    {
      // Setting editors and the calendar below raises their change events, which call back into
      // this method; the flag makes those nested calls return at once.
      if (loadingDataInterval) return;
      loadingDataInterval = true;
      DateTime newStartDate, newEndDate;
      if (reportType == ReportIntervalType.Calendar)
      {
        newEndDate = dateNavigator.DateTime;
        // The changed date is the end, so the start is derived backwards: six days earlier, giving
        // a seven-day span counting both ends, or two months earlier for Managed_Service.
        newStartDate = GetReportSecondDate(newEndDate, false);
      }
      else if (reportType == ReportIntervalType.EndDate)
      {
        newEndDate = dateEdit_EndDate.DateTime;
        newStartDate = GetReportSecondDate(newEndDate, false);
      }
      else if (reportType == ReportIntervalType.StartDate)
      {
        newStartDate = dateEdit_StartDate.DateTime;
        // The start drives here, so the end is derived forward by the same span.
        newEndDate = GetReportSecondDate(newStartDate, true);
      }
      else
      {
        newEndDate = DateTime.Today;
        newStartDate = GetReportSecondDate(newEndDate, false);
        // The Last choice fills the Standard editors only while one is still unset, so an interval
        // the user typed earlier is not overwritten.
        if (dateEdit_StartDate.DateTime == DateTime.MinValue || dateEdit_EndDate.DateTime == DateTime.MinValue)
        {
          dateEdit_StartDate.DateTime = newStartDate;
          dateEdit_EndDate.DateTime = newEndDate;
        }
      }
      if (reportType == ReportIntervalType.StartDate || reportType == ReportIntervalType.EndDate)
      {
        // Typing a date also checks the Interval radio; its handler re-enters this method and is
        // stopped by the guard.
        checkEdit_Interval.Checked = true;
        if (reportType == ReportIntervalType.StartDate)
          dateEdit_EndDate.DateTime = newEndDate;
        else if (reportType == ReportIntervalType.EndDate)
          dateEdit_StartDate.DateTime = newStartDate;
      }
      else if (reportType == ReportIntervalType.Calendar)
      {
        dateEdit_EndDate.DateTime = newEndDate;
        dateEdit_StartDate.DateTime = newStartDate;
      }

      if (inputType == SearchInputType.Managed_Service)
      {
        // Managed_Service keeps single selection, so the calendar shows only the end date; when
        // the calendar itself triggered the call, it already holds that date.
        if (reportType != ReportIntervalType.Calendar)
          dateNavigator.DateTime = newEndDate;
      }
      else
        dateNavigator.AddInSelection(newStartDate, newEndDate);
      // The label shows both dates in the short date format of the current culture.
      lblCurrentWeek.Text = newStartDate.ToShortDateString() + " - " + newEndDate.ToShortDateString();
      reportStartDate = newStartDate;
      reportEndDate = newEndDate;
      loadingDataInterval = false;
    }

    void InitReportIntervalRawData(ReportIntervalType reportType)
    {
      if (loadingDataInterval) return;
      loadingDataInterval = true;

      if (reportType == ReportIntervalType.StartDate)
      {
        checkEdit_Interval.Checked = true;
        long days = quaviVia.Settings.UtilsDateTime.DateDiff(quaviVia.Settings.UtilsDateTime.DateInterval.Day, 
                                                                     dateEdit_StartDate.DateTime, 
                                                                     dateEdit_EndDate.DateTime);
        // DateDiff counts whole days from start to end. A range of 89 days covers 90 calendar
        // days, the limit. If the end is earlier than the start, or 120 days after it, the end is
        // moved to start plus 89.
        if (days < 0 || days > (maxSelectionRawData - 1))
          dateEdit_EndDate.DateTime = dateEdit_StartDate.DateTime.AddDays((double)(maxSelectionRawData - 1));
        DateTime newStartDate = dateEdit_StartDate.DateTime;
        DateTime newEndDate = dateEdit_EndDate.DateTime;
        dateNavigator.AddInSelection(newStartDate, newEndDate);
        lblCurrentWeek.Text = newStartDate.ToShortDateString() + " - " + newEndDate.ToShortDateString();
        reportStartDate = newStartDate;
        reportEndDate = newEndDate;
      }
      else if (reportType == ReportIntervalType.EndDate)
      {
        checkEdit_Interval.Checked = true;
        long days = quaviVia.Settings.UtilsDateTime.DateDiff(quaviVia.Settings.UtilsDateTime.DateInterval.Day,
                                                                    dateEdit_StartDate.DateTime,
                                                                    dateEdit_EndDate.DateTime);
        // Mirrors the start case from the other side: the start is pulled back to 89 days before
        // the end, so the edited end date is kept.
        if (days < 0 || days > (maxSelectionRawData - 1))
          dateEdit_StartDate.DateTime = dateEdit_EndDate.DateTime.AddDays(-(maxSelectionRawData - 1));
        DateTime newStartDate = dateEdit_StartDate.DateTime;
        DateTime newEndDate = dateEdit_EndDate.DateTime;
        dateNavigator.AddInSelection(newStartDate, newEndDate);
        lblCurrentWeek.Text = newStartDate.ToShortDateString() + " - " + newEndDate.ToShortDateString();
        reportStartDate = newStartDate;
        reportEndDate = newEndDate;
      }
      else if (reportType == ReportIntervalType.Calendar)
      {
        // The calendar's own selection gives both ends here; the selection is rewritten only when
        // it exceeds the limit, and both editors then follow it.
        DateTime newStartDate = dateNavigator.SelectedDateStart;
        DateTime newEndDate = dateNavigator.SelectedDateEnd;
        long days = quaviVia.Settings.UtilsDateTime.DateDiff(quaviVia.Settings.UtilsDateTime.DateInterval.Day,
                                                                    newStartDate,
                                                                    newEndDate);
        if (days < 0 || days > (maxSelectionRawData - 1))
        {
          newEndDate = newStartDate.AddDays((double)(maxSelectionRawData - 1));
          dateNavigator.AddInSelection(newStartDate, newEndDate);
        }
        dateEdit_StartDate.DateTime = newStartDate;
        dateEdit_EndDate.DateTime = newEndDate;
        lblCurrentWeek.Text = newStartDate.ToShortDateString() + " - " + newEndDate.ToShortDateString();
        reportStartDate = newStartDate;
        reportEndDate = newEndDate;
      }

      loadingDataInterval = false;
    }

    void ShowReportInterval() 
    {
      layoutControlItem_SelectedIntervalCaption.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      layoutControlItem_CurrentWeek.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
    }
    void ShowHideReportStatus(bool show) 
    {
      Action action = () =>
      {
        layoutControlItem_ProgressBar.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      };
      ControlExt.SafeInvoke(this, action, true);
    }

    /// <summary>
    /// Returns the other end of a fixed-length interval: up moves forward and false moves back. For
    /// Managed_Service the shift is two months, otherwise six days, so both ends count as seven
    /// days.
    /// </summary>
    DateTime GetReportSecondDate(DateTime reportDate, bool up) 
    {
      int q = up ? 1 : -1;
      if (inputType == SearchInputType.Managed_Service)
        return reportDate.AddMonths(q*2);
      else
        return reportDate.AddDays(q*6);
    }
    LanguageDescriptor GetSelectedLanguageDescriptor()
    {
      string languageID = Conversion.ToString(lookUpEdit_Language.EditValue);
      if (string.IsNullOrEmpty(languageID)) return null;

      // Anything other than a List of LanguageDescriptor as the data source, like an empty
      // selection, gives null; otherwise the first entry whose id equals the selected value is
      // returned.
      List<LanguageDescriptor> source = lookUpEdit_Language.Properties.DataSource as List<LanguageDescriptor>;
      if (source == null) return null;

      List<LanguageDescriptor> res = source.Where(item => item.id.Equals(languageID)).ToList();
      if (res.Count == 0) return null;

      return res[0];
    }
  }
}
