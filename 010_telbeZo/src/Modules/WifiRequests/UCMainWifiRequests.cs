/*
 * Presents a screen that combines a totals panel, a request list and an add form around one
 * WifiRequestsModel, which it obtains from the base class once constructed. Reload requests from
 * the model, the totals panel and the list all end in LoadData. LoadData disables the totals,
 * reloads the model asynchronously, then refreshes the add form and the bottom-panel buttons. The
 * bottom-panel buttons drive saving, toggling row selection and deleting, while list focus and
 * selection events keep the Delete and Select buttons current. The six subscriptions made in the
 * constructor are removed again in OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.WifiRequests;

namespace telbeZo.Modules.WifiRequests
{
    public class UCMainWifiRequests : UCStandard
    {
        /// <summary>
        /// The single model instance, which the constructor assigns as BaseModel to uTotals, uList
        /// and uAdd, so all three work on the same data.
        /// </summary>
        private WifiRequestsModel model;

        #region CustomEvents

        /// <summary>
        /// Custom event for refreshing the data from parent panel
        /// </summary>
        internal event EventHandler OnRequestLoadData;

        /// <summary>
        /// Custom event for refreshing the event line
        /// </summary>
        internal event EventHandler OnRefreshParentLine
        {
            add
            {
                // Handlers are stored on the model, not on this control, so this accessor needs
                // the model field set, which the constructor does.
                model.OnRefreshParentLine += value;
            }
            remove
            {
                model.OnRefreshParentLine -= value;
            }
        }

        /// <summary>
        /// Custom event for refreshing the request status
        /// </summary>
        internal event EventHandler OnRefreshParentNewRequestStatus
        {
            add
            {
                model.OnRefreshParentNewRequestStatus += value;
            }
            remove
            {
                model.OnRefreshParentNewRequestStatus -= value;
            }
        }

        /// <summary>
        /// Custom event for stoping the player
        /// </summary>
        internal event EventHandler CleanUpPlayer
        {
            add
            {
                model.CleanUpPlayer += value;
            }
            remove
            {
                model.CleanUpPlayer -= value;
            }
        }

        #endregion CustomEvents

        #region Constructors

        /// <summary>
        /// Main constructor
        /// </summary>
        public UCMainWifiRequests() : base(CreateModel<WifiRequestsModel>)
        {
            InitializeComponent();
            this.Caption = "Extended Video Requests";
            //
            this.model = this.GetModel<WifiRequestsModel>();
            this.model.OnRequestLoadData += LoadData;
            //
            this.uTotals.BaseModel = this.model;
            this.uTotals.OnRequestLoadData += LoadData;
            //
            this.uList.BaseModel = this.model;
            this.uList.OnRequestLoadData += LoadData;
            this.uList.OnSelectionActivated += SelectionChanged;
            this.uList.OnFocusedRowChanged += CheckPermissions;
            //
            this.uAdd.BaseModel = this.model;
            // The add form reports whether its event option is chosen, and
            // SetButtonTextRequestType relabels the Save button to match.
            this.uAdd.OnSelectionChanged += SetButtonTextRequestType;
        }

        #endregion Constructors

        protected internal override void OnTransitionCompleted()
        {
            // With no event ID, the add area is pinned to 160 pixels high instead of the
            // designer's 200. Setting both MinSize and MaxSize keeps the layout from stretching
            // it.
            base.OnTransitionCompleted();
            //
            if (!this.model.loadParams.eventID.HasValue)
            {
                this.layoutControlItemAdd.MinSize = new System.Drawing.Size(this.layoutControlItemAdd.MinSize.Width, 160);
                this.layoutControlItemAdd.MaxSize = new System.Drawing.Size(this.layoutControlItemAdd.MaxSize.Width, 160);
            }
        }

        #region Main Methods

        /// <summary>
        /// Uses the Load status, so the wait form is shown for the whole reload.
        /// </summary>
        protected override void LoadData()
        {
            this.LoadData(this, new LoadDataArgs(LoadDataArgs.LoadStatus.Load));
        }

        /// <summary>
        /// The wait form is shown only for Load and Search. SaveRequest passes Saved because it has
        /// already opened its own wait form. Because the method is async void, callers continue as
        /// soon as the await below yields.
        /// </summary>
        private async void LoadData(object sender, LoadDataArgs e)
        {
            if (e.loadStatus is LoadDataArgs.LoadStatus.Load || e.loadStatus is LoadDataArgs.LoadStatus.Search)
            {
                WaitManager.ShowForm();
            }

            // The totals stay disabled until the reload and the refresh below finish, and they are
            // re-enabled only inside the try block.
            this.uTotals.DisableAll();
            this.uTotals.LoadData();

            // The model is reloaded before uAdd and the button states are refreshed, so both read
            // the new data.
            await this.model.LoadDataAsync(null);

            // Exceptions from the add-form refresh or the permission check are swallowed. If one
            // occurs, EnableAll is not reached and the totals stay disabled.
            try
            {
                this.uAdd.LoadData();

                // The row argument is never read by CheckPermissions, which takes the selection
                // from uList, so null is enough here.
                this.CheckPermissions(null);
                this.uTotals.EnableAll();
            }
            catch
            { }

            if (e.loadStatus is LoadDataArgs.LoadStatus.Load || e.loadStatus is LoadDataArgs.LoadStatus.Search)
            {
                WaitManager.CloseForm();
            }
        }

        protected override void GoBack()
        {
            // The parent reloads only when something is subscribed and the model has flagged
            // ReloadDataParent. The new-request status change then runs before base navigation.
            if (this.OnRequestLoadData != null && this.model.ReloadDataParent)
            {
                this.OnRequestLoadData(this, EventArgs.Empty);
            }

            this.model.ChangeStatusNewRequests();

            base.GoBack();
        }

        protected override void OnDisposing()
        {
            this.model.OnRequestLoadData -= LoadData;

            this.uTotals.OnRequestLoadData -= LoadData;

            this.uList.OnRequestLoadData -= LoadData;
            this.uList.OnSelectionActivated -= SelectionChanged;
            this.uList.OnFocusedRowChanged -= CheckPermissions;

            this.uAdd.OnSelectionChanged -= SetButtonTextRequestType;

            base.OnDisposing();
        }

        /// <summary>
        /// Method for checking the permissions of the actual logged user
        /// </summary>
        /// <param name="Line">the focused row</param>
        private void CheckPermissions(DataRow Line)
        {
            // Select stays available whatever the user's permission level.
            this.panelBottom.EnableButton("BtnSelect");

            // Only FullPermission and ReadWrite users may save; any other level disables both save
            // buttons under the Permission scope.
            if (this.model.loadParams.perms == UserPermisionType.FullPermission || this.model.loadParams.perms == UserPermisionType.ReadWrite)
            {
                this.panelBottom.EnableButton("BtnSave");
                this.panelBottom.EnableButton("BtnSaveReturn");
            }
            else
            {
                this.panelBottom.DisableButton("BtnSave", DisableScope.Permission);
                this.panelBottom.DisableButton("BtnSaveReturn", DisableScope.Permission);
            }

            int rowsNr = this.uList.GetSelectedRowsNumber();
            // With nothing selected, Delete is disabled under scope None rather than Permission,
            // because the reason is the empty selection and not the user's rights.
            if (rowsNr < 1)
            {
                this.panelBottom.DisableButton("BtnDelete", DisableScope.None);
                return;
            }

            // With one or more rows selected, the model decides from those rows whether Delete is
            // enabled; if it refuses, the button is disabled under the Permission scope.
            this.panelBottom.EnableDisableButton("BtnDelete", this.model.AllowDeleteWifiRequests(this.uList.GetSelectedRows()), DisableScope.Permission);
        }

        /// <summary>
        /// Rows selection action
        /// </summary>
        private void ShowHideSelection()
        {
            // Only flips the list's flag; the button label is updated by SelectionChanged, which
            // is subscribed to uList.OnSelectionActivated.
            this.uList.SelectionActivated = !this.uList.SelectionActivated;
        }
        /// <summary>
        /// Action that changes the label of the button related to selection option
        /// </summary>
        private void SelectionChanged()
        {
            Action act = new Action(() =>
            {
                // The label names the action the next click performs: while selection is on, the
                // button offers to hide it.
                string btnText = this.uList.SelectionActivated ? "Hide Selection" : "Show Selection";
                this.panelBottom.ChangeText("BtnSelect", btnText);
            });
            this.SafeInvoke(act, true);
        }

        #endregion Main Methods

        #region Add/Edit/Delete operations

        /// <summary>
        /// Method for saving a request
        /// </summary>
        private void SaveRequest(bool goBack)
        {
            // An invalid form returns before any wait form is opened, so there is nothing to
            // close.
            if (!this.uAdd.ValidateRequest())
            {
                return;
            }

            WaitManager.ShowForm();

            if (!this.model.SaveWifiRequest())
            {
                WaitManager.CloseForm();
                return;
            }

            // When staying on the screen, the list is reloaded with the Saved status, so LoadData
            // does not open a second wait form.
            if (!goBack)
            {
                this.LoadData(this, new LoadDataArgs(LoadDataArgs.LoadStatus.Saved));
            }

            WaitManager.CloseForm();
            // The wait form is reused to show the confirmation message.
            WaitManager.ShowForm("The request has been saved !");

            if (goBack)
            {
                // Blocks the UI thread for one second so the confirmation stays visible before
                // navigating back.
                System.Threading.Thread.Sleep(1000);
                this.GoBack();
            }
        }


        /// <summary>
        /// Method for deleting a request
        /// </summary>
        private void DeleteRequests()
        {
            List<DataRow> selectedRows = this.uList.GetSelectedRows();
            // The model works on the rows currently selected in the list; no reload is started
            // from here.
            this.model.DeleteWifiRequests(selectedRows);
        }

        /// <summary>
        /// Method for setting the text of the save conditions button
        /// </summary>
        /// <param name="eventSelected">first radio option - capture event</param>
        private void SetButtonTextRequestType(bool eventSelected)
        {
            // Without an event ID the label is always the plain one, whatever the add form
            // reports.
            if (!this.model.loadParams.eventID.HasValue)
            {
                this.panelBottom.ChangeText("BtnSave", "Save Request");
                return;
            }

            if (eventSelected)
            {
                this.panelBottom.ChangeText("BtnSave", "Save Request for selected event");
            }
            else
            {
                this.panelBottom.ChangeText("BtnSave", "Save Request for specified date");
            }
        }

        #endregion Add/Edit/Delete operations

        #region UI Methods

        protected override void InitializeBottomPanel()
        {
            // Each Name must match the strings used by EnableButton, DisableButton and ChangeText
            // elsewhere in this control, or those calls will not reach the button.
            List<ButtonInfo> buttonsList = new List<ButtonInfo>
                 {
                       new ButtonInfo
                        {
                            Text = "Save Request",
                            Name = "BtnSave",
                            MouseEventHandler = new TileItemClickEventHandler((s, e) => {this.SaveRequest(false); })
                        },
                        new ButtonInfo
                        {
                            Text = "Save and Return",
                            Name = "BtnSaveReturn",
                            MouseEventHandler = new TileItemClickEventHandler((s, e) => { this.SaveRequest(true); })
                        },
                        new ButtonInfo
                        {
                            Text = "Show Selection",
                            Name = "BtnSelect",
                            MouseEventHandler = new TileItemClickEventHandler((s, e) => { this.ShowHideSelection(); })
                        },
                        new ButtonInfo
                        {
                            Text = "Delete Selected Requests",
                            Name = "BtnDelete",
                            MouseEventHandler = new TileItemClickEventHandler((s, e) => { this.DeleteRequests(); })
                        }
                 };
            this.panelBottom.InitializePanel(buttonsList, 200);
        }

        #endregion UI Methods

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uAdd = new telbeZo.Modules.WifiRequests.UCWifiRequestsAdd();
            this.uList = new telbeZo.Modules.WifiRequests.UCWifiRequestsList();
            this.uTotals = new telbeZo.Modules.WifiRequests.UCWifiRequestsTotals();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTotals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 583);
            this.panelBottom.Size = new System.Drawing.Size(1048, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1048, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uAdd);
            this.layoutControlMain.Controls.Add(this.uList);
            this.layoutControlMain.Controls.Add(this.uTotals);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2792, 354, 250, 350);
            this.layoutControlMain.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControlMain.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControlMain.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControlMain.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControlMain.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControlMain.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlMain.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlMain.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlMain.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlMain.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1048, 553);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uAdd
            // 
            this.uAdd.Location = new System.Drawing.Point(217, 350);
            this.uAdd.Name = "uAdd";
            this.uAdd.Size = new System.Drawing.Size(824, 196);
            this.uAdd.TabIndex = 6;
            // 
            // uList
            // 
            this.uList.Location = new System.Drawing.Point(217, 7);
            this.uList.Name = "uList";
            this.uList.Size = new System.Drawing.Size(824, 339);
            this.uList.TabIndex = 5;
            // 
            // uTotals
            // 
            this.uTotals.Location = new System.Drawing.Point(7, 7);
            this.uTotals.Name = "uTotals";
            this.uTotals.Size = new System.Drawing.Size(206, 539);
            this.uTotals.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTotals,
            this.layoutControlItemList,
            this.layoutControlItemAdd});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1048, 553);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemTotals
            // 
            this.layoutControlItemTotals.Control = this.uTotals;
            this.layoutControlItemTotals.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTotals.MaxSize = new System.Drawing.Size(210, 0);
            this.layoutControlItemTotals.MinSize = new System.Drawing.Size(210, 5);
            this.layoutControlItemTotals.Name = "layoutControlItemTotals";
            this.layoutControlItemTotals.Size = new System.Drawing.Size(210, 543);
            this.layoutControlItemTotals.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTotals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTotals.TextVisible = false;
            // 
            // layoutControlItemList
            // 
            this.layoutControlItemList.Control = this.uList;
            this.layoutControlItemList.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItemList.Name = "layoutControlItemList";
            this.layoutControlItemList.Size = new System.Drawing.Size(828, 343);
            this.layoutControlItemList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemList.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.uAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(210, 343);
            this.layoutControlItemAdd.MaxSize = new System.Drawing.Size(0, 200);
            this.layoutControlItemAdd.MinSize = new System.Drawing.Size(108, 200);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(828, 200);
            this.layoutControlItemAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAdd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // UCMainWifiRequests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainWifiRequests";
            this.Size = new System.Drawing.Size(1048, 633);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// uAdd, uList and uTotals are the three child controls that share the model.
        /// </summary>
        private UCWifiRequestsAdd uAdd;
        private UCWifiRequestsList uList;
        private UCWifiRequestsTotals uTotals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemList;
        /// <summary>
        /// Holds uAdd at the designer's fixed 200-pixel height, which OnTransitionCompleted reduces
        /// to 160 when no event ID is loaded.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;

        #endregion Designer
    }
}
