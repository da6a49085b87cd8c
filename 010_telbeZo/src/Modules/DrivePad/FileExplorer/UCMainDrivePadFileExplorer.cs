using System;
using System.Collections.Generic;
using System.Windows.Forms;
using quaviVia.DrivePad;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.FileExplorer;

namespace telbeZo.Modules.DrivePad.FileExplorer
{
    /// <summary>
    /// The camera's file system: the explorer lists a folder of the camera over the device session;
    /// the buttons open the download, upload, create directory, delete and terminal flyouts.
    /// </summary>
    public class UCMainDrivePadFileExplorer : telbeZo.Modules.DrivePad.Base.UCStandardDrivePad
    {
        FileExplorerModel model = null;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private quaviVia.DrivePad.Modules.Files.FileExplorer fileExplorer;
        private quaviVia.DrivePad.Modules.Files.FileOptions fileOptions;

        public UCMainDrivePadFileExplorer() : base(CreateModel<FileExplorerModel>)
        {
            InitializeComponent();

            Caption = "File Explorer";

            model = GetModel<FileExplorerModel>();
            model.ParentControl = this;

            model.SshConnectionStatus += ConnectionStatus;
            model.SshConnectionLost += ConnectionLost;
        }

        protected override void LoadData()
        {
            Caption = "File Explorer of device " + model.deviceSerial;

            model.LoadData(new FileExplorerModel.FileManagerParams(fileExplorer, fileOptions));
            Connect();
        }

        protected override void WriteCameraConnected(object sender, EventArgs e)
        {
            Connect();
        }

        protected override void WriteCameraDisconnected(object sender, EventArgs e)
        {
            WaitManager.CloseForm();
            WriteConnectionStatus(false, false);
        }

        protected override void OnDisposing()
        {
            model.SshConnectionStatus -= ConnectionStatus;
            model.SshConnectionLost -= ConnectionLost;

            base.OnDisposing();
        }

        #region Helpers

        void Connect()
        {
            WriteConnectionStatus(false, false);

            WaitManager.ShowForm(-1);
            model.Connect();
        }

        void WriteConnectionStatus(bool connected, bool showReconnect = true)
        {
            Action action = () =>
            {
                if (connected || !showReconnect)
                    panelBottom.DisableButton("BtnReconnect", DisableScope.Hide);
                else
                    panelBottom.EnableButton("BtnReconnect");

                foreach (string button in new[] { "BtnDownload", "BtnUpload", "BtnCreateDirectory", "BtnDelete", "BtnTerminal" })
                {
                    if (connected)
                        panelBottom.EnableButton(button);
                    else
                        panelBottom.DisableButton(button, DisableScope.None);
                }
            };

            this.SafeInvoke(action, true);
        }

        void ConnectionStatus(object sender, OperationAsyncArgs e)
        {
            WaitManager.CloseForm();

            // A camera that is already gone was handled by WriteCameraDisconnected.
            if (!model.isCameraConnected)
                return;

            if (!e.operationStatus)
                WriteError(e.operationError, e.operationErrorDetail);

            WriteConnectionStatus(e.operationStatus);
        }

        void ConnectionLost(object sender, EventArgs e)
        {
            WaitManager.CloseForm();

            if (!model.isCameraConnected)
                return;

            var caption = "The access to the file system has been lost" + Environment.NewLine;
            caption += "Please click on 'Retry' button.";
            WriteError("Error", caption);
            WriteConnectionStatus(false);
        }

        #endregion

        #region Bottom Menu

        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo
            {
                Text = "Retry",
                Name = "BtnReconnect",
                MouseEventHandler = (s, e) => Connect(),
                Visible = false
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Download",
                Name = "BtnDownload",
                MouseEventHandler = (s, e) => model.LaunchDownload()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Upload",
                Name = "BtnUpload",
                MouseEventHandler = (s, e) => model.LaunchUpload()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Create Directory",
                Name = "BtnCreateDirectory",
                MouseEventHandler = (s, e) => model.LaunchCreateDirectory()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Delete",
                Name = "BtnDelete",
                MouseEventHandler = (s, e) => model.LaunchDelete()
            });
            buttons.Add(new ButtonInfo
            {
                Text = "Terminal",
                Name = "BtnTerminal",
                MouseEventHandler = (s, e) => model.LaunchTerminal()
            });

            panelBottom.InitializePanel(buttons);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.fileExplorer = new quaviVia.DrivePad.Modules.Files.FileExplorer();
            this.fileOptions = new quaviVia.DrivePad.Modules.Files.FileOptions();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.fileExplorer);
            this.layoutControlMain.Controls.Add(this.fileOptions);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            // 
            // fileExplorer
            // 
            this.fileExplorer.Location = new System.Drawing.Point(2, 2);
            this.fileExplorer.Name = "fileExplorer";
            this.fileExplorer.Size = new System.Drawing.Size(952, 420);
            this.fileExplorer.TabIndex = 4;
            // 
            // fileOptions
            // 
            this.fileOptions.Location = new System.Drawing.Point(2, 426);
            this.fileOptions.Name = "fileOptions";
            this.fileOptions.Size = new System.Drawing.Size(952, 24);
            this.fileOptions.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1, this.layoutControlItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.fileExplorer;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(956, 424);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.fileOptions;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(956, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // UCMainDrivePadFileExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainDrivePadFileExplorer";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
