using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Modules.Gps.Tracker
{
  partial class UCGpsTrackerCreateEvent
  {
    #region .: Components :.

    private System.ComponentModel.IContainer components = null;
    private telbeZo.DataSets.GpsCreateEvent dataSet;
    private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
    private quaviVia.DevExpressEx.BindingSourceExt bindingSource_EventsList;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
    private quaviVia.DevExpressEx.GridControlEx gridControl_EventsList;
    private quaviVia.DevExpressEx.GridViewEx gridView_EventsList;
    private quaviVia.DevExpressEx.GridColumnEx col_play;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
    private quaviVia.DevExpressEx.GridColumnEx col_event_id;
    private quaviVia.DevExpressEx.GridColumnEx col_start_date;
    private quaviVia.DevExpressEx.GridColumnEx col_end_date;
    private quaviVia.DevExpressEx.GridColumnEx col_event_status;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Status;
    private quaviVia.DevExpressEx.GridColumnEx col_speed_max;
    private quaviVia.DevExpressEx.GridColumnEx col_speed_avg;
    private quaviVia.DevExpressEx.GridColumnEx col_delete_event;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_DeleteEvent;
    private DevExpress.XtraEditors.MemoEdit memoEdit_bind_comments;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_vehicle_id;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_driver_id;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.TextEdit textEdit_bind_avg_speed;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraEditors.TextEdit textEdit_bind_max_speed;
    private DevExpress.XtraEditors.TextEdit textEdit_bind_end_time;
    private DevExpress.XtraEditors.TextEdit textEdit_bind_start_time;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

    #endregion

    #region .: Clean up :.

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion

    #region .: Windows Form Designer generated code :.

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      // Create controls
      dataSet = new telbeZo.DataSets.GpsCreateEvent();
      bindingSource = new quaviVia.DevExpressEx.BindingSourceExt();
      bindingSource_EventsList = new quaviVia.DevExpressEx.BindingSourceExt();
      layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      groupControl1 = new DevExpress.XtraEditors.GroupControl();
      layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      textEdit_bind_avg_speed = new DevExpress.XtraEditors.TextEdit();
      textEdit_bind_max_speed = new DevExpress.XtraEditors.TextEdit();
      textEdit_bind_end_time = new DevExpress.XtraEditors.TextEdit();
      textEdit_bind_start_time = new DevExpress.XtraEditors.TextEdit();
      memoEdit_bind_comments = new DevExpress.XtraEditors.MemoEdit();
      lookUpEdit_bind_driver_id = new DevExpress.XtraEditors.LookUpEdit();
      lookUpEdit_bind_vehicle_id = new DevExpress.XtraEditors.LookUpEdit();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      gridControl_EventsList = new quaviVia.DevExpressEx.GridControlEx();
      gridView_EventsList = new quaviVia.DevExpressEx.GridViewEx();
      col_play = new quaviVia.DevExpressEx.GridColumnEx();
      repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      col_event_id = new quaviVia.DevExpressEx.GridColumnEx();
      col_start_date = new quaviVia.DevExpressEx.GridColumnEx();
      col_end_date = new quaviVia.DevExpressEx.GridColumnEx();
      col_event_status = new quaviVia.DevExpressEx.GridColumnEx();
      repositoryItemPictureEdit_Status = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      col_speed_max = new quaviVia.DevExpressEx.GridColumnEx();
      col_speed_avg = new quaviVia.DevExpressEx.GridColumnEx();
      col_delete_event = new quaviVia.DevExpressEx.GridColumnEx();
      repositoryItemHyperLinkEdit_DeleteEvent = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();

      ((System.ComponentModel.ISupportInitialize)dataSet).BeginInit();
      ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
      ((System.ComponentModel.ISupportInitialize)bindingSource_EventsList).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
      groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
      layoutControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_avg_speed.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_max_speed.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_end_time.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_start_time.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)memoEdit_bind_comments.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpEdit_bind_driver_id.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lookUpEdit_bind_vehicle_id.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridControl_EventsList).BeginInit();
      ((System.ComponentModel.ISupportInitialize)gridView_EventsList).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Play).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Status).BeginInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit_DeleteEvent).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
      SuspendLayout();
      // 
      // panelBottom
      // 
      panelBottom.Appearance.BackColor = Color.FromArgb(63, 63, 63);
      panelBottom.Appearance.Options.UseBackColor = true;
      panelBottom.Size = new Size(956, 50);
      // 
      // panelTop
      // 
      panelTop.Size = new Size(956, 35);
      // 
      // dataSet
      // 
      dataSet.DataSetName = "GpsCreateEvent";
      dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // bindingSource
      // 
      bindingSource.DataMember = "Event_Gps";
      bindingSource.DataSource = dataSet;
      // 
      // bindingSource_EventsList
      // 
      bindingSource_EventsList.DataMember = "Event_Gps_List";
      bindingSource_EventsList.DataSource = dataSet;
      // 
      // layoutControl1
      // 
      layoutControl1.Controls.Add(groupControl1);
      layoutControl1.Controls.Add(gridControl_EventsList);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Location = new Point(0, 35);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.Root = layoutControlGroupMain;
      layoutControl1.Size = new Size(956, 447);
      layoutControl1.TabIndex = 2;
      layoutControl1.Text = "layoutControl1";
      // 
      // groupControl1
      // 
      groupControl1.Controls.Add(layoutControl2);
      groupControl1.Location = new Point(7, 7);
      groupControl1.Name = "groupControl1";
      groupControl1.Size = new Size(396, 433);
      groupControl1.TabIndex = 15;
      groupControl1.Text = "Event Details";
      // 
      // layoutControl2
      // 
      layoutControl2.Controls.Add(textEdit_bind_avg_speed);
      layoutControl2.Controls.Add(textEdit_bind_max_speed);
      layoutControl2.Controls.Add(textEdit_bind_end_time);
      layoutControl2.Controls.Add(textEdit_bind_start_time);
      layoutControl2.Controls.Add(memoEdit_bind_comments);
      layoutControl2.Controls.Add(lookUpEdit_bind_driver_id);
      layoutControl2.Controls.Add(lookUpEdit_bind_vehicle_id);
      layoutControl2.Dock = DockStyle.Fill;
      layoutControl2.Location = new Point(2, 21);
      layoutControl2.Name = "layoutControl2";
      layoutControl2.Root = layoutControlGroup1;
      layoutControl2.Size = new Size(392, 410);
      layoutControl2.TabIndex = 0;
      layoutControl2.Text = "layoutControl2";
      // 
      // textEdit_bind_avg_speed
      // 
      textEdit_bind_avg_speed.Location = new Point(62, 127);
      textEdit_bind_avg_speed.Name = "textEdit_bind_avg_speed";
      textEdit_bind_avg_speed.Properties.DisplayFormat.FormatString = "n2";
      textEdit_bind_avg_speed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      textEdit_bind_avg_speed.Properties.ReadOnly = true;
      textEdit_bind_avg_speed.Size = new Size(323, 20);
      textEdit_bind_avg_speed.StyleController = layoutControl2;
      textEdit_bind_avg_speed.TabIndex = 16;
      // 
      // textEdit_bind_max_speed
      // 
      textEdit_bind_max_speed.Location = new Point(62, 103);
      textEdit_bind_max_speed.Name = "textEdit_bind_max_speed";
      textEdit_bind_max_speed.Properties.DisplayFormat.FormatString = "n2";
      textEdit_bind_max_speed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      textEdit_bind_max_speed.Properties.ReadOnly = true;
      textEdit_bind_max_speed.Size = new Size(323, 20);
      textEdit_bind_max_speed.StyleController = layoutControl2;
      textEdit_bind_max_speed.TabIndex = 11;
      // 
      // textEdit_bind_end_time
      // 
      textEdit_bind_end_time.Location = new Point(62, 31);
      textEdit_bind_end_time.Name = "textEdit_bind_end_time";
      textEdit_bind_end_time.Properties.ReadOnly = true;
      textEdit_bind_end_time.Size = new Size(323, 20);
      textEdit_bind_end_time.StyleController = layoutControl2;
      textEdit_bind_end_time.TabIndex = 6;
      // 
      // textEdit_bind_start_time
      // 
      textEdit_bind_start_time.Location = new Point(62, 7);
      textEdit_bind_start_time.Name = "textEdit_bind_start_time";
      textEdit_bind_start_time.Properties.ReadOnly = true;
      textEdit_bind_start_time.Size = new Size(323, 20);
      textEdit_bind_start_time.StyleController = layoutControl2;
      textEdit_bind_start_time.TabIndex = 5;
      // 
      // memoEdit_bind_comments
      // 
      memoEdit_bind_comments.Location = new Point(62, 151);
      memoEdit_bind_comments.Name = "memoEdit_bind_comments";
      memoEdit_bind_comments.Size = new Size(323, 196);
      memoEdit_bind_comments.StyleController = layoutControl2;
      memoEdit_bind_comments.TabIndex = 10;
      memoEdit_bind_comments.UseOptimizedRendering = true;
      // 
      // lookUpEdit_bind_driver_id
      // 
      lookUpEdit_bind_driver_id.Location = new Point(62, 55);
      lookUpEdit_bind_driver_id.Name = "lookUpEdit_bind_driver_id";
      lookUpEdit_bind_driver_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      lookUpEdit_bind_driver_id.Properties.NullText = "";
      lookUpEdit_bind_driver_id.Size = new Size(323, 20);
      lookUpEdit_bind_driver_id.StyleController = layoutControl2;
      lookUpEdit_bind_driver_id.TabIndex = 9;
      // 
      // lookUpEdit_bind_vehicle_id
      // 
      lookUpEdit_bind_vehicle_id.Location = new Point(62, 79);
      lookUpEdit_bind_vehicle_id.Name = "lookUpEdit_bind_vehicle_id";
      lookUpEdit_bind_vehicle_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      lookUpEdit_bind_vehicle_id.Properties.NullText = "";
      lookUpEdit_bind_vehicle_id.Size = new Size(323, 20);
      lookUpEdit_bind_vehicle_id.StyleController = layoutControl2;
      lookUpEdit_bind_vehicle_id.TabIndex = 14;
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem5, layoutControlItem6, layoutControlItem3, layoutControlItem8, layoutControlItem9 });
      layoutControlGroup1.Location = new Point(0, 0);
      layoutControlGroup1.Name = "layoutControlGroup1";
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      layoutControlGroup1.Size = new Size(392, 410);
      layoutControlGroup1.Text = "layoutControlGroup1";
      layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = lookUpEdit_bind_driver_id;
      layoutControlItem1.CustomizationFormText = "Driver";
      layoutControlItem1.Location = new Point(0, 48);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(382, 24);
      layoutControlItem1.Text = "Driver";
      layoutControlItem1.TextSize = new Size(52, 13);
      // 
      // layoutControlItem2
      // 
      layoutControlItem2.Control = lookUpEdit_bind_vehicle_id;
      layoutControlItem2.CustomizationFormText = "Vehicle";
      layoutControlItem2.Location = new Point(0, 72);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new Size(382, 24);
      layoutControlItem2.Text = "Vehicle";
      layoutControlItem2.TextSize = new Size(52, 13);
      // 
      // layoutControlItem5
      // 
      layoutControlItem5.Control = textEdit_bind_start_time;
      layoutControlItem5.CustomizationFormText = "Start time";
      layoutControlItem5.Location = new Point(0, 0);
      layoutControlItem5.Name = "layoutControlItem5";
      layoutControlItem5.Size = new Size(382, 24);
      layoutControlItem5.Text = "Start time";
      layoutControlItem5.TextSize = new Size(52, 13);
      // 
      // layoutControlItem6
      // 
      layoutControlItem6.Control = textEdit_bind_end_time;
      layoutControlItem6.CustomizationFormText = "End time";
      layoutControlItem6.Location = new Point(0, 24);
      layoutControlItem6.Name = "layoutControlItem6";
      layoutControlItem6.Size = new Size(382, 24);
      layoutControlItem6.Text = "End time";
      layoutControlItem6.TextSize = new Size(52, 13);
      // 
      // layoutControlItem3
      // 
      layoutControlItem3.Control = memoEdit_bind_comments;
      layoutControlItem3.CustomizationFormText = "Comments";
      layoutControlItem3.Location = new Point(0, 144);
      layoutControlItem3.MaxSize = new Size(0, 200);
      layoutControlItem3.MinSize = new Size(69, 200);
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.Size = new Size(382, 256);
      layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItem3.Text = "Comments";
      layoutControlItem3.TextSize = new Size(52, 13);
      // 
      // layoutControlItem8
      // 
      layoutControlItem8.Control = textEdit_bind_max_speed;
      layoutControlItem8.CustomizationFormText = "Max speed";
      layoutControlItem8.Location = new Point(0, 96);
      layoutControlItem8.Name = "layoutControlItem8";
      layoutControlItem8.Size = new Size(382, 24);
      layoutControlItem8.Text = "Max speed";
      layoutControlItem8.TextSize = new Size(52, 13);
      // 
      // layoutControlItem9
      // 
      layoutControlItem9.Control = textEdit_bind_avg_speed;
      layoutControlItem9.CustomizationFormText = "Avg speed";
      layoutControlItem9.Location = new Point(0, 120);
      layoutControlItem9.Name = "layoutControlItem9";
      layoutControlItem9.Size = new Size(382, 24);
      layoutControlItem9.Text = "Avg speed";
      layoutControlItem9.TextSize = new Size(52, 13);
      // 
      // gridControl_EventsList
      // 
      gridControl_EventsList.Cursor = Cursors.Default;
      gridControl_EventsList.DataSource = bindingSource_EventsList;
      gridControl_EventsList.EmbeddedNavigator.Buttons.Append.Visible = false;
      gridControl_EventsList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      gridControl_EventsList.EmbeddedNavigator.Buttons.Edit.Visible = false;
      gridControl_EventsList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      gridControl_EventsList.EmbeddedNavigator.Buttons.Remove.Visible = false;
      gridControl_EventsList.Location = new Point(407, 23);
      gridControl_EventsList.MainView = gridView_EventsList;
      gridControl_EventsList.Name = "gridControl_EventsList";
      gridControl_EventsList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit_Play, repositoryItemPictureEdit_Status, repositoryItemHyperLinkEdit_DeleteEvent });
      gridControl_EventsList.Size = new Size(542, 417);
      gridControl_EventsList.TabIndex = 6;
      gridControl_EventsList.UseEmbeddedNavigator = true;
      gridControl_EventsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView_EventsList });
      // 
      // gridView_EventsList
      // 
      gridView_EventsList.Appearance.FocusedRow.BackColor = Color.Beige;
      gridView_EventsList.Appearance.FocusedRow.BackColor2 = Color.Beige;
      gridView_EventsList.Appearance.FocusedRow.ForeColor = Color.Black;
      gridView_EventsList.Appearance.FocusedRow.Options.UseBackColor = true;
      gridView_EventsList.Appearance.FocusedRow.Options.UseForeColor = true;
      gridView_EventsList.Appearance.SelectedRow.BackColor = Color.Beige;
      gridView_EventsList.Appearance.SelectedRow.BackColor2 = Color.Beige;
      gridView_EventsList.Appearance.SelectedRow.ForeColor = Color.Black;
      gridView_EventsList.Appearance.SelectedRow.Options.UseBackColor = true;
      gridView_EventsList.Appearance.SelectedRow.Options.UseForeColor = true;
      gridView_EventsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_play, col_event_id, col_start_date, col_end_date, col_event_status, col_speed_max, col_speed_avg, col_delete_event });
      gridView_EventsList.GridControl = gridControl_EventsList;
      gridView_EventsList.Name = "gridView_EventsList";
      gridView_EventsList.OptionsBehavior.Editable = false;
      gridView_EventsList.OptionsCustomization.AllowColumnMoving = false;
      gridView_EventsList.OptionsCustomization.AllowGroup = false;
      gridView_EventsList.OptionsSelection.EnableAppearanceFocusedCell = false;
      gridView_EventsList.OptionsSelection.EnableAppearanceHideSelection = false;
      gridView_EventsList.OptionsView.ColumnAutoWidth = false;
      gridView_EventsList.OptionsView.ShowGroupPanel = false;
      gridView_EventsList.RowHeight = 25;
      // 
      // col_play
      // 
      col_play.AppearanceHeader.Options.UseTextOptions = true;
      col_play.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_play.Caption = " ";
      col_play.ColumnEdit = repositoryItemPictureEdit_Play;
      col_play.FieldName = "col_play";
      col_play.Name = "col_play";
      col_play.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      col_play.OptionsColumn.AllowSize = false;
      col_play.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      col_play.OptionsColumn.FixedWidth = true;
      col_play.OptionsFilter.AllowFilter = false;
      col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      col_play.Visible = true;
      col_play.VisibleIndex = 0;
      col_play.Width = 30;
      // 
      // repositoryItemPictureEdit_Play
      // 
      repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
      repositoryItemPictureEdit_Play.NullText = " ";
      // 
      // col_event_id
      // 
      col_event_id.AppearanceHeader.Options.UseTextOptions = true;
      col_event_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_event_id.Caption = "Event ID";
      col_event_id.FieldName = "idriveid";
      col_event_id.Name = "col_event_id";
      col_event_id.OptionsColumn.ReadOnly = true;
      col_event_id.Visible = true;
      col_event_id.VisibleIndex = 1;
      col_event_id.Width = 80;
      // 
      // col_start_date
      // 
      col_start_date.AppearanceHeader.Options.UseTextOptions = true;
      col_start_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_start_date.Caption = "Start time";
      col_start_date.DisplayFormat.FormatString = "G";
      col_start_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      col_start_date.FieldName = "record_date";
      col_start_date.Name = "col_start_date";
      col_start_date.Visible = true;
      col_start_date.VisibleIndex = 2;
      col_start_date.Width = 150;
      // 
      // col_end_date
      // 
      col_end_date.AppearanceHeader.Options.UseTextOptions = true;
      col_end_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_end_date.Caption = "End time";
      col_end_date.DisplayFormat.FormatString = "G";
      col_end_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      col_end_date.FieldName = "end_date";
      col_end_date.Name = "col_end_date";
      col_end_date.Visible = true;
      col_end_date.VisibleIndex = 3;
      col_end_date.Width = 150;
      // 
      // col_event_status
      // 
      col_event_status.AppearanceHeader.Options.UseTextOptions = true;
      col_event_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_event_status.Caption = "Status";
      col_event_status.ColumnEdit = repositoryItemPictureEdit_Status;
      col_event_status.FieldName = "col_event_status";
      col_event_status.Name = "col_event_status";
      col_event_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      col_event_status.Visible = true;
      col_event_status.VisibleIndex = 4;
      // 
      // repositoryItemPictureEdit_Status
      // 
      repositoryItemPictureEdit_Status.Name = "repositoryItemPictureEdit_Status";
      repositoryItemPictureEdit_Status.NullText = " ";
      // 
      // col_speed_max
      // 
      col_speed_max.AppearanceHeader.Options.UseTextOptions = true;
      col_speed_max.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_speed_max.Caption = "Max speed";
      col_speed_max.DisplayFormat.FormatString = "n2";
      col_speed_max.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      col_speed_max.FieldName = "speed_max";
      col_speed_max.Name = "col_speed_max";
      col_speed_max.Visible = true;
      col_speed_max.VisibleIndex = 5;
      col_speed_max.Width = 80;
      // 
      // col_speed_avg
      // 
      col_speed_avg.AppearanceHeader.Options.UseTextOptions = true;
      col_speed_avg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_speed_avg.Caption = "Avg speed";
      col_speed_avg.DisplayFormat.FormatString = "n2";
      col_speed_avg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      col_speed_avg.FieldName = "speed_avg";
      col_speed_avg.Name = "col_speed_avg";
      col_speed_avg.Visible = true;
      col_speed_avg.VisibleIndex = 6;
      col_speed_avg.Width = 80;
      // 
      // col_delete_event
      // 
      col_delete_event.AppearanceHeader.Options.UseTextOptions = true;
      col_delete_event.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      col_delete_event.Caption = "Delete event";
      col_delete_event.ColumnEdit = repositoryItemHyperLinkEdit_DeleteEvent;
      col_delete_event.FieldName = "col_delete_event";
      col_delete_event.Name = "col_delete_event";
      col_delete_event.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      col_delete_event.Visible = true;
      col_delete_event.VisibleIndex = 7;
      col_delete_event.Width = 100;
      // 
      // repositoryItemHyperLinkEdit_DeleteEvent
      // 
      repositoryItemHyperLinkEdit_DeleteEvent.AutoHeight = false;
      repositoryItemHyperLinkEdit_DeleteEvent.Name = "repositoryItemHyperLinkEdit_DeleteEvent";
      repositoryItemHyperLinkEdit_DeleteEvent.NullText = "Delete event";
      // 
      // layoutControlGroupMain
      // 
      layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
      layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroupMain.GroupBordersVisible = false;
      layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem7, layoutControlItem4 });
      layoutControlGroupMain.Location = new Point(0, 0);
      layoutControlGroupMain.Name = "layoutControlGroupMain";
      layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      layoutControlGroupMain.Size = new Size(956, 447);
      layoutControlGroupMain.Text = "layoutControlGroupMain";
      layoutControlGroupMain.TextVisible = false;
      // 
      // layoutControlItem7
      // 
      layoutControlItem7.Control = groupControl1;
      layoutControlItem7.CustomizationFormText = "layoutControlItem7";
      layoutControlItem7.Location = new Point(0, 0);
      layoutControlItem7.MaxSize = new Size(400, 0);
      layoutControlItem7.MinSize = new Size(400, 300);
      layoutControlItem7.Name = "layoutControlItem7";
      layoutControlItem7.Size = new Size(400, 437);
      layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      layoutControlItem7.Text = "layoutControlItem7";
      layoutControlItem7.TextSize = new Size(0, 0);
      layoutControlItem7.TextToControlDistance = 0;
      layoutControlItem7.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      layoutControlItem4.Control = gridControl_EventsList;
      layoutControlItem4.CustomizationFormText = "Gps Events";
      layoutControlItem4.Location = new Point(400, 0);
      layoutControlItem4.Name = "layoutControlItem4";
      layoutControlItem4.Size = new Size(546, 437);
      layoutControlItem4.Text = "Gps Events";
      layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
      layoutControlItem4.TextSize = new Size(54, 13);

      // 
      // UCGpsTrackerCreateEvent
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(layoutControl1);
      Name = "UCGpsTrackerCreateEvent";
      Controls.SetChildIndex(panelBottom, 0);
      Controls.SetChildIndex(panelTop, 0);
      Controls.SetChildIndex(layoutControl1, 0);
      ((System.ComponentModel.ISupportInitialize)dataSet).EndInit();
      ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
      ((System.ComponentModel.ISupportInitialize)bindingSource_EventsList).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
      groupControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
      layoutControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_avg_speed.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_max_speed.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_end_time.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)textEdit_bind_start_time.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)memoEdit_bind_comments.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpEdit_bind_driver_id.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lookUpEdit_bind_vehicle_id.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridControl_EventsList).EndInit();
      ((System.ComponentModel.ISupportInitialize)gridView_EventsList).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Play).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit_Status).EndInit();
      ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit_DeleteEvent).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
      ResumeLayout(false);

    }
    #endregion
  }
}
