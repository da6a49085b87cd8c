/*
 * Places a header panel directly above a tile grid and keeps the pair centered in the control.
 * Derived types set tileRows and tileColumns. OnLoad then styles the tile control, sizes it from
 * those counts and enables arranging. Every later resize recenters the pair through ArrangeItems,
 * and none of this happens in design mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using quaviVia.DevExpressEx.Dpi;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.Base;

namespace telbeZo.Modules.DrivePad.Base
{
    /// <summary>
    /// Represents the base dashboard for DrivePad standard mode.
    /// </summary>
    public class UCStandardDrivePadDashboard : UCStandardDrivePad
    {
        #region Variables
        /// <summary>
        /// Stays false until OnLoad has sized the tile control, so earlier resize events move
        /// nothing. It is never set in design mode.
        /// </summary>
        private bool allowResize;
        /// <summary>
        /// Read only by ResizeTileControl during OnLoad, so it must be set before load.
        /// </summary>
        protected int tileRows;
        protected int tileColumns;

        private System.ComponentModel.IContainer components;
        protected TileControl tileControl;
        #endregion

        #region Constructors
        private UCStandardDrivePadDashboard()
        {
            InitializeComponent();
        }

        protected UCStandardDrivePadDashboard(Func<DrivePadBaseModel> modelInjector)
            : base(modelInjector)
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handlers
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                tileControl.HorizontalContentAlignment = HorzAlignment.Near;
                tileControl.VerticalContentAlignment = VertAlignment.Top;

                TileControlManager.ApplyStyle(tileControl, TileControlStyle.DrivePadStyle);

                ResizeTileControl();

                // Must come before the call below, because ArrangeItems returns early while this
                // is false.
                allowResize = true;
                ArrangeItems();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangeItems();
        }
        #endregion

        protected void ArrangeItems()
        {
            if (!allowResize) return;
            if (panelTop == null) return;
            if (tileControl == null) return;

            // Header and tiles are stacked, so their heights add, while the width is the tile
            // control's alone.
            var totalHeight = panelTop.Height + tileControl.Height;
            var totalWidth = tileControl.Width;

            // Offsets are clamped at 0, so content larger than the control is pinned to the
            // top-left edge.
            int x = Math.Max((Width - totalWidth) / 2, 0);
            int y = Math.Max((Height - totalHeight) / 2, 0);

            panelTop.Location = new Point(x, y);
            tileControl.Location = new Point(x, y + panelTop.Height);
        }

        protected void ResizeTileControl()
        {
            // Example: ItemSize 100, indent 20, 3 columns and 2 rows give width 3*200+2*3*20 = 720
            // and height 2*100+2*20 = 240.
            var minItemSize = 2 * tileControl.ItemSize;
            var minItemZoomSize = (minItemSize / 2);

            var totalWidth = tileColumns * minItemSize + 2 * tileColumns * tileControl.IndentBetweenItems;
            var totalHeight = tileRows * minItemZoomSize + tileRows * tileControl.IndentBetweenItems;

            // The size is computed unscaled and then passed through DpiManager's rescaling before
            // it is applied.
            totalWidth = (int)DpiManager.RescaleWidthNewDpi(totalWidth);
            totalHeight = (int)DpiManager.RescaleHeightNewDpi(totalHeight);
            tileControl.Size = new Size(totalWidth, totalHeight);
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.None;
            this.panelTop.Location = new System.Drawing.Point(55, 10);
            // 
            // tileControl
            // 
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.IndentBetweenGroups = 20;
            this.tileControl.IndentBetweenItems = 20;
            this.tileControl.Location = new System.Drawing.Point(36, 58);
            this.tileControl.MaxId = 5;
            this.tileControl.Name = "tileControl";
            this.tileControl.Padding = new System.Windows.Forms.Padding(0);
            this.tileControl.Size = new System.Drawing.Size(819, 272);
            this.tileControl.TabIndex = 3;
            this.tileControl.Text = "tileControl1";
            // 
            // UCStandardDrivePadDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl);
            this.Name = "UCStandardDrivePadDashboard";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.tileControl, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
