/*
 * Runs a file transfer or file deletion on a terminal through a TransferModel while showing its
 * log and progress, and blocks closing until the work ends. The caller sets IpAddress, Port and
 * Timeout, which pass straight into the model, and fills FileTransferList or FileDeleteList before
 * LoadData starts the work. The model reports through three events: log lines and progress
 * percentages are pushed into the memo and progress bar through SafeInvoke. The finish event
 * unlocks closing and records the outcome in a static flag. On failure it shows an error caption
 * and the close button. On success it waits one second and goes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using quaviVia.Settings;
using telbeZo.Models.Terminal.BaseStation;

namespace telbeZo.Modules.Terminal.BaseStation {
    public class UCTerminalTransfer : UCStandardFlyout {

        /// <summary>
        /// IP address of the terminal
        /// </summary>
        internal string IpAddress {
            // Write-only: the value is stored on the model created in the constructor, and the
            // control keeps no copy of its own.
            set { model.IpAddress = value; }
        }

        /// <summary>
        /// Port number 
        /// </summary>
        internal int Port {
            set { model.Port = value; }
        }

        /// <summary>
        /// Connection timeout
        /// </summary>
        internal int Timeout {
            set { model.Timeout = value; }
        }

        /// <summary>
        /// Was the transfer done successfuly
        /// </summary>
        internal static bool TransferOK {
            // The flag is static, so it can still be read after this control is gone. It is also
            // shared by every instance and reset to false in each constructor, so it reports on
            // the most recently created control.
            get { return transferOK; }
        }

        /// <summary>
        /// Files to transfer
        /// </summary>
        internal List<TransferInfoFile> FileTransferList { get; set; }

        /// <summary>
        /// Files to delete
        /// </summary>
        internal List<string> FileDeleteList { get; set; }

        /// <summary>
        /// Is this control allowed to be closed
        /// </summary>
        private bool allowClosing;

        /// <summary>
        /// Is the file transfer ok
        /// </summary>
        private static bool transferOK;

        /// <summary>
        /// Control model
        /// </summary>
        private TransferModel model;

        public UCTerminalTransfer() {
            InitializeComponent();

            Caption = "Please wait...";

            // Initialize collections
            FileTransferList = new List<TransferInfoFile>();
            FileDeleteList = new List<string>();

            // Create model and add event handlers
            model = new TransferModel();
            // The three handlers are attached here, before LoadData can start any transfer, so no
            // event from the model goes unheard.
            model.OnWriteLog += WriteLog;
            model.OnWriteProgress += WriteProgress;
            model.OnTransferFinished += TransferFinished;
            transferOK = false;
        }

        protected override void InitializeTopPanel() {
            base.InitializeTopPanel();

            // Hide the ability to close this control
            panelTop.ShowHideCloseImage(false);
        }
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
        }
        /// <summary>
        /// Can this control be closed
        /// </summary>
        /// <returns></returns>
        protected override bool CanCloseDialog() {
            // If the transfer is in process
            if (!allowClosing) {
                
                // allowClosing turns true only when LoadData finds nothing to do or when
                // TransferFinished runs.
                MessageBox.Show("You cannot close the window now !");
                return false;
            }
            return true;
        }

        protected override void LoadData() {
            // Transfers take priority: if both lists hold entries, only the transfer runs. If both
            // are empty, no model call is made and TransferFinished never fires, so the caption
            // stays "Please wait..." and the close image stays hidden, even though CanCloseDialog
            // now allows closing.
            if (FileTransferList.Count != 0)
                // Send files
                model.TransferFiles(FileTransferList, true);

            else if (FileDeleteList.Count != 0)
                // Delete files
                model.DeleteFile(FileDeleteList, true);
            else
                // In any other case allow closing
                allowClosing = true;
        }

        #region Event handling

        /// <summary>
        /// Happens when a line is available in the log
        /// </summary>
        /// <param name="log">Log line</param>
        private void WriteLog(string log) {
            // Update UI
            Action task = () => {
                // The log text is appended exactly as received, with no separator added. The caret
                // then moves to the end and the memo scrolls so the newest line stays in view.
                memoEditLog.Text += log;
                memoEditLog.Select(memoEditLog.Text.Length, 0);
                memoEditLog.ScrollToCaret();
            };
            this.SafeInvoke(task, true);
        }

        /// <summary>
        /// Write progress
        /// </summary>
        /// <param name="percent"></param>
        private void WriteProgress(int percent) {
            // Update UI
            Action task = () => { progressBarCurrent.Position = percent; };
            // The percentage is assigned to the bar's Position as received; clamping is left to
            // the bar.
            this.SafeInvoke(task, true);
        }

        /// <summary>
        /// Happens when the transfer has finished
        /// </summary>
        private void TransferFinished() {
            // Allow closing
            allowClosing = true;
            // The status is copied into the static flag before the UI task is queued, so
            // TransferOK already holds the result when the task runs.
            transferOK = model.TransferStatus;

            // The Sleep runs inside the task, so it holds the thread executing it for one second
            // before GoBack.
            Action task = () => {
                // Update UI
                if (!transferOK)
                {
                    // The process has finished with errors
                    Caption = "Done with errors";
                    // Enable close image
                    panelTop.ShowHideCloseImage(true);
                }
                else
                {
                    // Wait for the user to see the last log line
                    System.Threading.Thread.Sleep(1000);
                    GoBack();
                }
            };
            this.SafeInvoke(task, true);
        }
        #endregion Event handling


        /// <summary>
        /// Disposes of the resources (other than memory) used by the <see cref="T:System.Windows.Forms.UserControl" />. 
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing) {
            // components is never assigned in InitializeComponent, so this branch is skipped and
            // disposal rests on base.Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.progressBarCurrent = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 180);
            this.panelBottom.Size = new System.Drawing.Size(450, 50);
            // 
            // panelTop
            // 
            this.panelTop.MinimumSize = new System.Drawing.Size(200, 35);
            this.panelTop.Size = new System.Drawing.Size(450, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.memoEditLog);
            this.layoutControlMain.Controls.Add(this.progressBarCurrent);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(450, 145);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(450, 145);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // progressBarCurrent
            // 
            this.progressBarCurrent.Location = new System.Drawing.Point(56, 7);
            this.progressBarCurrent.Name = "progressBarCurrent";
            this.progressBarCurrent.Properties.ShowTitle = true;
            this.progressBarCurrent.Size = new System.Drawing.Size(387, 26);
            this.progressBarCurrent.StyleController = this.layoutControlMain;
            this.progressBarCurrent.TabIndex = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.progressBarCurrent;
            this.layoutControlItem1.CustomizationFormText = "Progress:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(103, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(440, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Progress:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(46, 13);
            // 
            // memoEditLog
            // 
            this.memoEditLog.Location = new System.Drawing.Point(7, 37);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Size = new System.Drawing.Size(436, 101);
            this.memoEditLog.StyleController = this.layoutControlMain;
            this.memoEditLog.TabIndex = 6;
            this.memoEditLog.UseOptimizedRendering = true;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEditLog;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(440, 105);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // UCTerminalTransfer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCTerminalTransfer";
            this.Size = new System.Drawing.Size(450, 230);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraEditors.ProgressBarControl progressBarCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
