/*
 * Lets the user pick a folder holding a mounted DVR disk, inspect it through ImportModel, list the
 * recordings in a grid and play them in the embedded player control. The constructor rebinds both
 * binding sources to the model's FleetSource and ImportSource tables, which model.InspectDvr fills
 * when the Check DVR Path button runs InspectDvr. Grid selection changes call CheckPermissions,
 * which enables or disables bottom-panel buttons by the number of selected rows. The buttons are
 * created in InitializeBottomPanel and later addressed only by their name strings, so those names
 * must match everywhere. Every action on a row (play, go to frame, create events, backup/delete)
 * is delegated to the shared model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using quaviVia.DevExpressEx;
using quaviVia.PlayerDvr;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.VideosD4.Import;
using telbeZo.Properties;

namespace telbeZo.Modules.VideosD4.Import
{
    public partial class UCMainD4Import : UCStandard
    {
        #region Fields

        /// <summary>
        /// Fetched from the base class in the constructor; it owns the data tables and drives the
        /// player, and is also handed to the Go To Frame dialog.
        /// </summary>
        ImportModel model;
        /// <summary>
        /// While true, selection changes skip the button refresh.
        /// </summary>
        bool loadingData;

        #endregion

        #region Constructor

        public UCMainD4Import() : base(CreateModel<ImportModel>)
        {
            InitializeComponent();
            
            Caption = "DVR Videos";
            
            CommonBinding.Bind(this, bindingSource);

            bindingSource.Parent = this;
            bindingSourceList.Parent = this;

            // Returns the model built from the factory passed to the base constructor above.
            model = GetModel<ImportModel>();

            model.OnInspectProgress += WriteProgress;
            // Giving the model the embedded player lets model.PlayEvent show video inside this
            // control.
            model.Player = player;

            // Replaces the designer's dataset binding with the model's tables, so the grid shows
            // whatever model.InspectDvr loads.
            bindingSource.DataSource = model.FleetSource;
            bindingSourceList.DataSource = model.ImportSource;
            
            // Restores the path that OnDisposing saved the last time this control closed.
            textEdit_Path.Text = model.DefaultMountedPath;

            btnBrowse.Click += Browse;

            gridView.SelectionChanged += gridView_SelectionChanged;
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.RowStyle += gridView_RowStyle;
            gridView.Click += gridView_Click;

            // Multi-select is needed for Go To Frame and Backup / Delete, which accept any
            // non-zero selection; Play and Create need exactly one row.
            gridView.OptionsSelection.MultiSelect = true;
        }

        #endregion 

        #region Override

        protected override void LoadData()
        {
            CommonEditors.Set_Vehicles(SoftwareModules.EventsImport, new[] { lookUpEdit_bind_vehicle_id }, true);
        }

        protected internal override void OnTransitionCompleted()
        {
            base.OnTransitionCompleted();
            CheckPermissions();
        }

        protected override void OnDisposing()
        {
            // An empty path is not saved, so the previous default survives a session where no
            // folder was picked.
            if (textEdit_Path.Text != string.Empty)
            {
                model.DefaultMountedPath = textEdit_Path.Text;
            }

            // Detaches the four handlers attached in the constructor.
            gridView.SelectionChanged -= gridView_SelectionChanged;
            gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
            gridView.RowStyle -= gridView_RowStyle;
            gridView.Click -= gridView_Click;

            base.OnDisposing();
        }

        #endregion

        #region Private methods

        #region Events

        void Browse(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                textEdit_Path.Text = folderBrowserDialog.SelectedPath;

                // The preview button is enabled as soon as a folder is chosen, without waiting for
                // CheckPermissions.
                panelBottom.EnableButton("BtnPreview");
            }
        }

        async void InspectDvr(object sender, EventArgs e)
        {
            // Check for the validity of the path.
            if (textEdit_Path.Text == "")
            {
                // Returns before the wait form is shown and before anything is disabled, so
                // nothing needs restoring.
                MessageBox.Show("Please enter the DVR path !");
                return;
            }

            WaitManager.ShowForm();

            panelBottom.DisableAll();

            // The serial number and vehicle rows stay hidden during inspection and are shown
            // afterwards, when FleetSource holds the inspected DVR's data.
            layoutControlItem_SerialNumber.Visibility = LayoutVisibility.Never;
            layoutControlItem_Vehicle.Visibility = LayoutVisibility.Never;

            btnBrowse.Enabled = false;

            // The await returns to the UI thread, so the layout and buttons below can be changed
            // directly. An exception from the inspection, such as an unreadable recording, is
            // swallowed, so the buttons are still restored and the wait form is still closed.
            try
            {
                await model.InspectDvr(textEdit_Path.Text);
            }
            catch { }

            layoutControlItem_SerialNumber.Visibility = LayoutVisibility.Always;
            layoutControlItem_Vehicle.Visibility = LayoutVisibility.Always;

            btnBrowse.Enabled = true;
            // Re-evaluates the buttons against the newly loaded grid and re-enables everything
            // panelBottom.DisableAll turned off.
            CheckPermissions();
            WaitManager.CloseForm();
        }

        void WriteProgress(int percent)
        {
            Action action = () =>
            {
            };
            action.SafeInvoke(this, true);
        }

        #endregion

        #region Grid events

        void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (loadingData)
            {
                return;
            }
            CheckPermissions();
        }

        void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // col_play is unbound, so every row gets the same play icon; only read requests are
            // answered.
            if (e.Column.FieldName == "col_play" && e.IsGetData)
            {
                Image image = Resources.film_play;

                e.Value = image;
            }
        }

        void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // GetDataRow returns null for handles without a data row; such rows keep their default
            // style.
            DataRow row = view.GetDataRow(e.RowHandle);
            if (row == null)
            {
                return;
            }
            
            // Set has_imported_events events bold.
            bool hasImportedEvents = row.GetValue<bool>("has_imported_events").Value;
            // Regular is set explicitly in the else branch so every data row gets a defined font
            // weight.
            if (hasImportedEvents)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
            else
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
            }
        }

        void gridView_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));

            // Find the clicked column.
            string clickedColumn = "";
            int i = 0;
            // Stops at the first column matching the hit; a click on a play-icon cell yields
            // "col_play", while a click on a header or empty area leaves the string empty because
            // InRowCell is false.
            while (clickedColumn == "" && i < view.Columns.Count)
            {
                if (info.InRowCell && info.Column == view.Columns[i])
                {
                    clickedColumn = view.Columns[i].FieldName;
                }

                i++;
            }

            // The video played is the one chosen by gridView.GetSelectedLine, not necessarily the
            // row under the cursor.
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            if (row == null)
            {
                return;
            }

            // Play video.
            if (clickedColumn == "col_play")
            {
                Play();
            }
        }

        #endregion

        #region Button events

        void Play()
        {
            // Without a selected line, nothing is played and the wait form is never shown.
            DataRow row = gridView.GetSelectedLine();
            if (row == null)
            {
                return;
            }

            // PlayEvent runs synchronously on the UI thread while the wait form is shown.
            WaitManager.ShowForm();
            model.PlayEvent(row);
            WaitManager.CloseForm();
        }

        void GoToFrame()
        {
            UCD4ImportGoToFrame goToFrame = new UCD4ImportGoToFrame();
            goToFrame.model = model;
            // When the dialog asks to play, the grid selection is moved to the chosen row first,
            // so the grid matches what is being played.
            goToFrame.OnPlay += (selectedLine, selectedDate) =>
            {
                // Click on the desired row.
                int handle = gridView.FindRowHandleByDataRow(selectedLine);
                // Int32.MinValue is the grid's invalid row handle, returned when the row is not in
                // the view; the video still plays, but the selection is left unchanged.
                if (handle != Int32.MinValue)
                {
                    // Unselect previous rows.
                    gridView.ClearSelection();
                    gridView.FocusedRowHandle = handle;
                    gridView.SelectRow(handle);
                }
                
                WaitManager.ShowForm();
                model.PlayEvent(selectedLine, selectedDate);
                WaitManager.CloseForm();
            };
            // Invoked before ShowDialog so the dialog's transition-completed logic runs before it
            // is displayed.
            goToFrame.OnTransitionCompleted();
            goToFrame.ShowDialog();
        }

        void CreateEvents()
        {
            // Check if the serial number is available.
            if (!ValidateForm(true))
            {
                return;
            }

            DataRow row = gridView.GetSelectedLine();
            if (row == null)
            {
                return;
            }

            string vehicleName = Conversion.ToString(lookUpEdit_bind_vehicle_id.GetColumnValue("vehicle_name"));
            model.LaunchCreateEvent(row, vehicleName);
        }

        void BackupDelete()
        {
            // Passes every selected row; CheckPermissions keeps this button disabled when none are
            // selected.
            List<DataRow> rows = gridView.GetSelectedDataRows();
            model.LaunchBackupDelete(rows);
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Example: with 3 rows selected, Play and Create are disabled while Frame and Backup are
        /// enabled; with 1 row, Play is enabled and Create depends on model.PermsCreateEvent; with
        /// 0 rows, all four are disabled. View Events and Select are always enabled.
        /// </summary>
        void CheckPermissions()
        {
            // Path.
            if (textEdit_Path.Text != string.Empty)
            {
                panelBottom.EnableButton("BtnPreview");
            }
            else
            {
                panelBottom.DisableButton("BtnPreview", DisableScope.None);
            }

            panelBottom.EnableButton("BtnViewEvents");

            panelBottom.EnableButton("BtnSelect");

            int selectedRows = gridView.GetSelectedLinesNumber();
            if (selectedRows == 1)
            {
                // Play video.
                panelBottom.EnableButton("BtnPlay");

                // Create events.
                bool permsCreateEvent = model.PermsCreateEvent();
                if (!permsCreateEvent)
                {
                    // The Permission scope marks this button as disabled for lack of rights,
                    // unlike the None scope used when the selection count is wrong.
                    panelBottom.DisableButton("BtnCreateEvents", DisableScope.Permission);
                }
                else
                {
                    panelBottom.EnableButton("BtnCreateEvents");
                }
            }
            else
            {
                panelBottom.DisableButton("BtnPlay", DisableScope.None);
                panelBottom.DisableButton("BtnCreateEvents", DisableScope.None);
            }
            
            // Frame / Backup / Delete.
            if (selectedRows != 0)
            {
                panelBottom.EnableButton("BtnFrame");
                panelBottom.EnableButton("BtnBackup");
            }
            else
            {
                panelBottom.DisableButton("BtnFrame", DisableScope.None);
                panelBottom.DisableButton("BtnBackup", DisableScope.None);
            }
        }

        void ShowHideSelection()
        {
            // Change selection mode.
            gridView.SelectionActivated = !gridView.SelectionActivated;
            // The button text names the action the next click performs.
            string text = gridView.SelectionActivated ? "Hide Selection" : "Show Selection";
            panelBottom.ChangeText("BtnSelect", text);

            // Duration narrows from 80 to 65 while the checkbox selector column, which the
            // designer sets to 30 wide, is shown.
            col_duration.Width = gridView.SelectionActivated == false ? 80 : 65;
        }

        bool ValidateForm(bool validateVehicle)
        {
            // Check if a mounted DVR path was selected.
            if (model.FleetSource.Rows.Count == 0)
            {
                MessageBox.Show("The application is unable to recognize the DVR serial number !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEdit_bind_serial_number.Focus();
                return false;
            }

            DataRow row = model.FleetSource.Rows[0];
            int deviceId = row.GetValue<int>("device_id").Value;
            // A device_id of 0 is treated as an unrecognized serial number.
            if (deviceId == 0)
            {
                MessageBox.Show("The application is unable to recognize the DVR serial number !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textEdit_bind_serial_number.Focus();
                return false;
            }

            // Check if vehicle was selected.
            if (validateVehicle)
            {
                // A vehicle_id of 0 means no vehicle has been picked in the lookup.
                int vehicleId = row.GetValue<int>("vehicle_id").Value;
                if (vehicleId == 0)
                {
                    MessageBox.Show("Please select a vehicle from the list !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lookUpEdit_bind_vehicle_id.Focus();
                    return false;
                }
            }

            return true;
        }

        #endregion

        #endregion

        #region InitializeBottomPanel

        /// <summary>
        /// Each Name here is the key used by EnableButton, DisableButton and ChangeText elsewhere
        /// in this class.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo { Text = "Check DVR Path", Name = "BtnPreview", MouseEventHandler = InspectDvr });
            buttons.Add(new ButtonInfo { Text = "Play Video", Name = "BtnPlay", MouseEventHandler = (s, e) => { Play(); } });
            buttons.Add(new ButtonInfo { Text = "Go To Frame", Name = "BtnFrame", MouseEventHandler = (s, e) => { GoToFrame(); } });
            buttons.Add(new ButtonInfo { Text = "Show Selection", Name = "BtnSelect", MouseEventHandler = (s, e) => { ShowHideSelection(); } });
            buttons.Add(new ButtonInfo { Text = "Backup / Delete Selected", Name = "BtnBackup", MouseEventHandler = (s, e) => { BackupDelete(); } });            
            // Create DVR Events exists only when GlobalSettings.C_IS_BASE_STATION is set.
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                buttons.Add(new ButtonInfo { Text = "Create DVR Events", Name = "BtnCreateEvents", MouseEventHandler = (s, e) => { CreateEvents(); } });
            }
            // Opens the EventsD4 module with a null argument.
            buttons.Add(new ButtonInfo { Text = "View DVR Events", Name = "BtnViewEvents", MouseEventHandler = (s, e) => { OpenSubModule(MainModule.EventsD4, null); } });
            panelBottom.InitializePanel(buttons);
        }
        #endregion
    }
    
}
