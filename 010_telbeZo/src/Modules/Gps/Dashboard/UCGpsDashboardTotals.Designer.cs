namespace telbeZo.Modules.Gps.Dashboard
{
    partial class UCGpsDashboardTotals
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

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControlSearch = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemToday = new DevExpress.XtraEditors.TileItem();
            this.tileItemLastThree = new DevExpress.XtraEditors.TileItem();
            this.tileItemLastWeek = new DevExpress.XtraEditors.TileItem();
            this.tileItemCustomInterval = new DevExpress.XtraEditors.TileItem();
            this.groupControlSearch = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSearch)).BeginInit();
            this.groupControlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tileControlSearch
            // 
            this.tileControlSearch.AllowDrag = false;
            this.tileControlSearch.AllowGlyphSkinning = true;
            this.tileControlSearch.AllowSelectedItem = true;
            this.tileControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlSearch.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlSearch.Groups.Add(this.tileGroup2);
            this.tileControlSearch.ItemPadding = new System.Windows.Forms.Padding(7, 7, 7, 4);
            this.tileControlSearch.ItemSize = 80;
            this.tileControlSearch.Location = new System.Drawing.Point(2, 21);
            this.tileControlSearch.MaxId = 5;
            this.tileControlSearch.Name = "tileControlSearch";
            this.tileControlSearch.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlSearch.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlSearch.SelectedItem = this.tileItemCustomInterval;
            this.tileControlSearch.Size = new System.Drawing.Size(201, 639);
            this.tileControlSearch.TabIndex = 0;
            this.tileControlSearch.Text = "tileControl1";
            this.tileControlSearch.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemToday);
            this.tileGroup2.Items.Add(this.tileItemLastThree);
            this.tileGroup2.Items.Add(this.tileItemLastWeek);
            this.tileGroup2.Items.Add(this.tileItemCustomInterval);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemToday
            // 
            tileItemElement1.Text = "0";
            tileItemElement2.Text = "Today";
            this.tileItemToday.Elements.Add(tileItemElement1);
            this.tileItemToday.Elements.Add(tileItemElement2);
            this.tileItemToday.Id = 0;
            this.tileItemToday.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemToday.Name = "tileItemToday";
            this.tileItemToday.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemLastThree
            // 
            tileItemElement3.Text = "0";
            tileItemElement4.Text = "Last 3 Days";
            this.tileItemLastThree.Elements.Add(tileItemElement3);
            this.tileItemLastThree.Elements.Add(tileItemElement4);
            this.tileItemLastThree.Id = 1;
            this.tileItemLastThree.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLastThree.Name = "tileItemLastThree";
            this.tileItemLastThree.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemLastWeek
            // 
            tileItemElement5.Text = "0";
            tileItemElement6.Text = "Last Week";
            this.tileItemLastWeek.Elements.Add(tileItemElement5);
            this.tileItemLastWeek.Elements.Add(tileItemElement6);
            this.tileItemLastWeek.Id = 3;
            this.tileItemLastWeek.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLastWeek.Name = "tileItemLastWeek";
            this.tileItemLastWeek.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemCustomInterval
            // 
            tileItemElement7.Text = "Custom Interval";
            this.tileItemCustomInterval.Elements.Add(tileItemElement7);
            this.tileItemCustomInterval.Id = 4;
            this.tileItemCustomInterval.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemCustomInterval.Name = "tileItemCustomInterval";
            this.tileItemCustomInterval.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // groupControlSearch
            // 
            this.groupControlSearch.Controls.Add(this.tileControlSearch);
            this.groupControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlSearch.Location = new System.Drawing.Point(0, 0);
            this.groupControlSearch.Name = "groupControlSearch";
            this.groupControlSearch.Size = new System.Drawing.Size(205, 662);
            this.groupControlSearch.TabIndex = 1;
            this.groupControlSearch.Text = "Vehicles with gps info";
            // 
            // UCGpsDashboardTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlSearch);
            this.Name = "UCGpsDashboardTotals";
            this.Size = new System.Drawing.Size(205, 662);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSearch)).EndInit();
            this.groupControlSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileControl tileControlSearch;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemToday;
        private DevExpress.XtraEditors.TileItem tileItemLastThree;
        private DevExpress.XtraEditors.TileItem tileItemLastWeek;
        private DevExpress.XtraEditors.TileItem tileItemCustomInterval;
        private DevExpress.XtraEditors.GroupControl groupControlSearch;
    }
}
