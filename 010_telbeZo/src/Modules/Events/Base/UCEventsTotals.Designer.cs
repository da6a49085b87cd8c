namespace telbeZo.Modules.Events.Base
{
    partial class UCEventsTotals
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
            this.tileControlSearch = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemAll = new DevExpress.XtraEditors.TileItem();
            this.tileItemIncidents = new DevExpress.XtraEditors.TileItem();
            this.tileItemHighScores = new DevExpress.XtraEditors.TileItem();
            this.tileItemNew = new DevExpress.XtraEditors.TileItem();
            this.tileItemReviewed = new DevExpress.XtraEditors.TileItem();
            this.tileItemSearch = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControlSearch
            // 
            this.tileControlSearch.AllowDrag = false;
            this.tileControlSearch.AllowGlyphSkinning = true;
            this.tileControlSearch.AllowSelectedItem = true;
            this.tileControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControlSearch.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlSearch.Groups.Add(this.tileGroup1);
            this.tileControlSearch.ItemPadding = new System.Windows.Forms.Padding(7, 7, 7, 4);
            this.tileControlSearch.ItemSize = 80;
            this.tileControlSearch.Location = new System.Drawing.Point(0, 0);
            this.tileControlSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tileControlSearch.MaxId = 6;
            this.tileControlSearch.Name = "tileControlSearch";
            this.tileControlSearch.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlSearch.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlSearch.SelectedItem = this.tileItemAll;
            this.tileControlSearch.Size = new System.Drawing.Size(237, 519);
            this.tileControlSearch.TabIndex = 0;
            this.tileControlSearch.Text = "tileControl1";
            this.tileControlSearch.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileItemNew);
            this.tileGroup1.Items.Add(this.tileItemIncidents);
            this.tileGroup1.Items.Add(this.tileItemHighScores);
            this.tileGroup1.Items.Add(this.tileItemReviewed);
            this.tileGroup1.Items.Add(this.tileItemAll);
            this.tileGroup1.Items.Add(this.tileItemSearch);
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = "tileGroup1";
            // 
            // tileItemAll
            // 
            tileItemElement1.Text = "0";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.Text = "All";
            this.tileItemAll.Elements.Add(tileItemElement1);
            this.tileItemAll.Elements.Add(tileItemElement2);
            this.tileItemAll.Id = 0;
            this.tileItemAll.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAll.Name = "tileItemAll";
            this.tileItemAll.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemIncidents
            // 
            tileItemElement3.Text = "0";
            tileItemElement4.Text = "Incidents";
            this.tileItemIncidents.Elements.Add(tileItemElement3);
            this.tileItemIncidents.Elements.Add(tileItemElement4);
            this.tileItemIncidents.Id = 2;
            this.tileItemIncidents.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemIncidents.Name = "tileItemIncidents";
            this.tileItemIncidents.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemHighScores
            // 
            tileItemElement5.Text = "0";
            tileItemElement6.Text = "High Scores";
            this.tileItemHighScores.Elements.Add(tileItemElement5);
            this.tileItemHighScores.Elements.Add(tileItemElement6);
            this.tileItemHighScores.Id = 3;
            this.tileItemHighScores.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemHighScores.Name = "tileItemHighScores";
            this.tileItemHighScores.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemNew
            // 
            tileItemElement7.Text = "0";
            tileItemElement8.Text = "New";
            this.tileItemNew.Elements.Add(tileItemElement7);
            this.tileItemNew.Elements.Add(tileItemElement8);
            this.tileItemNew.Id = 4;
            this.tileItemNew.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemNew.Name = "tileItemNew";
            this.tileItemNew.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemReviewed
            // 
            tileItemElement9.Text = "0";
            tileItemElement10.Text = "Reviewed";
            this.tileItemReviewed.Elements.Add(tileItemElement9);
            this.tileItemReviewed.Elements.Add(tileItemElement10);
            this.tileItemReviewed.Id = 5;
            this.tileItemReviewed.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemReviewed.Name = "tileItemReviewed";
            this.tileItemReviewed.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemSearch
            // 
            tileItemElement11.Text = "Advanced Search";
            this.tileItemSearch.Elements.Add(tileItemElement11);
            this.tileItemSearch.Id = 1;
            this.tileItemSearch.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSearch.Name = "tileItemSearch";
            this.tileItemSearch.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // UCEventsTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControlSearch);
            this.Name = "UCEventsTotals";
            this.Size = new System.Drawing.Size(237, 519);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControlSearch;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileItemAll;
        private DevExpress.XtraEditors.TileItem tileItemSearch;
        private DevExpress.XtraEditors.TileItem tileItemIncidents;
        private DevExpress.XtraEditors.TileItem tileItemHighScores;
        private DevExpress.XtraEditors.TileItem tileItemNew;
        private DevExpress.XtraEditors.TileItem tileItemReviewed;
    }
}
