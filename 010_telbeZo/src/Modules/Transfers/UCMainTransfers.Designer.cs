using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using telbeZo.Modules.Transfers.TransferActivities;

namespace telbeZo.Modules.Transfers
{
    partial class UCMainTransfers
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private UCTransferTotals uTransferTotals;
        private LayoutControlItem layoutControlItem_Totals;
        private GroupControl groupControl_TransferActivities;
        private UCTransferActivities uTransferActivities;
        private GroupControl groupControl_TransferLogs;
        private UCTransferLogs uTransferLogs;
        private LayoutControlItem layoutControlItem_TransferLogs;
        private LayoutControlItem layoutControlItem_TransferActivities;
        private SplitterItem splitterItem1;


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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl_TransferActivities = new DevExpress.XtraEditors.GroupControl();
            this.uTransferActivities = new telbeZo.Modules.Transfers.TransferActivities.UCTransferActivities();
            this.groupControl_TransferLogs = new DevExpress.XtraEditors.GroupControl();
            this.uTransferLogs = new telbeZo.Modules.Transfers.UCTransferLogs();
            this.uTransferTotals = new telbeZo.Modules.Transfers.UCTransferTotals();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Totals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TransferLogs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_TransferActivities = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TransferActivities)).BeginInit();
            this.groupControl_TransferActivities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TransferLogs)).BeginInit();
            this.groupControl_TransferLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Totals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TransferLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TransferActivities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 556);
            this.panelBottom.Size = new System.Drawing.Size(1103, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1103, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_TransferActivities);
            this.layoutControlMain.Controls.Add(this.groupControl_TransferLogs);
            this.layoutControlMain.Controls.Add(this.uTransferTotals);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2909, 552, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1103, 521);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl_TransferActivities
            // 
            this.groupControl_TransferActivities.Controls.Add(this.uTransferActivities);
            this.groupControl_TransferActivities.Location = new System.Drawing.Point(217, 265);
            this.groupControl_TransferActivities.Name = "groupControl_TransferActivities";
            this.groupControl_TransferActivities.Size = new System.Drawing.Size(879, 249);
            this.groupControl_TransferActivities.TabIndex = 7;
            this.groupControl_TransferActivities.Text = "Transfer Activities";
            // 
            // uTransferActivities
            // 
            this.uTransferActivities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTransferActivities.Location = new System.Drawing.Point(2, 21);
            this.uTransferActivities.Name = "uTransferActivities";
            this.uTransferActivities.Size = new System.Drawing.Size(875, 226);
            this.uTransferActivities.TabIndex = 0;
            // 
            // groupControl_TransferLogs
            // 
            this.groupControl_TransferLogs.Controls.Add(this.uTransferLogs);
            this.groupControl_TransferLogs.Location = new System.Drawing.Point(217, 7);
            this.groupControl_TransferLogs.Name = "groupControl_TransferLogs";
            this.groupControl_TransferLogs.Size = new System.Drawing.Size(879, 249);
            this.groupControl_TransferLogs.TabIndex = 6;
            this.groupControl_TransferLogs.Text = "Transfer Logs";
            // 
            // uTransferLogs
            // 
            this.uTransferLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTransferLogs.Location = new System.Drawing.Point(2, 21);
            this.uTransferLogs.Name = "uTransferLogs";
            this.uTransferLogs.Size = new System.Drawing.Size(875, 226);
            this.uTransferLogs.TabIndex = 0;
            // 
            // uTransferTotals
            // 
            this.uTransferTotals.Location = new System.Drawing.Point(7, 7);
            this.uTransferTotals.Name = "uTransferTotals";
            this.uTransferTotals.Size = new System.Drawing.Size(206, 507);
            this.uTransferTotals.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Totals,
            this.layoutControlItem_TransferLogs,
            this.layoutControlItem_TransferActivities,
            this.splitterItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1103, 521);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Totals
            // 
            this.layoutControlItem_Totals.Control = this.uTransferTotals;
            this.layoutControlItem_Totals.CustomizationFormText = "layoutControlItem_Totals";
            this.layoutControlItem_Totals.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Totals.MaxSize = new System.Drawing.Size(210, 0);
            this.layoutControlItem_Totals.MinSize = new System.Drawing.Size(210, 5);
            this.layoutControlItem_Totals.Name = "layoutControlItem_Totals";
            this.layoutControlItem_Totals.Size = new System.Drawing.Size(210, 511);
            this.layoutControlItem_Totals.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Totals.Text = "layoutControlItem_Totals";
            this.layoutControlItem_Totals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Totals.TextToControlDistance = 0;
            this.layoutControlItem_Totals.TextVisible = false;
            // 
            // layoutControlItem_TransferLogs
            // 
            this.layoutControlItem_TransferLogs.Control = this.groupControl_TransferLogs;
            this.layoutControlItem_TransferLogs.CustomizationFormText = "layoutControlItem_TransferLogs";
            this.layoutControlItem_TransferLogs.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItem_TransferLogs.Name = "layoutControlItem_TransferLogs";
            this.layoutControlItem_TransferLogs.Size = new System.Drawing.Size(883, 253);
            this.layoutControlItem_TransferLogs.Text = "layoutControlItem_TransferLogs";
            this.layoutControlItem_TransferLogs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TransferLogs.TextToControlDistance = 0;
            this.layoutControlItem_TransferLogs.TextVisible = false;
            // 
            // layoutControlItem_TransferActivities
            // 
            this.layoutControlItem_TransferActivities.Control = this.groupControl_TransferActivities;
            this.layoutControlItem_TransferActivities.CustomizationFormText = "layoutControlItem_TransferActivities";
            this.layoutControlItem_TransferActivities.Location = new System.Drawing.Point(210, 258);
            this.layoutControlItem_TransferActivities.Name = "layoutControlItem_TransferActivities";
            this.layoutControlItem_TransferActivities.Size = new System.Drawing.Size(883, 253);
            this.layoutControlItem_TransferActivities.Text = "layoutControlItem_TransferActivities";
            this.layoutControlItem_TransferActivities.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_TransferActivities.TextToControlDistance = 0;
            this.layoutControlItem_TransferActivities.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(210, 253);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(883, 5);
            // 
            // UCMainTransfers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainTransfers";
            this.Size = new System.Drawing.Size(1103, 606);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TransferActivities)).EndInit();
            this.groupControl_TransferActivities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_TransferLogs)).EndInit();
            this.groupControl_TransferLogs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Totals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TransferLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_TransferActivities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
