using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using telbeZo.Common;

namespace telbeZo.Modules.ImportViewer
{
    partial class UCImportViewerTotals
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TileControl tileControlSearch;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemLastThree;
        private DevExpress.XtraEditors.TileItem tileItemLastWeek;
        private DevExpress.XtraEditors.TileItem tileItemAll;
        private TileItem tileItemImported;
        private TileItem tileItemCustomInterval;

        #region Component Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControlSearch = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemLastThree = new DevExpress.XtraEditors.TileItem();
            this.tileItemLastWeek = new DevExpress.XtraEditors.TileItem();
            this.tileItemImported = new DevExpress.XtraEditors.TileItem();
            this.tileItemAll = new DevExpress.XtraEditors.TileItem();
            this.tileItemCustomInterval = new DevExpress.XtraEditors.TileItem();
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
            this.tileControlSearch.Location = new System.Drawing.Point(0, 0);
            this.tileControlSearch.MaxId = 6;
            this.tileControlSearch.Name = "tileControlSearch";
            this.tileControlSearch.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlSearch.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlSearch.SelectedItem = this.tileItemCustomInterval;
            this.tileControlSearch.Size = new System.Drawing.Size(201, 538);
            this.tileControlSearch.TabIndex = 1;
            this.tileControlSearch.Text = "tileControl1";
            this.tileControlSearch.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemLastThree);
            this.tileGroup2.Items.Add(this.tileItemLastWeek);
            this.tileGroup2.Items.Add(this.tileItemImported);
            this.tileGroup2.Items.Add(this.tileItemAll);
            this.tileGroup2.Items.Add(this.tileItemCustomInterval);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemLastThree
            // 
            tileItemElement7.Text = "0";
            tileItemElement8.Text = "Last 3 Days";
            this.tileItemLastThree.Elements.Add(tileItemElement7);
            this.tileItemLastThree.Elements.Add(tileItemElement8);
            this.tileItemLastThree.Id = 1;
            this.tileItemLastThree.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLastThree.Name = "tileItemLastThree";
            this.tileItemLastThree.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemLastWeek
            // 
            tileItemElement9.Text = "0";
            tileItemElement10.Text = "Last Week";
            this.tileItemLastWeek.Elements.Add(tileItemElement9);
            this.tileItemLastWeek.Elements.Add(tileItemElement10);
            this.tileItemLastWeek.Id = 3;
            this.tileItemLastWeek.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLastWeek.Name = "tileItemLastWeek";
            this.tileItemLastWeek.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemImported
            // 
            tileItemElement15.Text = "0";
            tileItemElement16.Text = "Already imported";
            this.tileItemImported.Elements.Add(tileItemElement15);
            this.tileItemImported.Elements.Add(tileItemElement16);
            this.tileItemImported.Id = 5;
            this.tileItemImported.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemImported.Name = "tileItemImported";
            this.tileItemImported.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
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
            // tileItemCustomInterval
            // 
            tileItemElement3.Text = "Custom Interval";
            this.tileItemCustomInterval.Elements.Add(tileItemElement3);
            this.tileItemCustomInterval.Id = 4;
            this.tileItemCustomInterval.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemCustomInterval.Name = "tileItemCustomInterval";
            this.tileItemCustomInterval.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // UCImportViewerTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControlSearch);
            this.Name = "UCImportViewerTotals";
            this.Size = new System.Drawing.Size(201, 538);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
