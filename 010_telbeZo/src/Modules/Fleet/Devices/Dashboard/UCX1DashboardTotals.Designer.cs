namespace telbeZo.Modules.Fleet.Devices.Dashboard
{
    partial class UCX1DashboardTotals
    {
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAll = new DevExpress.XtraEditors.TileItem();
            this.tileItemInstalled = new DevExpress.XtraEditors.TileItem();
            this.tileItemAssigned = new DevExpress.XtraEditors.TileItem();
            this.tileItemUnassigned = new DevExpress.XtraEditors.TileItem();
            this.tileItemUnused = new DevExpress.XtraEditors.TileItem();
            this.tileItemRma = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.tileControl);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(197, 705);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "Devices";
            // 
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowGlyphSkinning = true;
            this.tileControl.AllowSelectedItem = true;
            this.tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.ItemPadding = new System.Windows.Forms.Padding(7, 7, 7, 4);
            this.tileControl.ItemSize = 80;
            this.tileControl.Location = new System.Drawing.Point(2, 21);
            this.tileControl.MaxId = 6;
            this.tileControl.Name = "tileControl";
            this.tileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl.Padding = new System.Windows.Forms.Padding(0);
            this.tileControl.SelectedItem = this.tileItemAll;
            this.tileControl.Size = new System.Drawing.Size(193, 682);
            this.tileControl.TabIndex = 1;
            this.tileControl.Text = "tileControl1";
            this.tileControl.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemAll);
            this.tileGroup2.Items.Add(this.tileItemInstalled);
            this.tileGroup2.Items.Add(this.tileItemAssigned);
            this.tileGroup2.Items.Add(this.tileItemUnassigned);
            this.tileGroup2.Items.Add(this.tileItemUnused);
            this.tileGroup2.Items.Add(this.tileItemRma);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemAll
            // 
            tileItemElement1.Text = "0";
            tileItemElement2.Text = "All";
            this.tileItemAll.Elements.Add(tileItemElement1);
            this.tileItemAll.Elements.Add(tileItemElement2);
            this.tileItemAll.Id = 0;
            this.tileItemAll.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAll.Name = "tileItemAll";
            this.tileItemAll.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemInstalled
            // 
            tileItemElement3.Text = "0";
            tileItemElement4.Text = "Installed";
            this.tileItemInstalled.Elements.Add(tileItemElement3);
            this.tileItemInstalled.Elements.Add(tileItemElement4);
            this.tileItemInstalled.Id = 1;
            this.tileItemInstalled.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemInstalled.Name = "tileItemInstalled";
            this.tileItemInstalled.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemAssigned
            // 
            tileItemElement5.Text = "0";
            tileItemElement6.Text = "Assigned";
            this.tileItemAssigned.Elements.Add(tileItemElement5);
            this.tileItemAssigned.Elements.Add(tileItemElement6);
            this.tileItemAssigned.Id = 2;
            this.tileItemAssigned.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAssigned.Name = "tileItemAssigned";
            this.tileItemAssigned.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemUnassigned
            // 
            tileItemElement7.Text = "0";
            tileItemElement8.Text = "Unassigned";
            this.tileItemUnassigned.Elements.Add(tileItemElement7);
            this.tileItemUnassigned.Elements.Add(tileItemElement8);
            this.tileItemUnassigned.Id = 3;
            this.tileItemUnassigned.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemUnassigned.Name = "tileItemUnassigned";
            this.tileItemUnassigned.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemUnused
            // 
            tileItemElement9.Text = "0";
            tileItemElement10.Text = "Unused";
            this.tileItemUnused.Elements.Add(tileItemElement9);
            this.tileItemUnused.Elements.Add(tileItemElement10);
            this.tileItemUnused.Id = 4;
            this.tileItemUnused.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemUnused.Name = "tileItemUnused";
            this.tileItemUnused.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemRma
            // 
            tileItemElement11.Text = "0";
            tileItemElement12.Text = "RMA";
            this.tileItemRma.Elements.Add(tileItemElement11);
            this.tileItemRma.Elements.Add(tileItemElement12);
            this.tileItemRma.Id = 5;
            this.tileItemRma.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemRma.Name = "tileItemRma";
            this.tileItemRma.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // UCX1DashboardTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "UCX1DashboardTotals";
            this.Size = new System.Drawing.Size(197, 705);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemAll;
        private DevExpress.XtraEditors.TileItem tileItemInstalled;
        private DevExpress.XtraEditors.TileItem tileItemAssigned;
        private DevExpress.XtraEditors.TileItem tileItemUnassigned;
        private DevExpress.XtraEditors.TileItem tileItemUnused;
        private DevExpress.XtraEditors.TileItem tileItemRma;
    }
}
