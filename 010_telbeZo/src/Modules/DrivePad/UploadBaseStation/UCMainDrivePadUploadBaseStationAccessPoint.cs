using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.UploadBaseStation;
using telbeZo.Modules.DrivePad.Base;
using System;
using System.Windows.Forms;

namespace telbeZo.Modules.DrivePad.UploadBaseStation
{
    public class UCMainDrivePadUploadBaseStationAccessPoint : UCStandardDrivePad
    {
        private UploadBaseStationModelAccessPoint model;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private CheckEdit checkEditDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private UCDrivePadUploadList uDrivePadUploadList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public UCMainDrivePadUploadBaseStationAccessPoint()
            : base(UCBase.CreateModel<UploadBaseStationModelAccessPoint>)
        {
            InitializeComponent();

            Caption = "Upload to Base Station via Access Point";

            model = GetModel<UploadBaseStationModelAccessPoint>();

            model.ConnectionStatus += GetConnectionStatus;
            model.UploadStarted += UploadStarted;
            model.UploadFinished += UploadFinished;

            uDrivePadUploadList.BaseModel = model;
        }

        protected async override void LoadData()
        {
            // The wait form stays up until the model raises ConnectionStatus.
            WaitManager.ShowForm("Connecting to the Access Point");

            await model.LoadDataAsync();
        }

        protected override void OnDisposing()
        {
            // Unsubscribe the handlers added in the constructor so the model no longer calls into
            // this disposed control.
            model.ConnectionStatus -= GetConnectionStatus;
            model.UploadStarted -= UploadStarted;
            model.UploadFinished -= UploadFinished;

            base.OnDisposing();
        }

        protected override void GoBack()
        {
            // While an upload runs, leaving needs a Yes; No keeps the screen open and the upload
            // running.
            if (model.Uploading)
            {
                string message = "The upload is not completed !" + Environment.NewLine;
                message += "Are you sure you want to cancel the upload ?";
                DialogResult dr = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // The upload is cancelled before navigating away.
                    model.CancelUpload();

                    base.GoBack();
                }
            }
            else
            {
                base.GoBack();
            }
        }

        private void GetConnectionStatus(object sender, AccessPointConnectionStatusArgs e)
        {
            // The model events update controls, so each handler runs its work through SafeInvoke
            // on this control.
            ControlExt.SafeInvoke(this, delegate
            {
                // This closes the wait form opened in LoadData, whether or not the connection
                // succeeded.
                WaitManager.CloseForm();

                if (e.connected)
                {
                    panelBottom.EnableButton("BtnUpload");
                    panelBottom.EnableButton("BtnShowHide");
                    panelBottom.DisableButton("BtnReconnect", DisableScope.Hide);

                    WriteInfo("Connection Successful", "Signal " + e.signalStrength + "%", Properties.Resources.drive_pad_upload_cloud);
                }
                else
                {
                    // On a failed connection the upload stays disabled and Retry looks for the
                    // access point again.
                    panelBottom.DisableButton("BtnUpload");
                    panelBottom.DisableButton("BtnShowHide");
                    panelBottom.EnableButton("BtnReconnect");
                }
            });
        }

        private void Upload()
        {
            model.Upload(checkEditDelete.Checked);
        }

        private void UploadStarted(object sender, EventArgs e)
        {
            ControlExt.SafeInvoke(this, delegate
            {
                // Upload stays disabled from UploadStarted until UploadFinished, so a second
                // upload cannot be started while one runs.
                panelBottom.DisableButton("BtnUpload");
            });
        }

        private void UploadFinished(object sender, EventArgs e)
        {
            ControlExt.SafeInvoke(this, delegate
            {
                panelBottom.EnableButton("BtnUpload");
            });
        }

        private void ShowHideUploadedFiles()
        {
            if (uDrivePadUploadList.ShowUploadedFiles)
            {
                uDrivePadUploadList.ShowUploadedFiles = false;
                panelBottom.ChangeText("BtnShowHide", "Show Uploaded Files");
            }
            else
            {
                uDrivePadUploadList.ShowUploadedFiles = true;
                panelBottom.ChangeText("BtnShowHide", "Hide Uploaded Files");
            }
        }

        protected override void InitializeBottomPanel()
        {
            var btns = new System.Collections.Generic.List<ButtonInfo>();

            btns.Add(new ButtonInfo()
            {
                Text = "Retry",
                Name = "BtnReconnect",
                MouseEventHandler = (s, e) =>
                {
                    WaitManager.ShowForm("Connecting to the Access Point");
                    model.Connect();
                },
                Visible = false
            });

            btns.Add(new ButtonInfo()
            {
                Text = "Upload Files",
                Name = "BtnUpload",
                MouseEventHandler = (s, e) =>
                {
                    Upload();
                }
            });

            btns.Add(new ButtonInfo()
            {
                Text = uDrivePadUploadList.ShowUploadedFiles ? "Hide Uploaded Files" : "Show Uploaded Files",
                Name = "BtnShowHide",
                MouseEventHandler = (s, e) =>
                {
                    ShowHideUploadedFiles();
                }
            });

            panelBottom.InitializePanel(btns);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            uDrivePadUploadList = new UCDrivePadUploadList();
            checkEditDelete = new CheckEdit();
            layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditDelete.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // panelBottom
            // 
            panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            panelBottom.Appearance.Options.UseBackColor = true;
            panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            panelTop.Size = new System.Drawing.Size(956, 30);
            // 
            // layoutControlMain
            // 
            layoutControlMain.Controls.Add(uDrivePadUploadList);
            layoutControlMain.Controls.Add(checkEditDelete);
            layoutControlMain.Dock = DockStyle.Fill;
            layoutControlMain.Location = new System.Drawing.Point(0, 30);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new System.Drawing.Size(956, 452);
            layoutControlMain.TabIndex = 2;
            layoutControlMain.Text = "layoutControl1";
            // 
            // uDrivePadUploadList
            // 
            uDrivePadUploadList.Location = new System.Drawing.Point(2, 2);
            uDrivePadUploadList.Name = "uDrivePadUploadList";
            uDrivePadUploadList.ShowUploadedFiles = true;
            uDrivePadUploadList.Size = new System.Drawing.Size(952, 424);
            uDrivePadUploadList.TabIndex = 7;
            // 
            // checkEditDelete
            // 
            checkEditDelete.AutoSizeInLayoutControl = true;
            checkEditDelete.EditValue = true;
            checkEditDelete.Location = new System.Drawing.Point(152, 430);
            checkEditDelete.Name = "checkEditDelete";
            checkEditDelete.Properties.Caption = "Delete files after upload (recommended)";
            checkEditDelete.Size = new System.Drawing.Size(215, 19);
            checkEditDelete.StyleController = layoutControlMain;
            checkEditDelete.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem1});
            layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = checkEditDelete;
            layoutControlItem2.Location = new System.Drawing.Point(0, 428);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(956, 24);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = uDrivePadUploadList;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(956, 428);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // UCMainDrivePadUploadBaseStationAccessPoint
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControlMain);
            Name = "UCMainDrivePadUploadBaseStationAccessPoint";
            Controls.SetChildIndex(panelBottom, 0);
            Controls.SetChildIndex(panelTop, 0);
            Controls.SetChildIndex(layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEditDelete.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
