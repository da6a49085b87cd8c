namespace telbeZo.Modules.WifiRequests
{
    partial class UCWifiRequestsTotals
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
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemFinalized = new DevExpress.XtraEditors.TileItem();
            this.tileItemPending = new DevExpress.XtraEditors.TileItem();
            this.tileItemAll = new DevExpress.XtraEditors.TileItem();
            this.tileItemCustomInterval = new DevExpress.XtraEditors.TileItem();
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
            this.groupControl.Size = new System.Drawing.Size(187, 592);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "Requests";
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
            this.tileControl.Size = new System.Drawing.Size(183, 569);
            this.tileControl.TabIndex = 1;
            this.tileControl.Text = "tileControl1";
            this.tileControl.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemFinalized);
            this.tileGroup2.Items.Add(this.tileItemPending);
            this.tileGroup2.Items.Add(this.tileItemAll);
            this.tileGroup2.Items.Add(this.tileItemCustomInterval);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemFinalized
            // 
            tileItemElement1.Text = "0";
            tileItemElement2.Text = "Finalized";
            this.tileItemFinalized.Elements.Add(tileItemElement1);
            this.tileItemFinalized.Elements.Add(tileItemElement2);
            this.tileItemFinalized.Id = 1;
            this.tileItemFinalized.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFinalized.Name = "tileItemFinalized";
            this.tileItemFinalized.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemPending
            // 
            tileItemElement3.Text = "0";
            tileItemElement4.Text = "Pending";
            this.tileItemPending.Elements.Add(tileItemElement3);
            this.tileItemPending.Elements.Add(tileItemElement4);
            this.tileItemPending.Id = 3;
            this.tileItemPending.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemPending.Name = "tileItemPending";
            this.tileItemPending.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemAll
            // 
            tileItemElement5.Text = "0";
            tileItemElement6.Text = "All";
            this.tileItemAll.Elements.Add(tileItemElement5);
            this.tileItemAll.Elements.Add(tileItemElement6);
            this.tileItemAll.Id = 4;
            this.tileItemAll.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAll.Name = "tileItemAll";
            this.tileItemAll.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemCustomInterval
            // 
            tileItemElement7.Text = "Custom Interval";
            this.tileItemCustomInterval.Elements.Add(tileItemElement7);
            this.tileItemCustomInterval.Id = 5;
            this.tileItemCustomInterval.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemCustomInterval.Name = "tileItemCustomInterval";
            this.tileItemCustomInterval.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // UCWifiRequestsTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl);
            this.Name = "UCWifiRequestsTotals";
            this.Size = new System.Drawing.Size(187, 592);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemFinalized;
        private DevExpress.XtraEditors.TileItem tileItemPending;
        private DevExpress.XtraEditors.TileItem tileItemAll;
        private DevExpress.XtraEditors.TileItem tileItemCustomInterval;
    }
}
