namespace telbeZo.Modules.Reports.Base
{
  partial class UCSearchReports
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
      this.lookUpEdit_Language = new DevExpress.XtraEditors.LookUpEdit();
      this.checkEdit_Reviews_Validation = new DevExpress.XtraEditors.CheckEdit();
      this.radioGroup_Speed_Type = new DevExpress.XtraEditors.RadioGroup();
      this.btnGetCustomerDepartments = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.lookUpEdit_Customer_Departments = new DevExpress.XtraEditors.LookUpEdit();
      this.btnGetCustomerLocations = new DevExpress.XtraEditors.SimpleButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.lookUpEdit_Customer_Locations = new DevExpress.XtraEditors.LookUpEdit();
      this.radioGroup_FleetType = new DevExpress.XtraEditors.RadioGroup();
      this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
      this.btnGetCustomers = new DevExpress.XtraEditors.SimpleButton();
      this.lookUpEdit_Customers = new DevExpress.XtraEditors.LookUpEdit();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.radioGroup_ReportSource = new DevExpress.XtraEditors.RadioGroup();
      this.lblCurrentWeek = new DevExpress.XtraEditors.LabelControl();
      this.lblSelectedIntervalCaption = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage_Calendar = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControl_Calendar = new DevExpress.XtraLayout.LayoutControl();
      this.dateNavigator = new quaviVia.DevExpressEx.DateNavigatorEx();
      this.layoutControlGroup_Calendar = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.xtraTabPage_Standard = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControl_Standard = new DevExpress.XtraLayout.LayoutControl();
      this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
      this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
      this.checkEdit_Interval = new DevExpress.XtraEditors.CheckEdit();
      this.checkEdit_Last_Week = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlGroup_Standard = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem_TabControl = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_SelectedIntervalCaption = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_CurrentWeek = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_ReportSource = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_ProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_FleetType = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Cloud_12 = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
      this.layoutControlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Language.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Reviews_Validation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Speed_Type.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer_Departments.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer_Locations.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FleetType.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportSource.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
      this.xtraTabControl.SuspendLayout();
      this.xtraTabPage_Calendar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Calendar)).BeginInit();
      this.layoutControl_Calendar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Calendar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      this.xtraTabPage_Standard.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Standard)).BeginInit();
      this.layoutControl_Standard.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Interval.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Last_Week.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Standard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TabControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectedIntervalCaption)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrentWeek)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ReportSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProgressBar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FleetType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_12)).BeginInit();
      this.SuspendLayout();
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.layoutControlMain);
      this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupControl1.Location = new System.Drawing.Point(0, 0);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(209, 643);
      this.groupControl1.TabIndex = 0;
      this.groupControl1.Text = "Settings";
      // 
      // layoutControlMain
      // 
      this.layoutControlMain.Controls.Add(this.lookUpEdit_Language);
      this.layoutControlMain.Controls.Add(this.checkEdit_Reviews_Validation);
      this.layoutControlMain.Controls.Add(this.radioGroup_Speed_Type);
      this.layoutControlMain.Controls.Add(this.btnGetCustomerDepartments);
      this.layoutControlMain.Controls.Add(this.labelControl3);
      this.layoutControlMain.Controls.Add(this.lookUpEdit_Customer_Departments);
      this.layoutControlMain.Controls.Add(this.btnGetCustomerLocations);
      this.layoutControlMain.Controls.Add(this.labelControl1);
      this.layoutControlMain.Controls.Add(this.lookUpEdit_Customer_Locations);
      this.layoutControlMain.Controls.Add(this.radioGroup_FleetType);
      this.layoutControlMain.Controls.Add(this.progressBarControl);
      this.layoutControlMain.Controls.Add(this.btnGetCustomers);
      this.layoutControlMain.Controls.Add(this.lookUpEdit_Customers);
      this.layoutControlMain.Controls.Add(this.labelControl2);
      this.layoutControlMain.Controls.Add(this.radioGroup_ReportSource);
      this.layoutControlMain.Controls.Add(this.lblCurrentWeek);
      this.layoutControlMain.Controls.Add(this.lblSelectedIntervalCaption);
      this.layoutControlMain.Controls.Add(this.xtraTabControl);
      this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControlMain.Location = new System.Drawing.Point(2, 20);
      this.layoutControlMain.Name = "layoutControlMain";
      this.layoutControlMain.Root = this.layoutControlGroupMain;
      this.layoutControlMain.Size = new System.Drawing.Size(205, 621);
      this.layoutControlMain.TabIndex = 0;
      this.layoutControlMain.Text = "layoutControl1";
      // 
      // lookUpEdit_Language
      // 
      this.lookUpEdit_Language.Location = new System.Drawing.Point(4, 477);
      this.lookUpEdit_Language.Name = "lookUpEdit_Language";
      this.lookUpEdit_Language.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookUpEdit_Language.Properties.NullText = "";
      this.lookUpEdit_Language.Size = new System.Drawing.Size(185, 20);
      this.lookUpEdit_Language.StyleController = this.layoutControlMain;
      this.lookUpEdit_Language.TabIndex = 33;
      // 
      // checkEdit_Reviews_Validation
      // 
      this.checkEdit_Reviews_Validation.AutoSizeInLayoutControl = true;
      this.checkEdit_Reviews_Validation.EditValue = true;
      this.checkEdit_Reviews_Validation.Location = new System.Drawing.Point(4, 531);
      this.checkEdit_Reviews_Validation.Name = "checkEdit_Reviews_Validation";
      this.checkEdit_Reviews_Validation.Properties.Caption = "Reviews validation";
      this.checkEdit_Reviews_Validation.Size = new System.Drawing.Size(111, 19);
      this.checkEdit_Reviews_Validation.StyleController = this.layoutControlMain;
      this.checkEdit_Reviews_Validation.TabIndex = 31;
      // 
      // radioGroup_Speed_Type
      // 
      this.radioGroup_Speed_Type.Location = new System.Drawing.Point(4, 501);
      this.radioGroup_Speed_Type.Name = "radioGroup_Speed_Type";
      this.radioGroup_Speed_Type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Use MPH"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Use  KM/H")});
      this.radioGroup_Speed_Type.Size = new System.Drawing.Size(185, 26);
      this.radioGroup_Speed_Type.StyleController = this.layoutControlMain;
      this.radioGroup_Speed_Type.TabIndex = 30;
      // 
      // btnGetCustomerDepartments
      // 
      this.btnGetCustomerDepartments.Location = new System.Drawing.Point(166, 435);
      this.btnGetCustomerDepartments.Name = "btnGetCustomerDepartments";
      this.btnGetCustomerDepartments.Size = new System.Drawing.Size(23, 22);
      this.btnGetCustomerDepartments.StyleController = this.layoutControlMain;
      this.btnGetCustomerDepartments.TabIndex = 29;
      this.btnGetCustomerDepartments.Text = "...";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(4, 418);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(170, 13);
      this.labelControl3.StyleController = this.layoutControlMain;
      this.labelControl3.TabIndex = 28;
      this.labelControl3.Text = "Select a customer dept from the list";
      // 
      // lookUpEdit_Customer_Departments
      // 
      this.lookUpEdit_Customer_Departments.Location = new System.Drawing.Point(4, 435);
      this.lookUpEdit_Customer_Departments.Name = "lookUpEdit_Customer_Departments";
      this.lookUpEdit_Customer_Departments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookUpEdit_Customer_Departments.Properties.NullText = "";
      this.lookUpEdit_Customer_Departments.Size = new System.Drawing.Size(158, 20);
      this.lookUpEdit_Customer_Departments.StyleController = this.layoutControlMain;
      this.lookUpEdit_Customer_Departments.TabIndex = 27;
      // 
      // btnGetCustomerLocations
      // 
      this.btnGetCustomerLocations.Location = new System.Drawing.Point(166, 392);
      this.btnGetCustomerLocations.Name = "btnGetCustomerLocations";
      this.btnGetCustomerLocations.Size = new System.Drawing.Size(23, 22);
      this.btnGetCustomerLocations.StyleController = this.layoutControlMain;
      this.btnGetCustomerLocations.TabIndex = 26;
      this.btnGetCustomerLocations.Text = "...";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(4, 375);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(185, 13);
      this.labelControl1.StyleController = this.layoutControlMain;
      this.labelControl1.TabIndex = 25;
      this.labelControl1.Text = "Select a customer location from the list";
      // 
      // lookUpEdit_Customer_Locations
      // 
      this.lookUpEdit_Customer_Locations.Location = new System.Drawing.Point(4, 392);
      this.lookUpEdit_Customer_Locations.Name = "lookUpEdit_Customer_Locations";
      this.lookUpEdit_Customer_Locations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookUpEdit_Customer_Locations.Properties.NullText = "";
      this.lookUpEdit_Customer_Locations.Size = new System.Drawing.Size(158, 20);
      this.lookUpEdit_Customer_Locations.StyleController = this.layoutControlMain;
      this.lookUpEdit_Customer_Locations.TabIndex = 24;
      // 
      // radioGroup_FleetType
      // 
      this.radioGroup_FleetType.Location = new System.Drawing.Point(4, 182);
      this.radioGroup_FleetType.Name = "radioGroup_FleetType";
      this.radioGroup_FleetType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Drivers Reports"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Vehicles Reports")});
      this.radioGroup_FleetType.Size = new System.Drawing.Size(185, 56);
      this.radioGroup_FleetType.StyleController = this.layoutControlMain;
      this.radioGroup_FleetType.TabIndex = 23;
      // 
      // progressBarControl
      // 
      this.progressBarControl.Location = new System.Drawing.Point(4, 570);
      this.progressBarControl.Name = "progressBarControl";
      this.progressBarControl.Properties.ShowTitle = true;
      this.progressBarControl.Size = new System.Drawing.Size(185, 30);
      this.progressBarControl.StyleController = this.layoutControlMain;
      this.progressBarControl.TabIndex = 16;
      // 
      // btnGetCustomers
      // 
      this.btnGetCustomers.Location = new System.Drawing.Point(166, 349);
      this.btnGetCustomers.Name = "btnGetCustomers";
      this.btnGetCustomers.Size = new System.Drawing.Size(23, 22);
      this.btnGetCustomers.StyleController = this.layoutControlMain;
      this.btnGetCustomers.TabIndex = 20;
      this.btnGetCustomers.Text = "...";
      // 
      // lookUpEdit_Customers
      // 
      this.lookUpEdit_Customers.Location = new System.Drawing.Point(4, 349);
      this.lookUpEdit_Customers.Name = "lookUpEdit_Customers";
      this.lookUpEdit_Customers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lookUpEdit_Customers.Properties.NullText = "";
      this.lookUpEdit_Customers.Size = new System.Drawing.Size(158, 20);
      this.lookUpEdit_Customers.StyleController = this.layoutControlMain;
      this.lookUpEdit_Customers.TabIndex = 22;
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(4, 332);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(145, 13);
      this.labelControl2.StyleController = this.layoutControlMain;
      this.labelControl2.TabIndex = 21;
      this.labelControl2.Text = "Select a customer from the list";
      // 
      // radioGroup_ReportSource
      // 
      this.radioGroup_ReportSource.Location = new System.Drawing.Point(4, 242);
      this.radioGroup_ReportSource.Name = "radioGroup_ReportSource";
      this.radioGroup_ReportSource.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Use This Location"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Use Brivedor Cloud"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Build Random Data")});
      this.radioGroup_ReportSource.Size = new System.Drawing.Size(185, 86);
      this.radioGroup_ReportSource.StyleController = this.layoutControlMain;
      this.radioGroup_ReportSource.TabIndex = 13;
      // 
      // lblCurrentWeek
      // 
      this.lblCurrentWeek.Location = new System.Drawing.Point(81, 165);
      this.lblCurrentWeek.Name = "lblCurrentWeek";
      this.lblCurrentWeek.Size = new System.Drawing.Size(28, 13);
      this.lblCurrentWeek.StyleController = this.layoutControlMain;
      this.lblCurrentWeek.TabIndex = 6;
      this.lblCurrentWeek.Text = "label1";
      // 
      // lblSelectedIntervalCaption
      // 
      this.lblSelectedIntervalCaption.Location = new System.Drawing.Point(4, 165);
      this.lblSelectedIntervalCaption.Name = "lblSelectedIntervalCaption";
      this.lblSelectedIntervalCaption.Size = new System.Drawing.Size(73, 13);
      this.lblSelectedIntervalCaption.StyleController = this.layoutControlMain;
      this.lblSelectedIntervalCaption.TabIndex = 7;
      this.lblSelectedIntervalCaption.Text = "Selected week:";
      // 
      // xtraTabControl
      // 
      this.xtraTabControl.Location = new System.Drawing.Point(4, -110);
      this.xtraTabControl.Name = "xtraTabControl";
      this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Calendar;
      this.xtraTabControl.Size = new System.Drawing.Size(185, 271);
      this.xtraTabControl.TabIndex = 14;
      this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Calendar,
            this.xtraTabPage_Standard});
      // 
      // xtraTabPage_Calendar
      // 
      this.xtraTabPage_Calendar.Controls.Add(this.layoutControl_Calendar);
      this.xtraTabPage_Calendar.Name = "xtraTabPage_Calendar";
      this.xtraTabPage_Calendar.Size = new System.Drawing.Size(179, 243);
      this.xtraTabPage_Calendar.Text = "Calendar";
      // 
      // layoutControl_Calendar
      // 
      this.layoutControl_Calendar.Controls.Add(this.dateNavigator);
      this.layoutControl_Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl_Calendar.Location = new System.Drawing.Point(0, 0);
      this.layoutControl_Calendar.Name = "layoutControl_Calendar";
      this.layoutControl_Calendar.Root = this.layoutControlGroup_Calendar;
      this.layoutControl_Calendar.Size = new System.Drawing.Size(179, 243);
      this.layoutControl_Calendar.TabIndex = 0;
      this.layoutControl_Calendar.Text = "layoutControl1";
      // 
      // dateNavigator
      // 
      this.dateNavigator.AllowAnimatedContentChange = true;
      this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateNavigator.Cursor = System.Windows.Forms.Cursors.Default;
      this.dateNavigator.DateTime = new System.DateTime(2013, 12, 9, 0, 0, 0, 0);
      this.dateNavigator.EditValue = new System.DateTime(2013, 12, 9, 0, 0, 0, 0);
      this.dateNavigator.FirstDayOfWeek = System.DayOfWeek.Sunday;
      this.dateNavigator.Location = new System.Drawing.Point(7, 7);
      this.dateNavigator.Name = "dateNavigator";
      this.dateNavigator.ShowTodayButton = false;
      this.dateNavigator.ShowWeekNumbers = false;
      this.dateNavigator.Size = new System.Drawing.Size(165, 229);
      this.dateNavigator.StyleController = this.layoutControl_Calendar;
      this.dateNavigator.TabIndex = 4;
      // 
      // layoutControlGroup_Calendar
      // 
      this.layoutControlGroup_Calendar.CustomizationFormText = "layoutControlGroup_Calendar";
      this.layoutControlGroup_Calendar.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup_Calendar.GroupBordersVisible = false;
      this.layoutControlGroup_Calendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
      this.layoutControlGroup_Calendar.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup_Calendar.Name = "layoutControlGroup_Calendar";
      this.layoutControlGroup_Calendar.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.layoutControlGroup_Calendar.Size = new System.Drawing.Size(179, 243);
      this.layoutControlGroup_Calendar.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.dateNavigator;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(169, 233);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // xtraTabPage_Standard
      // 
      this.xtraTabPage_Standard.Controls.Add(this.layoutControl_Standard);
      this.xtraTabPage_Standard.Name = "xtraTabPage_Standard";
      this.xtraTabPage_Standard.Size = new System.Drawing.Size(179, 243);
      this.xtraTabPage_Standard.Text = "Standard";
      // 
      // layoutControl_Standard
      // 
      this.layoutControl_Standard.Controls.Add(this.dateEdit_EndDate);
      this.layoutControl_Standard.Controls.Add(this.dateEdit_StartDate);
      this.layoutControl_Standard.Controls.Add(this.checkEdit_Interval);
      this.layoutControl_Standard.Controls.Add(this.checkEdit_Last_Week);
      this.layoutControl_Standard.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl_Standard.Location = new System.Drawing.Point(0, 0);
      this.layoutControl_Standard.Name = "layoutControl_Standard";
      this.layoutControl_Standard.Root = this.layoutControlGroup_Standard;
      this.layoutControl_Standard.Size = new System.Drawing.Size(179, 243);
      this.layoutControl_Standard.TabIndex = 0;
      this.layoutControl_Standard.Text = "layoutControl1";
      // 
      // dateEdit_EndDate
      // 
      this.dateEdit_EndDate.EditValue = null;
      this.dateEdit_EndDate.Location = new System.Drawing.Point(62, 77);
      this.dateEdit_EndDate.Name = "dateEdit_EndDate";
      this.dateEdit_EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEdit_EndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateEdit_EndDate.Size = new System.Drawing.Size(110, 20);
      this.dateEdit_EndDate.StyleController = this.layoutControl_Standard;
      this.dateEdit_EndDate.TabIndex = 11;
      // 
      // dateEdit_StartDate
      // 
      this.dateEdit_StartDate.EditValue = null;
      this.dateEdit_StartDate.Location = new System.Drawing.Point(62, 53);
      this.dateEdit_StartDate.Name = "dateEdit_StartDate";
      this.dateEdit_StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEdit_StartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateEdit_StartDate.Size = new System.Drawing.Size(110, 20);
      this.dateEdit_StartDate.StyleController = this.layoutControl_Standard;
      this.dateEdit_StartDate.TabIndex = 9;
      // 
      // checkEdit_Interval
      // 
      this.checkEdit_Interval.Location = new System.Drawing.Point(7, 30);
      this.checkEdit_Interval.Name = "checkEdit_Interval";
      this.checkEdit_Interval.Properties.Caption = "Week Interval";
      this.checkEdit_Interval.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEdit_Interval.Properties.RadioGroupIndex = 0;
      this.checkEdit_Interval.Size = new System.Drawing.Size(165, 19);
      this.checkEdit_Interval.StyleController = this.layoutControl_Standard;
      this.checkEdit_Interval.TabIndex = 5;
      this.checkEdit_Interval.TabStop = false;
      // 
      // checkEdit_Last_Week
      // 
      this.checkEdit_Last_Week.Location = new System.Drawing.Point(7, 7);
      this.checkEdit_Last_Week.Name = "checkEdit_Last_Week";
      this.checkEdit_Last_Week.Properties.Caption = "Last Week";
      this.checkEdit_Last_Week.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.checkEdit_Last_Week.Properties.RadioGroupIndex = 0;
      this.checkEdit_Last_Week.Size = new System.Drawing.Size(165, 19);
      this.checkEdit_Last_Week.StyleController = this.layoutControl_Standard;
      this.checkEdit_Last_Week.TabIndex = 4;
      this.checkEdit_Last_Week.TabStop = false;
      // 
      // layoutControlGroup_Standard
      // 
      this.layoutControlGroup_Standard.CustomizationFormText = "layoutControlGroup_Standard";
      this.layoutControlGroup_Standard.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup_Standard.GroupBordersVisible = false;
      this.layoutControlGroup_Standard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7});
      this.layoutControlGroup_Standard.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup_Standard.Name = "layoutControlGroup_Standard";
      this.layoutControlGroup_Standard.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.layoutControlGroup_Standard.Size = new System.Drawing.Size(179, 243);
      this.layoutControlGroup_Standard.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.checkEdit_Last_Week;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(169, 23);
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.checkEdit_Interval;
      this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 23);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(169, 23);
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem6.Control = this.dateEdit_StartDate;
      this.layoutControlItem6.CustomizationFormText = "From:";
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 46);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(169, 24);
      this.layoutControlItem6.Text = "From:";
      this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem6.TextSize = new System.Drawing.Size(50, 20);
      this.layoutControlItem6.TextToControlDistance = 5;
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem7.Control = this.dateEdit_EndDate;
      this.layoutControlItem7.CustomizationFormText = "To:";
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 70);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(169, 163);
      this.layoutControlItem7.Text = "To:";
      this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem7.TextSize = new System.Drawing.Size(50, 20);
      this.layoutControlItem7.TextToControlDistance = 5;
      // 
      // layoutControlGroupMain
      // 
      this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
      this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroupMain.GroupBordersVisible = false;
      this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_TabControl,
            this.layoutControlItem_SelectedIntervalCaption,
            this.layoutControlItem_CurrentWeek,
            this.layoutControlItem_ReportSource,
            this.layoutControlItem_Cloud_1,
            this.layoutControlItem_Cloud_2,
            this.layoutControlItem_Cloud_3,
            this.layoutControlItem_ProgressBar,
            this.layoutControlItem_FleetType,
            this.layoutControlItem_Cloud_5,
            this.layoutControlItem_Cloud_4,
            this.layoutControlItem_Cloud_6,
            this.layoutControlItem_Cloud_8,
            this.layoutControlItem_Cloud_7,
            this.layoutControlItem_Cloud_9,
            this.layoutControlItem_Cloud_10,
            this.layoutControlItem_Cloud_11,
            this.layoutControlItem_Cloud_12});
      this.layoutControlGroupMain.Location = new System.Drawing.Point(0, -114);
      this.layoutControlGroupMain.Name = "layoutControlGroupMain";
      this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this.layoutControlGroupMain.Size = new System.Drawing.Size(193, 718);
      this.layoutControlGroupMain.TextVisible = false;
      // 
      // layoutControlItem_TabControl
      // 
      this.layoutControlItem_TabControl.Control = this.xtraTabControl;
      this.layoutControlItem_TabControl.CustomizationFormText = "layoutControlItem_TabControl";
      this.layoutControlItem_TabControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem_TabControl.MaxSize = new System.Drawing.Size(0, 275);
      this.layoutControlItem_TabControl.MinSize = new System.Drawing.Size(104, 275);
      this.layoutControlItem_TabControl.Name = "layoutControlItem_TabControl";
      this.layoutControlItem_TabControl.Size = new System.Drawing.Size(189, 275);
      this.layoutControlItem_TabControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_TabControl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_TabControl.TextVisible = false;
      // 
      // layoutControlItem_SelectedIntervalCaption
      // 
      this.layoutControlItem_SelectedIntervalCaption.Control = this.lblSelectedIntervalCaption;
      this.layoutControlItem_SelectedIntervalCaption.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem_SelectedIntervalCaption.Location = new System.Drawing.Point(0, 275);
      this.layoutControlItem_SelectedIntervalCaption.Name = "layoutControlItem_SelectedIntervalCaption";
      this.layoutControlItem_SelectedIntervalCaption.Size = new System.Drawing.Size(77, 17);
      this.layoutControlItem_SelectedIntervalCaption.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_SelectedIntervalCaption.TextVisible = false;
      // 
      // layoutControlItem_CurrentWeek
      // 
      this.layoutControlItem_CurrentWeek.Control = this.lblCurrentWeek;
      this.layoutControlItem_CurrentWeek.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem_CurrentWeek.Location = new System.Drawing.Point(77, 275);
      this.layoutControlItem_CurrentWeek.Name = "layoutControlItem_CurrentWeek";
      this.layoutControlItem_CurrentWeek.Size = new System.Drawing.Size(112, 17);
      this.layoutControlItem_CurrentWeek.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_CurrentWeek.TextVisible = false;
      // 
      // layoutControlItem_ReportSource
      // 
      this.layoutControlItem_ReportSource.Control = this.radioGroup_ReportSource;
      this.layoutControlItem_ReportSource.CustomizationFormText = "layoutControlItem_ReportSource";
      this.layoutControlItem_ReportSource.Location = new System.Drawing.Point(0, 352);
      this.layoutControlItem_ReportSource.MaxSize = new System.Drawing.Size(0, 90);
      this.layoutControlItem_ReportSource.MinSize = new System.Drawing.Size(54, 90);
      this.layoutControlItem_ReportSource.Name = "layoutControlItem_ReportSource";
      this.layoutControlItem_ReportSource.Size = new System.Drawing.Size(189, 90);
      this.layoutControlItem_ReportSource.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_ReportSource.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_ReportSource.TextVisible = false;
      // 
      // layoutControlItem_Cloud_1
      // 
      this.layoutControlItem_Cloud_1.Control = this.labelControl2;
      this.layoutControlItem_Cloud_1.CustomizationFormText = "layoutControlItem_Cloud_1";
      this.layoutControlItem_Cloud_1.Location = new System.Drawing.Point(0, 442);
      this.layoutControlItem_Cloud_1.Name = "layoutControlItem_Cloud_1";
      this.layoutControlItem_Cloud_1.Size = new System.Drawing.Size(189, 17);
      this.layoutControlItem_Cloud_1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_1.TextVisible = false;
      // 
      // layoutControlItem_Cloud_2
      // 
      this.layoutControlItem_Cloud_2.Control = this.lookUpEdit_Customers;
      this.layoutControlItem_Cloud_2.CustomizationFormText = "layoutControlItem_Cloud_2";
      this.layoutControlItem_Cloud_2.Location = new System.Drawing.Point(0, 459);
      this.layoutControlItem_Cloud_2.Name = "layoutControlItem_Cloud_2";
      this.layoutControlItem_Cloud_2.Size = new System.Drawing.Size(162, 26);
      this.layoutControlItem_Cloud_2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_2.TextVisible = false;
      // 
      // layoutControlItem_Cloud_3
      // 
      this.layoutControlItem_Cloud_3.Control = this.btnGetCustomers;
      this.layoutControlItem_Cloud_3.CustomizationFormText = "layoutControlItem_Cloud_3";
      this.layoutControlItem_Cloud_3.Location = new System.Drawing.Point(162, 459);
      this.layoutControlItem_Cloud_3.MaxSize = new System.Drawing.Size(27, 26);
      this.layoutControlItem_Cloud_3.MinSize = new System.Drawing.Size(27, 26);
      this.layoutControlItem_Cloud_3.Name = "layoutControlItem_Cloud_3";
      this.layoutControlItem_Cloud_3.Size = new System.Drawing.Size(27, 26);
      this.layoutControlItem_Cloud_3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_Cloud_3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_3.TextVisible = false;
      // 
      // layoutControlItem_ProgressBar
      // 
      this.layoutControlItem_ProgressBar.Control = this.progressBarControl;
      this.layoutControlItem_ProgressBar.CustomizationFormText = "Generating report";
      this.layoutControlItem_ProgressBar.Location = new System.Drawing.Point(0, 664);
      this.layoutControlItem_ProgressBar.MaxSize = new System.Drawing.Size(0, 50);
      this.layoutControlItem_ProgressBar.MinSize = new System.Drawing.Size(90, 50);
      this.layoutControlItem_ProgressBar.Name = "layoutControlItem_ProgressBar";
      this.layoutControlItem_ProgressBar.Size = new System.Drawing.Size(189, 50);
      this.layoutControlItem_ProgressBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_ProgressBar.Text = "Generating report";
      this.layoutControlItem_ProgressBar.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem_ProgressBar.TextSize = new System.Drawing.Size(86, 13);
      // 
      // layoutControlItem_FleetType
      // 
      this.layoutControlItem_FleetType.Control = this.radioGroup_FleetType;
      this.layoutControlItem_FleetType.CustomizationFormText = "layoutControlItem_FleetType";
      this.layoutControlItem_FleetType.Location = new System.Drawing.Point(0, 292);
      this.layoutControlItem_FleetType.MaxSize = new System.Drawing.Size(0, 60);
      this.layoutControlItem_FleetType.MinSize = new System.Drawing.Size(54, 60);
      this.layoutControlItem_FleetType.Name = "layoutControlItem_FleetType";
      this.layoutControlItem_FleetType.Size = new System.Drawing.Size(189, 60);
      this.layoutControlItem_FleetType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_FleetType.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_FleetType.TextVisible = false;
      // 
      // layoutControlItem_Cloud_5
      // 
      this.layoutControlItem_Cloud_5.Control = this.lookUpEdit_Customer_Locations;
      this.layoutControlItem_Cloud_5.Location = new System.Drawing.Point(0, 502);
      this.layoutControlItem_Cloud_5.Name = "layoutControlItem_Cloud_5";
      this.layoutControlItem_Cloud_5.Size = new System.Drawing.Size(162, 26);
      this.layoutControlItem_Cloud_5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_5.TextVisible = false;
      // 
      // layoutControlItem_Cloud_4
      // 
      this.layoutControlItem_Cloud_4.Control = this.labelControl1;
      this.layoutControlItem_Cloud_4.Location = new System.Drawing.Point(0, 485);
      this.layoutControlItem_Cloud_4.Name = "layoutControlItem_Cloud_4";
      this.layoutControlItem_Cloud_4.Size = new System.Drawing.Size(189, 17);
      this.layoutControlItem_Cloud_4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_4.TextVisible = false;
      // 
      // layoutControlItem_Cloud_6
      // 
      this.layoutControlItem_Cloud_6.Control = this.btnGetCustomerLocations;
      this.layoutControlItem_Cloud_6.Location = new System.Drawing.Point(162, 502);
      this.layoutControlItem_Cloud_6.MaxSize = new System.Drawing.Size(27, 26);
      this.layoutControlItem_Cloud_6.MinSize = new System.Drawing.Size(27, 26);
      this.layoutControlItem_Cloud_6.Name = "layoutControlItem_Cloud_6";
      this.layoutControlItem_Cloud_6.Size = new System.Drawing.Size(27, 26);
      this.layoutControlItem_Cloud_6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_Cloud_6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_6.TextVisible = false;
      // 
      // layoutControlItem_Cloud_8
      // 
      this.layoutControlItem_Cloud_8.Control = this.lookUpEdit_Customer_Departments;
      this.layoutControlItem_Cloud_8.Location = new System.Drawing.Point(0, 545);
      this.layoutControlItem_Cloud_8.Name = "layoutControlItem_Cloud_8";
      this.layoutControlItem_Cloud_8.Size = new System.Drawing.Size(162, 26);
      this.layoutControlItem_Cloud_8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_8.TextVisible = false;
      // 
      // layoutControlItem_Cloud_7
      // 
      this.layoutControlItem_Cloud_7.Control = this.labelControl3;
      this.layoutControlItem_Cloud_7.Location = new System.Drawing.Point(0, 528);
      this.layoutControlItem_Cloud_7.Name = "layoutControlItem_Cloud_7";
      this.layoutControlItem_Cloud_7.Size = new System.Drawing.Size(189, 17);
      this.layoutControlItem_Cloud_7.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_7.TextVisible = false;
      // 
      // layoutControlItem_Cloud_9
      // 
      this.layoutControlItem_Cloud_9.Control = this.btnGetCustomerDepartments;
      this.layoutControlItem_Cloud_9.Location = new System.Drawing.Point(162, 545);
      this.layoutControlItem_Cloud_9.Name = "layoutControlItem_Cloud_9";
      this.layoutControlItem_Cloud_9.Size = new System.Drawing.Size(27, 26);
      this.layoutControlItem_Cloud_9.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_9.TextVisible = false;
      // 
      // layoutControlItem_Cloud_10
      // 
      this.layoutControlItem_Cloud_10.Control = this.radioGroup_Speed_Type;
      this.layoutControlItem_Cloud_10.Location = new System.Drawing.Point(0, 611);
      this.layoutControlItem_Cloud_10.MaxSize = new System.Drawing.Size(0, 30);
      this.layoutControlItem_Cloud_10.MinSize = new System.Drawing.Size(54, 30);
      this.layoutControlItem_Cloud_10.Name = "layoutControlItem_Cloud_10";
      this.layoutControlItem_Cloud_10.Size = new System.Drawing.Size(189, 30);
      this.layoutControlItem_Cloud_10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_Cloud_10.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_10.TextVisible = false;
      // 
      // layoutControlItem_Cloud_11
      // 
      this.layoutControlItem_Cloud_11.Control = this.checkEdit_Reviews_Validation;
      this.layoutControlItem_Cloud_11.Location = new System.Drawing.Point(0, 641);
      this.layoutControlItem_Cloud_11.Name = "layoutControlItem_Cloud_11";
      this.layoutControlItem_Cloud_11.Size = new System.Drawing.Size(189, 23);
      this.layoutControlItem_Cloud_11.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Cloud_11.TextVisible = false;
      // 
      // layoutControlItem_Cloud_12
      // 
      this.layoutControlItem_Cloud_12.Control = this.lookUpEdit_Language;
      this.layoutControlItem_Cloud_12.Location = new System.Drawing.Point(0, 571);
      this.layoutControlItem_Cloud_12.Name = "layoutControlItem_Cloud_12";
      this.layoutControlItem_Cloud_12.Size = new System.Drawing.Size(189, 40);
      this.layoutControlItem_Cloud_12.Text = "Language";
      this.layoutControlItem_Cloud_12.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem_Cloud_12.TextSize = new System.Drawing.Size(86, 13);
      // 
      // UCSearchReports
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupControl1);
      this.Name = "UCSearchReports";
      this.Size = new System.Drawing.Size(209, 643);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
      this.layoutControlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Language.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Reviews_Validation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Speed_Type.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer_Departments.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer_Locations.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_FleetType.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radioGroup_ReportSource.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
      this.xtraTabControl.ResumeLayout(false);
      this.xtraTabPage_Calendar.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Calendar)).EndInit();
      this.layoutControl_Calendar.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Calendar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      this.xtraTabPage_Standard.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Standard)).EndInit();
      this.layoutControl_Standard.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_EndDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEdit_StartDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Interval.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Last_Week.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Standard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TabControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SelectedIntervalCaption)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CurrentWeek)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ReportSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ProgressBar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FleetType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Cloud_12)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraLayout.LayoutControl layoutControlMain;
    private DevExpress.XtraEditors.SimpleButton btnGetCustomers;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customers;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.RadioGroup radioGroup_ReportSource;
    private DevExpress.XtraEditors.LabelControl lblCurrentWeek;
    private DevExpress.XtraEditors.LabelControl lblSelectedIntervalCaption;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Calendar;
    private DevExpress.XtraLayout.LayoutControl layoutControl_Calendar;
    private quaviVia.DevExpressEx.DateNavigatorEx dateNavigator;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Calendar;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Standard;
    private DevExpress.XtraLayout.LayoutControl layoutControl_Standard;
    private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
    private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
    private DevExpress.XtraEditors.CheckEdit checkEdit_Interval;
    private DevExpress.XtraEditors.CheckEdit checkEdit_Last_Week;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Standard;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_TabControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SelectedIntervalCaption;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CurrentWeek;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ReportSource;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_3;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ProgressBar;
    private DevExpress.XtraEditors.RadioGroup radioGroup_FleetType;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FleetType;
    private DevExpress.XtraEditors.SimpleButton btnGetCustomerLocations;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer_Locations;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_6;
    private DevExpress.XtraEditors.SimpleButton btnGetCustomerDepartments;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer_Departments;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_9;
    private DevExpress.XtraEditors.RadioGroup radioGroup_Speed_Type;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_10;
    private DevExpress.XtraEditors.CheckEdit checkEdit_Reviews_Validation;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_11;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Language;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cloud_12;
  }
}
