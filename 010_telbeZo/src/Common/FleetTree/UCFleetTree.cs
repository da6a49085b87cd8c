/*
 * Displays rows of a DataRow source as an expandable organisational tree in a DevExpress TreeList:
 * a company root, location nodes, department nodes for drivers and vehicles, and one leaf per
 * fleet entity. Callers configure it through write-only setters and then call FillTreeList.
 * SetFleetType picks the default column names and the leaf image, so it must come before any
 * Source* override. FillTreeList builds the company node and hands each location to AddTreeNode,
 * which appends nodes through SetTreeNode. Mouse handlers read the stored node values back to
 * raise OnClickLocation or OnClickFleet and to show a hand cursor over clickable nodes, while the
 * custom draw handler bolds names by level and by run condition.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using quaviVia.Settings;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;

using Id = telbeZo.Properties;

namespace telbeZo.Common.FleetTree
{
    internal class UCFleetTree : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised on a cell click of a location node, with the location's ID and name in the args;
        /// while it is set, hovering over a location shows a hand cursor.
        /// </summary>
        public EventHandler<TreeEventArgs> OnClickLocation;
        /// <summary>
        /// Raised on a cell click of a fleet leaf, subject to the custom condition rules in
        /// treeList_MouseClick; it carries the entity ID and name.
        /// </summary>
        public EventHandler<TreeEventArgs> OnClickFleet;

        // Current Parameters
        private FleetType fleetType;
        /// <summary>
        /// Caption of the root node; it is read only in FillTreeList, so set it before filling.
        /// </summary>
        private string companyName;
        /// <summary>
        /// Column names looked up in each source row. SetFleetType assigns defaults for them, and
        /// the Source* setters override those defaults.
        /// </summary>
        private string sourceLocationID;
        private string sourceLocationName;
        private string sourceDepartmentID;
        private string sourceDepartmentName;
        private string sourceFleetID;
        private string sourceFleetName;
        /// <summary>
        /// Name of a boolean source column. While it is empty the run condition is off everywhere:
        /// every fleet click passes and no name is bolded for it.
        /// </summary>
        private string sourceCustomConditionField = string.Empty;
        private bool sourceCustomConditionValue = true; // set default to true to prevent unwanted effects
        /// <summary>
        /// When true and a condition field is set, fleet clicks and the hand cursor ignore each
        /// leaf's run condition.
        /// </summary>
        private bool allowFleetClickWhenCustomConditionNotApplicable;
        /// <summary>
        /// Per-level bold flags, read in treeList_CustomDrawNodeCell.
        /// </summary>
        private bool boldCompanyName;
        private bool boldLocationName;
        private bool boldDepartmentName;
        private bool boldEntityName;

        // Designer Components
        private System.ComponentModel.IContainer components;
        private TreeList treeList;
        private TreeListColumn treeListUniqueID;
        private TreeListColumn treeListID;
        private TreeListColumn treeListType;
        private TreeListColumn treeListName;
        private ImageList imageList;
        private TreeListColumn treeListRunCondition;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SearchControl searchControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Search;

        #region "Setters"

        // Show / Hide Columns
        public bool ShowColumns { set { treeList.OptionsView.ShowColumns = value; } }
        /// <summary>
        /// Shows or removes the search box row; the box filters treeList because treeList is the
        /// SearchControl's client.
        /// </summary>
        public bool ShowSearch { set { layoutControlItem_Search.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; } }

        // Fleet Type (includes images mapping)
        public FleetType SetFleetType { 
            set
            {
                // Overwrites the location and fleet column names, and for non-device types the
                // department names, so any Source* override must be set after this or it is lost.
                fleetType = value;

                sourceLocationID = "location_id";
                sourceLocationName = "location_name";

                // Devices get no department image or column names; AddTreeNode never builds
                // department nodes for them.
                if (value != FleetType.Devices)
                {
                    AddImage("department", Id.Resources.fleet_department);
                    sourceDepartmentID = "department_id";
                    sourceDepartmentName = "department_name";
                }

                if (value == FleetType.Vehicles)
                {
                    // AddImage keeps the first image stored under a key, so the entity and
                    // department images are those of the first fleet type set on this control.
                    AddImage("entity", Id.Resources.fleet_vehicle);
                    sourceFleetID = "vehicle_id";
                    sourceFleetName = "vehicle_name";
                }
                else if (value == FleetType.Drivers)
                {
                    AddImage("entity", Id.Resources.fleet_driver);
                    sourceFleetID = "user_id";
                    sourceFleetName = "full_name";
                }
                else
                {
                    // Any value other than Vehicles and Drivers falls through to the device
                    // mapping.
                    AddImage("entity", Id.Resources.fleet_device);
                    sourceFleetID = "device_id";
                    sourceFleetName = "serial_number";
                }
            }
        }
        public string SetCompanyName { set { companyName = value; } }
        public string SourceLocationID { set { sourceLocationID = value; } }
        public string SourceLocationName { set { sourceLocationName = value; } }
        public string SourceDepartmentID { set { sourceDepartmentID = value; } }
        public string SourceDepartmentName { set { sourceDepartmentName = value; } }
        public string SourceFleetID { set { sourceFleetID = value; } }
        public string SourceFleetName { set { sourceFleetName = value; } }
        public string SourceCustomConditionField { set { sourceCustomConditionField = value; } }
        public bool SourceCustomConditionValue { set { sourceCustomConditionValue = value; } }
        public bool AllowFleetClickWhenCustomConditionNotApplicable { set { allowFleetClickWhenCustomConditionNotApplicable = value; } }
        public bool BoldCompanyName { set { boldCompanyName = value; } }
        public bool BoldLocationName { set { boldLocationName = value; } }
        public bool BoldDepartmentName { set { boldDepartmentName = value; } }
        public bool BoldEntityName { set { boldEntityName = value; } }

        #endregion

        #region "Constructor / Initializer"

        public UCFleetTree()
        {
            // Must run first, because imageList and treeList are created here and AddImage and the
            // handler hookups below need them.
            InitializeComponent();

            // Initial Images
            AddImage("company", Id.Resources.fleet_company);
            AddImage("location", Id.Resources.fleet_location);

            // Event Handlers
            treeList.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(treeList_CustomDrawNodeCell);
            treeList.MouseClick += new MouseEventHandler(treeList_MouseClick);
            treeList.MouseLeave += new EventHandler(treeList_MouseLeave);
            treeList.MouseMove += new MouseEventHandler(treeList_MouseMove);
            // Assigned after InitializeComponent, so the selection colour replaces the
            // focused-cell colour set there.
            treeList.Appearance.FocusedCell.BackColor = ColorsManager.SelectionColor;
            treeList.Appearance.FocusedCell.BackColor2 = ColorsManager.SelectionColor;
            treeList.Appearance.FocusedCell.Options.UseBackColor = true;
        }

        #endregion

        #region "Tree List"

        /// <summary>
        /// Rebuilds the whole tree from TreeSource between BeginUnboundLoad and EndUnboundLoad.
        /// Rows whose location is 0 hang straight under the company node, and every other location
        /// gets its own node under the company. A location is opened only when its ID differs from
        /// the previous row's, so rows should be ordered by location. With locations 5, 7, 5 in
        /// that order, the subtree of location 5, holding both of its rows, is built twice.
        /// </summary>
        public void FillTreeList(EnumerableRowCollection<DataRow> TreeSource)
        {
            // Begin Load
            treeList.BeginUnboundLoad();
            // Clearing first makes each call replace the previous tree rather than add to it.
            treeList.Nodes.Clear();

            // Fill in Company Node First
            TreeListNode companyNode = SetTreeNode(-1, 0, FleetEntityType.Company, companyName, false);
            // Location 0 here adds the rows without a location directly under the company, before
            // any location node.
            AddTreeNode(companyNode, TreeSource, 0, string.Empty);

            // Then by location
            int locationID = -1;
            // locationID starts at -1, which differs from every nonzero ID, so the first
            // qualifying row always opens a location.
            TreeSource.Where(sourceLine => sourceLine.GetValue<int>(sourceLocationID).Value != 0).ToList()
                .ForEach(sourceLine =>
                {
                    if (locationID != sourceLine.GetValue<int>(sourceLocationID).Value)
                    {
                        locationID = sourceLine.GetValue<int>(sourceLocationID).Value;
                        string locationName = sourceLine.GetText(sourceLocationName);
                        AddTreeNode(companyNode, TreeSource, locationID, locationName);
                    }
                });

            // Expand All
            treeList.ExpandAll();

            // End Load
            treeList.EndUnboundLoad();
        }

        /// <summary>
        /// Builds the same "ID_type" key that SetTreeNode stores, e.g. entity 42 gives "42_"
        /// followed by the type's integer value, and focuses the first node with that key. An
        /// unknown key leaves the focus unchanged, and the method only finds nodes after
        /// FillTreeList has run.
        /// </summary>
        public void SetTreeFocus(int entityID, FleetEntityType entityType)
        {
            string uniqueID = entityID.ToString() + "_" + ((int)entityType).ToString();
            TreeListNode findNode = treeList.FindNodeByFieldValue("treeListUniqueID", uniqueID);

            if (findNode != null)
            {
                treeList.FocusedNode = findNode;
                treeList.Focus();
            }
        }

        /// <summary>
        /// Appends one location's subtree: the location node, which is skipped for location 0, then
        /// a leaf for every row with that location. For drivers and vehicles, rows with a nonzero
        /// department go under a department node. That node is opened each time the department ID
        /// changes from the previous row, so rows should also be sorted by department within a
        /// location. Rows with department 0 sit under the location, or under the company when the
        /// location is 0.
        /// </summary>
        private void AddTreeNode(TreeListNode companyNode, EnumerableRowCollection<DataRow> Source, int locationID, string locationName)
        {
            TreeListNode locationNode = null;
            TreeListNode departmentNode = null;

            // Add Location
            if (locationID != 0)
            {
                locationNode = SetTreeNode(companyNode.Id, locationID, FleetEntityType.Location, locationName, false);
            }

            // Add Department
            int departmentID = -1;
            // departmentID starts at -1 on every call, so department grouping restarts for each
            // location.
            Source.Where(sourceLine => sourceLine.GetValue<int>(sourceLocationID).Value == locationID).ToList()
                .ForEach(sourceLine =>
                {
                    int fleetID = sourceLine.GetValue<int>(this.sourceFleetID).Value;
                    string fleetName = sourceLine.GetText(this.sourceFleetName);

                    // runCondition is true only when the row's condition column is non-null and
                    // equals sourceCustomConditionValue. For example, a column value of false with
                    // a configured value of false gives true, and null gives false. Without a
                    // condition field it stays false.
                    bool runCondition = false;
                    if (sourceCustomConditionField != string.Empty)
                    {
                        bool? sc = sourceLine.GetValue<bool>(sourceCustomConditionField);
                        bool sv = sourceCustomConditionValue;
                        runCondition = (sc == sv && sc != null);
                    }

                    if (fleetType == FleetType.Drivers || fleetType == FleetType.Vehicles)
                    {
                        if (sourceLine.GetValue<int>(sourceDepartmentID).Value != 0)
                        {
                            if (departmentID != sourceLine.GetValue<int>(sourceDepartmentID).Value)
                            {
                                departmentID = sourceLine.GetValue<int>(sourceDepartmentID).Value;
                                string departmentName = sourceLine.GetText(this.sourceDepartmentName);
                                // Departments of location 0 attach to the company node, since
                                // locationNode is null in that case.
                                int departmentParentID = (locationID != 0 ? locationNode.Id : companyNode.Id);
                                departmentNode = SetTreeNode(departmentParentID, departmentID, FleetEntityType.Department, departmentName, false);
                            }

                            // Fleet with Department
                            SetTreeNode(departmentNode.Id, fleetID, FleetEntityType.Fleet, fleetName, runCondition);
                        }
                        else
                        {
                            // Fleet without Department
                            int fleetParentID = (locationID != 0 ? locationNode.Id : companyNode.Id);
                            SetTreeNode(fleetParentID, fleetID, FleetEntityType.Fleet, fleetName, runCondition);
                        }
                    }
                    else
                    {
                        // Device without Department
                        int fleetParentID = (locationID != 0 ? locationNode.Id : companyNode.Id);
                        SetTreeNode(fleetParentID, fleetID, FleetEntityType.Fleet, fleetName, runCondition);
                    }
                });
        }

        #endregion

        #region "Tree Node"

        /// <summary>
        /// Appends a node under the node whose ID is nodeID and returns it. Values are stored in
        /// the order unique key, entity ID, type, run condition and name, which is the order of the
        /// five columns added in InitializeComponent; changing one order requires changing the
        /// other. The same index serves as normal, selected and state image, and the state image is
        /// the one drawn because imageList is the tree's StateImageList.
        /// </summary>
        private TreeListNode SetTreeNode(int nodeID, int entityID, FleetEntityType entityType, string entityName, bool runCondition)
        {
            // Set Value
            List<object> nodeValue = new List<object>();
            // Appending the type number keeps IDs of different levels apart: a location and a
            // vehicle both numbered 17 get different keys.
            string uniqueID = entityID.ToString() + "_" + ((int)entityType).ToString();
            nodeValue.Add(uniqueID);
            nodeValue.Add(entityID);
            nodeValue.Add((int)entityType);
            nodeValue.Add(runCondition);
            nodeValue.Add(entityName);

            // Set Image
            int imageIndex = GetImageIndex(entityType);

            return treeList.AppendNode(nodeValue.ToArray(), nodeID, imageIndex, imageIndex, imageIndex);
        }

        #endregion

        #region "Images"

        /// <summary>
        /// ImageList.IndexOfKey returns -1 for a missing key, which leaves the node without an
        /// image. Every type other than Company, Location and Department maps to the entity image.
        /// </summary>
        private int GetImageIndex(FleetEntityType entityType)
        {
            if (entityType == FleetEntityType.Company) return imageList.Images.IndexOfKey("company");
            else if (entityType == FleetEntityType.Location) return imageList.Images.IndexOfKey("location");
            else if (entityType == FleetEntityType.Department) return imageList.Images.IndexOfKey("department");
            else return imageList.Images.IndexOfKey("entity");
        }

        /// <summary>
        /// A key already present is ignored and the existing image stays.
        /// </summary>
        private void AddImage(string key, Image image)
        {
            if (!imageList.Images.ContainsKey(key))
                imageList.Images.Add(key, image);
        }

        #endregion

        #region "Events"

        // Custom Draw
        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Only the name column is restyled; the other four columns are not shown.
            if (e.Column.FieldName == "treeListName" && e.Node != null)
            {
                // Bolding by level and bolding by run condition are applied independently, so
                // either can bold a name, and bolding twice still yields a bold font.
                if (boldCompanyName || boldLocationName || boldDepartmentName || boldEntityName)
                {
                    int treeListType = e.Node["treeListType"].ToInteger(1);
                    if (treeListType == ((int)FleetEntityType.Company) && boldCompanyName)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else if (treeListType == ((int)FleetEntityType.Location) && boldLocationName)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else if (treeListType == ((int)FleetEntityType.Department) && boldDepartmentName)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else if (treeListType == ((int)FleetEntityType.Fleet) && boldEntityName)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                }

                // Only fleet leaves can carry a true run condition, because every other node is
                // created with false.
                if (sourceCustomConditionField != string.Empty)
                {
                    // Run condition is defined, so evaluate the condition, if it's true, then bold the record
                    bool runCondition = e.Node["treeListRunCondition"].ToBool();
                    if (runCondition)
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                }
            }
        }

        // Mouse Click
        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            // Only hits on a cell raise events; hits on expand buttons, indents or empty space are
            // ignored.
            TreeListHitInfo hi = treeList.CalcHitInfo(new Point(e.X, e.Y));
            TreeListNode clickedNode = hi.Node;
            if ((hi.Node != null) && (hi.HitInfoType == HitInfoType.Cell))
            {
                // Event Args
                int fleetID = clickedNode["treeListID"].ToInteger(0);
                int treeListType = clickedNode["treeListType"].ToInteger(1);
                string fleetName = Conversion.ToString(clickedNode["treeListName"]);
                TreeEventArgs ea = new TreeEventArgs();
                ea.fleetID = fleetID;
                ea.fleetName = fleetName;

                if (treeListType == ((int)FleetEntityType.Company))
                {
                    // Do nothing
                }
                else if (treeListType == ((int)FleetEntityType.Location))
                {
                    // Invoke OnClickLocation event handler
                    if (OnClickLocation != null)
                    {
                        OnClickLocation(this, ea);
                    }
                }
                else if (treeListType == ((int)FleetEntityType.Department))
                {
                    // Do nothing
                }
                else if (treeListType == ((int)FleetEntityType.Fleet))
                {
                    // Fleet Clicked
                    if (OnClickFleet != null)
                    {
                        // With no condition field every fleet click is passed on. With one, the
                        // leaf must have a true run condition unless
                        // allowFleetClickWhenCustomConditionNotApplicable is set.
                        if (sourceCustomConditionField == string.Empty)
                        {
                            OnClickFleet(this, ea);
                        }
                        else
                        {
                            if (allowFleetClickWhenCustomConditionNotApplicable)
                            {
                                OnClickFleet(this, ea);
                            }
                            else
                            {
                                // Bcs the custom condition only applied to vehicles, then
                                // if the users wants to display on a  component that handles
                                // devices, then the check won't be made.
                                bool runCondition = clickedNode["treeListRunCondition"].ToBool();
                                if (runCondition)
                                {
                                    // Invoke OnClickFleet event handler
                                    OnClickFleet(this, ea);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the hand cursor only over nodes that follow the same Location and Fleet rules as
        /// treeList_MouseClick, and the default cursor everywhere else.
        /// </summary>
        private void treeList_MouseMove(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hi = treeList.CalcHitInfo(new Point(e.X, e.Y));
            TreeListNode clickedNode = hi.Node;
            if (clickedNode != null)
            {
                int treeListType = clickedNode["treeListType"].ToInteger(-1);
                if (treeListType == ((int)FleetEntityType.Location) && OnClickLocation != null)
                {
                    // Hoover: Location
                    Cursor = Cursors.Hand;
                }
                else if (treeListType == ((int)FleetEntityType.Fleet) && OnClickFleet != null)
                {
                    if (sourceCustomConditionField == string.Empty)
                    {
                        // Hoover: Fleet I
                        Cursor = Cursors.Hand;
                    }
                    else
                    {
                        if (allowFleetClickWhenCustomConditionNotApplicable)
                        {
                            Cursor = Cursors.Hand;
                        }
                        else
                        {
                            // Bcs the custom condition only applied to vehicles, then
                            // if the users wants to display on a  component that handles
                            // devices, then the check won't be made.
                            bool runCondition = clickedNode["treeListRunCondition"].ToBool();
                            if (runCondition)
                            {
                                // Hoover: Fleet II
                                Cursor = Cursors.Hand;
                            }
                            else
                            {
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Restores the default cursor, so a hand set by MouseMove does not persist after the
        /// pointer leaves the tree.
        /// </summary>
        private void treeList_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        #endregion

        #region "Designer"

        /// <summary>
        /// Disposes the designer container, which owns imageList, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: searchControl in a 24-pixel row at the top and treeList filling the
        /// rest, with five data columns of which only treeListName is visible. The column order set
        /// here must match the value order in SetTreeNode.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            treeList = new TreeList();
            treeListUniqueID = new TreeListColumn();
            treeListID = new TreeListColumn();
            treeListType = new TreeListColumn();
            treeListRunCondition = new TreeListColumn();
            treeListName = new TreeListColumn();
            imageList = new ImageList(components);
            layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            searchControl = new SearchControl();
            layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem_Search = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)treeList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem_Search).BeginInit();
            SuspendLayout();

            // treeList
            treeList.Appearance.Empty.BackColor = Color.FromArgb(243, 243, 243);
            treeList.Appearance.Empty.Options.UseBackColor = true;
            treeList.Appearance.EvenRow.BackColor = Color.FromArgb(223, 223, 223);
            treeList.Appearance.EvenRow.BackColor2 = Color.GhostWhite;
            treeList.Appearance.EvenRow.ForeColor = Color.Black;
            treeList.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            treeList.Appearance.EvenRow.Options.UseBackColor = true;
            treeList.Appearance.EvenRow.Options.UseForeColor = true;
            treeList.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 255, 225);
            treeList.Appearance.FocusedCell.ForeColor = Color.Black;
            treeList.Appearance.FocusedCell.Options.UseBackColor = true;
            treeList.Appearance.FocusedCell.Options.UseForeColor = true;
            treeList.Appearance.FocusedRow.BackColor = Color.Navy;
            treeList.Appearance.FocusedRow.BackColor2 = Color.FromArgb(50, 50, 178);
            treeList.Appearance.FocusedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            treeList.Appearance.FocusedRow.ForeColor = Color.White;
            treeList.Appearance.FocusedRow.Options.UseBackColor = true;
            treeList.Appearance.FocusedRow.Options.UseFont = true;
            treeList.Appearance.FocusedRow.Options.UseForeColor = true;
            treeList.Appearance.FooterPanel.BackColor = Color.Silver;
            treeList.Appearance.FooterPanel.BorderColor = Color.Silver;
            treeList.Appearance.FooterPanel.ForeColor = Color.Black;
            treeList.Appearance.FooterPanel.Options.UseBackColor = true;
            treeList.Appearance.FooterPanel.Options.UseBorderColor = true;
            treeList.Appearance.FooterPanel.Options.UseForeColor = true;
            treeList.Appearance.GroupButton.BackColor = Color.Silver;
            treeList.Appearance.GroupButton.BorderColor = Color.Silver;
            treeList.Appearance.GroupButton.ForeColor = Color.Black;
            treeList.Appearance.GroupButton.Options.UseBackColor = true;
            treeList.Appearance.GroupButton.Options.UseBorderColor = true;
            treeList.Appearance.GroupButton.Options.UseForeColor = true;
            treeList.Appearance.GroupFooter.BackColor = Color.FromArgb(202, 202, 202);
            treeList.Appearance.GroupFooter.BorderColor = Color.FromArgb(202, 202, 202);
            treeList.Appearance.GroupFooter.ForeColor = Color.Black;
            treeList.Appearance.GroupFooter.Options.UseBackColor = true;
            treeList.Appearance.GroupFooter.Options.UseBorderColor = true;
            treeList.Appearance.GroupFooter.Options.UseForeColor = true;
            treeList.Appearance.HeaderPanel.BackColor = Color.Silver;
            treeList.Appearance.HeaderPanel.BorderColor = Color.Silver;
            treeList.Appearance.HeaderPanel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            treeList.Appearance.HeaderPanel.ForeColor = Color.Black;
            treeList.Appearance.HeaderPanel.Options.UseBackColor = true;
            treeList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            treeList.Appearance.HeaderPanel.Options.UseFont = true;
            treeList.Appearance.HeaderPanel.Options.UseForeColor = true;
            treeList.Appearance.HideSelectionRow.BackColor = Color.Gray;
            treeList.Appearance.HideSelectionRow.ForeColor = Color.FromArgb(212, 208, 200);
            treeList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            treeList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            treeList.Appearance.HorzLine.BackColor = Color.Silver;
            treeList.Appearance.HorzLine.Options.UseBackColor = true;
            treeList.Appearance.OddRow.BackColor = Color.White;
            treeList.Appearance.OddRow.BackColor2 = Color.White;
            treeList.Appearance.OddRow.ForeColor = Color.Black;
            treeList.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            treeList.Appearance.OddRow.Options.UseBackColor = true;
            treeList.Appearance.OddRow.Options.UseForeColor = true;
            treeList.Appearance.Preview.BackColor = Color.White;
            treeList.Appearance.Preview.ForeColor = Color.Navy;
            treeList.Appearance.Preview.Options.UseBackColor = true;
            treeList.Appearance.Preview.Options.UseForeColor = true;
            treeList.Appearance.Row.BackColor = Color.White;
            treeList.Appearance.Row.ForeColor = Color.Black;
            treeList.Appearance.Row.Options.UseBackColor = true;
            treeList.Appearance.Row.Options.UseForeColor = true;
            treeList.Appearance.SelectedRow.BackColor = Color.FromArgb(10, 10, 138);
            treeList.Appearance.SelectedRow.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            treeList.Appearance.SelectedRow.ForeColor = Color.White;
            treeList.Appearance.SelectedRow.Options.UseBackColor = true;
            treeList.Appearance.SelectedRow.Options.UseFont = true;
            treeList.Appearance.SelectedRow.Options.UseForeColor = true;
            treeList.Appearance.TreeLine.BackColor = Color.FromArgb(58, 58, 58);
            treeList.Appearance.TreeLine.Options.UseBackColor = true;
            treeList.Appearance.VertLine.BackColor = Color.Silver;
            treeList.Appearance.VertLine.Options.UseBackColor = true;
            treeList.Columns.AddRange(new TreeListColumn[] { treeListUniqueID, treeListID, treeListType, treeListRunCondition, treeListName });
            treeList.Location = new Point(2, 26);
            treeList.Name = "treeList";
            treeList.Size = new Size(210, 579);
            treeList.StateImageList = imageList;
            treeList.TabIndex = 5;

            // treeListUniqueID
            treeListUniqueID.FieldName = "treeListUniqueID";
            treeListUniqueID.Name = "treeListUniqueID";
            treeListUniqueID.OptionsColumn.AllowEdit = false;
            treeListUniqueID.OptionsColumn.AllowFocus = false;
            treeListUniqueID.OptionsColumn.AllowMove = false;
            treeListUniqueID.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListUniqueID.OptionsColumn.AllowSize = false;
            treeListUniqueID.OptionsColumn.AllowSort = false;
            treeListUniqueID.OptionsColumn.ShowInCustomizationForm = false;

            // treeListID
            treeListID.FieldName = "treeListID";
            treeListID.Name = "treeListID";
            treeListID.OptionsColumn.AllowEdit = false;
            treeListID.OptionsColumn.AllowFocus = false;
            treeListID.OptionsColumn.AllowMove = false;
            treeListID.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListID.OptionsColumn.AllowSize = false;
            treeListID.OptionsColumn.AllowSort = false;
            treeListID.OptionsColumn.ShowInCustomizationForm = false;

            // treeListType
            treeListType.FieldName = "treeListType";
            treeListType.Name = "treeListType";
            treeListType.OptionsColumn.AllowEdit = false;
            treeListType.OptionsColumn.AllowFocus = false;
            treeListType.OptionsColumn.AllowMove = false;
            treeListType.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListType.OptionsColumn.AllowSize = false;
            treeListType.OptionsColumn.AllowSort = false;
            treeListType.OptionsColumn.ShowInCustomizationForm = false;

            // treeListRunCondition
            treeListRunCondition.FieldName = "treeListRunCondition";
            treeListRunCondition.Name = "treeListRunCondition";

            // treeListName
            treeListName.Caption = "Organizational Tree";
            treeListName.FieldName = "treeListName";
            treeListName.MinWidth = 33;
            treeListName.Name = "treeListName";
            treeListName.OptionsColumn.AllowEdit = false;
            treeListName.OptionsColumn.AllowMove = false;
            treeListName.OptionsColumn.AllowMoveToCustomizationForm = false;
            treeListName.OptionsColumn.AllowSort = false;
            treeListName.OptionsColumn.ShowInCustomizationForm = false;
            treeListName.Visible = true;
            treeListName.VisibleIndex = 0;

            // imageList
            imageList.ColorDepth = ColorDepth.Depth8Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.TransparentColor = Color.Transparent;

            // layoutControlMain
            layoutControlMain.Controls.Add(searchControl);
            layoutControlMain.Controls.Add(treeList);
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Location = new Point(0, 0);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new Size(214, 607);
            layoutControlMain.TabIndex = 6;
            layoutControlMain.Text = "layoutControl1";

            // searchControl
            searchControl.Client = treeList;
            searchControl.Location = new Point(2, 2);
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Repository.ClearButton(),
                new DevExpress.XtraEditors.Repository.SearchButton() });
            searchControl.Size = new Size(210, 20);
            searchControl.StyleController = layoutControlMain;
            searchControl.TabIndex = 6;

            // layoutControlGroupMain
            layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem_Search });
            layoutControlGroupMain.Location = new Point(0, 0);
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupMain.Size = new Size(214, 607);
            layoutControlGroupMain.Text = "layoutControlGroupMain";
            layoutControlGroupMain.TextVisible = false;

            // layoutControlItem1
            layoutControlItem1.Control = treeList;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 24);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(214, 583);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;

            // layoutControlItem_Search
            layoutControlItem_Search.Control = searchControl;
            layoutControlItem_Search.CustomizationFormText = "layoutControlItem_Search";
            layoutControlItem_Search.Location = new Point(0, 0);
            layoutControlItem_Search.Name = "layoutControlItem_Search";
            layoutControlItem_Search.Size = new Size(214, 24);
            layoutControlItem_Search.Text = "layoutControlItem_Search";
            layoutControlItem_Search.TextSize = new Size(0, 0);
            layoutControlItem_Search.TextToControlDistance = 0;
            layoutControlItem_Search.TextVisible = false;

            // UCFleetTree
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControlMain);
            Name = "UCFleetTree";
            Size = new Size(214, 607);
            ((System.ComponentModel.ISupportInitialize)treeList).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem_Search).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
