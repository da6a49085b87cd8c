/*
 * Hosts a users dashboard in which a totals panel and a user list share one UsersDashboardModel,
 * and the bottom button panel follows the list's focus and selection. The constructor hands the
 * model to both child controls and subscribes to their events. LoadData shows a wait form, awaits
 * the model load, then recalculates button states through CheckPermissions. That check also runs
 * when the totals panel requests a reload or the focused row changes, and OnDisposing removes the
 * same three handlers.
 */
using telbeZo.Common;
using telbeZo.Models.Fleet.Users.Dashboard;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace telbeZo.Modules.Fleet.Users.Dashboard
{
    public partial class UCMainUsersDashboard : UCStandard
    {
        /// <summary>
        /// Assigned once in the constructor from the model the base class builds with the
        /// CreateModel factory.
        /// </summary>
        private UsersDashboardModel model = null;

        public UCMainUsersDashboard()
            : base(CreateModel<UsersDashboardModel>)
        {
            InitializeComponent();

            this.Caption = "Manage your drivers and personnel";

            // Both child controls get this same instance, so one load feeds the totals and the
            // list.
            model = GetModel<UsersDashboardModel>();
            uTotals.BaseModel = model;
            uTotals.OnRequestLoadData += CheckPermissions;
            uUsers.BaseModel = model;
            uUsers.OnFocusedRowChanged += CheckPermissions;
            uUsers.OnSelectionActivated += SelectionChanged;
        }

        protected override void LoadData()
        {
            LoadData(this, EventArgs.Empty);
        }

        /// <summary>
        /// The totals panel stays disabled while the model loads and is re-enabled only if the
        /// permission check completes; an exception there is swallowed, leaving the totals
        /// disabled, but the wait form still closes.
        /// </summary>
        async void LoadData(object sender, EventArgs e)
        {
            WaitManager.ShowForm();
            uTotals.DisableAll();
            await model.LoadDataAsync();
            try
            {
                CheckPermissions(uUsers.GetSelectedLine());
                uTotals.EnableAll();
            }
            catch { }
            WaitManager.CloseForm();
        }

        /// <summary>
        /// Mirrors the three subscriptions made in the constructor.
        /// </summary>
        protected override void OnDisposing()
        {
            uTotals.OnRequestLoadData -= CheckPermissions;
            uUsers.OnFocusedRowChanged -= CheckPermissions;
            uUsers.OnSelectionActivated -= SelectionChanged;
            base.OnDisposing();
        }

        private void CheckPermissions(object sender, EventArgs e)
        {
            CheckPermissions(uUsers.GetSelectedLine());
        }

        /// <summary>
        /// Add, Select, Expand and Collapse are enabled on every call. Edit and Details need a
        /// non-null line and exactly one selected line, while Print needs at least one. For
        /// example, two selected lines disable Edit and Details but enable Print, and zero selected
        /// lines disable all three.
        /// </summary>
        private void CheckPermissions(DataRow Line)
        {
            panelBottom.EnableButton("BtnAdd");
            panelBottom.EnableButton("BtnSelect");
            panelBottom.EnableButton("BtnExpand");
            panelBottom.EnableButton("BtnColapse");            

            int SelectedLinesCount = uUsers.GetSelectedLinesNumber();

            if (Line == null || SelectedLinesCount != 1)
            {
                panelBottom.DisableButton("BtnEdit");
                panelBottom.DisableButton("BtnDetails");                
            }
            else
            {
                //---Ability to edit the user
                panelBottom.EnableButton("BtnEdit");

                //---Ability to see the user's details
                panelBottom.EnableButton("BtnDetails");                
            }

            if (SelectedLinesCount >= 1)
            {
                panelBottom.EnableButton("BtnPrint");
            }
            else
            {
                panelBottom.DisableButton("BtnPrint");
            }
        }
        /// <summary>
        /// The button label is not changed here; SelectionChanged updates it when the list raises
        /// OnSelectionActivated.
        /// </summary>
        private void ShowHideSelection()
        {
            uUsers.SelectionActivated = !uUsers.SelectionActivated;
        }

        private void SelectionChanged()
        {
            Action action = () =>
            {
                // The label reflects the list's current flag, so true gives "Hide Selection".
                panelBottom.ChangeText("BtnSelect", (uUsers.SelectionActivated) ? "Hide Selection" : "Show Selection");
            };

            this.SafeInvoke(action);
        }

        /// <summary>
        /// Each Name is the key that EnableButton, DisableButton and ChangeText look up, so it must
        /// match those calls exactly, including the "BtnColapse" spelling.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> Buttons = new List<ButtonInfo>();
            Buttons.Add(new ButtonInfo()
            {
                Text = "Add New Person",
                Name = "BtnAdd",
                MouseEventHandler = new DevExpress.XtraEditors.TileItemClickEventHandler(delegate { uUsers.LaunchUserAdd(); })
            });

            Buttons.Add(new ButtonInfo()
            {
                Text = "Edit Person",
                Name = "BtnEdit",
                MouseEventHandler = new DevExpress.XtraEditors.TileItemClickEventHandler(delegate { uUsers.LaunchUserEdit(); })
            });

            Buttons.Add(new ButtonInfo()
            {
                Text = "Person Details",
                Name = "BtnDetails",
                MouseEventHandler = new DevExpress.XtraEditors.TileItemClickEventHandler(delegate { uUsers.LaunchUserDetails(); })
            });

            Buttons.Add(new ButtonInfo()
            {
                Text = "Show Selection",
                Name = "BtnSelect",
                MouseEventHandler = new DevExpress.XtraEditors.TileItemClickEventHandler(delegate { ShowHideSelection(); })
            });

            Buttons.Add(new ButtonInfo()
            {
                Text = "Export/Print Selected",
                Name = "BtnPrint",
                MouseEventHandler = new DevExpress.XtraEditors.TileItemClickEventHandler(delegate { uUsers.LaunchExportPrint(); })
            });

            Buttons.Add(new ButtonInfo()
            {
                Text = "Expand All",
                Name = "BtnExpand",
                MouseEventHandler = new DevExpress.XtraEditors.TileItemClickEventHandler(delegate { uUsers.ExpandAll(); })
            });

            Buttons.Add(new ButtonInfo()
            {
                Text = "Collapse All",
                Name = "BtnColapse",
                MouseEventHandler = new DevExpress.XtraEditors.TileItemClickEventHandler(delegate { uUsers.CollapseAll(); })
            });
    
            panelBottom.InitializePanel(Buttons);
        }
    }
}
