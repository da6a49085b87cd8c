using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace telbeZo.Modules.ImportViewer
{
    partial class UCImportViewerPerform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private MemoEdit memoEditImport;
        private ProgressBarControl progressBarControlTotal;
        private ProgressBarControl progressBarControlCurrent;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private SimpleButton btnImport;
        private LayoutControlItem layoutControlItem4;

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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.progressBarControlCurrent = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.progressBarControlTotal = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditImport = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)(63) ) ) ), ( (int)( ( (byte)(63) ) ) ), ( (int)( ( (byte)(63) ) ) ) );
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 478);
            this.panelBottom.Size = new System.Drawing.Size(952, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(952, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnImport);
            this.layoutControlMain.Controls.Add(this.memoEditImport);
            this.layoutControlMain.Controls.Add(this.progressBarControlTotal);
            this.layoutControlMain.Controls.Add(this.progressBarControlCurrent);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(952, 448);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(952, 448);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // progressBarControlCurrent
            // 
            this.progressBarControlCurrent.Location = new System.Drawing.Point(96, 7);
            this.progressBarControlCurrent.Name = "progressBarControlCurrent";
            this.progressBarControlCurrent.Properties.ShowTitle = true;
            this.progressBarControlCurrent.Size = new System.Drawing.Size(407, 26);
            this.progressBarControlCurrent.StyleController = this.layoutControlMain;
            this.progressBarControlCurrent.TabIndex = 7;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.progressBarControlCurrent;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(500, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(500, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(942, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Current Progress:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(86, 13);
            // 
            // progressBarControlTotal
            // 
            this.progressBarControlTotal.Location = new System.Drawing.Point(96, 37);
            this.progressBarControlTotal.Name = "progressBarControlTotal";
            this.progressBarControlTotal.Properties.ShowTitle = true;
            this.progressBarControlTotal.Size = new System.Drawing.Size(407, 26);
            this.progressBarControlTotal.StyleController = this.layoutControlMain;
            this.progressBarControlTotal.TabIndex = 8;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.progressBarControlTotal;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(500, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(500, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(942, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Total Progress:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(86, 13);
            // 
            // memoEditImport
            // 
            this.memoEditImport.Location = new System.Drawing.Point(7, 83);
            this.memoEditImport.Name = "memoEditImport";
            this.memoEditImport.Properties.ReadOnly = true;
            this.memoEditImport.Size = new System.Drawing.Size(938, 332);
            this.memoEditImport.StyleController = this.layoutControlMain;
            this.memoEditImport.TabIndex = 9;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.memoEditImport;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(942, 352);
            this.layoutControlItem3.Text = "Import Status:";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(86, 13);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(7, 419);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(146, 22);
            this.btnImport.StyleController = this.layoutControlMain;
            this.btnImport.TabIndex = 10;
            this.btnImport.Text = "Import";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnImport;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 412);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(942, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // UCImportViewerPerform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCImportViewerPerform";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
